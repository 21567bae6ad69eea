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
-- The global item master's supplier-wise item code: the same as frmItems' (Inventory_sp_GetMaxUsedProductsCode).
CREATE PROCEDURE spGetSupplierMaxCode
    @BRANCH_ID INT = 1, @LEDGER_ID NVARCHAR(50) = NULL
AS
BEGIN
    SET NOCOUNT ON
    EXEC Inventory_sp_GetMaxUsedProductsCode @BRANCH_ID, @LEDGER_ID
END
GO
-- The global item master's edit check: how many inventory lines of the branch name the item in @UNITID (its basic
-- unit); an item with any is not edited but for its prices.
CREATE PROCEDURE Inventory_CheckProductHasTransactions
    @BRANCHID INT = 1, @PRODUCTID BIGINT = 0, @UNITID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM tb_InvTransactionDetails WHERE BranchID = @BRANCHID AND ProductID = @PRODUCTID AND UnitID = @UNITID
END
GO
-- The global item master's product group choice (Products.SelectCategoryAndSectionBySubCat): the group's group category
-- (CATEGORY_NAME, the number its combo takes) and section, when the group names either; no row for a group with none.
CREATE PROCEDURE spProductCategory_LoadDataBySubCategory
    @BRANCHID INT = 1, @SubCategoryID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(GroupCategoryID, 0) AS CATEGORY_NAME, ISNULL(SectionID, 0) AS Section_Id FROM Master_ProductGroups
    WHERE ProductGroupID = @SubCategoryID AND (ISNULL(GroupCategoryID, 0) > 0 OR ISNULL(SectionID, 0) > 0)
END
GO
