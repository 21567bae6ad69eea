-- frmPurchaseInvoice. A purchase (PUR) keeps the supplier's bill number in PurchaseInvoiceNumber and the goods receipt
-- note it was made from in DeliveryNoteNumber (txtGRNo fills txtDeliveryNo).
-- The voucher number of the supplier's purchase in the financial year that already carries this bill number, 0 when
-- none (the form refuses a second one, or the same one under another voucher number when editing).
CREATE PROCEDURE InvTransMaster_Check_RefNo @BRANCHID BIGINT, @ACCLEDGERID BIGINT, @REFNO NVARCHAR(50), @FYID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(MAX(CAST(VoucherNumber AS BIGINT)), 0) FROM tb_InvTransactionMaster
    WHERE VoucherType = 'PUR' AND BranchID = @BRANCHID AND LedgerID = @ACCLEDGERID AND FinancialYearID = @FYID
        AND PurchaseInvoiceNumber = @REFNO AND ISNULL(Status, '') <> 'D'
END
GO
-- With SetAvgPurchaseCostWithStdPurRate, the batches of the saved purchase take the average rate of their incoming
-- stock (SP_SetAvgPurchaseCost, frmOpeningStock.sql).
CREATE PROCEDURE InvTransMaster_UPDATE_AVGPURCHASECOST @BRANCHID BIGINT, @INVTRANMASTERID BIGINT, @INVTRANMASTERID_BARCODE BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC SP_SetAvgPurchaseCost @BranchID = @BRANCHID, @ID = @INVTRANMASTERID, @LedgerID = 0
END
GO
-- The purchases (@VType) already made from the goods receipt note @InvNumber.
CREATE PROCEDURE usp_GRN_DG @InvNumber NVARCHAR(50), @BranchID BIGINT, @VType NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(VoucherPrefix, '') + VoucherNumber AS InvNumber, TransactionDate, InvTransactionMasterID
    FROM tb_InvTransactionMaster
    WHERE VoucherType = @VType AND BranchID = @BranchID AND DeliveryNoteNumber = @InvNumber AND ISNULL(Status, '') <> 'D'
END
GO
-- How often a voucher of the type was printed in the branch (the print log, as spGetPrintedCountofTrans counts it), for the reprint
-- authorisation of the purchase invoice's print (asked when the count is above 1).
CREATE PROCEDURE SP_REPRINT_AUTHORISATION_INFO
    @PINT NVARCHAR(50), @PINTCODE BIGINT, @PBRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #c (N INT)
    INSERT INTO #c EXEC spGetPrintedCountofTrans @PINT, @PINTCODE, @PBRANCHID
    SELECT N AS REPRINTCOUNT FROM #c
END
GO
