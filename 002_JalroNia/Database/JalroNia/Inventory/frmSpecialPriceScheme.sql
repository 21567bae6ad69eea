-- The special price and buy-and-get-free schemes (frmSpecialPriceScheme): a scheme's special prices on batches (one
-- item, or every batch of a product group), its free-quantity lines, and the barcode lookup of both tabs.

-- The batches a typed barcode names (the form filters them by auto barcode as BatchNo, then by Barcode). The secondary
-- code columns the form also tries are empty: no master keeps such codes.
CREATE PROCEDURE Sp_ProductBatchSearch
    @ProductName NVARCHAR(250) = NULL, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.ProductBatchID AS BatchID, P.ProductName AS Name, B.AutoBarcode AS BatchNo,
        ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS Barcode,
        '' AS PLUCode, '' AS SKUBarcode, '' AS SecondaryBarcode, '' AS FossilCode, '' AS FossilBarcode,
        ISNULL(P.BasicUnitID, 0) AS UnitID, ISNULL(U.UnitName, '') AS UnitName, ISNULL(B.MRP, 0) AS MRP, ISNULL(B.StdSalesPrice, 0) AS WSPrice,
        ISNULL(B.StdPurchasePrice, 0) AS StdPurchasePrice, 0 AS FossilMRP, 0 AS FossilPrice, ISNULL(P.BasicUnitID, 0) AS FossilUnitID,
        ISNULL(U.UnitName, '') AS FossilUnit, 1 AS SecQtyFactor, ISNULL(P.BasicUnitID, 0) AS FossilUnitID2, ISNULL(U.UnitName, '') AS FossilUnit2,
        0 AS FossilPurchaseRate, 1 AS FossilConvFactor
    FROM Master_ProductBatch B JOIN Master_Products P ON P.ProductID = B.ProductID
        LEFT JOIN Master_Units U ON U.UnitID = P.BasicUnitID
    WHERE B.BranchID = @BranchID AND B.IsActive = 1
        AND (CAST(B.AutoBarcode AS NVARCHAR(50)) = @ProductName OR B.MannualBarcode = @ProductName OR B.BatchNo = @ProductName)
END
GO
-- A product group's batches for a group price (the unit's id under UnitName, the name the form reads it by).
CREATE PROCEDURE Sp_GetProductBatchItemsByGroupID
    @ProductGroupID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.ProductBatchID, P.ProductName AS Name, ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS Barcode,
        ISNULL(P.BasicUnitID, 0) AS UnitID, ISNULL(P.BasicUnitID, 0) AS UnitName
    FROM Master_ProductBatch B JOIN Master_Products P ON P.ProductID = B.ProductID
    WHERE P.ProductGroupID = @ProductGroupID AND B.BranchID = @BranchID AND B.IsActive = 1
    ORDER BY P.ProductName, B.ProductBatchID
END
GO
-- A batch already priced under the scheme in the unit (Result: their count).
CREATE PROCEDURE Sp_CheckSchemeExists
    @SchemeID INT = 0, @ProductBatchID INT = 0, @BranchID INT = 1, @UnitID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) AS Result FROM SchemeSpecialPrices WHERE SchemeID = @SchemeID AND ProductBatchID = @ProductBatchID
        AND BranchID = @BranchID AND ISNULL(UnitID, 0) = ISNULL(@UnitID, 0)
