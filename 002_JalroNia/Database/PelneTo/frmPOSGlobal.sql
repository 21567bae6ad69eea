-- The POS screens (PelneTo.frmPOSGlobal, frmPOS, frmPOSInventory): a sales order, or a credit note redeemed in the
-- bill, marked invoiced once the bill that takes it is saved (its number is then refused as already settled).
CREATE PROCEDURE SpSetSalesOrderInvoiced
    @InvTransactionMasterID BIGINT, @InvDestinationTransactionMasterId BIGINT
AS
BEGIN
    -- frmPOSGlobal.Save passes the branch as @InvTransactionMasterID and the order as the destination.
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET IsInvoiced = 1
    WHERE BranchID = @InvTransactionMasterID AND InvTransactionMasterID = @InvDestinationTransactionMasterId
END
GO
CREATE PROCEDURE SET_SO_INVOICED
    @BranchId BIGINT, @TransType BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET IsInvoiced = 1 WHERE BranchID = @BranchId AND InvTransactionMasterID = @TransType
END
GO
CREATE PROCEDURE spSALES_ORDER_SET_SO_INVOICED
    @BRANCHID BIGINT, @TRANSMASTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC SET_SO_INVOICED @BranchId = @BRANCHID, @TransType = @TRANSMASTERID
END
GO
CREATE PROCEDURE PROC_SetFlagSOInvoiced
    @FLG_BRANCH_ID BIGINT, @FLG_INVTRANSMASTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC SET_SO_INVOICED @BranchId = @FLG_BRANCH_ID, @TransType = @FLG_INVTRANSMASTERID
END
GO
CREATE PROCEDURE PROC_SetFlagCreditNoteInvoiced
    @FLG_BRANCH_ID BIGINT, @FLG_PURTRANSMASTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC SET_SO_INVOICED @BranchId = @FLG_BRANCH_ID, @TransType = @FLG_PURTRANSMASTERID
END
GO
-- The party code box (frmPOSGlobal.txtLedCode): the party of the branch by its code, with its address and mobile.
CREATE PROCEDURE POSI_GetPartyDetailsFromPartyCode
    @BranchID BIGINT, @LedCode NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.LedgerID AS LedID, P.PartyName AS LedName, ISNULL(P.Address1, '') AS Address, ISNULL(P.MobilePhone, '') AS MobileNo
    FROM Parties P WHERE (P.BranchID = @BranchID OR P.IsCommon = 1) AND P.PartyCode = @LedCode AND ISNULL(P.IsActive, 1) = 1
END
GO
-- The item lookup panel (frmPOSGlobal.btnItemlookup): the branch's items (the product first, searched by name), all of
-- them or those without a barcode of their own; then an item's batches, the code first, which the barcode box takes.
CREATE VIEW vw_POSLookupItems AS
SELECT P.ProductID, P.BranchID, P.ProductName, P.ProductCode, MIN(ISNULL(B.StdSalesPrice, 0)) AS Rate,
    MAX(CASE WHEN ISNULL(B.MannualBarcode, '') <> '' THEN 1 ELSE 0 END) AS HasBarcode,
    (SELECT ISNULL(SUM(D.StockIn - D.StockOut), 0) FROM tb_InvTransactionDetails D WHERE D.ProductID = P.ProductID) AS Stock
FROM Master_Products P INNER JOIN Master_ProductBatch B ON B.ProductID = P.ProductID
WHERE P.IsActive = 1
GROUP BY P.ProductID, P.BranchID, P.ProductName, P.ProductCode
GO
CREATE PROCEDURE POS_LoadProductsForbilling
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ProductID, ProductName, ProductCode, Rate, Stock FROM vw_POSLookupItems WHERE BranchID = @BranchID ORDER BY ProductName
END
GO
CREATE PROCEDURE POS_loadNonBarCodeItems
    @brancid BIGINT, @Ischecked BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC POS_LoadProductsForbilling @BranchID = @brancid
END
GO
CREATE PROCEDURE POS_loadNonBarCodeItemsWithNoBarcode
    @brancid BIGINT, @Ischecked BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ProductID, ProductName, ProductCode, Rate, Stock FROM vw_POSLookupItems WHERE BranchID = @brancid AND HasBarcode = 0
    ORDER BY ProductName
END
GO
CREATE PROCEDURE CSP_RPT_ITEMWISESTOCKBATCH
    @BRANCHID BIGINT, @PRODUCTID BIGINT, @WAREHOUSEID BIGINT = 0, @PARAM NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS BarCode, B.BatchNo, B.ExpiryDate,
        ISNULL(B.StdSalesPrice, 0) AS Rate, ISNULL(B.MRP, 0) AS MRP, B.ProductBatchID,
        (SELECT ISNULL(SUM(D.StockIn - D.StockOut), 0) FROM tb_InvTransactionDetails D WHERE D.ProductBatchID = B.ProductBatchID
            AND (ISNULL(@WAREHOUSEID, 0) = 0 OR D.WareHouseID = @WAREHOUSEID)) AS Stock
    FROM Master_ProductBatch B WHERE B.ProductID = @PRODUCTID AND B.BranchID = @BRANCHID
    ORDER BY B.ProductBatchID
