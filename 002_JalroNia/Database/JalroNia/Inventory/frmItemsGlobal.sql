-- The global item master's picture (frmItemsGlobal): saved for the item in the branch (replacing the one it had), and
-- read back as the first column.
CREATE PROCEDURE Inventory_SaveProductImageNew
    @BRANCHID INT = 1, @PRODUCTID INT = 0, @PRODUCTIMAGE VARBINARY(MAX) = NULL
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM ProductImages WHERE BranchID = @BRANCHID AND ProductID = @PRODUCTID
    INSERT INTO ProductImages (BranchID, ProductID, ProductImage) VALUES (@BRANCHID, @PRODUCTID, @PRODUCTIMAGE)
    SELECT CAST(SCOPE_IDENTITY() AS INT) AS ProductImageID
END
GO
CREATE PROCEDURE GetProductImageByProductID
    @BranchId INT = 1, @ProductId INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ProductImage FROM ProductImages WHERE BranchID = @BranchId AND ProductID = @ProductId
END
GO
