-- The vouchers converted into others (a branch transfer taken in as a purchase, ...: ZenbeVia.General.
-- SaveConvertedTransactions, CheckTheTransactionIsConverted), for the branch sync too (ZenbeVia.SyncFramework): this
-- branch's rows (SYNCED 0 until the upload sends them, then 1) and the other branches' that a download brought (SYNCED 1,
-- by their codes only). VOUCHERCODE is the converted voucher's prefix and number, NEWVOUCHERCODE the new one's number.
CREATE TABLE TRN_CONVERTEDTRANSACTION (
    RECID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BRANCHID BIGINT NOT NULL,
    VOUCHERTYPE NVARCHAR(50) NOT NULL,
    VOUCHERCODE NVARCHAR(100) NOT NULL,
    NEWVOUCHERTYPE NVARCHAR(50) NULL,
    NEWVOUCHERCODE NVARCHAR(100) NULL,
    VOUCHERFORM NVARCHAR(100) NULL,
    VOUCHERPREFIX NVARCHAR(20) NULL,
    VOUCHERNUMBER BIGINT NULL,
    FINANCIALYEARID BIGINT NULL,
    NEWVOUCHERNUMBER BIGINT NULL,
    STATUSID INT NOT NULL DEFAULT 0,
    SYNCED BIT NOT NULL DEFAULT 0
)
GO
