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
-- After a save (frmPurchaseReturnGlobal, frmPurchaseInvoicesGlobal): as PProcInventoryMaster_Update_VoucherNo
-- (frmPurchaseOrdersGlobal.sql), a voucher whose number another user took meanwhile moves to the next free one.
CREATE PROCEDURE InvUpdateUserVoucherForSO @BranchID BIGINT, @InvMasterID BIGINT, @VoucherType NVARCHAR(50),
    @FormType NVARCHAR(50), @VoucherPrefix NVARCHAR(20), @FinancialYearId INT
AS
BEGIN
    SET NOCOUNT ON
    EXEC PProcInventoryMaster_Update_VoucherNo @BranchID = @BranchID, @InvMasterId = @InvMasterID, @VoucherType = @VoucherType,
        @FormType = @FormType, @VoucherPrefix = @VoucherPrefix, @FinancialYr = @FinancialYearId
END
GO
