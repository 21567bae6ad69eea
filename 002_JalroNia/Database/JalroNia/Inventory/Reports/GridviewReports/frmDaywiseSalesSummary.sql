-- frmDaywiseSalesSummary (Inventory > Reports > Sales > Day-wise Summary With Profit): the sales (SAL) and sales
-- returns (SLR) of the branch between two dates, one row a day: quantity and value (before tax) sold and returned, the
-- net value, what the net quantity cost and the profit. The cost a unit is the line's cost at the time of the
-- transaction with _TransactionProfit, else the batch's purchase price (each falls back to the other when it is 0);
-- @_BatchCost takes the batch's purchase price always. Percent is the profit over the net value (profit plus cost),
-- PercentAmount the profit over the cost (100 without a cost), as the report's totals compute them. -1 is no route /
-- cost centre. Date is yyyy-MM-dd, which the report reads back as the day to open.
CREATE PROCEDURE Proc_DaywiseSummaryProfitwithSR
    @_FromDate DATETIME, @_ToDate DATETIME, @_Branch BIGINT, @_RouteID BIGINT = -1, @_TransactionProfit BIT = 0,
    @_CostCenter BIGINT = -1, @_BatchCost BIT = 0, @_Combined BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #L (Day NVARCHAR(10), Sales INT, Qty FLOAT, Amount FLOAT, Cost FLOAT)
    INSERT INTO #L (Day, Sales, Qty, Amount, Cost)
    SELECT CONVERT(NVARCHAR(10), M.TransactionDate, 23), CASE WHEN M.VoucherType = 'SAL' THEN 1 ELSE 0 END,
        ISNULL(D.Quantity, 0) + ISNULL(D.Free, 0), ISNULL(D.NetValue, 0),
        (ISNULL(D.Quantity, 0) + ISNULL(D.Free, 0)) * CASE WHEN @_BatchCost = 1 THEN ISNULL(B.StdPurchasePrice, 0)
            WHEN @_TransactionProfit = 1 THEN ISNULL(NULLIF(D.CostPerItem, 0), ISNULL(B.StdPurchasePrice, 0))
            ELSE ISNULL(NULLIF(B.StdPurchasePrice, 0), ISNULL(D.CostPerItem, 0)) END
    FROM tb_InvTransactionDetails D
        INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
        LEFT JOIN Parties P ON P.LedgerID = M.LedgerID AND M.LedgerID > 0
    WHERE M.BranchID = @_Branch AND M.VoucherType IN ('SAL', 'SLR') AND M.TransactionDate >= CAST(@_FromDate AS DATE)
        AND M.TransactionDate < DATEADD(day, 1, CAST(@_ToDate AS DATE))
        AND (ISNULL(@_RouteID, -1) <= -1 OR P.SalesRouteID = @_RouteID)
        AND (ISNULL(@_CostCenter, -1) <= -1 OR M.CostCentreID = @_CostCenter)
    CREATE TABLE #D (Sales INT, [Date] NVARCHAR(10), Qty FLOAT, RQty FLOAT, Amount FLOAT, RAmount FLOAT, CostPrice FLOAT)
    IF @_Combined = 1
        INSERT INTO #D (Sales, [Date], Qty, RQty, Amount, RAmount, CostPrice)
        SELECT 1, Day, SUM(CASE WHEN Sales = 1 THEN Qty ELSE 0 END), SUM(CASE WHEN Sales = 0 THEN Qty ELSE 0 END),
            SUM(CASE WHEN Sales = 1 THEN Amount ELSE 0 END), SUM(CASE WHEN Sales = 0 THEN Amount ELSE 0 END),
            SUM(CASE WHEN Sales = 1 THEN Cost ELSE 0 - Cost END)
        FROM #L GROUP BY Day
    ELSE
        INSERT INTO #D (Sales, [Date], Qty, RQty, Amount, RAmount, CostPrice)
        SELECT Sales, Day, SUM(Qty), 0, SUM(Amount), 0, SUM(Cost) FROM #L GROUP BY Sales, Day
    CREATE TABLE #R (Sales INT, [Date] NVARCHAR(20), Qty FLOAT, RQty FLOAT, Amount FLOAT, RAmount FLOAT, NetAmount FLOAT,
        CostPrice FLOAT, Profit FLOAT, [Percent] NVARCHAR(30), PercentAmount NVARCHAR(30))
    INSERT INTO #R (Sales, [Date], Qty, RQty, Amount, RAmount, NetAmount, CostPrice, Profit)
    SELECT Sales, [Date], Qty, RQty, Amount, RAmount, Amount - RAmount, CostPrice, Amount - RAmount - CostPrice FROM #D
    UPDATE #R SET [Percent] = CASE WHEN NetAmount = 0 THEN '0' ELSE CONVERT(NVARCHAR(30), ROUND(Profit / NetAmount * 100, 2)) END,
        PercentAmount = CASE WHEN CostPrice = 0 THEN '100' ELSE CONVERT(NVARCHAR(30), ROUND(Profit / CostPrice * 100, 2)) END
    IF @_Combined = 1
        SELECT [Date], Qty, RQty, Amount, RAmount, NetAmount, CostPrice, Profit, [Percent], PercentAmount FROM #R ORDER BY [Date]
    ELSE
    BEGIN
        SELECT [Date], Qty, RQty, Amount, RAmount, NetAmount, CostPrice, Profit, [Percent], PercentAmount FROM #R
        WHERE Sales = 1 ORDER BY [Date]
        SELECT [Date], Qty, RQty, Amount, RAmount, NetAmount, CostPrice, Profit, [Percent], PercentAmount FROM #R
        WHERE Sales = 0 ORDER BY [Date]
    END
END
GO
-- The same with the sales returns apart, costed at the batches' purchase prices (the dialog's batch cost).
CREATE PROCEDURE Proc_DaywiseSummaryProfitwithSalesReturn
    @_FromDate DATETIME, @_ToDate DATETIME, @_Branch BIGINT, @_RouteID BIGINT = -1, @_TransactionProfit BIT = 0,
    @_CostCenter BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    EXEC Proc_DaywiseSummaryProfitwithSR @_FromDate, @_ToDate, @_Branch, @_RouteID, @_TransactionProfit, @_CostCenter, 1, 0
END
GO
-- One row a day, the day's returns (RQty, RAmount) taken off its sales.
CREATE PROCEDURE Report_DaywiseSummaryProfit
    @_FromDate DATETIME, @_ToDate DATETIME, @_Branch BIGINT, @_RouteID BIGINT = -1, @_TransactionProfit BIT = 0,
    @_CostCenter BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    EXEC Proc_DaywiseSummaryProfitwithSR @_FromDate, @_ToDate, @_Branch, @_RouteID, @_TransactionProfit, @_CostCenter, 0, 1
END
GO
