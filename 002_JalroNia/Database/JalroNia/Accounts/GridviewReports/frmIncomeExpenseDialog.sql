-- The income and expense dialog (frmIncomeExpenseDialog): the group of a code (@AccGroupCode, the dialog's
-- INCOME_GROUP or EXPENSE_GROUP; 0 when the chart has no group of that code), the groups directly under a group (the
-- group combo: AccGroupID, AccGroupName) and the ledgers of a group and of the groups under it (the ledger combo:
-- AccLedgerID, AccLedgerName).
CREATE PROCEDURE GetAccGroupID
    @BranchID INT,
    @AccGroupCode NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT MIN(AccountGroupID) FROM acc_groups WHERE AccountGroupCode = @AccGroupCode), 0)
END
GO
CREATE PROCEDURE GetAccGroupChildNodes
    @BranchID INT,
    @AccGroupID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT AccountGroupID AS AccGroupID, AccountGroupName AS AccGroupName FROM acc_groups WHERE ParentGroupID = @AccGroupID ORDER BY AccountGroupName
END
GO
CREATE PROCEDURE GetAccLedgerChildNodes
    @BranchID INT,
    @AccGroupID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #G (AccountGroupID BIGINT)
    INSERT INTO #G (AccountGroupID) SELECT AccountGroupID FROM acc_groups WHERE AccountGroupID = @AccGroupID
    WHILE @@ROWCOUNT > 0
        INSERT INTO #G (AccountGroupID)
        SELECT AccountGroupID FROM acc_groups WHERE ParentGroupID IN (SELECT AccountGroupID FROM #G) AND AccountGroupID NOT IN (SELECT AccountGroupID FROM #G)
    SELECT LedgerID AS AccLedgerID, LedgerName AS AccLedgerName FROM Ledgers WHERE AccGroupID IN (SELECT AccountGroupID FROM #G) ORDER BY LedgerName
END
GO
