-- frmGoodsReceiptNoteGlobal: as spUpdateProductLocation (frmGoodsReceiptNote.sql).
CREATE PROCEDURE ProductLocationDetailsUpdate @ProductBatchID BIGINT, @location NVARCHAR(100), @BranchID BIGINT
AS
BEGIN
    EXEC spUpdateProductLocation @ProductBatchId = @ProductBatchID, @Location = @location, @BranchID = @BranchID
END
GO
