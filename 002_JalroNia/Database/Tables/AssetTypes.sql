-- The fixed-asset types of a branch and the procedures that JalroNia.FAM.Classes.AssetTypes calls (save, edit, delete,
-- list by branch): Insert returns the new AssetTypesID, Edit the AssetTypesID it changed and Delete the rows it removed
-- (0 when nothing was done, which frmAssetTypes and the master view show as not saved / an error). Edit and delete
-- touch only a type of the given branch; the list gives the columns the master view and the type combo read
-- (AssetTypesID, AssetTypesCode, AssetTypesName).
CREATE TABLE AssetTypes (
    AssetTypesID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetTypesCode NVARCHAR(50) NOT NULL,
    AssetTypesName NVARCHAR(100) NOT NULL,
    BranchID INT NOT NULL
)
GO
