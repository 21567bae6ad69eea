-- Every posting to a ledger, one row a ledger and side, that the accounts reports add up: both sides of each line of
-- the accounts vouchers not deleted (tAccTransactionDetails) that was saved with an Amount (the voucher screens' lines),
-- the own ledger alone of a line saved as a single entry with a Debit or Credit (Save_SingleEntry: the POS bills and
-- the multi-journal post one line a ledger, the other side in lines of its own), and the inventory vouchers' postings
-- (InvTransactionsAccounts, dated by their voucher in tb_InvTransactionMaster). OtherLedgerID is the ledger on the
-- other side of a voucher line (0 for an inventory posting).
CREATE VIEW AccPostings AS
SELECT 'A' AS Source, M.AccTransactionMasterID AS MasterID, D.AccTransactionDetailsID AS DetailID, M.BranchID, M.TransactionDate AS TransDate,
       M.VoucherPrefix, CAST(M.VoucherNumber AS NVARCHAR(50)) AS VoucherNumber, M.VoucherType, D.DebitLedgerID AS LedgerID,
       D.CreditLedgerID AS OtherLedgerID, D.Amount AS Dr, 0 AS Cr, D.CostCentreID, D.ProjectID, M.CounterID, M.FinancialYearID,
       M.ReferenceNumber, D.BankName, D.ChequeNumber, D.BankDate, M.InvTransactionID, D.Narration
FROM tAccTransactionDetails D JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
WHERE M.IsDeleted = 0 AND D.Debit = 0 AND D.Credit = 0
UNION ALL
SELECT 'A', M.AccTransactionMasterID, D.AccTransactionDetailsID, M.BranchID, M.TransactionDate, M.VoucherPrefix,
       CAST(M.VoucherNumber AS NVARCHAR(50)), M.VoucherType, D.CreditLedgerID, D.DebitLedgerID, 0, D.Amount, D.CostCentreID, D.ProjectID,
       M.CounterID, M.FinancialYearID, M.ReferenceNumber, D.BankName, D.ChequeNumber, D.BankDate, M.InvTransactionID, D.Narration
FROM tAccTransactionDetails D JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
WHERE M.IsDeleted = 0 AND D.Debit = 0 AND D.Credit = 0
UNION ALL
SELECT 'A', M.AccTransactionMasterID, D.AccTransactionDetailsID, M.BranchID, M.TransactionDate, M.VoucherPrefix,
       CAST(M.VoucherNumber AS NVARCHAR(50)), M.VoucherType, D.LedgerID, D.RelatedLedgerID, D.Debit, D.Credit, D.CostCentreID, D.ProjectID,
       M.CounterID, M.FinancialYearID, M.ReferenceNumber, D.BankName, D.ChequeNumber, D.BankDate, M.InvTransactionID, D.Narration
FROM tAccTransactionDetails D JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
WHERE M.IsDeleted = 0 AND (D.Debit <> 0 OR D.Credit <> 0)
UNION ALL
SELECT 'I', I.InvTransactionMasterID, P.InvTransAccountsID, P.BranchID, I.TransactionDate, I.VoucherPrefix, I.VoucherNumber, I.VoucherType,
       P.LedgerID, 0, ISNULL(P.Debit, 0), ISNULL(P.Credit, 0), 0, 0, 0, 0, '', '', '', NULL, I.InvTransactionMasterID, P.Remarks
FROM InvTransactionsAccounts P JOIN tb_InvTransactionMaster I ON I.InvTransactionMasterID = P.InvTransactionMasterID
GO
