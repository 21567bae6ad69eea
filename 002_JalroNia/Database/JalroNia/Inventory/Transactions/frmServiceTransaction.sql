-- frmServiceTransaction's Delete on the invoice tab: the job's invoice taken back (its accounts voucher, which the
-- form saved as voucher type INVOICE under the job's id, and the job's invoice details); the number of invoices
-- deleted, which the form tests before it reports the deletion. The job keeps its last status.
CREATE PROCEDURE spinInvoicesCount @BranchID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Count INT
    SELECT @Count = COUNT(*) FROM tAccTransactionMaster
    WHERE BranchID = @BranchID AND VoucherType = 'INVOICE' AND DebitNoteTransID = @InvTransactionMasterID
    DELETE FROM tAccTransactionDetails WHERE AccTransactionMasterID IN (SELECT AccTransactionMasterID FROM tAccTransactionMaster
        WHERE BranchID = @BranchID AND VoucherType = 'INVOICE' AND DebitNoteTransID = @InvTransactionMasterID)
    DELETE FROM tAccTransactionMaster
    WHERE BranchID = @BranchID AND VoucherType = 'INVOICE' AND DebitNoteTransID = @InvTransactionMasterID
    UPDATE tb_InvServiceTransactions SET InvoiceDate = NULL, BilledRate = 0, InvoiceLedgerID = NULL, ClosingRemarks = NULL,
        InvoiceRemarks = NULL, InvoiceRemarks2 = NULL
    WHERE ServiceTransID = @InvTransactionMasterID AND BranchID = @BranchID AND @Count > 0
    SELECT @Count
END
GO
