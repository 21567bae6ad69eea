-- The bill-wise adjustments of the accounts vouchers (CydaVo.Transactions.AccTransactionMaster.SaveBillwiseDetails): a
-- voucher line (TransDetailID) settling Amount of an earlier line, the bill (AdjustedTransDetailID); IsPDC marks one
-- made by a post-dated cheque.
CREATE TABLE AccTransactionBillwise (
    BillwiseID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    TransDetailID INT NOT NULL,
    AdjustedTransDetailID INT NOT NULL,
    Amount DECIMAL(18,4) NOT NULL,
    IsPDC BIT NOT NULL DEFAULT 0
)
GO
