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
