-- The procedures IxdeNex.Masters.Schems calls (the scheme master frmSchemes/frmSchemesGlobal and the sales forms'
-- scheme lookups). A second scheme with the same code or name in the branch is refused (0).
CREATE PROCEDURE Scheme_Save
    @BranchID INT = 1, @SchemeCode NVARCHAR(50) = NULL, @SchemeName NVARCHAR(150) = NULL, @DateFrom DATETIME = NULL,
    @DateTo DATETIME = NULL, @SchemeType NVARCHAR(50) = NULL, @ItemProductID INT = 0, @QtyLimit FLOAT = 0, @SchemeRate FLOAT = 0,
    @FreeQty FLOAT = 0, @FreeItemProductID INT = 0, @SchemeStatus NVARCHAR(50) = NULL, @ItemBachNo INT = 0, @DiscPerc FLOAT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@SchemeName, '') = '' OR EXISTS (SELECT 1 FROM Scheme WHERE BranchID = @BranchID
        AND (SchemeCode = @SchemeCode OR SchemeName = @SchemeName))
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO Scheme (BranchID, SchemeCode, SchemeName, DateFrom, DateTo, SchemeType, ItemProductID, ItemBachNo, QtyLimit, SchemeRate,
        FreeQty, FreeItemProductID, SchemeStatus, DiscPerc)
    VALUES (@BranchID, @SchemeCode, @SchemeName, @DateFrom, @DateTo, @SchemeType, @ItemProductID, @ItemBachNo, @QtyLimit, @SchemeRate,
        @FreeQty, @FreeItemProductID, @SchemeStatus, @DiscPerc)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE Scheme_Edit
    @SchemeID INT = 0, @BranchID INT = 1, @SchemeCode NVARCHAR(50) = NULL, @SchemeName NVARCHAR(150) = NULL, @DateFrom DATETIME = NULL,
    @DateTo DATETIME = NULL, @SchemeType NVARCHAR(50) = NULL, @ItemProductID INT = 0, @QtyLimit FLOAT = 0, @SchemeRate FLOAT = 0,
    @FreeQty FLOAT = 0, @FreeItemProductID INT = 0, @SchemeStatus NVARCHAR(50) = NULL, @ItemBachNo INT = 0, @DiscPerc FLOAT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Scheme WHERE BranchID = @BranchID AND SchemeID <> @SchemeID
        AND (SchemeCode = @SchemeCode OR SchemeName = @SchemeName))
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE Scheme SET SchemeCode = @SchemeCode, SchemeName = @SchemeName, DateFrom = @DateFrom, DateTo = @DateTo,
        SchemeType = @SchemeType, ItemProductID = @ItemProductID, ItemBachNo = @ItemBachNo, QtyLimit = @QtyLimit,
        SchemeRate = @SchemeRate, FreeQty = @FreeQty, FreeItemProductID = @FreeItemProductID, SchemeStatus = @SchemeStatus,
        DiscPerc = @DiscPerc
    WHERE SchemeID = @SchemeID AND BranchID = @BranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @SchemeID ELSE 0 END
END
GO
CREATE PROCEDURE Scheme_Delete
    @SchemeID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM Scheme WHERE SchemeID = @SchemeID AND BranchID = @BranchID
END
GO
CREATE PROCEDURE Scheme_Select
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.SchemeID, S.SchemeCode, S.SchemeName, S.DateFrom, S.DateTo, S.SchemeType, S.ItemProductID, P.ProductName AS ItemName,
        S.ItemBachNo, S.QtyLimit, S.SchemeRate, S.FreeQty, S.FreeItemProductID, F.ProductName AS FreeItemName, S.SchemeStatus, S.DiscPerc,
        S.DateTo AS ExpiryDate
    FROM Scheme S LEFT JOIN Master_Products P ON P.ProductID = S.ItemProductID LEFT JOIN Master_Products F ON F.ProductID = S.FreeItemProductID
    WHERE S.BranchID = @BranchID ORDER BY S.SchemeID
END
GO
-- The branch's schemes of one type ('All' or '': every type).
CREATE PROCEDURE Scheme_Select_Type
    @BranchID INT = 1, @SchemeType NVARCHAR(50) = 'All'
AS
BEGIN
    SET NOCOUNT ON
    SELECT SchemeID, SchemeCode, SchemeName, SchemeType, DateFrom, DateTo, DateTo AS ExpiryDate
    FROM Scheme WHERE BranchID = @BranchID AND (ISNULL(@SchemeType, '') IN ('', 'All') OR SchemeType = @SchemeType) ORDER BY SchemeName
END
GO
-- The schemes with a quantity limit.
CREATE PROCEDURE Scheme_Select_Quantity
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT SchemeID, SchemeCode, SchemeName, QtyLimit, DateTo AS ExpiryDate FROM Scheme
    WHERE BranchID = @BranchID AND ISNULL(QtyLimit, 0) > 0 ORDER BY SchemeName
END
GO
-- The price schemes running today (the combo shows when each ends).
CREATE PROCEDURE Scheme_Select_Price
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT SchemeID, SchemeCode, SchemeName, SchemeRate, DiscPerc, DateTo AS ExpiryDate FROM Scheme
    WHERE BranchID = @BranchID AND (DateTo IS NULL OR DateTo >= CAST(GETDATE() AS DATE)) ORDER BY DateTo
END
GO
CREATE PROCEDURE Scheme_Select_Price_Global
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    EXEC Scheme_Select_Price @BranchID
END
GO
-- The schemes running today on an item (or one of its batches), and the one the item is put under (frmSchemeSettings).
CREATE PROCEDURE Scheme_Select_ProductID
    @BranchID INT = 1, @ItemBachNo INT = 0, @ItemProductID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT SchemeID, SchemeCode, SchemeName, SchemeType, QtyLimit, SchemeRate, FreeQty, FreeItemProductID, DiscPerc, DateFrom, DateTo,
        SchemeStatus
    FROM Scheme
    WHERE BranchID = @BranchID AND (ItemProductID = @ItemProductID AND (ISNULL(ItemBachNo, 0) = 0 OR ItemBachNo = @ItemBachNo)
        OR SchemeID IN (SELECT P.SchemeID FROM Master_Products P WHERE P.ProductID = @ItemProductID))
        AND (DateFrom IS NULL OR DateFrom <= GETDATE()) AND (DateTo IS NULL OR DateTo >= CAST(GETDATE() AS DATE))
END
GO
-- The item a barcode (auto, manual or a unit's) names, for the scheme master.
CREATE PROCEDURE POS_Get_ProductName_by_Barcode
    @P_BranchID INT = 1, @P_Barcode NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT DISTINCT P.ProductID, P.ProductName, B.ProductBatchID
    FROM Master_ProductBatch B JOIN Master_Products P ON P.ProductID = B.ProductID
    WHERE B.BranchID = @P_BranchID AND (CAST(B.AutoBarcode AS NVARCHAR(50)) = @P_Barcode OR B.MannualBarcode = @P_Barcode
        OR EXISTS (SELECT 1 FROM Master_ProductUnits U WHERE U.ProductBatchID = B.ProductBatchID AND U.BarCode = @P_Barcode))
END
GO
