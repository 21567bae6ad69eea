-- The default ledgers of a new company: the cash ledger and the suspense ledger that the opening balances of new
-- ledgers are posted against (AccountsSettings.DefaultCashLedgerID and DefaultSuspenseLedgerID).
INSERT INTO Ledgers (LedgerID, BranchID, LedgerCode, LedgerName, AccGroupID, Editable, Deletable, IsProtected, IsCommon) VALUES
(1, 1, '1', 'Cash', 10, 1, 0, 1, 1),
(2, 1, '2', 'Suspense Account', 15, 0, 0, 1, 1)
GO
-- Branch 1's sales ledgers (Sales Account group), for the two boxes the settings window that the first sign-in opens
-- will not save empty (frmAppSettings.validate: the default sales account and sales return account, which
-- InventorySettings.defaultSalesAccount and the sales return's posting take).
INSERT INTO Ledgers (LedgerID, BranchID, LedgerCode, LedgerName, AccGroupID, Editable, Deletable, IsProtected, IsCommon) VALUES
(3, 1, '3', 'Sales Account', 5, 1, 0, 1, 0),
(4, 1, '4', 'Sales Returns', 5, 1, 0, 1, 0)
GO