END
GO
-- A special price saved (its id; 0 when the batch is already priced under the scheme in that unit).
CREATE PROCEDURE Sp_ProductBatchSetSplPrice
    @BranchID INT = 1, @SchemeID INT = 0, @ProductBatchID INT = 0, @SellingPrice FLOAT = 0, @ProductGroupID INT = 0, @UnitID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF @SchemeID <= 0 OR @ProductBatchID <= 0 OR EXISTS (SELECT 1 FROM SchemeSpecialPrices WHERE SchemeID = @SchemeID
        AND ProductBatchID = @ProductBatchID AND BranchID = @BranchID AND ISNULL(UnitID, 0) = ISNULL(@UnitID, 0))
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO SchemeSpecialPrices (BranchID, SchemeID, ProductBatchID, UnitID, SellingPrice, ProductGroupID)
    VALUES (@BranchID, @SchemeID, @ProductBatchID, @UnitID, @SellingPrice, @ProductGroupID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
-- A scheme's special prices (those set for a group only, when a group is given).
CREATE PROCEDURE Sp_ProductBatchSelSplPrice
    @BranchID INT = 1, @SchemeID INT = 0, @ProductGroupID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.ID, P.ProductName AS Name, ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS Barcode,
        S.SellingPrice, ISNULL(B.StdSalesPrice, 0) AS StdSalesPrice, ISNULL(U.UnitName, '') AS unitname
    FROM SchemeSpecialPrices S JOIN Master_ProductBatch B ON B.ProductBatchID = S.ProductBatchID
        JOIN Master_Products P ON P.ProductID = B.ProductID LEFT JOIN Master_Units U ON U.UnitID = S.UnitID
    WHERE S.BranchID = @BranchID AND S.SchemeID = @SchemeID AND (ISNULL(@ProductGroupID, 0) = 0 OR S.ProductGroupID = @ProductGroupID)
    ORDER BY S.ID
END
GO
CREATE PROCEDURE Sp_ProductBatchDelSplPrice
    @BranchID INT = 1, @ID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM SchemeSpecialPrices WHERE ID = @ID AND BranchID = @BranchID
END
GO
-- A quantity scheme's free-quantity lines; with none yet, the scheme's own quantity and free quantity (the form fills
-- its read-only boxes from the first row and saves them as whole numbers).
CREATE PROCEDURE Sp_QtyDiscountSelSchemeByID
    @BranchID INT = 1, @SchemeID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM SchemeQtyDiscounts WHERE BranchID = @BranchID AND SchemeID = @SchemeID)
        SELECT Q.QtyDiscountID, P.ProductName AS Name, ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS Barcode,
            CAST(Q.Quantity AS INT) AS Quantity, CAST(Q.FreeQuantity AS INT) AS FreeQty, ISNULL(FP.ProductName, '') AS FreeItemName, ISNULL(U.UnitName, '') AS Unit,
            ISNULL(B.StdSalesPrice, 0) AS QSalesPrice, Q.Remarks
        FROM SchemeQtyDiscounts Q JOIN Master_ProductBatch B ON B.ProductBatchID = Q.ProductBatchID
            JOIN Master_Products P ON P.ProductID = B.ProductID
            LEFT JOIN Master_ProductBatch FB ON FB.ProductBatchID = Q.FreeItemBatchID LEFT JOIN Master_Products FP ON FP.ProductID = FB.ProductID
            LEFT JOIN Master_Units U ON U.UnitID = Q.UnitID
        WHERE Q.BranchID = @BranchID AND Q.SchemeID = @SchemeID
        ORDER BY Q.QtyDiscountID
    ELSE
        SELECT 0 AS QtyDiscountID, '' AS Name, '' AS Barcode, CAST(ISNULL(QtyLimit, 0) AS INT) AS Quantity, CAST(ISNULL(FreeQty, 0) AS INT) AS FreeQty,
            '' AS FreeItemName, '' AS Unit, 0 AS QSalesPrice, '' AS Remarks
        FROM Scheme WHERE BranchID = @BranchID AND SchemeID = @SchemeID
END
GO
CREATE PROCEDURE Sp_CheckQDiscountExists
    @SchemeID INT = 0, @ProductBatchID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) AS Count FROM SchemeQtyDiscounts WHERE SchemeID = @SchemeID AND ProductBatchID = @ProductBatchID AND BranchID = @BranchID
END
GO
CREATE PROCEDURE Sp_QtyDiscountSet
    @BranchID INT = 1, @SchemeID INT = 0, @ProductBatchID INT = 0, @Quantity FLOAT = 0, @FreeQuantity FLOAT = 0,
    @FreeItemBatchID INT = 0, @Remarks NVARCHAR(500) = NULL, @UnitID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO SchemeQtyDiscounts (BranchID, SchemeID, ProductBatchID, UnitID, Quantity, FreeQuantity, FreeItemBatchID, Remarks)
    VALUES (@BranchID, @SchemeID, @ProductBatchID, @UnitID, @Quantity, @FreeQuantity, @FreeItemBatchID, @Remarks)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE Sp_QtyDiscountDel
    @BranchID INT = 1, @QtyDiscountID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM SchemeQtyDiscounts WHERE QtyDiscountID = @QtyDiscountID AND BranchID = @BranchID
END
GO
