-- frmPurchaseReturn. A purchase return (PRN, as the reports name it) keeps the goods receipt return note it was made
-- from in DeliveryNoteNumber (txtGRRno fills txtDeliveryNo). The returns already made from the note @SRETURN_INVENTORY_NO,
-- with the voucher that used it (NarrationID).
CREATE PROCEDURE GetGRRnDetails @SRETURN_INVENTORY_NO NVARCHAR(50), @nCompanyID BIGINT, @FINAL NVARCHAR(10) = 'RET'
AS
BEGIN
    SET NOCOUNT ON
    SELECT 'Purchase Return ' + ISNULL(VoucherPrefix, '') + VoucherNumber AS NarrationID, InvTransactionMasterID, TransactionDate
    FROM tb_InvTransactionMaster
    WHERE VoucherType = 'PRN' AND BranchID = @nCompanyID AND DeliveryNoteNumber = @SRETURN_INVENTORY_NO AND ISNULL(Status, '') <> 'D'
END
GO
