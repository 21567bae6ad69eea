-- The procedures the hold items master (frmHoldItems) calls, and the sales forms' check of an item on hold. An item
-- already on hold is not held twice (0).
CREATE PROCEDURE spMSTInsertHoldInventoryItem
    @BranchID INT = 1, @ProdctBatchID INT = 0, @PGroupID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM HoldInventoryItems WHERE BranchID = @BranchID AND ProductBatchID = @ProdctBatchID)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO HoldInventoryItems (BranchID, ProductBatchID, PGroupID) VALUES (@BranchID, @ProdctBatchID, @PGroupID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE spMSTRemoveHoldInventoryItem
    @BranchID INT = 1, @ID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM HoldInventoryItems WHERE ID = @ID AND BranchID = @BranchID
END
GO
CREATE PROCEDURE spMSTCheckForExistingItem
    @ProductBatchID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) AS ItemCount FROM HoldInventoryItems WHERE BranchID = @BranchID AND ProductBatchID = @ProductBatchID
END
GO
-- The held items of a group (every group with @PGroupID 0).
CREATE PROCEDURE spMSTGetHoldInventoryItem
    @BranchID INT = 1, @PGroupID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT H.ID, H.ProductBatchID, P.ProductName, CAST(B.AutoBarcode AS NVARCHAR(50)) AS ProductBatchCode,
        ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS Barcode, ISNULL(B.StdSalesPrice, 0) AS StandardSalesPrice
    FROM HoldInventoryItems H
        JOIN Master_ProductBatch B ON B.ProductBatchID = H.ProductBatchID
        JOIN Master_Products P ON P.ProductID = B.ProductID
    WHERE H.BranchID = @BranchID AND (ISNULL(@PGroupID, 0) = 0 OR H.PGroupID = @PGroupID)
    ORDER BY H.ID
END
GO
CREATE PROCEDURE spMSTGetInventoryItemsByGroupID
    @PGroupID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.ProductBatchID, P.ProductName, ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS Barcode,
        ISNULL(B.StdSalesPrice, 0) AS StandardSalesPrice
    FROM Master_Products P JOIN Master_ProductBatch B ON B.ProductID = P.ProductID
    WHERE P.BranchID = @BranchID AND P.ProductGroupID = @PGroupID
    ORDER BY P.ProductName
END
GO
-- The branch's item batches for the hold items' barcode box, which filters them by code and barcode.
CREATE PROCEDURE spMSTGetInventoryItemsDetailByProductCode
    @ProductCode NVARCHAR(100) = NULL, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.ProductBatchID, P.ProductCode, P.ProductName, CAST(B.AutoBarcode AS NVARCHAR(50)) AS ProductBatchCode,
        ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS Barcode, ISNULL(B.StdSalesPrice, 0) AS StandardSalesPrice,
        ISNULL(B.StdPurchasePrice, 0) AS StandardPurchasePrice
    FROM Master_Products P JOIN Master_ProductBatch B ON B.ProductID = P.ProductID
    WHERE P.BranchID = @BranchID
    ORDER BY P.ProductName
END
GO
CREATE PROCEDURE InvCheckHoldItems
    @BranchID INT = 1, @ProductBatchID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) AS ItemsOnHold FROM HoldInventoryItems WHERE BranchID = @BranchID AND ProductBatchID = @ProductBatchID
END
GO
-- The global sales screen's check of a batch on hold (frmSalesinvoicesGlobal.CheckHoldItems): above 0 while the batch is
-- held in the branch.
CREATE PROCEDURE check_HoldItem
    @BranchID INT = 1, @ProductBatchID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) AS IsHold FROM HoldInventoryItems WHERE BranchID = @BranchID AND ProductBatchID = @ProductBatchID
END
GO
