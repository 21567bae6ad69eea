-- The voucher whose kitchen ticket JalroNia.General.KitchenPrint prints is marked printed for the print service.
CREATE PROCEDURE SP_UPDATEVOUCHERONLINE
    @BRANCHID BIGINT,
    @VOUCHERTYPEMASTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET PrintServiceStatus = 2 WHERE BranchID = @BRANCHID AND InvTransactionMasterID = @VOUCHERTYPEMASTERID AND PrintServiceStatus = 1
END
GO
-- The device (terminal) the voucher was made on, whose KOT layout KitchenPrint uses.
CREATE PROCEDURE SP_EXECUTEQUERY
    @BRANCHID BIGINT,
    @VOUCHERTYPEMASTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(DeviceCode, '') FROM tb_InvTransactionMaster WHERE BranchID = @BRANCHID AND InvTransactionMasterID = @VOUCHERTYPEMASTERID
END
GO
