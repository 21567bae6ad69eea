-- frmUnsoldProducts (Inventory > Reports > Advanced Reports > Unsold Products): the items the branch received between
-- the first two dates (Qty: what came into stock then) that it did not sell (SAL) between the sales dates, with the
-- stock they hold now, the day they were last sold, and the supplier and rate of their last purchase (PUR). -1 is any
-- route (the customers' sales route of the sales looked at).
CREATE PROCEDURE sp_UnsoldProducts
    @BranchID BIGINT, @FormDate DATETIME, @ToDate DATETIME, @FormDateSales DATETIME, @ToDateSales DATETIME,
    @SalesRouteID BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #R (ProductID BIGINT, Qty FLOAT)
    INSERT INTO #R (ProductID, Qty)
    SELECT D.ProductID, SUM(ISNULL(D.StockIn, 0))
    FROM tb_InvTransactionDetails D
        INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
    WHERE M.BranchID = @BranchID AND M.TransactionDate >= @FormDate AND M.TransactionDate <= @ToDate AND ISNULL(D.StockIn, 0) > 0
    GROUP BY D.ProductID
    DELETE FROM #R WHERE ProductID IN (SELECT D.ProductID FROM tb_InvTransactionDetails D
        INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        LEFT JOIN Parties PT ON PT.LedgerID = M.LedgerID AND M.LedgerID > 0
        WHERE M.BranchID = @BranchID AND M.VoucherType = 'SAL' AND M.TransactionDate >= @FormDateSales
            AND M.TransactionDate <= @ToDateSales AND (ISNULL(@SalesRouteID, -1) <= 0 OR PT.SalesRouteID = @SalesRouteID))
    SELECT P.ProductID AS ID, P.ProductName AS Name, R.Qty,
        ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
            WHERE D.ProductID = P.ProductID AND M.BranchID = @BranchID), 0) AS CurrentStockQty,
        ISNULL((SELECT CONVERT(NVARCHAR(10), MAX(M.TransactionDate), 103) FROM tb_InvTransactionDetails D
            INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
            WHERE D.ProductID = P.ProductID AND M.BranchID = @BranchID AND M.VoucherType = 'SAL'), '') AS LastSold,
        ISNULL((SELECT TOP 1 ISNULL(L.LedgerName, M.PartyName) FROM tb_InvTransactionDetails D
            INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
            LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
            WHERE D.ProductID = P.ProductID AND M.BranchID = @BranchID AND M.VoucherType = 'PUR'
            ORDER BY M.TransactionDate DESC, M.InvTransactionMasterID DESC), '') AS LastSupplierName,
        ISNULL((SELECT TOP 1 D.UnitPrice FROM tb_InvTransactionDetails D
            INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
            WHERE D.ProductID = P.ProductID AND M.BranchID = @BranchID AND M.VoucherType = 'PUR'
            ORDER BY M.TransactionDate DESC, M.InvTransactionMasterID DESC), 0) AS LastCost
    FROM #R R INNER JOIN Master_Products P ON P.ProductID = R.ProductID
    ORDER BY P.ProductName
END
GO
