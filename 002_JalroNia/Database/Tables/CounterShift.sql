-- The shifts of a counter (JalroNia.General.Classes.CounterShift): the open shift's business date (DateBs) is the date
-- the login works on.
CREATE TABLE CounterShift (
    CounterShiftID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    CounterID BIGINT NOT NULL,
    ShiftID BIGINT NOT NULL,
    DateBs DATETIME NOT NULL,
    EmployeeID BIGINT NOT NULL DEFAULT 0,
    UserID BIGINT NOT NULL DEFAULT 0,
    ReferenceType NVARCHAR(20) NULL,
    Remarks NVARCHAR(500) NULL,
    OpenedOn DATETIME NULL DEFAULT (GETDATE()),
    ClosedOn DATETIME NULL,
    IsClosed BIT NOT NULL DEFAULT 0,
    OpeningCash DECIMAL(18,4) NOT NULL DEFAULT 0,
    OpeningCashBySystem DECIMAL(18,4) NOT NULL DEFAULT 0,
    ClosingCash DECIMAL(18,4) NOT NULL DEFAULT 0,
    ClosingCashBySystem DECIMAL(18,4) NOT NULL DEFAULT 0,
    IsAccSettled BIT NOT NULL DEFAULT 0
)
GO
