-- frmPurchaseEstimatesGlobal: the voucher number of the supplier's voucher of this type in the financial year that
-- already carries the reference (bill) number, 0 when none.
CREATE PROCEDURE Inv_Transaction_CheckReference @BRANCHID BIGINT, @LEDGERID BIGINT, @REFERENCE NVARCHAR(50),
    @VOUCHERTYPE NVARCHAR(50), @FINANCIALYEARID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(MAX(CAST(VoucherNumber AS BIGINT)), 0) FROM tb_InvTransactionMaster
    WHERE VoucherType = @VOUCHERTYPE AND BranchID = @BRANCHID AND LedgerID = @LEDGERID AND FinancialYearID = @FINANCIALYEARID
        AND PurchaseInvoiceNumber = @REFERENCE AND ISNULL(Status, '') <> 'D'
END
GO
-- Whether the voucher @VOUCHERNO (a master id) of the branch has been edited since it was saved: 1 when it has, 0 when
-- not (the form then keeps the link it was going to use).
CREATE PROCEDURE Inv_Transaction_IsEditsale @BRANCHID BIGINT, @VOUCHERNO BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM tb_InvTransactionMaster
    WHERE InvTransactionMasterID = @VOUCHERNO AND BranchID = @BRANCHID AND ModifiedDate IS NOT NULL
END
GO
CREATE PROCEDURE Inv_Transaction_UpdateAvgPurchaseCostWithStdPurRate @BRANCHID BIGINT, @VOUCHERNO BIGINT, @FORM INT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC SP_SetAvgPurchaseCost @BranchID = @BRANCHID, @ID = @VOUCHERNO, @LedgerID = 0
END
GO
-- After a save: the voucher keeps the prefix of the series it was saved under; returns the vouchers changed.
CREATE PROCEDURE SP_Update_VoucherPrefix @Branch_ID BIGINT, @InvTransMaster_ID BIGINT, @VoucherType NVARCHAR(50),
    @FormType NVARCHAR(50), @VoucherPrefix NVARCHAR(20), @FinancialYear_ID INT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET VoucherPrefix = ISNULL(@VoucherPrefix, '')
    WHERE InvTransactionMasterID = @InvTransMaster_ID AND BranchID = @Branch_ID AND ISNULL(VoucherPrefix, '') <> ISNULL(@VoucherPrefix, '')
    SELECT @@ROWCOUNT
END
GO
