-- A party's bills still to settle bill to bill (frmBillToBillReceipt): each bill's amount and what is left of it; a
-- settled bill (balance 0) is taken off as its receipt is saved. Nothing in the code writes a bill here.
CREATE TABLE prtBillToBill (
    BillToBillID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LedgerID BIGINT NOT NULL,
    BranchID BIGINT NOT NULL DEFAULT 1,
    Amount FLOAT NOT NULL DEFAULT 0,
    BalAmount FLOAT NOT NULL DEFAULT 0
)
GO
