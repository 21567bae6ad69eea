-- The ledger combos' list while the application settings load (ZenleTo.AccLedgerCombo.LoadPreloadedLedgers, its own
-- query of tblACC_ACCOUNT_LEDGERS joined to tblGen_AccountHead): the active ledgers of each branch (its own and the
-- common ones, as the accounts' ledger lists take them), the ledger's type being its group's type ('Cash In Hand',
-- 'Bank Account', 'Customer', ... the names the combo filters on). The account head and type numbers that some of the
-- combo's filters name belong to no chart here (null): those filters find nothing and the combo takes the accounts'
-- own list of the type (AccountLedgers.LoadAccLedgersToDropdown), as the code does when a filter is empty.
CREATE VIEW tblACC_ACCOUNT_LEDGERS AS
SELECT B.BranchID, L.LedgerID, L.LedgerCode, L.LedgerName AS Ledger_Name, G.GroupType AS Ledger_Type,
    CAST(NULL AS INT) AS Account_Type_ID, CAST(NULL AS INT) AS Account_Head_ID, CAST(NULL AS NVARCHAR(50)) AS Ledger_Category
FROM Ledgers L
    INNER JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    INNER JOIN Branch B ON B.BranchID = L.BranchID OR L.IsCommon = 1
WHERE L.IsActive = 1
GO
-- The account heads of that numbering, which the query joins: none here.
CREATE VIEW tblGen_AccountHead AS
SELECT CAST(NULL AS INT) AS Account_Head_Id, AccountGroupName AS Account_Head_Name
FROM acc_groups WHERE 1 = 0
GO
