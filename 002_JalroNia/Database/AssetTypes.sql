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
CREATE PROCEDURE AssetTypeInsert
    @AssetTypesName NVARCHAR(100),
    @AssetTypesCode NVARCHAR(50),
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO AssetTypes (AssetTypesCode, AssetTypesName, BranchID) VALUES (@AssetTypesCode, @AssetTypesName, @BranchID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE AssetTypeEdit
    @AssetTypesID INT,
    @AssetTypesName NVARCHAR(100),
    @AssetTypesCode NVARCHAR(50),
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE AssetTypes SET AssetTypesCode = @AssetTypesCode, AssetTypesName = @AssetTypesName
    WHERE AssetTypesID = @AssetTypesID AND BranchID = @BranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @AssetTypesID ELSE 0 END
END
GO
CREATE PROCEDURE AssetTypeDelete
    @AssetTypesID INT,
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM AssetTypes WHERE AssetTypesID = @AssetTypesID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE AssetTypeLoad
    @BRANCHID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT AssetTypesID, AssetTypesCode, AssetTypesName FROM AssetTypes WHERE BranchID = @BRANCHID ORDER BY AssetTypesName
END
GO
