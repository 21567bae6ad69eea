-- frmPurchaseOrdersGlobal: the order's state (as POGetOrderStatus, frmPurchaseOrders.sql), read as ExpenseTypeID.
CREATE PROCEDURE USP_GetMaster_InvTrans @VchNo BIGINT, @VoucherType NVARCHAR(50), @Prefix NVARCHAR(20) = '',
    @Prefix2 NVARCHAR(20), @FINANCIALYEARID INT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT OrderStatus AS ExpenseTypeID, InvTransactionMasterID FROM tb_InvTransactionMaster
    WHERE BranchID = @BranchID AND FinancialYearID = @FINANCIALYEARID AND ISNULL(VoucherForm, '') = ISNULL(@VoucherType, '')
        AND ISNULL(VoucherPrefix, '') = ISNULL(@Prefix2, '') AND VoucherNumber = CAST(@VchNo AS NVARCHAR(50))
        AND ISNULL(OrderStatus, '') <> '' AND ISNULL(Status, '') <> 'D'
END
GO
-- After a save: when another voucher of the same type, form, prefix and year already has the saved voucher's number
-- (two users took the same next number), the saved one moves to the next free number. Returns its number.
CREATE PROCEDURE PProcInventoryMaster_Update_VoucherNo @BranchID BIGINT, @InvMasterId BIGINT, @VoucherType NVARCHAR(50),
    @FormType NVARCHAR(50), @VoucherPrefix NVARCHAR(20), @FinancialYr INT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @No NVARCHAR(50)
    SELECT @No = VoucherNumber FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = @InvMasterId AND BranchID = @BranchID
    IF EXISTS (SELECT 1 FROM tb_InvTransactionMaster WHERE InvTransactionMasterID <> @InvMasterId AND BranchID = @BranchID
               AND VoucherType = @VoucherType AND ISNULL(VoucherForm, '') = ISNULL(@FormType, '')
               AND ISNULL(VoucherPrefix, '') = ISNULL(@VoucherPrefix, '') AND FinancialYearID = @FinancialYr
               AND VoucherNumber = @No AND ISNULL(Status, '') <> 'D')
    BEGIN
        SELECT @No = CAST(MAX(CAST(VoucherNumber AS BIGINT)) + 1 AS NVARCHAR(50)) FROM tb_InvTransactionMaster
        WHERE BranchID = @BranchID AND VoucherType = @VoucherType AND ISNULL(VoucherForm, '') = ISNULL(@FormType, '')
            AND ISNULL(VoucherPrefix, '') = ISNULL(@VoucherPrefix, '') AND FinancialYearID = @FinancialYr
        UPDATE tb_InvTransactionMaster SET VoucherNumber = @No WHERE InvTransactionMasterID = @InvMasterId AND BranchID = @BranchID
    END
    SELECT CAST(@No AS BIGINT)
END
GO
-- frmPurchaseOrdersGlobal's status list (LoadTransitStatus) reads the purchase order states of POStatus under these names.
CREATE VIEW MasterExepenseType AS
SELECT StatusIndex AS ExpenseTypeID, StatusName AS Expense FROM POStatus
GO
