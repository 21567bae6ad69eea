-- The cash and bank ledgers, by group, that ZenleTo.TestMultiCombo lists (GroupCode shown, AccountCode the value).
CREATE PROCEDURE Usp_Select_AccountGroup_Mixed
    @BranchId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT G.AccountGroupName AS GroupCode, L.LedgerCode AS AccountCode, L.LedgerName, L.LedgerID
    FROM Ledgers L JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE (L.BranchID = @BranchId OR L.IsCommon = 1) AND G.GroupType IN ('Bank Account', 'Cash In Hand')
    ORDER BY G.AccountGroupName, L.LedgerName
END
GO
