-- The global edition's special price tab (frmSpecialPriceSchemeGlobal): the same special prices as frmSpecialPriceScheme
-- (SchemeSpecialPrices), under the names this form passes and reads.
CREATE PROCEDURE Select_ProductBatchesByGroup
    @ProductGroupID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.ProductBatchID, P.ProductName, ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS Barcode,
        ISNULL(P.BasicUnitID, 0) AS UnitID
    FROM Master_ProductBatch B JOIN Master_Products P ON P.ProductID = B.ProductID
    WHERE P.ProductGroupID = @ProductGroupID AND B.BranchID = @BranchID AND B.IsActive = 1
    ORDER BY P.ProductName, B.ProductBatchID
END
GO
-- A special price saved (its id; 0 when the batch is already priced under the scheme in that unit).
CREATE PROCEDURE Insert_SpecialProductPrice
    @BranchID INT = 1, @SchemeID INT = 0, @ProductBatchID INT = 0, @Price FLOAT = 0, @ProductGroupID INT = 0, @UnitID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC Sp_ProductBatchSetSplPrice @BranchID, @SchemeID, @ProductBatchID, @Price, @ProductGroupID, @UnitID
END
GO
-- A scheme's special prices (those set for a group only, when a group is given).
CREATE PROCEDURE Select_SpecialPriceSchemes
    @BranchID INT = 1, @SchemeID INT = 0, @ProductGroupID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.ID AS SpecialPriceID, P.ProductName, ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS Barcode,
        ISNULL(U.UnitName, '') AS Unit, S.SellingPrice AS Price, ISNULL(B.StdSalesPrice, 0) AS SalesPrice
    FROM SchemeSpecialPrices S JOIN Master_ProductBatch B ON B.ProductBatchID = S.ProductBatchID
        JOIN Master_Products P ON P.ProductID = B.ProductID LEFT JOIN Master_Units U ON U.UnitID = S.UnitID
    WHERE S.BranchID = @BranchID AND S.SchemeID = @SchemeID AND (ISNULL(@ProductGroupID, 0) = 0 OR S.ProductGroupID = @ProductGroupID)
    ORDER BY S.ID
END
GO
-- A special price changed in the list (the grid's unit cell arrives too; the price's unit stays).
CREATE PROCEDURE Update_SpecialProductPrice
    @BranchID INT = 1, @SchemeID INT = 0, @SpecialPriceID INT = 0, @Price FLOAT = 0, @UnitID NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    UPDATE SchemeSpecialPrices SET SellingPrice = @Price WHERE ID = @SpecialPriceID AND BranchID = @BranchID AND SchemeID = @SchemeID
END
GO
CREATE PROCEDURE spl_SPG_DeleteSpecialPrice
    @BranchID INT = 1, @SPProductBatchID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM SchemeSpecialPrices WHERE ID = @SPProductBatchID AND BranchID = @BranchID
END
GO

-- The gift on billing tab: a gift slab saved (a new one when @GiftBillingID is 0 or unknown, else the one it names);
-- returns its id, which the form keeps in the row.
CREATE PROCEDURE Save_GiftOnBillData
    @BranchID INT = 1, @GiftBillingID BIGINT = 0, @RangeFrom FLOAT = 0, @RangeTo FLOAT = 0, @ProductBatchID BIGINT = NULL,
    @Qty FLOAT = 0, @CashCouponValue FLOAT = 0, @Price FLOAT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM GiftOnBillData WHERE GiftBillingID = ISNULL(@GiftBillingID, 0) AND BranchID = @BranchID)
        UPDATE GiftOnBillData SET RangeFrom = ISNULL(@RangeFrom, 0), RangeTo = ISNULL(@RangeTo, 0), ProductBatchID = @ProductBatchID,
            Qty = ISNULL(@Qty, 0), CashCouponValue = ISNULL(@CashCouponValue, 0), Price = ISNULL(@Price, 0)
        WHERE GiftBillingID = @GiftBillingID
    ELSE
    BEGIN
        INSERT INTO GiftOnBillData (BranchID, RangeFrom, RangeTo, ProductBatchID, Qty, CashCouponValue, Price)
        VALUES (@BranchID, ISNULL(@RangeFrom, 0), ISNULL(@RangeTo, 0), @ProductBatchID, ISNULL(@Qty, 0), ISNULL(@CashCouponValue, 0),
            ISNULL(@Price, 0))
        SET @GiftBillingID = SCOPE_IDENTITY()
    END
    SELECT @GiftBillingID
