-- The default ledgers of a new company: the cash ledger and the suspense ledger that the opening balances of new
-- ledgers are posted against (AccountsSettings.DefaultCashLedgerID and DefaultSuspenseLedgerID).
INSERT INTO Ledgers (LedgerID, BranchID, LedgerCode, LedgerName, AccGroupID, Editable, Deletable, IsProtected, IsCommon) VALUES
(1, 1, '1', 'Cash', 10, 1, 0, 1, 1),
(2, 1, '2', 'Suspense Account', 15, 0, 0, 1, 1)
GO
