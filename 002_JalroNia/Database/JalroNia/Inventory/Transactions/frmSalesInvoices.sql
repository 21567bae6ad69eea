-- The sales invoice's Load Delivery (btnLoadDelivery_Click): a goods delivery taken into an invoice is kept as that
-- invoice's reference (DeliveryNoteNumber, from txtRefNumber); a row back means the delivery is already invoiced.
CREATE PROCEDURE USP_CHECK_DELIVERYNOTEINVOICE @RefNo NVARCHAR(50), @BranchID BIGINT, @CMPID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(VoucherPrefix, '') + CAST(VoucherNumber AS NVARCHAR(50)) AS VOUCHERREFNO, InvTransactionMasterID
    FROM tb_InvTransactionMaster
    WHERE BranchID = @BranchID AND VoucherType = 'SAL' AND DeliveryNoteNumber = @RefNo AND ISNULL(@RefNo, '') <> ''
      AND ISNULL(Status, '') <> 'D'
END
GO
