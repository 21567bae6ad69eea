-- The sales invoice's Load Delivery (btnLoadDelivery_Click): a goods delivery taken into an invoice is kept as that
-- invoice's reference (DeliveryNoteNumber, from txtRefNumber); a row back means the delivery is already invoiced.
CREATE PROCEDURE USP_CHECK_DELIVERYNOTEINVOICE @RefNo NVARCHAR(50), @BranchID BIGINT, @CMPID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(VoucherPrefix, '') + CAST(VoucherNumber AS NVARCHAR(50)) AS VOUCHERREFNO, InvTransactionMasterID
    FROM tb_InvTransactionMaster
    WHERE BranchID = @BranchID AND VoucherType = 'SAL' AND DeliveryNoteNumber = @RefNo AND ISNULL(@RefNo, '') <> ''
      AND ISNULL(Status, '') <> 'D'
END
GO
-- The sales invoice's check before a save at a sales counter (AllowSalesCounter, a shift kept): the counter's current
-- shift with its business date (CounterShiftDate), which the invoice's date follows.
CREATE PROCEDURE spCounterShiftInfo @BranchID BIGINT, @CounterID BIGINT, @CounterShiftID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT CounterShiftID, CounterID, ShiftID, DateBs AS CounterShiftDate, OpenedOn, ClosedOn, IsClosed, EmployeeID, UserID
    FROM CounterShift WHERE CounterShiftID = @CounterShiftID AND BranchID = @BranchID
END
GO
-- The line lookups of the sales invoice's item entry (frmSalesInvoices.SchemeDiscounts.cs, .GridKeyEvents.cs, .GiftProductsAndLoad.cs, .TotalCalculation.cs, .BatchGridEvents.cs, .GridEntryKeyDown.cs).
-- The discount of the scheme the batch's item is put under (frmSchemeSettings), while that scheme runs on the date.
CREATE PROCEDURE InvGetSchemeDiscount @BranchID INT, @ProductBatchID BIGINT, @SoftwareDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT dbo.GetSaleSchemeDiscount(@BranchID, P.SchemeID, @SoftwareDate) AS Disc
    FROM Master_ProductBatch B INNER JOIN Master_Products P ON P.ProductID = B.ProductID
    WHERE B.ProductBatchID = @ProductBatchID AND ISNULL(P.SchemeID, 0) > 0
END
GO
-- A batch's special price in a unit in a price scheme running on the date (no row while it has none).
CREATE PROCEDURE InvLoadSpecialSchemePrice @BranchID INT, @ProductBatchID BIGINT, @UnitID INT, @SoftwareDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Price FLOAT
    SET @Price = dbo.GetSpecialSchemePrice(@BranchID, @ProductBatchID, @UnitID, @SoftwareDate)
    IF @Price > 0 SELECT @Price AS Amount
