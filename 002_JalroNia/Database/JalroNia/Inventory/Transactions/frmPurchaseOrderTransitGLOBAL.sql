-- frmPurchaseOrderTransitGLOBAL: the state of an order in transit (tb_InvTransactionMaster.OrderStatus, as the purchase
-- order screens keep it), set and read by the order's form type (VoucherForm), prefix and number in the year.
CREATE PROCEDURE Inv_InvStatusStatus_UpdateStatus @VouNumber BIGINT, @VouType NVARCHAR(50), @VoucherType NVARCHAR(50),
    @VouPrefix NVARCHAR(20), @FinId INT, @BraId BIGINT, @StatusName NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    EXEC NP_PurchaseOrder_ChangeStatus @VRNUMBER = @VouNumber, @FORMTYPE = @VouType, @VOUCHERTYPE = @VoucherType,
        @VRPREFIX = @VouPrefix, @FINANCIALYEARID = @FinId, @BRANCHID = @BraId, @STATUS = @StatusName
END
GO
CREATE PROCEDURE POS_GetDeliveryNoteStatus @VoucherNo BIGINT, @VoucherType NVARCHAR(50), @MachineName NVARCHAR(100) = '',
    @VoucherPrefix NVARCHAR(20), @FinancialYearID INT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT OrderStatus AS Status, InvTransactionMasterID FROM tb_InvTransactionMaster
    WHERE BranchID = @BranchID AND FinancialYearID = @FinancialYearID AND ISNULL(VoucherForm, '') = ISNULL(@VoucherType, '')
        AND ISNULL(VoucherPrefix, '') = ISNULL(@VoucherPrefix, '') AND VoucherNumber = CAST(@VoucherNo AS NVARCHAR(50))
        AND ISNULL(OrderStatus, '') <> '' AND ISNULL(Status, '') <> 'D'
END
GO
-- frmPurchaseOrderTransitGLOBAL's status list reads the purchase order states of POStatus under these names.
CREATE VIEW StatusMaster AS
SELECT StatusIndex AS StatusID, StatusName AS Code, 'PO' AS FormType FROM POStatus
GO