END
GO
-- The scheme price of a batch in a unit on a date (frmPOSGlobal.LoadSpecialSchemePrice): its special price in a price
-- scheme running that day (frmSpecialPriceScheme), the latest scheme first; 0 when none.
CREATE FUNCTION GetSpecialSchemePrice (@BranchID INT, @ProductBatchID BIGINT, @UnitID INT, @EffectiveDate DATETIME)
RETURNS FLOAT
AS
BEGIN
    DECLARE @Rate FLOAT
    SELECT TOP 1 @Rate = P.SellingPrice FROM SchemeSpecialPrices P JOIN Scheme S ON S.SchemeID = P.SchemeID
    WHERE P.BranchID = @BranchID AND P.ProductBatchID = @ProductBatchID AND (ISNULL(P.UnitID, 0) = 0 OR P.UnitID = @UnitID)
        AND (S.DateFrom IS NULL OR CAST(S.DateFrom AS DATE) <= CAST(@EffectiveDate AS DATE))
        AND (S.DateTo IS NULL OR CAST(S.DateTo AS DATE) >= CAST(@EffectiveDate AS DATE))
    ORDER BY S.SchemeID DESC
    RETURN ISNULL(@Rate, 0)
END
GO
-- The buy-and-get-free line of a batch in a unit in a quantity scheme running on the date (frmPOSGlobal
-- .LoadQtyDiscountScheme): the quantity to buy, the free quantity and the free batch (the same batch when none is named).
CREATE PROCEDURE SPGetQtyDiscountScheme
    @TransactionBranchID INT = 1, @ptProductBatchID BIGINT = 0, @ptUnitID INT = 0, @ptEffectiveDate DATETIME = NULL
AS
BEGIN
    SET NOCOUNT ON
    -- Both batch ids as bigint: the screen unboxes them as long.
    DECLARE @Line TABLE (FreeQtyLimit INT, FreeQty INT, FREEBATCHID BIGINT, ProductID BIGINT, SchemeID INT)
    INSERT INTO @Line (FreeQtyLimit, FreeQty, FREEBATCHID, ProductID, SchemeID)
    SELECT TOP 1 CAST(Q.Quantity AS INT), CAST(Q.FreeQuantity AS INT),
        CASE WHEN ISNULL(Q.FreeItemBatchID, 0) = 0 THEN Q.ProductBatchID ELSE Q.FreeItemBatchID END, Q.ProductBatchID, Q.SchemeID
    FROM SchemeQtyDiscounts Q JOIN Scheme S ON S.SchemeID = Q.SchemeID
    WHERE Q.BranchID = @TransactionBranchID AND Q.ProductBatchID = @ptProductBatchID AND (ISNULL(Q.UnitID, 0) = 0 OR Q.UnitID = @ptUnitID)
        AND (S.DateFrom IS NULL OR CAST(S.DateFrom AS DATE) <= CAST(ISNULL(@ptEffectiveDate, GETDATE()) AS DATE))
        AND (S.DateTo IS NULL OR CAST(S.DateTo AS DATE) >= CAST(ISNULL(@ptEffectiveDate, GETDATE()) AS DATE))
    ORDER BY S.SchemeID DESC
    SELECT FreeQtyLimit, FreeQty, FREEBATCHID, ProductID, SchemeID FROM @Line
END
GO
-- The gift a bill of BillAmt earns (frmPOSGlobal.checkGiftOnBilling): the gift slab of the branch whose range holds the
-- amount, the narrowest first; GiftProductID is the gift's batch (the screen looks its free line up by batch).
CREATE PROCEDURE usp_GetGiftOnBilling
    @BranchID INT = 1, @BillAmt FLOAT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 GiftBillingID, Qty, Price AS Rate, ISNULL(ProductBatchID, 0) AS GiftProductID, CashCouponValue
    FROM GiftOnBillData
    WHERE BranchID = @BranchID AND @BillAmt >= RangeFrom AND @BillAmt <= RangeTo
    ORDER BY RangeTo - RangeFrom, GiftBillingID
END
GO
-- The gift offers a bill of BillAmount may take (frmPOSGlobal.btnGift_Click, shown in frmMultiOfferShowDialog, which
-- hands back the chosen row's ProductBatchID): every gift slab of the branch whose range holds the amount.
CREATE PROCEDURE hp_sp_get_MultipleOfferCheck
    @BranchID INT = 1, @BillAmount FLOAT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT G.GiftBillingID, G.ProductBatchID, ISNULL(P.ProductName, '') AS ProductName, G.Qty, G.Price, G.CashCouponValue,
        G.RangeFrom, G.RangeTo
    FROM GiftOnBillData G LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = G.ProductBatchID
        LEFT JOIN Master_Products P ON P.ProductID = B.ProductID
    WHERE G.BranchID = @BranchID AND @BillAmount >= G.RangeFrom AND @BillAmount <= G.RangeTo
    ORDER BY G.RangeFrom, G.GiftBillingID
END
GO
-- The discount of the scheme an item is put under (frmPOSGlobal.LoadSchemeDiscount, given the item lookup's
-- SchemeHeaderId, the item's scheme of frmSchemeSettings): its percentage while the scheme runs on the date, else 0.
CREATE FUNCTION GetSaleSchemeDiscount (@BranchID INT, @SchemeID BIGINT, @Date DATETIME)
RETURNS FLOAT
AS
BEGIN
    DECLARE @Disc FLOAT
    SELECT @Disc = DiscPerc FROM Scheme
    WHERE SchemeID = @SchemeID AND BranchID = @BranchID
        AND (DateFrom IS NULL OR CAST(DateFrom AS DATE) <= CAST(@Date AS DATE))
        AND (DateTo IS NULL OR CAST(DateTo AS DATE) >= CAST(@Date AS DATE))
    RETURN ISNULL(@Disc, 0)
END
GO