END
GO
-- The buy-and-get-free line of a batch in a unit in a quantity scheme running on the date, as the POS finds it
-- (SPGetQtyDiscountScheme): MIN the quantity to buy,
-- MaxQty the free quantity (the screen's ApplyQtyDiscount takes them so), PerRate the free line's rate (free: 0).
CREATE PROCEDURE InvLoadQtyDiscountScheme @BranchID INT, @ProductBatchID BIGINT, @UnitID INT, @SoftwareDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #q (FreeQtyLimit INT, FreeQty INT, FREEBATCHID BIGINT, ProductID BIGINT, SchemeID INT)
    INSERT INTO #q EXEC SPGetQtyDiscountScheme @BranchID, @ProductBatchID, @UnitID, @SoftwareDate
    SELECT FreeQtyLimit AS [MIN], FreeQty AS MaxQty, CAST(0 AS FLOAT) AS PerRate, FREEBATCHID AS FreeBatchID FROM #q
END
GO
-- The scheme master's quantity-limit offer on a batch running on the date (Scheme: ItemBachNo the batch, QtyLimit, the
-- scheme's rate and free quantity).
CREATE PROCEDURE InvSelectQtyLimitSpecialSchemePrice @BranchID INT, @ProductBatchID BIGINT, @UnitID INT, @SoftwareDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 ISNULL(QtyLimit, 0) AS QtyLimit, ISNULL(SchemeRate, 0) AS Price, ISNULL(FreeQty, 0) AS FreeQty
    FROM Scheme
    WHERE BranchID = @BranchID AND ItemBachNo = @ProductBatchID AND ISNULL(QtyLimit, 0) > 0
        AND (DateFrom IS NULL OR CAST(DateFrom AS DATE) <= CAST(@SoftwareDate AS DATE))
        AND (DateTo IS NULL OR CAST(DateTo AS DATE) >= CAST(@SoftwareDate AS DATE))
    ORDER BY SchemeID DESC
END
GO
-- The gift a bill of TransactionAmount earns (GiftOnBilling, on saving; the POS's usp_GetGiftOnBilling): the gift slab whose range holds the amount,
-- the narrowest first.
CREATE PROCEDURE pGiftOnBillings_Select @BranchID INT, @TransactionAmount FLOAT
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #g (GiftBillingID INT, Qty FLOAT, Rate FLOAT, GiftProductID INT, CashCouponValue FLOAT)
    INSERT INTO #g EXEC usp_GetGiftOnBilling @BranchID, @TransactionAmount
    SELECT Qty, Rate AS Price, GiftProductID AS ProductBatchID FROM #g
END
GO
-- The same gift under the names of the gift-on-product lines: TOTALAMOUNT the gift's quantity, its price, its batch.
CREATE PROCEDURE GetGiftOnProduct_SP @OutletId INT, @GrandTotal FLOAT
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #g (GiftBillingID INT, Qty FLOAT, Rate FLOAT, GiftProductID INT, CashCouponValue FLOAT)
    INSERT INTO #g EXEC usp_GetGiftOnBilling @OutletId, @GrandTotal
    SELECT Qty AS TOTALAMOUNT, Rate AS PRODUCTPRICE, GiftProductID AS GiftProductBatchCode FROM #g
END
GO
-- The serial numbers of a batch still in the branch's stock: each serial's lines counted in and out by their
-- voucher's stock direction.
CREATE PROCEDURE pPurchaseProductSerial_GetCountByBatchIDID @BatchID BIGINT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM (
        SELECT S.SerialNo FROM tb_InvTransSerials S JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = S.InvTransactionMasterID
        WHERE S.ProductBatchID = @BatchID AND S.BranchID = @BranchID
        GROUP BY S.SerialNo
        HAVING SUM(dbo.fn_InvStockDirection(M.VoucherType)) > 0) T
END
GO
-- An item's flavours (ProductFlavors): the first flavour's id for the flavour hot key (above 0 when it has one), and
-- their count for the batch pick and the detail window.
CREATE PROCEDURE Get_FlavourMaster @FPSID BIGINT, @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(MIN(ProductFlavorID), 0) FROM ProductFlavors WHERE ProductID = @FPSID AND BranchID = @BranchID
END
GO
CREATE PROCEDURE sp_getflavor_productcountMR @i_productid BIGINT, @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM ProductFlavors WHERE ProductID = @i_productid AND BranchID = @BranchID
END
GO
CREATE PROCEDURE GetProductDetailWindowPopupStatus @PRODUCT_ID BIGINT, @BRANCH_ID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM ProductFlavors WHERE ProductID = @PRODUCT_ID AND BranchID = @BRANCH_ID
END
GO
-- A sales booking turned into an invoice (the sales view's save): the booking leaves the open bookings.
CREATE PROCEDURE spUPD_UpdateSBStatusToComplete @PBranchID BIGINT, @PSBInvTransMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET IsInvoiced = 1
    WHERE InvTransactionMasterID = @PSBInvTransMasterID AND BranchID = @PBranchID AND VoucherType = 'SalesBooking'
END
GO
