-- frmGoodsReceiptNote: the shelf location a received batch is kept at (Master_ProductBatch.Location).
CREATE PROCEDURE spUpdateProductLocation @ProductBatchId BIGINT, @Location NVARCHAR(100), @BranchID BIGINT
AS
BEGIN
    UPDATE Master_ProductBatch SET Location = @Location WHERE ProductBatchID = @ProductBatchId AND BranchID = @BranchID
END
GO
