-- frmStockAlertItemDetails: the items of a shelf location (Master_ProductBatch.Location; all when empty) whose stock in
-- the showroom warehouse is under the item's minimum (Master_Products.StockMin), with the quantity that brings it to its
-- maximum (or minimum), the showroom stock and the stock in the branch's other warehouses; items already on an open
-- alert list are left out.
CREATE PROCEDURE uspIN_GetProductListUnderAlert @BranchID BIGINT, @Location NVARCHAR(100) = '', @WarehouseID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.*, CASE WHEN ISNULL(S.StockMax, 0) > S.ShowroomStock THEN S.StockMax ELSE S.StockMin END - S.ShowroomStock AS Qty FROM (
        SELECT P.ProductName, U.UnitName, B.ProductBatchID, ISNULL(B.UnitID, ISNULL(P.BasicUnitID, 0)) AS BasicUnitID,
            ISNULL(P.ProductCategoryID, 0) AS ProductCategoryID, CAST(0 AS BIGINT) AS DetailsID, P.StockMin, P.StockMax,
            ISNULL((SELECT SUM(D.StockIn - D.StockOut) FROM tb_InvTransactionDetails D WHERE D.ProductBatchID = B.ProductBatchID
                    AND D.ProductID = B.ProductID AND D.BranchID = @BranchID AND D.WareHouseID = @WarehouseID), 0) AS ShowroomStock,
            ISNULL((SELECT SUM(D.StockIn - D.StockOut) FROM tb_InvTransactionDetails D WHERE D.ProductBatchID = B.ProductBatchID
                    AND D.ProductID = B.ProductID AND D.BranchID = @BranchID AND D.WareHouseID <> @WarehouseID), 0) AS WarehouseStock
        FROM Master_ProductBatch B
            INNER JOIN Master_Products P ON P.ProductID = B.ProductID
            LEFT JOIN Master_Units U ON U.UnitID = ISNULL(B.UnitID, P.BasicUnitID)
        WHERE B.BranchID = @BranchID AND ISNULL(P.IsActive, 1) = 1 AND ISNULL(P.StockMin, 0) > 0
            AND (ISNULL(@Location, '') = '' OR B.Location = @Location)
            AND NOT EXISTS (SELECT 1 FROM StockAlertDetails A INNER JOIN StockAlertMaster M ON M.AlertMasterID = A.MasterID
                            WHERE A.ProductBatchID = B.ProductBatchID AND A.Deleted = 0 AND A.GeneratedSTT = 0 AND M.IsPurchase = 0)
    ) S
    WHERE S.ShowroomStock < S.StockMin
    ORDER BY S.ProductName
