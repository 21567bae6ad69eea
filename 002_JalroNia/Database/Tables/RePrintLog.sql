-- The reprints of a KOT order or bill (the touch screens' and order lookups' reprint log): who reprinted which voucher,
-- on which machine, and why.
CREATE TABLE RePrintLog (
    RePrintLogID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    InvTransactionMasterID BIGINT NOT NULL,
    UserID BIGINT NOT NULL DEFAULT 0,
    HostName NVARCHAR(100) NULL,
    Remarks NVARCHAR(500) NULL,
    PrintedOn DATETIME NULL DEFAULT (GETDATE())
)
GO
