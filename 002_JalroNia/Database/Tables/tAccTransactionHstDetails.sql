-- The postings of an accounts voucher's earlier version (tAccTransactionHst): each ledger's debit or credit as the
-- voucher stood before the edit or delete (from AccPostings).
CREATE TABLE tAccTransactionHstDetails (
    TransHstDetailID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TransHstID INT NOT NULL,
    LedgerID BIGINT NOT NULL,
    Dr DECIMAL(18,4) NOT NULL DEFAULT 0,
    Cr DECIMAL(18,4) NOT NULL DEFAULT 0,
    Narration NVARCHAR(1000) NULL
)
GO
