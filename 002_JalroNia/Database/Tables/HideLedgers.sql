-- The ledgers and account groups hidden from a user type in a branch (frmHideLedgres, Accounts > Settings > Show/Hide
-- Ledgers): one row a ledger or group (IsGroup) and user type.
CREATE TABLE HideLedgers (
    PIKEYID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    UserTypeCode NVARCHAR(20) NOT NULL,
    LedgerID BIGINT NOT NULL,
    IsGroup BIT NOT NULL DEFAULT 0
)
GO