END
GO
-- The branch's gift slabs (GiftonBilling.GetDetails, the tab's Load All) with the gift item's name and barcode.
CREATE PROCEDURE Select_GiftOnBillData
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT G.GiftBillingID, G.RangeFrom, G.RangeTo, G.ProductBatchID, ISNULL(P.ProductName, '') AS ProductName,
        ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS Barcode, G.Qty, G.CashCouponValue, G.Price
    FROM GiftOnBillData G LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = G.ProductBatchID
        LEFT JOIN Master_Products P ON P.ProductID = B.ProductID
    WHERE G.BranchID = @BranchID
    ORDER BY G.RangeFrom, G.GiftBillingID
END
GO
CREATE PROCEDURE Delete_GiftOnBillData
    @BranchID INT = 1, @GiftBillingID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM GiftOnBillData WHERE GiftBillingID = @GiftBillingID AND BranchID = @BranchID
END
GO

-- The special price and quantity scheme tabs' code box: the branch's batches that the typed text names, one row for
-- each way it names them (the form picks among them in memory): the batch itself (its id or its barcode), one of its
-- units' barcodes (ProdPriBarcode*: that unit, its price and factor) or one of its extra barcodes (BarCodeItem*).
CREATE PROCEDURE spl_SPG_GetPriceSchemeItemDetails
    @BarCode NVARCHAR(100) = NULL, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.ProductBatchID, P.ProductID, P.ProductName, ISNULL(P.BasicUnitID, 0) AS UnitID, ISNULL(U.UnitName, '') AS Unit,
        ISNULL(B.StdSalesPrice, 0) AS StdSalesPrice, ISNULL(B.StdPurchasePrice, 0) AS StdPurchasePrice,
        ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS ProductBatchBarCode,
        CAST(NULL AS INT) AS ProdPriBarcodeBatchID, CAST(NULL AS NVARCHAR(100)) AS ProdPriBarcodeBatchBarCode,
        CAST(NULL AS INT) AS BarCodeItemBatchID, CAST(NULL AS NVARCHAR(100)) AS BarCodeItemBatchBarCode, CAST(NULL AS INT) AS BarCodeItemID,
        CAST(NULL AS INT) AS ProductUnitID, CAST(NULL AS NVARCHAR(100)) AS BarCodeUnits, CAST(NULL AS FLOAT) AS BarCodeSalesPrice,
        1.0 AS BConversionQty, 1.0 AS OuterMostQty, 1.0 AS LooseQty
    FROM Master_ProductBatch B JOIN Master_Products P ON P.ProductID = B.ProductID LEFT JOIN Master_Units U ON U.UnitID = P.BasicUnitID
    WHERE B.BranchID = @BranchID AND B.IsActive = 1 AND (CAST(B.ProductBatchID AS NVARCHAR(50)) = @BarCode
        OR CAST(B.AutoBarcode AS NVARCHAR(50)) = @BarCode OR B.MannualBarcode = @BarCode)
    UNION ALL
    SELECT B.ProductBatchID, P.ProductID, P.ProductName, ISNULL(P.BasicUnitID, 0), ISNULL(U.UnitName, ''),
        ISNULL(B.StdSalesPrice, 0), ISNULL(B.StdPurchasePrice, 0), ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))),
        B.ProductBatchID, PU.BarCode, CAST(NULL AS INT), CAST(NULL AS NVARCHAR(100)), CAST(NULL AS INT),
        PU.UnitID, ISNULL(PUN.UnitName, ''), ISNULL(PU.SPrice, 0), ISNULL(PU.MultiFactor, 1), ISNULL(PU.MultiFactor, 1), 1.0
    FROM Master_ProductUnits PU JOIN Master_ProductBatch B ON B.ProductBatchID = PU.ProductBatchID
        JOIN Master_Products P ON P.ProductID = B.ProductID LEFT JOIN Master_Units U ON U.UnitID = P.BasicUnitID
        LEFT JOIN Master_Units PUN ON PUN.UnitID = PU.UnitID
    WHERE PU.BranchID = @BranchID AND B.IsActive = 1 AND PU.BarCode = @BarCode
    UNION ALL
    SELECT B.ProductBatchID, P.ProductID, P.ProductName, ISNULL(P.BasicUnitID, 0), ISNULL(U.UnitName, ''),
        ISNULL(B.StdSalesPrice, 0), ISNULL(B.StdPurchasePrice, 0), ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))),
        CAST(NULL AS INT), CAST(NULL AS NVARCHAR(100)), B.ProductBatchID, M.Barcode, P.ProductID,
        ISNULL(M.UnitID, P.BasicUnitID), ISNULL(MU.UnitName, ''), ISNULL(PU.SPrice, ISNULL(B.StdSalesPrice, 0)),
        ISNULL(PU.MultiFactor, 1), ISNULL(PU.MultiFactor, 1), 1.0
    FROM ProductMultiBarcodes M JOIN Master_ProductBatch B ON B.ProductBatchID = M.ProductBatchID
        JOIN Master_Products P ON P.ProductID = B.ProductID LEFT JOIN Master_Units U ON U.UnitID = P.BasicUnitID
        LEFT JOIN Master_Units MU ON MU.UnitID = M.UnitID
        LEFT JOIN Master_ProductUnits PU ON PU.ProductBatchID = M.ProductBatchID AND PU.UnitID = M.UnitID
    WHERE M.BranchID = @BranchID AND B.IsActive = 1 AND M.Barcode = @BarCode
