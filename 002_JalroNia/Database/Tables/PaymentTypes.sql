-- The bank cards and UPI accounts that the sale screens take payments by (CydaVo.Masters.BankCards and UPI, frmBankCards,
-- frmUPI): one row a card or UPI account with the ledger its payments post to. CommunicationMode is 'Card' for a bank
-- card and the UPI form's payment type for a UPI account.
CREATE TABLE PaymentTypes (
    PaymentTypeID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL DEFAULT 1,
    Name NVARCHAR(100) NOT NULL,
    CommunicationMode NVARCHAR(50) NOT NULL,
    LedgerID BIGINT NOT NULL DEFAULT 0,
    Remarks NVARCHAR(500) NULL,
    UserID BIGINT NOT NULL DEFAULT 0
)
GO
