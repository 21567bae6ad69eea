-- The sales counters of a branch (ZenbeVia.Counter, the login's counter step: the counter of this system, by
-- SystemCode), with their cash ledger and warehouse.
CREATE TABLE Counters (
    CounterID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    CounterName NVARCHAR(100) NOT NULL,
    Descriptions NVARCHAR(500) NULL,
    SystemCode NVARCHAR(200) NULL,
    IsMaintainShift BIT NOT NULL DEFAULT 0,
    CounterVRPrefix NVARCHAR(20) NULL,
    CashLedgerID BIGINT NOT NULL DEFAULT 0,
    WarehouseID BIGINT NOT NULL DEFAULT 0,
    EnteredUserID BIGINT NULL,
    ModifiedUserID BIGINT NULL,
    CreatedDate DATETIME NULL DEFAULT (GETDATE())
)
GO
