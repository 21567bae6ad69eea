-- The multi-barcode procedures IxdeNex.Masters.Products calls (frmProductBarcodes, and the sales lookup by such a
-- barcode). A barcode is a duplicate when another batch has it as its auto, manual, unit or extra barcode.
CREATE PROCEDURE Product_UpdateProductBarcode_FetchData
    @ProductBatchID INT = 0, @BRANCHID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.ID, M.Barcode AS BarCode, M.UnitID, U.UnitCode, U.UnitName
    FROM ProductMultiBarcodes M LEFT JOIN Master_Units U ON U.UnitID = M.UnitID
    WHERE M.ProductBatchID = @ProductBatchID AND M.BranchID = @BRANCHID AND M.UnitID <> -1
    ORDER BY M.ID
END
GO
CREATE PROCEDURE VFastPro_DeleteBarcodes
    @ProductBatchID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM ProductMultiBarcodes WHERE ProductBatchID = @ProductBatchID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
-- The barcode window's save clears the batch's barcodes before it writes its grid back (the grid is the whole set; an
-- empty grid writes the placeholder "0" with unit -1). The one caller passes @BaseUnitID 0.
CREATE PROCEDURE Product_DeleteBarcode
    @ProductBatchID INT = 0, @BRANCHID INT = 1, @BaseUnitID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM ProductMultiBarcodes WHERE ProductBatchID = @ProductBatchID AND BranchID = @BRANCHID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE VFastPro_SaveBarcode
    @ProductBatchID INT = 0, @BranchID INT = 1, @Barcode NVARCHAR(100) = NULL, @UnitID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO ProductMultiBarcodes (BranchID, ProductBatchID, Barcode, UnitID) VALUES (@BranchID, @ProductBatchID, @Barcode, @UnitID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE VFastPro_ProductsCheckproductbarcodes
    @BranchID INT = 1, @ProductBatchID INT = 0, @Barcode NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT DISTINCT P.ProductCode, P.ProductName, B.ProductBatchID
    FROM Master_ProductBatch B JOIN Master_Products P ON P.ProductID = B.ProductID
    WHERE B.BranchID = @BranchID AND B.ProductBatchID <> @ProductBatchID AND ISNULL(@Barcode, '') <> ''
        AND (CAST(B.AutoBarcode AS NVARCHAR(50)) = @Barcode OR B.MannualBarcode = @Barcode
            OR EXISTS (SELECT 1 FROM Master_ProductUnits U WHERE U.ProductBatchID = B.ProductBatchID AND U.BarCode = @Barcode)
            OR EXISTS (SELECT 1 FROM ProductMultiBarcodes M WHERE M.ProductBatchID = B.ProductBatchID AND M.Barcode = @Barcode))
END
GO
CREATE PROCEDURE VFastPro_CheckDuplicateBarcodeMultibarcodesAndProducts
    @BranchID INT = 1, @ProductBatchID INT = 0, @Barcode NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    EXEC VFastPro_ProductsCheckproductbarcodes @BranchID, @ProductBatchID, @Barcode
END
GO
-- A sales line looked up by an extra barcode: the batch in the unit of that barcode.
CREATE PROCEDURE SP_ERP_Products_SEL_MultiBarcode
    @BranchID INT = 1, @Barcode NVARCHAR(100) = NULL, @WareHouseID NVARCHAR(20) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.ProductID, B.ProductBatchID, P.ProductCode, P.ProductName, M.Barcode, M.UnitID, U.UnitName,
        ISNULL(PU.MultiFactor, 1) AS Qty, ISNULL(PU.MultiFactor, 1) AS UnitCount,
        CASE WHEN ISNULL(PU.SPrice, 0) > 0 THEN PU.SPrice ELSE ISNULL(B.StdSalesPrice, 0) * ISNULL(PU.MultiFactor, 1) END AS UnitPrice,
        ISNULL(B.StdSalesPrice, 0) AS Rate, ISNULL(B.MRP, 0) AS MRP, P.HSNCode AS HSN, B.ExpiryDate
    FROM ProductMultiBarcodes M
        JOIN Master_ProductBatch B ON B.ProductBatchID = M.ProductBatchID
        JOIN Master_Products P ON P.ProductID = B.ProductID
        LEFT JOIN Master_ProductUnits PU ON PU.ProductBatchID = B.ProductBatchID AND PU.UnitID = M.UnitID
        LEFT JOIN Master_Units U ON U.UnitID = M.UnitID
    WHERE M.BranchID = @BranchID AND M.Barcode = @Barcode AND M.UnitID <> -1
END
GO
