-- frmPurchaseInvoicesGlobal: as InvTransMaster_Check_RefNo (frmPurchaseInvoice.sql), the voucher number of the
-- supplier's purchase that already carries the bill number, 0 when none.
CREATE PROCEDURE Check_Invoice @BranchID BIGINT, @PartyCode BIGINT, @InvoiceNo NVARCHAR(50), @FinancialYearID INT
AS
BEGIN
    SET NOCOUNT ON
    EXEC InvTransMaster_Check_RefNo @BRANCHID = @BranchID, @ACCLEDGERID = @PartyCode, @REFNO = @InvoiceNo, @FYID = @FinancialYearID
END
GO
CREATE PROCEDURE Pro_UpdateCSAvgpurchaseCost @BRANCHID BIGINT, @IngTransactionID BIGINT, @CallFromStockPosting INT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC SP_SetAvgPurchaseCost @BranchID = @BRANCHID, @ID = @IngTransactionID, @LedgerID = 0
END
GO
-- frmPurchaseInvoicesGlobal's product information panel: as prcProductListViewInfo (frmPurchaseReturn.sql), the
-- product's purchases (of the bill's supplier, @_BillPossessorID, or of all when 0) and its sales.
CREATE PROCEDURE SP_GET_LISTOFPRODUCTLEDGERACCOUNTSETTINGS @_BranchID BIGINT, @_ProductID BIGINT,
    @_TakingOtherVatCodeSettingsFromConfig INT = 0, @_BillPossessorID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC prcProductListViewInfo @BranchID = @_BranchID, @ProductID = @_ProductID, @WarehouseID = 0, @PartyLedgerID = @_BillPossessorID
END
GO
-- The purchase made from a stock transfer of another branch (opened from frmMainGlobal's PI list, setting
-- autoSyncSIandPI_BT): the transfer @INTRANSIDS is taken in, so it leaves the list of transfers waiting for a purchase
-- (SP_PI_SEL_GET_PEND_BT_TRANSFERID_1). Returns the number of transfers taken in (0 when it was already).
CREATE PROCEDURE SP_InventoryChangeAndDespatchSynchronise_BT @BranchID BIGINT, @INTRANSIDS BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET ApprovalStatus = 'Accept', ShowNotification = 1, ModifiedDate = GETDATE()
    WHERE InvTransactionMasterID = @INTRANSIDS AND ISNULL(ApprovalStatus, '') = '' AND ISNULL(Status, '') <> 'D'
    SELECT @@ROWCOUNT
END
GO
-- How often a voucher of the type was printed in the branch (the print log, vw_PrintDetails): the print asks for the
-- reprint authorisation (setting ShowReprintAuthorisation) when the count is above 1.
CREATE PROCEDURE SP_REPRINT_AUTHORISATION
    @FORMTYPE NVARCHAR(50), @VRNO BIGINT, @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) AS [Count] FROM vw_PrintDetails
    WHERE BranchID = @BRANCHID AND VoucherType = @FORMTYPE AND VoucherNumber = CAST(@VRNO AS NVARCHAR(50))
END
GO
