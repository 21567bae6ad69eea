-- The Saudi e-invoice (ZATCA) system codes enrolled for a branch (JalroNia.EInvoice.EinvSysCodes, frmEinvoiceSysCodes),
-- kept as the code encrypts them.
CREATE TABLE EInvoiceSystemCodes (
    SystemCodeID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    SystemCode NVARCHAR(500) NOT NULL,
    CreatedOn DATETIME NOT NULL
)
GO
