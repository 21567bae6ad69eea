-- The ledgers a branch keeps for another branch it trades with (CydaVo.Masters.BranchLedgers, frmBranchLedgers; the
-- branch transfers post to them): its purchase ledger, the receivable ledger of what it sends there and the payable
-- ledger of what it takes from there. One row a branch and other branch.
CREATE TABLE BranchLedgers (
    BranchLedgerID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    RefBranchID INT NOT NULL,
    PurchaseLedgerID BIGINT NOT NULL DEFAULT 0,
    ReceivableLedgerID BIGINT NOT NULL DEFAULT 0,
    BranchPayableLedgerID BIGINT NOT NULL DEFAULT 0
)
GO
