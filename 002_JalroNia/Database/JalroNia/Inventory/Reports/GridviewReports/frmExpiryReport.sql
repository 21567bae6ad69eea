-- frmExpiryReport (Inventory > Reports > Expiry Report): the branch's batches that expire between two dates and still
-- hold stock (what came in less what went out, in the warehouse when one is given), ordered by brand as the report
-- groups them: the batch's stock and its value at the batch's purchase price (BatchWise...), the item's whole stock and
-- value (CurrStock...), the days left to its expiry from the first date, the item's supplier and the day the batch
-- first came in. -1 is no filter; @StkValue is the valuation method the dialog names.
CREATE PROCEDURE INVPROC43
    @BranchID BIGINT, @ProductGroupID BIGINT = -1, @ProductID BIGINT = -1, @BrandID BIGINT = -1, @ProductCatID BIGINT = -1,
    @WarehouseID BIGINT = -1, @FromDate DATETIME, @ToDate DATETIME, @SupplierID BIGINT = -1, @StkValue NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #S (ProductID BIGINT, BatchID BIGINT, Stock FLOAT, Inward DATETIME)
    INSERT INTO #S (ProductID, BatchID, Stock, Inward)
    SELECT D.ProductID, D.ProductBatchID, SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)),
        MIN(CASE WHEN ISNULL(D.StockIn, 0) > 0 THEN M.TransactionDate END)
    FROM tb_InvTransactionDetails D
        INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
    WHERE M.BranchID = @BranchID AND (ISNULL(@WarehouseID, -1) <= 0 OR D.WareHouseID = @WarehouseID)
    GROUP BY D.ProductID, D.ProductBatchID
    SELECT ISNULL(BD.BrandName, '') AS BrandName, ISNULL(B.BatchNo, '') AS BatchCode, P.ProductName, P.ProductID,
        (SELECT SUM(X.Stock) FROM #S X WHERE X.ProductID = P.ProductID) AS CurrStock,
        (SELECT SUM(X.Stock) FROM #S X WHERE X.ProductID = P.ProductID) * ISNULL(B.StdPurchasePrice, 0) AS CurrStockValue,
        S.Stock AS BatchWiseCurrStock, S.Stock * ISNULL(B.StdPurchasePrice, 0) AS BatchWiseCurrStockValue,
        CONVERT(NVARCHAR(10), B.ExpiryDate, 103) AS ExpDate, ISNULL(L.LedgerName, '') AS SupplierName,
        ISNULL(B.StdPurchasePrice, 0) AS CostPrice, DATEDIFF(DAY, @FromDate, B.ExpiryDate) AS ExpDays,
        ISNULL(CONVERT(NVARCHAR(10), S.Inward, 103), '') AS InwardDate
    FROM #S S
        INNER JOIN Master_ProductBatch B ON B.ProductBatchID = S.BatchID
        INNER JOIN Master_Products P ON P.ProductID = S.ProductID
        LEFT JOIN tblBrands BD ON BD.BrandID = B.BrandID
        LEFT JOIN Ledgers L ON L.LedgerID = P.SupplierID
    WHERE S.Stock > 0 AND B.ExpiryDate >= @FromDate AND B.ExpiryDate <= @ToDate
        AND (ISNULL(@ProductGroupID, -1) <= 0 OR P.ProductGroupID = @ProductGroupID)
        AND (ISNULL(@ProductID, -1) <= 0 OR P.ProductID = @ProductID)
        AND (ISNULL(@BrandID, -1) <= 0 OR B.BrandID = @BrandID)
        AND (ISNULL(@ProductCatID, -1) <= 0 OR P.ProductCategoryID = @ProductCatID)
        AND (ISNULL(@SupplierID, -1) <= 0 OR P.SupplierID = @SupplierID)
    ORDER BY ISNULL(BD.BrandName, ''), B.ExpiryDate, P.ProductName
END
GO
