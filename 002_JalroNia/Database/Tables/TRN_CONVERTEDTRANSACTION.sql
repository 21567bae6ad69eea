-- The vouchers converted into others (an order into an invoice, ...), for the branch sync (ZenbeVia.SyncFramework): this
-- branch's rows (SYNCED 0 until the upload sends them, then 1) and the other branches' that a download brought (SYNCED 1).
CREATE TABLE TRN_CONVERTEDTRANSACTION (
    RECID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BRANCHID BIGINT NOT NULL,
    VOUCHERTYPE NVARCHAR(50) NOT NULL,
    VOUCHERCODE NVARCHAR(100) NOT NULL,
    NEWVOUCHERTYPE NVARCHAR(50) NULL,
    NEWVOUCHERCODE NVARCHAR(100) NULL,
    STATUSID INT NOT NULL DEFAULT 0,
    SYNCED BIT NOT NULL DEFAULT 0
)
GO
