-- The profit and loss account (frmProfitLossAccountDlg -> frmProfitLossAccount): the postings of the period in the
-- branch (AccPostings) to the ledgers of the expense and income groups, added up by primary group (the group at the
-- top of the ledger's group's parents). Table 0 (the right side) the income groups, credits less debits, and the net
-- loss; table 1 (the left side) the expense groups, debits less credits, and the net profit; each group row
-- (CATEGORY 'GROUP', LEDGER_ID the group's id, which the view opens) followed in the detailed report by its ledgers'
-- rows (CATEGORY 'LEDGER'); table 2 the two sides' totals (LOSS the left, PROFIT the right), equal by the net figure.
-- The stock: the opening stock (before the period) heads the expenses, the closing stock (at its end; LEDGER_ID -500,
-- which the view opens as frmClosingStockDetails) follows the income, both valued as fn_AccStockBefore values them.
CREATE PROCEDURE ACC_PROFIT_LOSS_ACCOUNT_DTLS
    @BranchID INT,
    @FromDate DATETIME,
    @ToDate DATETIME,
    @ValuationUsing NVARCHAR(50) = '',
    @Summary BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@FromDate AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@ToDate AS DATE))
    CREATE TABLE #Led (LedgerID BIGINT, LedgerName NVARCHAR(200), RootID BIGINT, Nature NVARCHAR(20), Amount DECIMAL(18,4))
    INSERT INTO #Led (LedgerID, LedgerName, RootID, Nature, Amount)
    SELECT L.LedgerID, L.LedgerName, ISNULL(PP.AccountGroupID, ISNULL(P.AccountGroupID, G.AccountGroupID)),
           ISNULL(PP.Nature, ISNULL(P.Nature, G.Nature)), SUM(A.Dr - A.Cr)
    FROM AccPostings A JOIN Ledgers L ON L.LedgerID = A.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    LEFT JOIN acc_groups P ON P.AccountGroupID = G.ParentGroupID
    LEFT JOIN acc_groups PP ON PP.AccountGroupID = P.ParentGroupID
    WHERE A.BranchID = @BranchID AND A.TransDate >= @From AND A.TransDate < @To
    GROUP BY L.LedgerID, L.LedgerName, ISNULL(PP.AccountGroupID, ISNULL(P.AccountGroupID, G.AccountGroupID)), ISNULL(PP.Nature, ISNULL(P.Nature, G.Nature))
    DELETE FROM #Led WHERE Nature NOT IN ('Income', 'Expenses')
    UPDATE #Led SET Amount = -Amount WHERE Nature = 'Income'
    DECLARE @Opening DECIMAL(18,4) = ISNULL((SELECT SUM(Qty * Rate) FROM fn_AccStockBefore(@BranchID, @From)), 0)
    DECLARE @Closing DECIMAL(18,4) = ISNULL((SELECT SUM(Qty * Rate) FROM fn_AccStockBefore(@BranchID, @To)), 0)
    DECLARE @Income DECIMAL(18,4) = ISNULL((SELECT SUM(Amount) FROM #Led WHERE Nature = 'Income'), 0) + @Closing
    DECLARE @Expense DECIMAL(18,4) = ISNULL((SELECT SUM(Amount) FROM #Led WHERE Nature = 'Expenses'), 0) + @Opening
    DECLARE @Total DECIMAL(18,4) = CASE WHEN @Income > @Expense THEN @Income ELSE @Expense END

    SELECT LEDGER_ID, CATEGORY, PARTICULARS, BALANCE FROM (
        SELECT G.DisplayOrder AS Ord, G.AccountGroupID AS GroupID, 0 AS Kind, G.AccountGroupID AS LEDGER_ID, 'GROUP' AS CATEGORY,
               G.AccountGroupName AS PARTICULARS, SUM(L.Amount) AS BALANCE
        FROM #Led L JOIN acc_groups G ON G.AccountGroupID = L.RootID WHERE L.Nature = 'Income'
        GROUP BY G.DisplayOrder, G.AccountGroupID, G.AccountGroupName
        UNION ALL
        SELECT G.DisplayOrder, G.AccountGroupID, 1, L.LedgerID, 'LEDGER', L.LedgerName, L.Amount
        FROM #Led L JOIN acc_groups G ON G.AccountGroupID = L.RootID WHERE L.Nature = 'Income' AND @Summary = 0
        UNION ALL
        SELECT 99999, 0, 0, -500, 'GROUP', 'Closing Stock', @Closing WHERE @Closing <> 0
        UNION ALL
        SELECT 100000, 0, 0, 0, 'GROUP', 'Net Loss', @Expense - @Income WHERE @Expense > @Income
    ) R ORDER BY Ord, GroupID, Kind, PARTICULARS

    SELECT LEDGER_ID, CATEGORY, PARTICULARS, BALANCE FROM (
        SELECT -100000 AS Ord, 0 AS GroupID, 0 AS Kind, 0 AS LEDGER_ID, 'GROUP' AS CATEGORY, 'Opening Stock' AS PARTICULARS, @Opening AS BALANCE
        WHERE @Opening <> 0
        UNION ALL
        SELECT G.DisplayOrder, G.AccountGroupID, 0, G.AccountGroupID, 'GROUP',
               G.AccountGroupName, SUM(L.Amount)
        FROM #Led L JOIN acc_groups G ON G.AccountGroupID = L.RootID WHERE L.Nature = 'Expenses'
        GROUP BY G.DisplayOrder, G.AccountGroupID, G.AccountGroupName
        UNION ALL
        SELECT G.DisplayOrder, G.AccountGroupID, 1, L.LedgerID, 'LEDGER', L.LedgerName, L.Amount
        FROM #Led L JOIN acc_groups G ON G.AccountGroupID = L.RootID WHERE L.Nature = 'Expenses' AND @Summary = 0
        UNION ALL
        SELECT 100000, 0, 0, 0, 'GROUP', 'Net Profit', @Income - @Expense WHERE @Income > @Expense
    ) R ORDER BY Ord, GroupID, Kind, PARTICULARS

    SELECT @Total AS LOSS, @Total AS PROFIT, @Income - @Expense AS NETPROFIT
END
GO
CREATE PROCEDURE ACC_PROFIT_LOSS_ACCOUNT
    @BranchID INT,
    @FromDate DATETIME,
    @ToDate DATETIME,
    @ValuationUsing NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    EXEC ACC_PROFIT_LOSS_ACCOUNT_DTLS @BranchID, @FromDate, @ToDate, @ValuationUsing, 1
END
GO
