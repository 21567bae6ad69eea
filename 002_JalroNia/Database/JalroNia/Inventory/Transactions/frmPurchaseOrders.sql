-- frmPurchaseOrders: a purchase order's state (tb_InvTransactionMaster.OrderStatus, a StatusName of POStatus), by the
-- order's form type (VoucherForm), prefix and number in the financial year. @VoucherPrefix is the form's title, not used.
CREATE PROCEDURE POGetOrderStatus @VrNumber BIGINT, @VoucherType NVARCHAR(50), @VoucherPrefix NVARCHAR(200) = '',
    @VrPrefix NVARCHAR(20), @FinancialYearID INT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT OrderStatus AS InvoiceStatus, InvTransactionMasterID FROM tb_InvTransactionMaster
    WHERE BranchID = @BranchID AND FinancialYearID = @FinancialYearID AND ISNULL(VoucherForm, '') = ISNULL(@VoucherType, '')
        AND ISNULL(VoucherPrefix, '') = ISNULL(@VrPrefix, '') AND VoucherNumber = CAST(@VrNumber AS NVARCHAR(50))
        AND ISNULL(OrderStatus, '') <> '' AND ISNULL(Status, '') <> 'D'
END
GO
-- Puts the order in the state @STATUS; returns the orders changed.
CREATE PROCEDURE NP_PurchaseOrder_ChangeStatus @VRNUMBER BIGINT, @FORMTYPE NVARCHAR(50), @VOUCHERTYPE NVARCHAR(50),
    @VRPREFIX NVARCHAR(20), @FINANCIALYEARID INT, @BRANCHID BIGINT, @STATUS NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET OrderStatus = @STATUS, ModifiedDate = GETDATE()
    WHERE BranchID = @BRANCHID AND FinancialYearID = @FINANCIALYEARID AND ISNULL(VoucherForm, '') = ISNULL(@FORMTYPE, '')
        AND ISNULL(VoucherPrefix, '') = ISNULL(@VRPREFIX, '') AND VoucherNumber = CAST(@VRNUMBER AS NVARCHAR(50))
        AND ISNULL(Status, '') <> 'D'
    SELECT @@ROWCOUNT
END
GO
-- Approves a branch's purchase order (its ApprovalStatus, as p_AcceptOrRejectTransactions keeps it); returns the orders
-- approved, 0 when it was approved already.
CREATE PROCEDURE NP_PurchaseOrderAppvBranch_ServerUpdate @BRANCHID BIGINT, @INVTRANSMASTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET ApprovalStatus = 'Accept', ModifiedDate = GETDATE()
    WHERE InvTransactionMasterID = @INVTRANSMASTERID AND BranchID = @BRANCHID AND ISNULL(ApprovalStatus, '') <> 'Accept'
    SELECT @@ROWCOUNT
END
GO
