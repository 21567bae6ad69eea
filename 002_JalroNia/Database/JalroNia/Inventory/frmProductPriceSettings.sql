-- The product price settings (frmProductPriceSettings): each batch of the branch (of a product group and brand; -1: any)
-- in each of its units, at the standard rate (price category 0: the batch's prices) and in each price category (the
-- price saved for that category and unit, else the standard rate), with the batch's stock.
CREATE PROCEDURE USP_LoadProductPriceSettings
    @BranchID INT = 1, @ProductGpID INT = -1, @BrandID INT = -1
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(P.ProductCode, '') AS ProductCode, P.ProductName, 0 AS PriceCategoryID, 'Standard Rate' AS Category,
        ISNULL(G.GroupName, '') AS ProdGroupName, U.UnitID AS SecondaryUnitID, ISNULL(M.UnitName, '') AS SecondaryUnit,
        CASE WHEN ISNULL(U.SPrice, 0) > 0 THEN U.SPrice ELSE ISNULL(B.StdSalesPrice, 0) * U.MultiFactor END AS SalesPrice,
        ISNULL(B.StdPurchasePrice, 0) * U.MultiFactor AS PurchasePrice, 0 AS DiscPerc, B.ProductBatchID AS BatchID,
        ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID AND D.BranchID = @BranchID), 0) AS Stock_CL
    FROM Master_ProductBatch B JOIN Master_Products P ON P.ProductID = B.ProductID
        JOIN Master_ProductUnits U ON U.ProductBatchID = B.ProductBatchID
        LEFT JOIN Master_Units M ON M.UnitID = U.UnitID LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
    WHERE B.BranchID = @BranchID AND B.IsActive = 1 AND (@ProductGpID = -1 OR P.ProductGroupID = @ProductGpID)
        AND (@BrandID = -1 OR B.BrandID = @BrandID)
    UNION ALL
    SELECT ISNULL(P.ProductCode, '') AS ProductCode, P.ProductName, C.PriceCategoryID, C.PriceCategoryName AS Category,
        ISNULL(G.GroupName, '') AS ProdGroupName, U.UnitID AS SecondaryUnitID, ISNULL(M.UnitName, '') AS SecondaryUnit,
        ISNULL((SELECT MAX(R.SalesPrice) FROM Master_ProductPrices R WHERE R.ProductBatchID = B.ProductBatchID
            AND R.PriceCategoryID = C.PriceCategoryID AND ISNULL(R.UnitID, 0) = U.UnitID),
            CASE WHEN ISNULL(U.SPrice, 0) > 0 THEN U.SPrice ELSE ISNULL(B.StdSalesPrice, 0) * U.MultiFactor END) AS SalesPrice,
        ISNULL(B.StdPurchasePrice, 0) * U.MultiFactor AS PurchasePrice,
        ISNULL((SELECT MAX(R.DiscountPerc) FROM Master_ProductPrices R WHERE R.ProductBatchID = B.ProductBatchID
            AND R.PriceCategoryID = C.PriceCategoryID AND ISNULL(R.UnitID, 0) = U.UnitID), 0) AS DiscPerc,
        B.ProductBatchID AS BatchID,
        ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID AND D.BranchID = @BranchID), 0) AS Stock_CL
    FROM Master_ProductBatch B JOIN Master_Products P ON P.ProductID = B.ProductID
        JOIN Master_ProductUnits U ON U.ProductBatchID = B.ProductBatchID
        JOIN Master_PriceCategories C ON C.BranchID = B.BranchID
        LEFT JOIN Master_Units M ON M.UnitID = U.UnitID LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
    WHERE B.BranchID = @BranchID AND B.IsActive = 1 AND (@ProductGpID = -1 OR P.ProductGroupID = @ProductGpID)
        AND (@BrandID = -1 OR B.BrandID = @BrandID)
    ORDER BY ProductName, BatchID, PriceCategoryID
END
GO
