-- IxdeNex.Transaction.InventoryTransactionsDetails: the voucher lines (tb_InvTransactionDetails). Each line's stock
-- movement is kept in StockIn/StockOut, worked out from its voucher type as the reports name them (sales SAL and
-- purchase returns PRN go out, sales returns SLR and purchases PUR come in) when the voucher updates stock.
-- The stock vouchers under the codes their screens save them with: damage (205, DmgStockJournal), shortage (312,
-- ShtStockJournal) and a stock count's shortage (StSS, SHORTAGE) go out, as a branch transfer out (BTO) does from the
-- sending branch; opening stock (OAS, OpSt, OPENINGSTOCK), excess (2016, ExsStockJournal) and a count's excess (StSE,
-- EXCESS) come in, as a branch transfer in (BTI) does in the receiving branch.
-- The POS and KOT bills (Sales POS, POS, Sales Invoice) go out, their returns (Sales Return) come in.
-- A goods receipt note (GOODS RECEIPT NOTE, as frmMain's menu opens it; GoodsReceiptNote, as frmMainGlobal's does) brings
-- the goods in.
-- A goods delivery (GoodsDelivery) takes the goods out, its return (GoodsDeliveryReturn) brings them back; the invoice
-- made from a delivery saves its lines without stock (frmSalesInvoices' AllowStockUpdate). A posted service job's
-- consumed parts (SERVICE, frmServiceTransaction) go out.
CREATE FUNCTION fn_InvStockDirection (@VoucherType NVARCHAR(50))
RETURNS INT
AS
BEGIN
    RETURN CASE WHEN @VoucherType IN ('SAL', 'PRN', '205', 'DmgStockJournal', '312', 'ShtStockJournal', 'StSS', 'SHORTAGE', 'BTO',
        'Sales POS', 'POS', 'Sales Invoice', 'GoodsDelivery', 'SERVICE') THEN -1
        WHEN @VoucherType IN ('SLR', 'PUR', 'OAS', 'OpSt', 'OPENINGSTOCK', '2016', 'ExsStockJournal', 'StSE', 'EXCESS', 'BTI', 'Sales Return',
            'GoodsDeliveryReturn', 'GOODS RECEIPT NOTE', 'GoodsReceiptNote') THEN 1
        ELSE 0 END
END
GO
-- The empty line and serial tables that AddRow fills (columns as AddRow names them).
CREATE PROCEDURE SP_GetInvTransDetailsTemplate
AS
BEGIN
    SET NOCOUNT ON
    SELECT RowNumber, InvTransactionMasterID, BranchID, ProductBatchID, ProductDescription, Quantity, Free, QtyInNumbers,
        UnitID, TotalQty, BarcodeQty, UnitPrice, ValuationPrice, RateWithTax, GrossValue, DiscountPer1, DiscountAmt1,
        TotalDiscount, VatPercentage AS VatPerc, TotalVatAmount, NetValue, NetAmount, CostPerItem, TotalProfit, MarginPer,
        MarginAmt, StdSalesPrice, MRP, InvStatus, SalesManID, PlusQty AS AdjQtyPlus, MinusQty AS AdjQtyMinus,
        PlusQtyInNumbers, MinusQtyInNumbers, AdjQty, AdjQtyNos, ModelNo, Specification, Color, WareHouseID, CSTPerc,
        CSTAmt, AdditionalExpense, XRate
    FROM tb_InvTransactionDetails WHERE 1 = 0
    SELECT InvTransactionMasterID, InvTransDetailID, BranchID, ProductBatchID, SerialNo, VoucherType
    FROM tb_InvTransSerials WHERE 1 = 0
END
GO
CREATE PROCEDURE SP_InsertInvTransDetails_
    @InvTransDetailID BIGINT, @BranchID BIGINT, @InvTransactionMasterID BIGINT, @ProductID BIGINT, @ProductBatchID BIGINT,
    @ProductDescription NVARCHAR(500), @Quantity FLOAT, @Free FLOAT, @QtyInNumbers BIGINT, @UnitID BIGINT,
    @TotalQty FLOAT, @BarcodeQty FLOAT, @UnitPrice FLOAT, @ValuationPrice FLOAT, @RateWithTax FLOAT, @GrossValue FLOAT,
    @VatPercentage FLOAT, @TotalVatAmount FLOAT, @DiscountPer1 FLOAT, @DiscountAmt1 FLOAT, @TotalDiscount FLOAT,
    @NetValue FLOAT, @NetAmount FLOAT, @CostPerItem FLOAT, @TotalProfit FLOAT, @MarginPer FLOAT, @MarginAmt FLOAT,
    @StdSalesPrice FLOAT, @MRP FLOAT, @InvStatus NVARCHAR(20), @SalesManID BIGINT, @ModelNo NVARCHAR(100),
    @Specification NVARCHAR(500), @Color NVARCHAR(100), @PlusQty FLOAT, @MinusQty FLOAT, @PlusQtyInNumbers BIGINT,
    @MinusQtyInNumbers BIGINT, @ReleventVoucherType NVARCHAR(50), @WareHouseID BIGINT, @FromWarehouseID BIGINT,
    @ToWarehouseID BIGINT, @CSTPerc FLOAT, @CSTAmt FLOAT, @SupplierLedgerID BIGINT, @TransDate DATETIME,
    @SetLastPurchaseRateAsProductPurchRate BIT, @AdditionalExpense FLOAT, @XRate FLOAT, @AdjQty FLOAT,
    @SetProductCostasPurchasePrice BIT, @SetAvgPurchaseCostWithStdPurRate BIT,
    @SupplierProductReferenceCode NVARCHAR(100), @MoreProductDetails BIT, @RandomKey INT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Dir INT, @StockUpdate BIT, @Qty FLOAT, @RowNumber INT
    SELECT @StockUpdate = ISNULL(StockUpdate, 1), @Dir = dbo.fn_InvStockDirection(VoucherType)
    FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = @InvTransactionMasterID
    IF @Dir IS NULL SET @Dir = dbo.fn_InvStockDirection(@ReleventVoucherType)
    IF ISNULL(@StockUpdate, 1) = 0 SET @Dir = 0
    SET @Qty = ISNULL(@Quantity, 0) + ISNULL(@Free, 0)
    SELECT @RowNumber = COUNT(*) + 1 FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = @InvTransactionMasterID
    INSERT INTO tb_InvTransactionDetails (BranchID, InvTransactionMasterID, RowNumber, ProductID, ProductBatchID,
        ProductDescription, Quantity, Free, QtyInNumbers, UnitID, TotalQty, BarcodeQty, UnitPrice, ValuationPrice,
        RateWithTax, GrossValue, VatPercentage, TotalVatAmount, DiscountPer1, DiscountAmt1, TotalDiscount, NetValue,
        NetAmount, CostPerItem, TotalProfit, MarginPer, MarginAmt, StdSalesPrice, MRP, InvStatus, SalesManID, ModelNo,
        Specification, Color, PlusQty, MinusQty, PlusQtyInNumbers, MinusQtyInNumbers, StockIn, StockOut,
        ReleventVoucherType, WareHouseID, CSTPerc, CSTAmt, SupplierLedgerID, TransDate, AdditionalExpense, XRate, AdjQty,
        SupplierProductReferenceCode, RandomKey)
    VALUES (@BranchID, @InvTransactionMasterID, @RowNumber, @ProductID, @ProductBatchID,
        @ProductDescription, @Quantity, @Free, @QtyInNumbers, @UnitID, @TotalQty, @BarcodeQty, @UnitPrice, @ValuationPrice,
        @RateWithTax, @GrossValue, @VatPercentage, @TotalVatAmount, @DiscountPer1, @DiscountAmt1, @TotalDiscount, @NetValue,
        @NetAmount, @CostPerItem, @TotalProfit, @MarginPer, @MarginAmt, @StdSalesPrice, @MRP, @InvStatus, @SalesManID, @ModelNo,
        @Specification, @Color, @PlusQty, @MinusQty, @PlusQtyInNumbers, @MinusQtyInNumbers,
        CASE WHEN @Dir > 0 THEN @Qty ELSE 0 END, CASE WHEN @Dir < 0 THEN @Qty ELSE 0 END,
        @ReleventVoucherType, @WareHouseID, @CSTPerc, @CSTAmt, @SupplierLedgerID, @TransDate, @AdditionalExpense, @XRate, 0,
        @SupplierProductReferenceCode, @RandomKey)
    SELECT CAST(SCOPE_IDENTITY() AS BIGINT)
END
GO
CREATE PROCEDURE SP_InsertInvTransDetails2 @InvTransDetailID BIGINT, @BranchID BIGINT, @CessPerc FLOAT, @Cess FLOAT,
    @SGSTPerc FLOAT, @SGST FLOAT, @CGSTPerc FLOAT, @CGST FLOAT, @IGSTPerc FLOAT, @IGST FLOAT, @CalamityCessPerc FLOAT,
    @CalamityCess FLOAT, @AdditionalCessPerc FLOAT, @AdditionalCess FLOAT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionDetails SET CessPerc = @CessPerc, Cess = @Cess, SGSTPerc = @SGSTPerc, SGST = @SGST,
        CGSTPerc = @CGSTPerc, CGST = @CGST, IGSTPerc = @IGSTPerc, IGST = @IGST, CalamityCessPerc = @CalamityCessPerc,
        CalamityCess = @CalamityCess, AdditionalCessPerc = @AdditionalCessPerc, AdditionalCess = @AdditionalCess
    WHERE InvTransDetailID = @InvTransDetailID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @InvTransDetailID ELSE 0 END
END
GO
CREATE PROCEDURE SP_InsertInvTransDetailsMoreFields @InvTransDetailID BIGINT, @BranchID BIGINT, @SchemeDiscountPerc FLOAT,
    @SchemeDiscount FLOAT, @Memo NVARCHAR(500)
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionDetails SET SchemeDiscountPerc = @SchemeDiscountPerc, SchemeDiscount = @SchemeDiscount, Memo = @Memo
    WHERE InvTransDetailID = @InvTransDetailID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @InvTransDetailID ELSE 0 END
END
GO
CREATE PROCEDURE SP_InsertInvTransSerials @InvTransactionMasterID BIGINT, @InvTransDetailID BIGINT, @BranchID BIGINT,
    @ProductBatchID BIGINT, @SerialNo NVARCHAR(100), @VoucherType NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO tb_InvTransSerials (InvTransactionMasterID, InvTransDetailID, BranchID, ProductBatchID, SerialNo, VoucherType)
    VALUES (@InvTransactionMasterID, @InvTransDetailID, @BranchID, @ProductBatchID, @SerialNo, @VoucherType)
    SELECT CAST(SCOPE_IDENTITY() AS BIGINT)
END
GO
CREATE PROCEDURE SP_InserttblSettlementDetails @InvTransactionMasterID BIGINT, @BranchID BIGINT, @PaymentTypeID INT,
    @Description NVARCHAR(200), @amount DECIMAL(18,4), @LedgerID BIGINT, @PostDate DATETIME = NULL
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO tblSettlementDetails (InvTransactionMasterID, BranchID, PaymentTypeID, Description, Amount, LedgerID, PostDate)
    VALUES (@InvTransactionMasterID, @BranchID, @PaymentTypeID, @Description, @amount, @LedgerID, @PostDate)
END
GO
-- A line taken over from an order, delivery, purchase order, goods receipt or invoice adds its quantity to the
-- source line's AdjQty (FreeAdjQty for the free quantity), so the source shows what is still pending. The line just
-- saved (the caller adjusts right after saving it) keeps which source it took and how much, so that editing or
-- deleting its voucher gives the quantity back (InvReleaseSourceAdjQty).
CREATE PROCEDURE UpdateOrderAdjQty @BranchID BIGINT, @OrderTransDetailID BIGINT, @AdjQty FLOAT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @n INT
    UPDATE tb_InvTransactionDetails SET AdjQty = ISNULL(AdjQty, 0) + @AdjQty WHERE InvTransDetailID = @OrderTransDetailID
    SET @n = @@ROWCOUNT
    UPDATE tb_InvTransactionDetails SET SourceTransDetailID = @OrderTransDetailID, SourceAdjQty = ISNULL(SourceAdjQty, 0) + @AdjQty
    WHERE InvTransDetailID = (SELECT MAX(InvTransDetailID) FROM tb_InvTransactionDetails)
    SELECT @n
END
GO
CREATE PROCEDURE UpdateOrderFreeAdjQty @BranchID BIGINT, @OrderTransDetailID BIGINT, @AdjQty FLOAT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @n INT
    UPDATE tb_InvTransactionDetails SET FreeAdjQty = ISNULL(FreeAdjQty, 0) + @AdjQty WHERE InvTransDetailID = @OrderTransDetailID
    SET @n = @@ROWCOUNT
    UPDATE tb_InvTransactionDetails SET SourceTransDetailID = @OrderTransDetailID, SourceFreeAdjQty = ISNULL(SourceFreeAdjQty, 0) + @AdjQty
    WHERE InvTransDetailID = (SELECT MAX(InvTransDetailID) FROM tb_InvTransactionDetails)
    SELECT @n
END
GO
CREATE PROCEDURE UpdateGDAdjQty @BranchID BIGINT, @GDTransDetailID BIGINT, @AdjQty FLOAT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @n INT
    UPDATE tb_InvTransactionDetails SET AdjQty = ISNULL(AdjQty, 0) + @AdjQty WHERE InvTransDetailID = @GDTransDetailID
    SET @n = @@ROWCOUNT
    UPDATE tb_InvTransactionDetails SET SourceTransDetailID = @GDTransDetailID, SourceAdjQty = ISNULL(SourceAdjQty, 0) + @AdjQty
    WHERE InvTransDetailID = (SELECT MAX(InvTransDetailID) FROM tb_InvTransactionDetails)
    SELECT @n
END
GO
CREATE PROCEDURE UpdatePurchaseOrderAdjQty @BranchID BIGINT, @POTransDetailID BIGINT, @AdjQty FLOAT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @n INT
    UPDATE tb_InvTransactionDetails SET AdjQty = ISNULL(AdjQty, 0) + @AdjQty WHERE InvTransDetailID = @POTransDetailID
    SET @n = @@ROWCOUNT
    UPDATE tb_InvTransactionDetails SET SourceTransDetailID = @POTransDetailID, SourceAdjQty = ISNULL(SourceAdjQty, 0) + @AdjQty
    WHERE InvTransDetailID = (SELECT MAX(InvTransDetailID) FROM tb_InvTransactionDetails)
    SELECT @n
END
GO
CREATE PROCEDURE UpdateGoodsReceiptAdjQty @BranchID BIGINT, @GRTransDetailID BIGINT, @AdjQty FLOAT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @n INT
    UPDATE tb_InvTransactionDetails SET AdjQty = ISNULL(AdjQty, 0) + @AdjQty WHERE InvTransDetailID = @GRTransDetailID
    SET @n = @@ROWCOUNT
    UPDATE tb_InvTransactionDetails SET SourceTransDetailID = @GRTransDetailID, SourceAdjQty = ISNULL(SourceAdjQty, 0) + @AdjQty
    WHERE InvTransDetailID = (SELECT MAX(InvTransDetailID) FROM tb_InvTransactionDetails)
    SELECT @n
END
GO
CREATE PROCEDURE UpdateSalesInvoiceAdjQty @BranchID BIGINT, @SITransDetailID BIGINT, @AdjQty FLOAT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @n INT
    UPDATE tb_InvTransactionDetails SET AdjQty = ISNULL(AdjQty, 0) + @AdjQty WHERE InvTransDetailID = @SITransDetailID
    SET @n = @@ROWCOUNT
    UPDATE tb_InvTransactionDetails SET SourceTransDetailID = @SITransDetailID, SourceAdjQty = ISNULL(SourceAdjQty, 0) + @AdjQty
    WHERE InvTransDetailID = (SELECT MAX(InvTransDetailID) FROM tb_InvTransactionDetails)
    SELECT @n
END
GO
CREATE PROCEDURE InvReleaseSourceAdjQty @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionDetails
    SET AdjQty = ISNULL(AdjQty, 0) - ISNULL((SELECT SUM(ISNULL(L.SourceAdjQty, 0)) FROM tb_InvTransactionDetails L
            WHERE L.InvTransactionMasterID = @InvTransactionMasterID AND L.SourceTransDetailID = tb_InvTransactionDetails.InvTransDetailID), 0),
        FreeAdjQty = ISNULL(FreeAdjQty, 0) - ISNULL((SELECT SUM(ISNULL(L.SourceFreeAdjQty, 0)) FROM tb_InvTransactionDetails L
            WHERE L.InvTransactionMasterID = @InvTransactionMasterID AND L.SourceTransDetailID = tb_InvTransactionDetails.InvTransDetailID), 0)
    WHERE InvTransDetailID IN (SELECT SourceTransDetailID FROM tb_InvTransactionDetails
        WHERE InvTransactionMasterID = @InvTransactionMasterID AND ISNULL(SourceTransDetailID, 0) > 0)
END
GO
-- A purchase that updates the selling prices (setting AllowUpdateSalesPriceFromPurchase): the batch's sales price, MRP
-- and minimum sale price, and its price in the price category for the unit. Returns 1, or 0 when there is no such batch.
CREATE PROCEDURE SP_Update_ProductPrices @BranchID BIGINT, @SalesPrice FLOAT, @MRP FLOAT, @MinSaleSprice FLOAT,
    @M_PriceCategoryID BIGINT = 0, @ProductBatchID BIGINT, @UnitID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF NOT EXISTS (SELECT 1 FROM Master_ProductBatch WHERE ProductBatchID = @ProductBatchID)
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE Master_ProductBatch SET StdSalesPrice = @SalesPrice, MRP = @MRP, MinSalePrice = @MinSaleSprice
    WHERE ProductBatchID = @ProductBatchID
    IF ISNULL(@M_PriceCategoryID, 0) > 0
    BEGIN
        IF EXISTS (SELECT 1 FROM Master_ProductPrices WHERE ProductBatchID = @ProductBatchID AND PriceCategoryID = @M_PriceCategoryID
                   AND ISNULL(UnitID, 0) = ISNULL(@UnitID, 0))
            UPDATE Master_ProductPrices SET SalesPrice = @SalesPrice, MRP = @MRP, MSP = @MinSaleSprice
            WHERE ProductBatchID = @ProductBatchID AND PriceCategoryID = @M_PriceCategoryID AND ISNULL(UnitID, 0) = ISNULL(@UnitID, 0)
        ELSE
            INSERT INTO Master_ProductPrices (BranchID, ProductBatchID, PriceCategoryID, UnitID, SalesPrice, MRP, MSP)
            VALUES (@BranchID, @ProductBatchID, @M_PriceCategoryID, @UnitID, @SalesPrice, @MRP, @MinSaleSprice)
    END
    SELECT 1
END
GO
