-- A group's ledgers with their balances (frmAccGroupViewRpt, which the trial balance, the balance sheet and the profit and
-- loss account open for a group): one row a ledger of the group or of any group below it (less the groups from
-- @p_ExceptAccGroupId down) and branch (@p_BranchID 0: every branch) with postings (AccPostings) up to @p_AsOnDate: from
-- @p_FromDate, and the earlier ones too unless @p_hasOnlyOpening is 1. TransDrTotal and TransCrTotal are its debits and
-- credits, closing their difference, transactions the debits less credits from @p_FromDate; From_Date names the branch,
-- as the view labels its branch totals by it.
CREATE PROCEDURE acc_rpt_get_ledger_opening_closing_new
    @p_BranchID INT,
    @p_FromDate DATETIME,
    @p_AsOnDate DATETIME,
    @p_AccGroupId BIGINT,
    @p_hasOnlyOpening BIT = 1,
    @p_ExceptAccGroupId BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@p_FromDate AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@p_AsOnDate AS DATE))
    CREATE TABLE #G (AccountGroupID BIGINT)
    INSERT INTO #G (AccountGroupID) SELECT AccountGroupID FROM acc_groups WHERE AccountGroupID = @p_AccGroupId AND AccountGroupID <> ISNULL(@p_ExceptAccGroupId, 0)
    WHILE @@ROWCOUNT > 0
        INSERT INTO #G (AccountGroupID)
        SELECT G.AccountGroupID FROM acc_groups G
        WHERE G.ParentGroupID IN (SELECT AccountGroupID FROM #G) AND G.AccountGroupID NOT IN (SELECT AccountGroupID FROM #G)
          AND G.AccountGroupID <> ISNULL(@p_ExceptAccGroupId, 0)
    SELECT L.LedgerID AS ledger_id, L.LedgerName AS ledger_name, P.BranchID AS branch_id, ISNULL(B.BranchName, '') AS From_Date,
           SUM(CASE WHEN P.TransDate >= @From THEN P.Dr - P.Cr ELSE 0 END) AS transactions,
           SUM(P.Dr) AS TransDrTotal, SUM(P.Cr) AS TransCrTotal, SUM(P.Dr - P.Cr) AS closing
    FROM AccPostings P JOIN Ledgers L ON L.LedgerID = P.LedgerID
         LEFT JOIN Branch B ON B.BranchID = P.BranchID
    WHERE L.AccGroupID IN (SELECT AccountGroupID FROM #G) AND (@p_BranchID = 0 OR P.BranchID = @p_BranchID)
      AND P.TransDate < @To AND (ISNULL(@p_hasOnlyOpening, 1) = 0 OR P.TransDate >= @From)
    GROUP BY P.BranchID, B.BranchName, L.LedgerID, L.LedgerName
    ORDER BY P.BranchID, L.LedgerName
END
GO
-- The same, for a group of the trial balance or the balance sheet: the balances as on @p_AsOnDate, the postings before
-- @p_FromDate included.
CREATE PROCEDURE acc_rpt_get_accgroup_ledger_opening_closing_new
    @p_BranchID INT,
    @p_FromDate DATETIME,
    @p_AsOnDate DATETIME,
    @p_AccGroupId BIGINT,
    @p_hasOnlyOpening BIT = 1,
    @p_ExceptAccGroupId BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC acc_rpt_get_ledger_opening_closing_new @p_BranchID, @p_FromDate, @p_AsOnDate, @p_AccGroupId, 0, @p_ExceptAccGroupId
END
GO