END
GO

-- The quantity scheme tab: the buy-and-get-free lines of frmSpecialPriceScheme (SchemeQtyDiscounts) under this form's
-- names. A chosen scheme's own quantity and free quantity fill the tab's boxes.
CREATE PROCEDURE spl_SPG_GetBuyONeGetFreeBySchemeID
    @BranchID INT = 1, @SchemeID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(QtyLimit, 0) AS Qty, ISNULL(FreeQty, 0) AS FreeQty FROM Scheme WHERE BranchID = @BranchID AND SchemeID = @SchemeID
END
GO
-- A line saved as frmSpecialPriceScheme saves one (Sp_QtyDiscountSet; its id): for @Qty of the batch in the unit,
-- @FreeQty of the free batch (none named: the same batch).
CREATE PROCEDURE Insert_QuantityScheme
    @BranchID INT = 1, @SchemeId INT = 0, @ProductBatchId BIGINT = 0, @UnitId BIGINT = 0, @SalesPrice FLOAT = 0,
    @ProductBatchIdFOC BIGINT = 0, @Qty DECIMAL(18, 3) = 0, @Remarks NVARCHAR(500) = NULL, @FreeQty DECIMAL(18, 3) = 0
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@SchemeId, 0) <= 0 OR ISNULL(@ProductBatchId, 0) <= 0
    BEGIN
        SELECT 0
        RETURN
    END
    EXEC Sp_QtyDiscountSet @BranchID, @SchemeId, @ProductBatchId, @Qty, @FreeQty, @ProductBatchIdFOC, @Remarks, @UnitId
END
GO
-- A scheme's lines (Load).
CREATE PROCEDURE Select_QuantitySchems
    @BranchID INT = 1, @SchemeID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT Q.QtyDiscountID AS QuantityDiscountID, P.ProductName, ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS Barcode,
        ISNULL(B.StdSalesPrice, 0) AS SalesPrice, ISNULL(U.UnitName, '') AS Unit, Q.Quantity AS Qty,
        ISNULL(FP.ProductName, P.ProductName) AS FreeProductname, Q.FreeQuantity AS FreeQty, 0 AS ItemQtyLimitID
    FROM SchemeQtyDiscounts Q JOIN Master_ProductBatch B ON B.ProductBatchID = Q.ProductBatchID
        JOIN Master_Products P ON P.ProductID = B.ProductID
        LEFT JOIN Master_ProductBatch FB ON FB.ProductBatchID = Q.FreeItemBatchID LEFT JOIN Master_Products FP ON FP.ProductID = FB.ProductID
        LEFT JOIN Master_Units U ON U.UnitID = Q.UnitID
    WHERE Q.BranchID = @BranchID AND Q.SchemeID = @SchemeID
    ORDER BY Q.QtyDiscountID
END
GO
