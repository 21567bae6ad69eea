-- frmPriceList (Inventory > Reports > Product List): the branch's items, one row a batch, with their group, brand,
-- category, tax category, unit and the batch's purchase, sales and maximum retail prices. LOOKUPID is the branch; -1
-- is no filter.
CREATE PROCEDURE uspBLPriceList
    @LOOKUPID BIGINT, @ProductCategoryID BIGINT = -1, @BrandID BIGINT = -1, @ProductId BIGINT = -1, @ProductGroupID BIGINT = -1,
    @TaxCategoryID BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.ProductCode AS [Item Code], P.ProductName AS [Item Name], ISNULL(G.GroupName, '') AS [Group],
        ISNULL(BD.BrandName, '') AS Brand, ISNULL(C.ProductCategoryName, '') AS Category, ISNULL(T.TaxCategoryName, '') AS [Tax Category],
        ISNULL(U.UnitName, '') AS Unit, ISNULL(B.BatchNo, '') AS Batch, ISNULL(B.StdPurchasePrice, 0) AS [Purchase Price],
        ISNULL(B.StdSalesPrice, 0) AS [Sales Price], ISNULL(B.MRP, 0) AS MRP
    FROM Master_Products P
        INNER JOIN Master_ProductBatch B ON B.ProductID = P.ProductID
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN tblBrands BD ON BD.BrandID = B.BrandID
        LEFT JOIN Master_ProductCategories C ON C.ProductCategoryID = P.ProductCategoryID
        LEFT JOIN InvTaxCategory T ON T.TaxCategoryID = P.TaxCategoryID
        LEFT JOIN Master_Units U ON U.UnitID = ISNULL(NULLIF(B.UnitID, 0), P.BasicUnitID)
    WHERE P.BranchID = @LOOKUPID AND ISNULL(P.IsActive, 1) = 1
        AND (ISNULL(@ProductCategoryID, -1) <= 0 OR P.ProductCategoryID = @ProductCategoryID)
        AND (ISNULL(@BrandID, -1) <= 0 OR B.BrandID = @BrandID)
        AND (ISNULL(@ProductId, -1) <= 0 OR P.ProductID = @ProductId)
        AND (ISNULL(@ProductGroupID, -1) <= 0 OR P.ProductGroupID = @ProductGroupID)
        AND (ISNULL(@TaxCategoryID, -1) <= 0 OR P.TaxCategoryID = @TaxCategoryID)
    ORDER BY P.ProductName, B.ProductBatchID
END
GO
-- The global main window's product list: the same.
CREATE PROCEDURE uspPriceList
    @LOOKUPID BIGINT, @ProductCategoryID BIGINT = -1, @BrandID BIGINT = -1, @ProductId BIGINT = -1, @ProductGroupID BIGINT = -1,
    @TaxCategoryID BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    EXEC uspBLPriceList @LOOKUPID, @ProductCategoryID, @BrandID, @ProductId, @ProductGroupID, @TaxCategoryID
END
GO