END
GO
-- The showroom's list of the same (frmStockAlertItemDetails.LoadProductList_showroom).
CREATE PROCEDURE uspSTT_GetProductListUnderAlert_ShowRoom @BranchID BIGINT, @WarehouseID BIGINT = 0, @Location NVARCHAR(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    EXEC uspIN_GetProductListUnderAlert @BranchID = @BranchID, @Location = @Location, @WarehouseID = @WarehouseID
END
GO
-- A new alert list (a purchaser's one with uspPur_Ord_AddPurchaseAlertMaster); returns its id.
CREATE PROCEDURE uspIN_AddMasterToAllertList @BranchID BIGINT, @Location NVARCHAR(100) = '', @CreatedBy BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO StockAlertMaster (BranchID, Location, IsPurchase, CreatedBy, CreatedDate) VALUES (@BranchID, @Location, 0, @CreatedBy, GETDATE())
    SELECT CAST(SCOPE_IDENTITY() AS BIGINT)
END
GO
CREATE PROCEDURE uspPur_Ord_AddPurchaseAlertMaster @BranchID BIGINT, @Location NVARCHAR(100) = '', @CreatedBy BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO StockAlertMaster (BranchID, Location, IsPurchase, CreatedBy, CreatedDate) VALUES (@BranchID, @Location, 1, @CreatedBy, GETDATE())
    SELECT CAST(SCOPE_IDENTITY() AS BIGINT)
END
GO
-- An item of the list; returns its id.
CREATE PROCEDURE uspIN_AddDetailsToAlertList @BranchID BIGINT, @MasterID BIGINT, @ProductBatchID BIGINT, @BasicUnitID INT = 0,
    @Qty FLOAT = 0, @ProductCategoryID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO StockAlertDetails (BranchID, MasterID, ProductBatchID, BasicUnitID, Qty, ProductCategoryID)
    VALUES (@BranchID, @MasterID, @ProductBatchID, @BasicUnitID, @Qty, @ProductCategoryID)
    SELECT CAST(SCOPE_IDENTITY() AS BIGINT)
END
GO
CREATE PROCEDURE uspPur_Ord_AddPurchaseAlertDetails @BranchID BIGINT, @MasterID BIGINT, @ProductBatchID BIGINT, @BasicUnitID INT = 0,
    @Qty FLOAT = 0, @ProductCategoryID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC uspIN_AddDetailsToAlertList @BranchID = @BranchID, @MasterID = @MasterID, @ProductBatchID = @ProductBatchID,
        @BasicUnitID = @BasicUnitID, @Qty = @Qty, @ProductCategoryID = @ProductCategoryID
END
GO
-- The items of the location's lists (stock alert ones, or a purchaser's with @IsPurchase) in a given state: waiting to
-- be verified, or verified and not yet sent by a transfer; at most @Limit items when it is above 0.
CREATE PROCEDURE uspIN_AlertListItems @BranchID BIGINT, @Location NVARCHAR(100), @WarehouseID BIGINT, @IsPurchase BIT,
    @Verified BIT, @Limit INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @n INT
    SET @n = CASE WHEN ISNULL(@Limit, 0) > 0 THEN @Limit ELSE 1000000 END
    SELECT TOP (@n) P.ProductName, U.UnitName, A.Qty, A.ProductBatchID, A.BasicUnitID, A.ProductCategoryID, A.DetailsID, M.AlertMasterID,
        ISNULL((SELECT SUM(D.StockIn - D.StockOut) FROM tb_InvTransactionDetails D WHERE D.ProductBatchID = A.ProductBatchID
                AND D.ProductID = B.ProductID AND D.BranchID = @BranchID AND D.WareHouseID = @WarehouseID), 0) AS ShowroomStock,
        ISNULL((SELECT SUM(D.StockIn - D.StockOut) FROM tb_InvTransactionDetails D WHERE D.ProductBatchID = A.ProductBatchID
                AND D.ProductID = B.ProductID AND D.BranchID = @BranchID AND D.WareHouseID <> @WarehouseID), 0) AS WarehouseStock
    FROM StockAlertDetails A
        INNER JOIN StockAlertMaster M ON M.AlertMasterID = A.MasterID
        INNER JOIN Master_ProductBatch B ON B.ProductBatchID = A.ProductBatchID
        INNER JOIN Master_Products P ON P.ProductID = B.ProductID
        LEFT JOIN Master_Units U ON U.UnitID = A.BasicUnitID
    WHERE M.BranchID = @BranchID AND M.IsPurchase = @IsPurchase AND (ISNULL(@Location, '') = '' OR M.Location = @Location)
        AND A.Deleted = 0 AND A.GeneratedSTT = 0
        AND ((@Verified = 0 AND M.VerifiedDate IS NULL) OR (@Verified = 1 AND M.VerifiedDate IS NOT NULL))
    ORDER BY A.DetailsID
END
GO
CREATE PROCEDURE uspIN_GetProductListToVerify @BranchID BIGINT, @Location NVARCHAR(100) = '', @WarehouseID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC uspIN_AlertListItems @BranchID = @BranchID, @Location = @Location, @WarehouseID = @WarehouseID, @IsPurchase = 0, @Verified = 0
END
GO
CREATE PROCEDURE uspIN_GetProductListUnderAlertToGenerateSTT @BranchID BIGINT, @Location NVARCHAR(100) = '', @WarehouseID BIGINT = 0,
    @StkAlertLimit INT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC uspIN_AlertListItems @BranchID = @BranchID, @Location = @Location, @WarehouseID = @WarehouseID, @IsPurchase = 0,
        @Verified = 1, @Limit = @StkAlertLimit
END
GO
CREATE PROCEDURE uspPur_Ord_GetPurchaseOrderProductsToVerify @BranchID BIGINT, @Location NVARCHAR(100) = '', @WarehouseID BIGINT = 0,
    @EmployeeID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC uspIN_AlertListItems @BranchID = @BranchID, @Location = @Location, @WarehouseID = @WarehouseID, @IsPurchase = 1, @Verified = 0
END
GO
-- A purchaser's alert: the location's items whose stock in the whole branch is under their re-order level (else their
-- minimum), with the re-order quantity (else what brings them to their maximum); at most @StkAlertLimit items.
CREATE PROCEDURE uspPur_Ord_GetPurchaseOrderProductList @BranchID BIGINT, @Location NVARCHAR(100) = '', @StkAlertLimit INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @n INT
    SET @n = CASE WHEN ISNULL(@StkAlertLimit, 0) > 0 THEN @StkAlertLimit ELSE 1000000 END
    SELECT TOP (@n) S.*, CASE WHEN S.ReOrderQty > 0 THEN S.ReOrderQty WHEN S.StockMax > S.WarehouseStock THEN S.StockMax - S.WarehouseStock
        ELSE S.AlertLevel - S.WarehouseStock END AS Qty FROM (
        SELECT P.ProductName, U.UnitName, B.ProductBatchID, ISNULL(B.UnitID, ISNULL(P.BasicUnitID, 0)) AS BasicUnitID, ISNULL(P.ProductCategoryID, 0) AS ProductCategoryID,
            CAST(0 AS BIGINT) AS DetailsID,
            CASE WHEN ISNULL(P.ReOrderLevel, 0) > 0 THEN P.ReOrderLevel ELSE ISNULL(P.StockMin, 0) END AS AlertLevel,
            ISNULL(P.ReOrderQty, 0) AS ReOrderQty, ISNULL(P.StockMax, 0) AS StockMax,
            ISNULL((SELECT SUM(D.StockIn - D.StockOut) FROM tb_InvTransactionDetails D WHERE D.ProductBatchID = B.ProductBatchID
                    AND D.ProductID = B.ProductID AND D.BranchID = @BranchID), 0) AS WarehouseStock
        FROM Master_ProductBatch B
            INNER JOIN Master_Products P ON P.ProductID = B.ProductID
            LEFT JOIN Master_Units U ON U.UnitID = ISNULL(B.UnitID, P.BasicUnitID)
        WHERE B.BranchID = @BranchID AND ISNULL(P.IsActive, 1) = 1 AND (ISNULL(@Location, '') = '' OR B.Location = @Location)
            AND NOT EXISTS (SELECT 1 FROM StockAlertDetails A INNER JOIN StockAlertMaster M ON M.AlertMasterID = A.MasterID
                            WHERE A.ProductBatchID = B.ProductBatchID AND A.Deleted = 0 AND M.IsPurchase = 1 AND M.VerifiedDate IS NULL)
    ) S
    WHERE S.WarehouseStock < S.AlertLevel
    ORDER BY S.ProductName
END
GO
-- Verifying a list: its verifier and date (the list of the item @DetailsID).
CREATE PROCEDURE uspIN_UpdateVeryfiedDtetoAlertMaster @BranchID BIGINT, @DetailsID BIGINT, @VerifiedUserID BIGINT
AS
BEGIN
    UPDATE StockAlertMaster SET VerifiedUserID = @VerifiedUserID, VerifiedDate = GETDATE()
    WHERE AlertMasterID = (SELECT MasterID FROM StockAlertDetails WHERE DetailsID = @DetailsID) AND BranchID = @BranchID
END
GO
CREATE PROCEDURE uspPur_Ord_UpdateVeryfiedDtetoAlertMaster @BranchID BIGINT, @DetailsID BIGINT, @VerifiedUserID BIGINT
AS
BEGIN
    EXEC uspIN_UpdateVeryfiedDtetoAlertMaster @BranchID = @BranchID, @DetailsID = @DetailsID, @VerifiedUserID = @VerifiedUserID
END
GO
-- The verifier's quantity for an item.
CREATE PROCEDURE uspIN_UpdateAlertQty_VerifiedNewQty @BranchID BIGINT, @DetailsID BIGINT, @Qty FLOAT
AS
BEGIN
    UPDATE StockAlertDetails SET Qty = @Qty WHERE DetailsID = @DetailsID AND BranchID = @BranchID
END
GO
-- An item taken off the list before its transfer is made.
CREATE PROCEDURE uspIN_DeleteItemFromAlertToGenerateSTT @BranchID BIGINT, @DetailsID BIGINT
AS
BEGIN
    UPDATE StockAlertDetails SET Deleted = 1 WHERE DetailsID = @DetailsID AND BranchID = @BranchID
END
GO
-- Making the transfer of the list's items: each goes to the items waiting for a stock transfer (uspIN_AddItemsSTTOnCreation,
-- returns its id) and is marked as sent (uspIN_UpdateAlertQty_CreateSTC); uspIN_UpdateGeneratedSTTFlag then marks the
-- rest of the list of the last item.
CREATE PROCEDURE uspIN_UpdateAlertQty_CreateSTC @BranchID BIGINT, @DetailsID BIGINT
AS
BEGIN
    UPDATE StockAlertDetails SET GeneratedSTT = 1 WHERE DetailsID = @DetailsID AND BranchID = @BranchID
END
GO
CREATE PROCEDURE uspIN_AddItemsSTTOnCreation @BranchID BIGINT, @CategoryID INT = 0, @ProductbatchID BIGINT, @Qty FLOAT,
    @AlertDetailID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO StockAlertTransferItems (BranchID, ProductCategoryID, ProductBatchID, Qty, AlertDetailID)
    VALUES (@BranchID, @CategoryID, @ProductbatchID, @Qty, @AlertDetailID)
    SELECT CAST(SCOPE_IDENTITY() AS BIGINT)
END
GO
CREATE PROCEDURE uspIN_UpdateGeneratedSTTFlag @BranchID BIGINT, @DetailsID BIGINT
AS
BEGIN
    UPDATE StockAlertDetails SET GeneratedSTT = 1
    WHERE MasterID = (SELECT MasterID FROM StockAlertDetails WHERE DetailsID = @DetailsID) AND BranchID = @BranchID AND Deleted = 0
END
GO
