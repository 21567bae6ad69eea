-- The stock of the branch before a date, item by item: what its inventory vouchers' lines brought in less what they
-- took out, valued at the item's mean cost of what came in before that date (a line's cost, else its rate; sales
-- returns, which come back at their sale value, left out of the mean), or the item's first batch's purchase price
-- before anything came in (the one valuation method the dialogs offer, Average). Deleted vouchers do not count.
CREATE FUNCTION fn_AccStockBefore (@BranchID BIGINT, @Before DATETIME)
RETURNS TABLE
AS
RETURN (
    SELECT S.ProductID, S.Qty,
        CASE WHEN S.InQty > 0 THEN S.InVal / S.InQty ELSE ISNULL((SELECT TOP 1 B.StdPurchasePrice FROM Master_ProductBatch B
            WHERE B.ProductID = S.ProductID ORDER BY B.ProductBatchID), 0) END AS Rate
    FROM (
        SELECT D.ProductID, SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) AS Qty,
            SUM(CASE WHEN ISNULL(D.StockIn, 0) > 0 AND M.VoucherType NOT IN ('SLR', 'Sales Return')
                AND (ISNULL(D.CostPerItem, 0) > 0 OR ISNULL(D.UnitPrice, 0) > 0)
                THEN D.StockIn * CASE WHEN ISNULL(D.CostPerItem, 0) > 0 THEN D.CostPerItem ELSE D.UnitPrice END ELSE 0 END) AS InVal,
            SUM(CASE WHEN ISNULL(D.StockIn, 0) > 0 AND M.VoucherType NOT IN ('SLR', 'Sales Return')
                AND (ISNULL(D.CostPerItem, 0) > 0 OR ISNULL(D.UnitPrice, 0) > 0) THEN D.StockIn ELSE 0 END) AS InQty
        FROM tb_InvTransactionDetails D INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        WHERE M.BranchID = @BranchID AND M.TransactionDate < @Before AND ISNULL(M.Status, '') <> 'D'
            AND (ISNULL(D.StockIn, 0) <> 0 OR ISNULL(D.StockOut, 0) <> 0)
        GROUP BY D.ProductID
    ) S
)
GO

-- The closing stock that the profit and loss account values (frmProfitLossAccount: its Closing Stock row, -500,
-- double-clicked opens frmClosingStockDetails): each item in stock at the end of the period, its value (Amount); the
-- form adds the total row.
CREATE PROCEDURE Ac_sp_ClosingStockReportForGridView
    @BranchID BIGINT,
    @FromDate DATETIME,
    @ToDate DATETIME,
    @ValuationMethod NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.ProductName AS Item, CAST(S.Qty * S.Rate AS DECIMAL(18,4)) AS Amount
    FROM fn_AccStockBefore(@BranchID, DATEADD(day, 1, CAST(@ToDate AS DATE))) S INNER JOIN Master_Products P ON P.ProductID = S.ProductID
    WHERE S.Qty <> 0
    ORDER BY P.ProductName
END
GO
