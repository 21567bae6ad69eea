-- The account group frmEmployee puts a new employee's salary ledger in: the group of the type the salary ledger combo
-- lists (AccLedgerCombo.LedgerType.Salaries), from the accounts' groups (acc_groups). With none, the form takes its
-- own default group.
CREATE PROCEDURE BriterelERP5_SelectAccGroupForEmployeeID
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 AccountGroupID FROM acc_groups WHERE GroupType = 'Salaries' ORDER BY AccountGroupID
END
GO
