-- The balance sheet (frmBalanceSheetDlg -> frmBalanceSheet): the balances as on DATEEND in the branch (AccPostings) of
-- the ledgers of the asset and liability groups, by primary group (the top of the ledger's group's parents): table 0
-- (the right side) the assets, debits less credits, with the closing stock the dialog gives; table 1 (the left side)
-- the liabilities, with the profit and loss account (income less expenses to DATEEND, and the closing stock). Each
-- group's row (dgvt8 'TOTAL', its id, which the view opens; a liability's total as credits less debits) is followed by
-- its ledgers' rows (debits less credits on both sides, as the view turns a liability round). Acc_MultiBranch_BALANCESHEET
-- (the branch-wise balance sheet, ReportOf AllBranch: shortcut AL9 of a login to branch 0) adds up every branch.
CREATE PROCEDURE Acc_BALANCESHEET
    @BRANCHID INT,
    @FINANCIALPERIODFROM DATETIME = NULL,
    @DATEEND DATETIME,
    @BALSHEETVALUATION NVARCHAR(50) = '',
    @STOCKVALUELedgerID BIGINT = 0,
    @CLOSINGSTOCKVALUE DECIMAL(18,4) = 0,
    @ALLBRANCHES BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@DATEEND AS DATE))
    CREATE TABLE #Led (LedgerID BIGINT, LedgerName NVARCHAR(200), RootID BIGINT, Nature NVARCHAR(20), Amount DECIMAL(18,4))
    INSERT INTO #Led (LedgerID, LedgerName, RootID, Nature, Amount)
    SELECT L.LedgerID, L.LedgerName, ISNULL(PP.AccountGroupID, ISNULL(P.AccountGroupID, G.AccountGroupID)),
           ISNULL(PP.Nature, ISNULL(P.Nature, G.Nature)), SUM(A.Dr - A.Cr)
    FROM AccPostings A JOIN Ledgers L ON L.LedgerID = A.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    LEFT JOIN acc_groups P ON P.AccountGroupID = G.ParentGroupID
    LEFT JOIN acc_groups PP ON PP.AccountGroupID = P.ParentGroupID
    WHERE (A.BranchID = @BRANCHID OR @ALLBRANCHES = 1) AND A.TransDate < @To
    GROUP BY L.LedgerID, L.LedgerName, ISNULL(PP.AccountGroupID, ISNULL(P.AccountGroupID, G.AccountGroupID)), ISNULL(PP.Nature, ISNULL(P.Nature, G.Nature))
    DECLARE @Profit DECIMAL(18,4) = ISNULL(@CLOSINGSTOCKVALUE, 0) - ISNULL((SELECT SUM(Amount) FROM #Led WHERE Nature IN ('Income', 'Expenses')), 0)
    DELETE FROM #Led WHERE Nature NOT IN ('Assets', 'Liabilities') OR Amount = 0

    SELECT dgvtOlOutGroupID, dgvtOlInGroupID, dgvt7, dgvt8, dgvt4 FROM (
        SELECT G.DisplayOrder AS Ord, G.AccountGroupID AS GroupID, 0 AS Kind, G.AccountGroupID AS dgvtOlOutGroupID, G.ParentGroupID AS dgvtOlInGroupID,
               G.AccountGroupName AS dgvt7, 'TOTAL' AS dgvt8, SUM(L.Amount) AS dgvt4
        FROM #Led L JOIN acc_groups G ON G.AccountGroupID = L.RootID WHERE L.Nature = 'Assets'
        GROUP BY G.DisplayOrder, G.AccountGroupID, G.ParentGroupID, G.AccountGroupName
        UNION ALL
        SELECT G.DisplayOrder, G.AccountGroupID, 1, 0, G.AccountGroupID, L.LedgerName, '', L.Amount
        FROM #Led L JOIN acc_groups G ON G.AccountGroupID = L.RootID WHERE L.Nature = 'Assets'
        UNION ALL
        SELECT 100000, 0, 0, 0, 0, 'Closing Stock', 'TOTAL', @CLOSINGSTOCKVALUE WHERE ISNULL(@CLOSINGSTOCKVALUE, 0) <> 0
    ) R ORDER BY Ord, GroupID, Kind, dgvt7

    SELECT dgvtInGroupID, dgvtIlInGroupID, dgvt2, dgvt8, dgvt3 FROM (
        SELECT G.DisplayOrder AS Ord, G.AccountGroupID AS GroupID, 0 AS Kind, G.AccountGroupID AS dgvtInGroupID, G.ParentGroupID AS dgvtIlInGroupID,
               G.AccountGroupName AS dgvt2, 'TOTAL' AS dgvt8, -SUM(L.Amount) AS dgvt3
        FROM #Led L JOIN acc_groups G ON G.AccountGroupID = L.RootID WHERE L.Nature = 'Liabilities'
        GROUP BY G.DisplayOrder, G.AccountGroupID, G.ParentGroupID, G.AccountGroupName
        UNION ALL
        SELECT G.DisplayOrder, G.AccountGroupID, 1, 0, G.AccountGroupID, L.LedgerName, '', L.Amount
        FROM #Led L JOIN acc_groups G ON G.AccountGroupID = L.RootID WHERE L.Nature = 'Liabilities'
        UNION ALL
        SELECT 100000, 0, 0, 0, 0, 'Profit & Loss A/c', 'TOTAL', @Profit WHERE @Profit <> 0
    ) R ORDER BY Ord, GroupID, Kind, dgvt2
END
GO
CREATE PROCEDURE Acc_MultiBranch_BALANCESHEET
    @BRANCHID INT = 0,
    @FINANCIALPERIODFROM DATETIME = NULL,
    @DATEEND DATETIME,
    @BALSHEETVALUATION NVARCHAR(50) = '',
    @STOCKVALUELedgerID BIGINT = 0,
    @CLOSINGSTOCKVALUE DECIMAL(18,4) = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC Acc_BALANCESHEET @BRANCHID, @FINANCIALPERIODFROM, @DATEEND, @BALSHEETVALUATION, @STOCKVALUELedgerID, @CLOSINGSTOCKVALUE, 1
END
GO
