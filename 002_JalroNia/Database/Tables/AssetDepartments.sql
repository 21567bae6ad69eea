-- The fixed-asset departments of a branch (JalroNia.FAM.Classes.AssetDepartment, frmAssetDepartment).
CREATE TABLE AssetDepartments (
    AssetDepartmentID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    AssetDepartmentCode NVARCHAR(50) NOT NULL,
    AssetDepartmentName NVARCHAR(100) NOT NULL,
    Remarks NVARCHAR(500) NULL
)
GO
