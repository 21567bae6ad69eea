-- frmOpeningStock. Before each opening-stock line is saved, ResetProductQuantity clears the opening quantity that the
-- item master keeps on the batch (Master_ProductBatch.OpeningStock), so the batch's opening stock is the one the
-- voucher enters and is not counted twice; it returns the batches reset.
CREATE PROCEDURE CheckProductAailability @BatchID BIGINT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE Master_ProductBatch SET OpeningStock = 0, OpeningStockNOs = 0
    WHERE ProductBatchID = @BatchID AND BranchID = @BranchID AND ISNULL(OpeningStock, 0) <> 0
    SELECT @@ROWCOUNT
END
GO
-- With the SetAvgPurchaseCostWithStdPurRate setting, the standard purchase rate of each batch of the voucher @ID
-- becomes the average rate of the stock that came into the branch for it (all its incoming lines, weighted by
-- quantity); it returns the batches updated.
CREATE PROCEDURE SP_SetAvgPurchaseCost @BranchID BIGINT, @ID BIGINT, @LedgerID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    UPDATE Master_ProductBatch SET StdPurchasePrice =
        (SELECT SUM(D.StockIn * D.UnitPrice) / SUM(D.StockIn) FROM tb_InvTransactionDetails D
         WHERE D.ProductBatchID = Master_ProductBatch.ProductBatchID AND D.ProductID = Master_ProductBatch.ProductID
             AND D.BranchID = @BranchID AND D.StockIn > 0)
    WHERE ProductBatchID IN (SELECT ProductBatchID FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = @ID)
        AND EXISTS (SELECT 1 FROM tb_InvTransactionDetails D
                    WHERE D.ProductBatchID = Master_ProductBatch.ProductBatchID AND D.ProductID = Master_ProductBatch.ProductID
             AND D.BranchID = @BranchID AND D.StockIn > 0)
    SELECT @@ROWCOUNT
END
GO
