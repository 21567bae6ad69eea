-- The bills a bill-to-bill receipt (prtBankReceipts) settles, one line a bill.
CREATE TABLE prtBankReceiptsDetails (
    ReceiptDetailID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ReceiptID BIGINT NOT NULL,
    LedgerID BIGINT NOT NULL,
    BranchID BIGINT NOT NULL,
    TransactionDate DATETIME NOT NULL,
    Amount FLOAT NOT NULL DEFAULT 0,
    Status NVARCHAR(20) NULL,
    AccTransactionMasterID BIGINT NOT NULL DEFAULT 0
)
GO
