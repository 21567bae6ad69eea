-- frmPOS, the sale screen that the POS login opens outside the global edition (its twin's are in frmPOSGlobal.sql).
-- The item lookup panel (btnItemlookup, the counters' shared load): the branch's items, the item under Item (the grid's
-- column) and PRODUCT (the search box filters it), its first batch; priced in the price category the counters' load
-- passes, else at the batch's price.
CREATE PROCEDURE GetProductstoPOS
    @BranchID BIGINT, @PriceCategoryID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT L.ProductName AS Item, L.ProductName AS PRODUCT, L.ProductID, L.ProductCode,
        (SELECT MIN(B.ProductBatchID) FROM Master_ProductBatch B WHERE B.ProductID = L.ProductID) AS BatchID,
        ISNULL((SELECT MIN(PP.SalesPrice) FROM Master_ProductPrices PP INNER JOIN Master_ProductBatch B ON B.ProductBatchID = PP.ProductBatchID
            WHERE B.ProductID = L.ProductID AND PP.PriceCategoryID = @PriceCategoryID), L.Rate) AS Rate, L.Stock
    FROM vw_POSLookupItems L WHERE L.BranchID = @BranchID ORDER BY L.ProductName
END
GO
-- No master keeps a short code, so the list is the same whatever @showonlyShortCodeitems (the screen passes 0).
CREATE PROCEDURE V3_ListProduct
    @BranchID BIGINT, @showonlyShortCodeitems BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC GetProductstoPOS @BranchID = @BranchID
END
GO
CREATE PROCEDURE x_POS_ListAllItems
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC GetProductstoPOS @BranchID = @BranchID
END
GO
-- An item's batches (the barcode box takes the chosen row's BarCode), with their stock in the warehouse.
CREATE PROCEDURE x_Sales_ListProductDetailsByProductID
    @BranchID BIGINT, @ProductId BIGINT, @warehouseID BIGINT = 0, @selectedbatchid NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    EXEC CSP_RPT_ITEMWISESTOCKBATCH @BRANCHID = @BranchID, @PRODUCTID = @ProductId, @WAREHOUSEID = @warehouseID
END
GO
-- The party code box (txtLedCode): the party by its code; LedCode is the ledger the party combo selects.
CREATE PROCEDURE AccLedgerComboSelect
    @BranchID BIGINT, @LedCode NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.LedgerID AS LedCode, P.PartyName AS LedName, ISNULL(P.Address1, '') AS RegisteredAddress, ISNULL(P.MobilePhone, '') AS MobileNo
    FROM Parties P WHERE (P.BranchID = @BranchID OR P.IsCommon = 1) AND P.PartyCode = @LedCode AND ISNULL(P.IsActive, 1) = 1
END
GO
-- The bill discount's authoriser (btnApplydiscountstoItems): a user of the branch allowed a discount, by password.
CREATE PROCEDURE GetAuthoriserNo
    @BranchID BIGINT, @AuthNo NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT EmployeeID, UserID, UserName FROM vw_POSDiscountAuthorisers WHERE BranchID = @BranchID AND Password = @AuthNo AND POSDiscount = 1
END
GO
-- A batch's special price in a running price scheme, and the discount of the scheme its item is put under.
CREATE PROCEDURE FillSpecialSchemeRates
    @BranchID INT, @ProductBatchId BIGINT, @UnitId INT, @GivenDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT dbo.GetSpecialSchemePrice(@BranchID, @ProductBatchId, @UnitId, @GivenDate) AS PRICE
END
GO
CREATE PROCEDURE FillSpecialScheme
    @BranchID INT, @ProductBatchId BIGINT, @Date DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT dbo.GetSaleSchemeDiscount(@BranchID, P.SchemeID, @Date) AS ADISCOUNT
    FROM Master_ProductBatch B INNER JOIN Master_Products P ON P.ProductID = B.ProductID
    WHERE B.ProductBatchID = @ProductBatchId AND ISNULL(P.SchemeID, 0) > 0
END
GO
-- Gifts on billing from the gift slabs (GiftOnBillData) whose range holds the bill's total: the automatic gift (the
-- narrowest slab), the offers the gift button lists, and a chosen slab's quantity and price under each path's names.
CREATE PROCEDURE spINV_GiftProductGetByBatchOnTransaction
    @BRANCHID INT, @PRODUCTPRICE FLOAT
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 Qty AS QTY, Price AS PRICE, ISNULL(ProductBatchID, 0) AS PRODUCTID FROM GiftOnBillData
    WHERE BranchID = @BRANCHID AND @PRODUCTPRICE >= RangeFrom AND @PRODUCTPRICE <= RangeTo
    ORDER BY RangeTo - RangeFrom, GiftBillingID
END
GO
CREATE PROCEDURE spINV_GetMultiOfferProductByBatchOnTransaction
    @BRANCHID INT, @BILLAMT FLOAT
AS
BEGIN
    SET NOCOUNT ON
    EXEC hp_sp_get_MultipleOfferCheck @BranchID = @BRANCHID, @BillAmount = @BILLAMT
END
GO
CREATE PROCEDURE SP_GET_GIFT_ON_PRODUCT
    @input_BranchId INT, @input_GrandTotal FLOAT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(ProductBatchID, 0) AS ProductBatchID, Qty AS ProductBuyQty, Price AS ProductBuyAmount, RangeFrom, RangeTo
    FROM GiftOnBillData WHERE BranchID = @input_BranchId AND @input_GrandTotal >= RangeFrom AND @input_GrandTotal <= RangeTo
    ORDER BY RangeFrom, GiftBillingID
END
GO
CREATE PROCEDURE _Get_OfferList_OnBilling
    @branchid INT, @QAmt FLOAT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(ProductBatchID, 0) AS ProductBatchID, ISNULL(ProductBatchID, 0) AS GiftBatchId, Qty AS OfferQty, Price AS OfferAmt,
        RangeFrom, RangeTo
    FROM GiftOnBillData WHERE BranchID = @branchid AND @QAmt >= RangeFrom AND @QAmt <= RangeTo
    ORDER BY RangeFrom, GiftBillingID
END
GO
