-- The items voided off a bill before it was saved (ZenbeVia.General.SaveVoidItems: the POS screen's void and deleted
-- lines, the sales invoice's removed order lines), with the bill's number and date, the counter, shift, user and
-- system that voided them, the reason (Remarks) and the value voided (Total); VoidedOn is when. The void report
-- (get_void_report_sum) lists them.
CREATE TABLE VoidItems (
    VoidItemID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    ProductBatchID BIGINT NOT NULL DEFAULT 0,
    Qty FLOAT NOT NULL DEFAULT 0,
    CounterID BIGINT NOT NULL DEFAULT 0,
    CounterShiftID BIGINT NOT NULL DEFAULT 0,
    TransactionDate DATETIME NOT NULL,
    UserID BIGINT NOT NULL DEFAULT 0,
    VoucherNo BIGINT NOT NULL DEFAULT 0,
    Prefix NVARCHAR(50) NULL,
    PCName NVARCHAR(200) NULL,
    Remarks NVARCHAR(200) NULL,
    Total FLOAT NOT NULL DEFAULT 0,
    VoidedOn DATETIME NOT NULL DEFAULT GETDATE()
)
GO
