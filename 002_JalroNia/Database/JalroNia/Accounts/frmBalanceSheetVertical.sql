-- The balance sheet in its vertical layout (frmBalanceSheetDlg with Vertical ticked -> frmBalanceSheetVertical): the
-- balances as on @dToDate in the branch (AccPostings), as the balance sheet has them: one row a ledger of an asset or
-- liability group, the liabilities first, under its primary group (Liability, the head) and its own group (LedgerID, the
-- sub-group's name, Txn_AccLedID its id, which the view opens), in order of head and sub-group as the view needs them;
-- Acc_LedID the ledger's id, OralDebit its name, Debit its code, a credit balance in LAmount and a debit balance in
-- SAmount. After the liabilities a head of its own (no LedgerID), the profit and loss account: the closing stock less
-- the income and expense ledgers' balances, a profit in LAmount, a loss in SAmount. Every row carries the closing
-- stock the dialog gives (ClosingStock).
CREATE PROCEDURE Ac_RPT_BalanceSheet_vertical
    @nBranchID INT,
    @dFromDate DATETIME = NULL,
    @dToDate DATETIME,
    @cValuationUsing NVARCHAR(50) = '',
    @nOpeningStockValueLedgerID BIGINT = 0,
    @nClosingStock DECIMAL(18,4) = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@dToDate AS DATE))
    DECLARE @Stock DECIMAL(18,4) = ISNULL(@nClosingStock, 0)
    CREATE TABLE #Led (LedgerID BIGINT, GroupID BIGINT, RootID BIGINT, Nature NVARCHAR(20), Amount DECIMAL(18,4))
    INSERT INTO #Led (LedgerID, GroupID, RootID, Nature, Amount)
    SELECT L.LedgerID, G.AccountGroupID, ISNULL(PP.AccountGroupID, ISNULL(P.AccountGroupID, G.AccountGroupID)),
           ISNULL(PP.Nature, ISNULL(P.Nature, G.Nature)), SUM(A.Dr - A.Cr)
    FROM AccPostings A JOIN Ledgers L ON L.LedgerID = A.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    LEFT JOIN acc_groups P ON P.AccountGroupID = G.ParentGroupID
    LEFT JOIN acc_groups PP ON PP.AccountGroupID = P.ParentGroupID
    WHERE A.BranchID = @nBranchID AND A.TransDate < @To
    GROUP BY L.LedgerID, G.AccountGroupID, ISNULL(PP.AccountGroupID, ISNULL(P.AccountGroupID, G.AccountGroupID)), ISNULL(PP.Nature, ISNULL(P.Nature, G.Nature))
    DECLARE @Profit DECIMAL(18,4) = @Stock - ISNULL((SELECT SUM(Amount) FROM #Led WHERE Nature IN ('Income', 'Expenses')), 0)
    DELETE FROM #Led WHERE Nature NOT IN ('Assets', 'Liabilities') OR Amount = 0

    SELECT Liability, LedgerID, Txn_AccLedID, Acc_LedID, LedgerName, OralDebit, Debit, LAmount, SAmount, ClosingStock FROM (
        SELECT CASE WHEN L.Nature = 'Liabilities' THEN 0 ELSE 2 END AS Part, R.DisplayOrder AS Ord, R.AccountGroupName AS Liability,
               G.AccountGroupName AS LedgerID, CAST(G.AccountGroupID AS NVARCHAR(20)) AS Txn_AccLedID, CAST(D.LedgerID AS NVARCHAR(20)) AS Acc_LedID,
               D.LedgerName, D.LedgerName AS OralDebit, ISNULL(D.LedgerCode, '') AS Debit,
               CASE WHEN L.Amount < 0 THEN -L.Amount ELSE 0 END AS LAmount, CASE WHEN L.Amount > 0 THEN L.Amount ELSE 0 END AS SAmount, @Stock AS ClosingStock
        FROM #Led L JOIN Ledgers D ON D.LedgerID = L.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.GroupID JOIN acc_groups R ON R.AccountGroupID = L.RootID
        UNION ALL
        SELECT 1, 0, 'Profit & Loss account', '', '', '', '', '', '', CASE WHEN @Profit > 0 THEN @Profit ELSE 0 END,
               CASE WHEN @Profit < 0 THEN -@Profit ELSE 0 END, @Stock
        WHERE @Profit <> 0
    ) V ORDER BY Part, Ord, Liability, LedgerID, OralDebit
END
GO
