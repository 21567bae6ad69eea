-- The vouchers whose state changed, for the branch sync (ZenbeVia.SyncFramework): this branch's rows (SYNCSTATUS 0 until
-- the upload sends them, then 1) and the other branches' that a download brought (SYNCSTATUS 1).
CREATE TABLE TRN_UPDATEDTRANSMASTER (
    RECID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BRANCHID BIGINT NOT NULL,
    VOUCHERTYPE NVARCHAR(50) NOT NULL,
    VOUCHERCODE NVARCHAR(100) NOT NULL,
    STATUS NVARCHAR(50) NULL,
    SYNCDATE NVARCHAR(50) NULL,
    SYNCTIME NVARCHAR(50) NULL,
    SYNCSTATUS BIT NOT NULL DEFAULT 0
)
GO
