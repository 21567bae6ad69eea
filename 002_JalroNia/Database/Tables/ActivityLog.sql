-- The supervisor authorisations the POS screens log (PelneTo.frmAuthorisations, spInsertActivityLog; a bill's allowed
-- discount or credit, SP_InvoiceDiscountApprovals, with the bill in Remarks): who allowed which action, at which counter
-- and machine.
CREATE TABLE ActivityLog (
    ActivityLogID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    EmpID BIGINT NOT NULL DEFAULT 0,
    CounterID BIGINT NOT NULL DEFAULT 0,
    Computer NVARCHAR(300) NULL,
    Form NVARCHAR(100) NULL,
    FormCode NVARCHAR(100) NULL,
    MachineName NVARCHAR(100) NULL,
    LoggedOn DATETIME NULL DEFAULT (GETDATE()),
    Remarks NVARCHAR(500) NULL
)
GO
