-- The date the bank cleared a voucher line of a bank ledger (frmBankReconciliation): one row a line and bank ledger.
CREATE TABLE AccBankReconciliation (
    AccBankReconciliationID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    AccTransactionDetailsID INT NOT NULL,
    BankLedgerID BIGINT NOT NULL,
    BankDate DATETIME NOT NULL
)
GO
