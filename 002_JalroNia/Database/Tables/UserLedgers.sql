-- The cash ledger of each user in a branch (CydaVo.Masters.UserLedgers, frmUserLedgers; the voucher and sales screens
-- take the signed-in user's ledger as their cash ledger): one ledger a user in a branch.
CREATE TABLE UserLedgers (
    UserLedgerID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    UserID INT NOT NULL,
    LedgerID BIGINT NOT NULL
)
GO
