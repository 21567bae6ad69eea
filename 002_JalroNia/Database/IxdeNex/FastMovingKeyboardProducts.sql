-- The fast-moving item procedures IxdeNex.Masters.Products calls (frmPOSFastMovingItems saves, the POS screens load a
-- group's buttons). An item is saved by its barcode (auto or manual) onto a button of a group; a button given again
-- takes the new item. Returns 1 when saved, 0 when no item has the barcode.
CREATE PROCEDURE SP_SaveFastMovingKeyboardProducts
    @nBranchID INT = 1, @cGroupName NVARCHAR(20) = NULL, @nDisplayOrder INT = 0, @cBarcode NVARCHAR(100) = NULL, @cName NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF NOT EXISTS (SELECT 1 FROM Master_ProductBatch WHERE BranchID = @nBranchID
        AND (CAST(AutoBarcode AS NVARCHAR(50)) = @cBarcode OR MannualBarcode = @cBarcode))
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM FastMovingKeyboardProducts WHERE BranchID = @nBranchID AND GroupName = @cGroupName AND DisplayOrder = @nDisplayOrder
    INSERT INTO FastMovingKeyboardProducts (BranchID, GroupName, DisplayOrder, Barcode, ButtonText)
    VALUES (@nBranchID, @cGroupName, @nDisplayOrder, @cBarcode, @cName)
    SELECT 1
END
GO
-- A group's buttons with their items; the button text is the item's name when none was given.
CREATE PROCEDURE SP_SelectFastMovingKeyboardProduct
    @nBranchId INT = 1, @cGroupName NVARCHAR(20) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT F.DisplayOrder AS ButtonSlot, F.DisplayOrder AS ButtonNumber, ISNULL(NULLIF(F.ButtonText, ''), P.ProductName) AS ButtonText,
        B.ProductBatchID, P.ProductName, F.Barcode, ISNULL(B.StdSalesPrice, 0) AS SalesPrice
    FROM FastMovingKeyboardProducts F
        JOIN Master_ProductBatch B ON B.BranchID = F.BranchID
            AND (CAST(B.AutoBarcode AS NVARCHAR(50)) = F.Barcode OR B.MannualBarcode = F.Barcode)
        JOIN Master_Products P ON P.ProductID = B.ProductID
    WHERE F.BranchID = @nBranchId AND F.GroupName = @cGroupName
    ORDER BY F.DisplayOrder
END
GO
CREATE PROCEDURE SP_SelectFastMovingKeyboardProductSearch
    @nBranchId INT = 1, @cBarcode NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT F.GroupName, F.DisplayOrder AS ButtonSlot, F.DisplayOrder AS ButtonNumber,
        ISNULL(NULLIF(F.ButtonText, ''), P.ProductName) AS ButtonText, B.ProductBatchID, P.ProductName, F.Barcode
    FROM FastMovingKeyboardProducts F
        JOIN Master_ProductBatch B ON B.BranchID = F.BranchID
            AND (CAST(B.AutoBarcode AS NVARCHAR(50)) = F.Barcode OR B.MannualBarcode = F.Barcode)
        JOIN Master_Products P ON P.ProductID = B.ProductID
    WHERE F.BranchID = @nBranchId AND F.Barcode = @cBarcode
END
GO
