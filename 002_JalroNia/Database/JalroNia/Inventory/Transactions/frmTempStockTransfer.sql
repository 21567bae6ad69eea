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
