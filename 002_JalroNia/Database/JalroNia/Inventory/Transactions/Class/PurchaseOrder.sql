-- JalroNia.Inventory.Transactions.Class.PurchaseOrder: a purchase order's header and lines, kept as the inventory
-- vouchers are (tb_InvTransactionMaster / tb_InvTransactionDetails; an order moves no stock). The header save
-- returns the voucher's id (a new one when @TransactionMasterID is 0), the line save the line's id.
CREATE PROCEDURE SPInvPOrderMasterSave
    @TransactionMasterID BIGINT, @VPrefix NVARCHAR(20), @VType NVARCHAR(50), @VNo BIGINT, @PartyLedID BIGINT,
    @RelLedID BIGINT, @CustomerName NVARCHAR(200), @Address1 NVARCHAR(200), @Address2 NVARCHAR(200),
    @Address3 NVARCHAR(200), @Address4 NVARCHAR(200), @CustomerLedgerID BIGINT, @TransactionDate DATETIME,
    @PriceCategoryId BIGINT, @TotalDiscount FLOAT, @Freight FLOAT, @RoundAmount FLOAT, @DiscAmount FLOAT,
    @DiscPercentage FLOAT, @GrandTotal FLOAT
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@TransactionMasterID, 0) > 0
    BEGIN
        UPDATE tb_InvTransactionMaster SET VoucherPrefix = @VPrefix, VoucherType = @VType, VoucherNumber = CAST(@VNo AS NVARCHAR(50)),
            LedgerID = @PartyLedID, InventoryLedgerID = @RelLedID, PartyName = @CustomerName, Address1 = @Address1,
            Address2 = @Address2, Address3 = @Address3, Address4 = @Address4, TransactionDate = @TransactionDate,
            PriceCategoryID = @PriceCategoryId, TotalDiscount = @TotalDiscount, AdjustmentAmount = @Freight,
            RoundAmount = @RoundAmount, BillDiscount = @DiscAmount, GrandTotal = @GrandTotal, ModifiedDate = GETDATE()
        WHERE InvTransactionMasterID = @TransactionMasterID
        DELETE FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = @TransactionMasterID
        SELECT @TransactionMasterID
        RETURN
    END
    INSERT INTO tb_InvTransactionMaster (VoucherPrefix, VoucherType, VoucherNumber, LedgerID, InventoryLedgerID, PartyName,
        Address1, Address2, Address3, Address4, TransactionDate, PriceCategoryID, TotalDiscount, AdjustmentAmount,
        RoundAmount, BillDiscount, GrandTotal)
    VALUES (@VPrefix, @VType, CAST(@VNo AS NVARCHAR(50)), @PartyLedID, @RelLedID, @CustomerName, @Address1, @Address2,
        @Address3, @Address4, @TransactionDate, @PriceCategoryId, @TotalDiscount, @Freight, @RoundAmount, @DiscAmount, @GrandTotal)
    SELECT CAST(SCOPE_IDENTITY() AS BIGINT)
END
GO
-- A line: the item, its batch by the barcode given (the item's first batch when none has it), quantity, unit, rate,
-- discount and net amount, in its row (@SINo), in the header's branch.
CREATE PROCEDURE SPInvPOrderDetailsSave
    @InvMasterID BIGINT, @SINo INT, @Barcode NVARCHAR(100), @ItemID BIGINT, @Qty FLOAT, @UnitID INT, @Rate FLOAT,
    @Dicperc FLOAT, @DisAmount FLOAT, @NetAmount FLOAT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Batch BIGINT
    SELECT @Batch = MIN(ProductBatchID) FROM Master_ProductBatch WHERE ProductID = @ItemID AND BarCode = @Barcode
    IF @Batch IS NULL SELECT @Batch = MIN(ProductBatchID) FROM Master_ProductBatch WHERE ProductID = @ItemID
    INSERT INTO tb_InvTransactionDetails (BranchID, InvTransactionMasterID, RowNumber, ProductID, ProductBatchID, Quantity,
        UnitID, UnitPrice, DiscountPer1, DiscountAmt1, GrossValue, NetValue, NetAmount)
    SELECT BranchID, @InvMasterID, @SINo, @ItemID, ISNULL(@Batch, 0), @Qty, @UnitID, @Rate, @Dicperc, @DisAmount,
        @Qty * @Rate, @NetAmount, @NetAmount
    FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = @InvMasterID
    SELECT CAST(SCOPE_IDENTITY() AS BIGINT)
END
GO
