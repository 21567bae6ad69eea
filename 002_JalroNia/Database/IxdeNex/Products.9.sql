-- IxdeNex.Masters.Products.LoadProductsForItemLoadRequest (Products.9.cs), for the item load request
-- (frmVANItemLoadRequestGlobal): the branch's active items, one row a batch, with the rate a load is valued at (the
-- batch's sales price) and the stock in hand in the warehouse the van loads from (its lines' stock in less out).
CREATE PROCEDURE Master_ProductsForItemLoadRequest_LoadData @BRANCHID BIGINT, @WarehouseID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.ProductID, B.ProductBatchID, P.ProductCode AS [Code], P.ProductName AS [Product], B.BatchNo AS [Batch],
        B.UnitID, U.UnitCode AS [Unit], ISNULL(B.StdSalesPrice, 0) AS ItemRate,
        ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
                WHERE D.ProductBatchID = B.ProductBatchID AND D.BranchID = @BRANCHID AND D.WareHouseID = @WarehouseID), 0) AS [Stock]
    FROM Master_Products P
        INNER JOIN Master_ProductBatch B ON B.ProductID = P.ProductID
        LEFT JOIN Master_Units U ON U.UnitID = B.UnitID
    WHERE P.BranchID = @BRANCHID AND ISNULL(P.IsActive, 1) = 1 AND ISNULL(B.IsActive, 1) = 1
    ORDER BY P.ProductName, B.ProductBatchID
END
GO
