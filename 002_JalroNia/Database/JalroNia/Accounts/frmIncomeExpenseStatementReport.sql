-- The income and expense statement (frmIncomeExpenseStatementDlg -> frmIncomeExpenseStatementReport): table 0 one row a
-- ledger of the income and expense groups with postings in the branch in the period (AccPostings), by its primary group
-- (column 0) and its own group (column 2; ID that group's id), DrMonth its debits less credits when they are more,
-- DrMonthAlign its credits less debits when they are more; table 1 the gross profit, credits less debits of the trading
-- groups (sales, purchase and direct expenses) with the closing stock less the opening stock (fn_AccStockBefore).
CREATE PROCEDURE RPT_PROFIT_AND_LOSS_ACCOUNT
    @BranchID INT,
    @FromDate DATETIME,
    @ToDate DATETIME,
    @ValuationUsing NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@FromDate AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@ToDate AS DATE))
    SELECT L.LedgerID, L.LedgerName, G.AccountGroupID AS GroupID, G.AccountGroupName AS GroupName,
           ISNULL(PP.AccountGroupID, ISNULL(P.AccountGroupID, G.AccountGroupID)) AS RootID, SUM(A.Dr - A.Cr) AS Amount
    INTO #Led
    FROM AccPostings A JOIN Ledgers L ON L.LedgerID = A.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
         LEFT JOIN acc_groups P ON P.AccountGroupID = G.ParentGroupID LEFT JOIN acc_groups PP ON PP.AccountGroupID = P.ParentGroupID
    WHERE A.BranchID = @BranchID AND A.TransDate >= @From AND A.TransDate < @To
    GROUP BY L.LedgerID, L.LedgerName, G.AccountGroupID, G.AccountGroupName, ISNULL(PP.AccountGroupID, ISNULL(P.AccountGroupID, G.AccountGroupID))
    SELECT R.AccountGroupName AS Group1Name, R.AccountGroupID AS Group1ID, L.GroupName AS Group2Name, CAST(L.GroupID AS NVARCHAR(20)) AS ID,
           L.LedgerName, CAST('' AS NVARCHAR(10)) AS LedgerTitleAlign, L.LedgerID AS OriginalLedgerID,
           CASE WHEN L.Amount > 0 THEN L.Amount ELSE 0 END AS DrMonth, CASE WHEN L.Amount < 0 THEN -L.Amount ELSE 0 END AS DrMonthAlign
    FROM #Led L JOIN acc_groups R ON R.AccountGroupID = L.RootID
    WHERE R.Nature IN ('Income', 'Expenses')
    ORDER BY R.DisplayOrder, R.AccountGroupID, L.GroupName, L.LedgerName
    SELECT ISNULL(-SUM(L.Amount), 0) + ISNULL((SELECT SUM(Qty * Rate) FROM fn_AccStockBefore(@BranchID, @To)), 0)
           - ISNULL((SELECT SUM(Qty * Rate) FROM fn_AccStockBefore(@BranchID, @From)), 0) AS GrossProfit
    FROM #Led L JOIN acc_groups R ON R.AccountGroupID = L.RootID
    WHERE R.GroupType IN ('Sales Account', 'Purchase Account', 'Direct Expenses')
END
GO
