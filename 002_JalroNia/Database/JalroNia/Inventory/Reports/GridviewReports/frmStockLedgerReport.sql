-- The stock book of one batch (frmStockLedgerReport, the stock ledger tab of frmProductSummaryRpt): an opening row
-- (the stock before the period) and each voucher line that moved it in the period, in date order. ClosingStock is
-- each row's own movement, so the callers' column sum is the closing stock; Len the line's quantity in numbers.
CREATE PROCEDURE S_Rpt_StockBook
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME, @ProductBatchID BIGINT, @WarehouseID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Open FLOAT, @ProductID BIGINT
    SELECT @ProductID = ProductID FROM Master_ProductBatch WHERE ProductBatchID = @ProductBatchID
    CREATE TABLE #R ([Sl No] INT IDENTITY(1,1), [Voucher No] NVARCHAR(80), VoucherType NVARCHAR(50), [Date] NVARCHAR(10),
        [Time] NVARCHAR(8), Inwards FLOAT, Outwards FLOAT, ClosingStock FLOAT, BatchCode NVARCHAR(100), UOM NVARCHAR(100), Len FLOAT)
    SELECT @Open = ISNULL(SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)), 0)
    FROM tb_InvTransactionDetails D INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
    WHERE M.BranchID = @BranchID AND D.ProductBatchID = @ProductBatchID AND D.ProductID = @ProductID AND M.TransactionDate < @FromDate
        AND (ISNULL(@WarehouseID, 0) <= 0 OR D.WareHouseID = @WarehouseID)
    INSERT INTO #R ([Voucher No], VoucherType, [Date], [Time], Inwards, Outwards, ClosingStock, BatchCode, UOM, Len)
    SELECT '', 'Opening', CONVERT(NVARCHAR(10), @FromDate, 103), '', CASE WHEN @Open > 0 THEN @Open ELSE 0 END,
        CASE WHEN @Open < 0 THEN -@Open ELSE 0 END, @Open, ISNULL(B.BatchNo, ''), '', 0
    FROM Branch BR LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = @ProductBatchID WHERE BR.BranchID = @BranchID
    INSERT INTO #R ([Voucher No], VoucherType, [Date], [Time], Inwards, Outwards, ClosingStock, BatchCode, UOM, Len)
    SELECT ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, ''), M.VoucherType, CONVERT(NVARCHAR(10), M.TransactionDate, 103),
        CONVERT(NVARCHAR(8), M.TransactionTime, 108), ISNULL(D.StockIn, 0), ISNULL(D.StockOut, 0),
        ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0), ISNULL(B.BatchNo, ''), ISNULL(U.UnitName, ''), ISNULL(D.QtyInNumbers, 0)
    FROM tb_InvTransactionDetails D INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
        LEFT JOIN Master_Units U ON U.UnitID = D.UnitID
    WHERE M.BranchID = @BranchID AND D.ProductBatchID = @ProductBatchID AND D.ProductID = @ProductID AND M.TransactionDate >= @FromDate
        AND M.TransactionDate <= @ToDate AND (ISNULL(@WarehouseID, 0) <= 0 OR D.WareHouseID = @WarehouseID)
        AND (ISNULL(D.StockIn, 0) <> 0 OR ISNULL(D.StockOut, 0) <> 0)
    ORDER BY M.TransactionDate, M.InvTransactionMasterID, D.RowNumber
    SELECT [Sl No], [Voucher No], VoucherType, [Date], [Time], Inwards, Outwards, ClosingStock, BatchCode, UOM, Len
    FROM #R ORDER BY [Sl No]
END
GO
