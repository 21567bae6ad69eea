-- The branch's e-invoice (IRN) API login (frmTaxProAuthRegister writes it, FrmEInvoiceDetails and the IRN service read
-- it): the eInvoiceSession's API settings and login details as JSON, and the user who saved them (LOGOPID).
CREATE TABLE EInvoiceSettings (
    BRANCHID BIGINT NOT NULL PRIMARY KEY,
    EInvApiSetting NVARCHAR(MAX) NULL,
    EInvApiLoginDetails NVARCHAR(MAX) NULL,
    LOGOPID BIGINT NOT NULL DEFAULT 0
)
GO
