-- frmTempStockTransfer: whether a saved transfer may still be edited or deleted: N once it is accepted or rejected at
-- the other end or another voucher was made from it, Y while it waits.
CREATE PROCEDURE GetStock_Transaction_Restriction @InvTransactionMasterID BIGINT, @Branchid BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT CASE WHEN ISNULL(M.ApprovalStatus, '') <> ''
        OR EXISTS (SELECT 1 FROM tb_InvTransactionMaster R WHERE R.RefInvTransactionMasterID = M.InvTransactionMasterID
                   AND R.InvTransactionMasterID <> M.InvTransactionMasterID AND ISNULL(R.Status, '') <> 'D')
        THEN 'N' ELSE 'Y' END AS Bal
    FROM tb_InvTransactionMaster M WHERE M.InvTransactionMasterID = @InvTransactionMasterID
END
GO
-- frmTempStockTransfer's load of the stock alert (btnLoadList_Click): the items of a product category waiting to be sent
-- by a stock transfer (StockAlertTransferItems), the quantity to send as CurrentStock and the item's maximum as FixedStock.
CREATE PROCEDURE notification_StockAlert @ProductCategoryID INT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT T.BranchID, T.ProductBatchID, P.ProductID, P.ProductCode AS ItemCode, P.ProductName, B.BarCode, U.UnitName, B.UnitID,
        ISNULL(B.StdSalesPrice, 0) AS UnitPrice, ISNULL(B.StdPurchasePrice, 0) AS CostPerUnit, T.Qty AS CurrentStock,
        ISNULL(P.StockMax, 0) AS FixedStock
    FROM StockAlertTransferItems T
        INNER JOIN Master_ProductBatch B ON B.ProductBatchID = T.ProductBatchID
        INNER JOIN Master_Products P ON P.ProductID = B.ProductID
        LEFT JOIN Master_Units U ON U.UnitID = B.UnitID
    WHERE T.BranchID = @BranchID AND (ISNULL(@ProductCategoryID, 0) = 0 OR T.ProductCategoryID = @ProductCategoryID)
    ORDER BY T.ItemID
END
GO
-- After the transfer is saved, the batch's waiting item is done.
CREATE PROCEDURE spDeleteStockAlert @_BatchId BIGINT, @_BranchID BIGINT
AS
BEGIN
    DELETE FROM StockAlertTransferItems WHERE ProductBatchID = @_BatchId AND BranchID = @_BranchID
END
GO
-- After an item of the stock alert was sent (frmTempStockTransfer's save): when the branch's stock of its batch is now
-- under the item's re-order level (else its minimum), it goes on a purchaser's alert list (as uspPur_Ord_GetPurchaseOrderProductList
-- finds such items) with the re-order quantity (else what brings it to its maximum), unless it is on one not yet verified.
CREATE PROCEDURE spGetStockAlertTypeForPurchase @_BranchID BIGINT, @_ProductCategoryID INT = 0, @_BatchId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @level FLOAT, @reorder FLOAT, @max FLOAT, @stock FLOAT, @unit INT, @master BIGINT
    SELECT @level = CASE WHEN ISNULL(P.ReOrderLevel, 0) > 0 THEN P.ReOrderLevel ELSE ISNULL(P.StockMin, 0) END,
        @reorder = ISNULL(P.ReOrderQty, 0), @max = ISNULL(P.StockMax, 0), @unit = ISNULL(B.UnitID, ISNULL(P.BasicUnitID, 0))
    FROM Master_ProductBatch B INNER JOIN Master_Products P ON P.ProductID = B.ProductID
    WHERE B.ProductBatchID = @_BatchId
    SELECT @stock = ISNULL(SUM(StockIn - StockOut), 0) FROM tb_InvTransactionDetails WHERE ProductBatchID = @_BatchId AND BranchID = @_BranchID
    IF ISNULL(@level, 0) <= 0 OR @stock >= @level
        OR EXISTS (SELECT 1 FROM StockAlertDetails A INNER JOIN StockAlertMaster M ON M.AlertMasterID = A.MasterID
                   WHERE A.ProductBatchID = @_BatchId AND A.BranchID = @_BranchID AND A.Deleted = 0 AND M.IsPurchase = 1 AND M.VerifiedDate IS NULL)
        RETURN
    INSERT INTO StockAlertMaster (BranchID, Location, IsPurchase, CreatedBy, CreatedDate) VALUES (@_BranchID, '', 1, 0, GETDATE())
    SET @master = SCOPE_IDENTITY()
    INSERT INTO StockAlertDetails (BranchID, MasterID, ProductBatchID, BasicUnitID, Qty, ProductCategoryID)
    VALUES (@_BranchID, @master, @_BatchId, @unit,
        CASE WHEN @reorder > 0 THEN @reorder WHEN @max > @stock THEN @max - @stock ELSE @level - @stock END, @_ProductCategoryID)
END
GO
