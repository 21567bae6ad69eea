-- frmPurchaseReturnGlobal: the purchase returns that already carry the goods receipt return note @DeliveryChalNo (as
-- GetGRRnDetails, frmPurchaseReturn.sql), by voucher number.
CREATE PROCEDURE spc_CheckDuplicateIRefNo @DeliveryChalNo NVARCHAR(50), @BranchID BIGINT, @DBID NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(VoucherPrefix, '') + VoucherNumber AS VoucherNo, InvTransactionMasterID, TransactionDate
    FROM tb_InvTransactionMaster
    WHERE VoucherType = 'PRN' AND BranchID = @BranchID AND DeliveryNoteNumber = @DeliveryChalNo AND ISNULL(Status, '') <> 'D'
END
GO
