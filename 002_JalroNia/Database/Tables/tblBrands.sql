-- Brands; a common brand is listed in every branch.
CREATE TABLE tblBrands (
    BrandID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    BrandName NVARCHAR(150) NOT NULL,
    BrandShortName NVARCHAR(50) NULL,
    Remarks NVARCHAR(500) NULL,
    isCommon BIT NULL,
    UserID INT NULL
)
GO
