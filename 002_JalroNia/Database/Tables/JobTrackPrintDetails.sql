-- What was printed of a sales invoice at the cash counter (frmCashCounterTender): the invoice itself (JobInvoicePrinted)
-- and the receipt of its tender (ReceiptInvoicePrinted); an invoice with its receipt printed is tendered. Its delivery
-- to the party (frmDeliveryConfirmation): who delivered it (an employee) and when.
CREATE TABLE JobTrackPrintDetails (
    JobDetailsID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    SIMasterID BIGINT NOT NULL,
    JobInvoicePrinted BIT NOT NULL DEFAULT 0,
    ReceiptInvoicePrinted BIT NOT NULL DEFAULT 0,
    PrintDate DATETIME NULL DEFAULT GETDATE(),
    IsDelivered BIT NOT NULL DEFAULT 0,
    DeliverByID INT NULL,
    DeliveryDate DATETIME NULL
)
GO
