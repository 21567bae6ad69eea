-- The procedures the kitchen print service (KOTPrintServer.frmPrintingService) polls for its branch: the vouchers whose
-- kitchen ticket waits for it (PrintServiceStatus 1; KitchenPrint marks them printed), a voucher's device, and the
-- kitchen messages still to print, each marked once printed (@prm_InvTransactionmasterId is the message's ID there).
CREATE PROCEDURE spr_TransactionMaster_GetPrintServiceKitchenMessage
    @prm_BranchId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT InvTransactionMasterID AS InvTransactionMasterId, VoucherType AS PrintTransactionType, ISNULL(PrintMode, '') AS PrintMode
    FROM tb_InvTransactionMaster WHERE BranchID = @prm_BranchId AND PrintServiceStatus = 1
    ORDER BY InvTransactionMasterID
END
GO
CREATE PROCEDURE spr_TransactionMaster_GetDeviceCode
    @BranchId BIGINT,
    @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(DeviceCode, '') FROM tb_InvTransactionMaster WHERE BranchID = @BranchId AND InvTransactionMasterID = @InvTransactionMasterID
END
GO
CREATE PROCEDURE spr_TransactionMaster_GetPrintServiceMessages
    @prm_BranchId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC SP_INVKitchenMessage_SelectForKitchenPrint @BranchID = @prm_BranchId
END
GO
CREATE PROCEDURE spr_KitchenMessages_Update
    @prm_BranchId BIGINT,
    @prm_InvTransactionmasterId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE INVKitchenMessages SET IsPrinted = 1 WHERE BranchID = @prm_BranchId AND KitchenMessageID = @prm_InvTransactionmasterId
END
GO
