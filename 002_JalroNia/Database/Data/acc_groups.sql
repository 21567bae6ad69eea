-- The account groups a new company starts with: the primary groups by nature and the sub-groups whose type the ledger
-- combos ask for ('Cash In Hand', 'Bank Account', 'Customer', 'Supplier', 'Sales Account', ...); Sundry Debtors and
-- Sundry Creditors carry the codes frmNewParties looks them up by (400102, 600113).
INSERT INTO acc_groups (AccountGroupID, BranchID, AccountGroupCode, AccountGroupName, ParentGroupID, GroupType, Nature, Editable, Deletable, IsProtected, IsCommon, DisplayOrder) VALUES
(1, 1, '100', 'Current Assets', 0, 'Current Assets', 'Assets', 1, 0, 1, 1, 10),
(2, 1, '200', 'Fixed Assets', 0, 'Fixed Assets', 'Assets', 1, 0, 1, 1, 20),
(3, 1, '300', 'Current Liabilities', 0, 'Current Liabilities', 'Liabilities', 1, 0, 1, 1, 30),
(4, 1, '500', 'Capital Account', 0, 'Capital Account', 'Liabilities', 1, 0, 1, 1, 40),
(5, 1, '700', 'Sales Account', 0, 'Sales Account', 'Income', 1, 0, 1, 1, 50),
(6, 1, '800', 'Purchase Account', 0, 'Purchase Account', 'Expenses', 1, 0, 1, 1, 60),
(7, 1, '810', 'Direct Expenses', 0, 'Direct Expenses', 'Expenses', 1, 0, 1, 1, 70),
(8, 1, '820', 'In Direct Expenses', 0, 'In Direct Expenses', 'Expenses', 1, 0, 1, 1, 80),
(9, 1, '710', 'In Direct Income', 0, 'In Direct Income', 'Income', 1, 0, 1, 1, 90),
(10, 1, '400101', 'Cash In Hand', 1, 'Cash In Hand', 'Assets', 1, 0, 1, 1, 100),
(11, 1, '400103', 'Bank Accounts', 1, 'Bank Account', 'Assets', 1, 0, 1, 1, 110),
(12, 1, '400102', 'Sundry Debtors', 1, 'Customer', 'Assets', 1, 0, 1, 1, 120),
(13, 1, '600113', 'Sundry Creditors', 3, 'Supplier', 'Liabilities', 1, 0, 1, 1, 130),
(14, 1, '600114', 'Duties and Taxes', 3, 'Duties and Taxes', 'Liabilities', 1, 0, 1, 1, 140),
(15, 1, '900', 'Suspense Account', 0, 'Suspense Account', 'Liabilities', 1, 0, 1, 1, 150)
GO
-- The group of the employees' own ledgers (salaries payable): frmEmployee's ledger combo lists the type 'Salaries'
-- (AccLedgerCombo.LedgerType.Salaries) and BriterelERP5_SelectAccGroupForEmployeeID puts a new employee's ledger in it.
INSERT INTO acc_groups (AccountGroupID, BranchID, AccountGroupCode, AccountGroupName, ParentGroupID, GroupType, Nature, Editable, Deletable, IsProtected, IsCommon, DisplayOrder) VALUES
(16, 1, '600115', 'Salaries', 3, 'Salaries', 'Liabilities', 1, 0, 1, 1, 160)
GO
-- The group of the job works ledgers that the employee project log (frmJobWorkEntry) charges its jobs to: its ledger
-- combo lists the type 'Job_Works', the ledgers whose type is 'Job Work' (ZenleTo.AccLedgerCombo).
INSERT INTO acc_groups (AccountGroupID, BranchID, AccountGroupCode, AccountGroupName, ParentGroupID, GroupType, Nature, Editable, Deletable, IsProtected, IsCommon, DisplayOrder) VALUES
(17, 1, '815', 'Job Works', 7, 'Job Work', 'Expenses', 1, 0, 1, 1, 170)
GO
