-- What users did (ZenbeVia.General.SaveUserActions from the forms: the action, its name, the form, the voucher), by branch,
-- user, counter and machine; the user actions report lists them (SProcUserActionReport).
CREATE TABLE UserActions (
    UserActionID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    UserID BIGINT NOT NULL DEFAULT 0,
    CounterID BIGINT NOT NULL DEFAULT 0,
    ActionPerformed NVARCHAR(1000) NULL,
    ActionName NVARCHAR(200) NULL,
    ActionForm NVARCHAR(200) NULL,
    PCName NVARCHAR(100) NULL,
    VoucherNumber NVARCHAR(100) NULL,
    ActionTime DATETIME NOT NULL DEFAULT (GETDATE())
)
GO
