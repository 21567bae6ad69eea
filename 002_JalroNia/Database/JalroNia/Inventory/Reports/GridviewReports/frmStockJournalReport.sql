-- frmStockJournalReport (Inventory > Reports > Stock Journals: transfer, damage, excess, shortage): the branch's
-- vouchers of the journal type between two dates, one row a voucher line; the report groups the rows by InvoiceDate
-- (text, so that its total row can say "Total") and adds up Qty, Cost, Total and TotalSalesValue. Cost is the line's
-- rate, TotalSalesValue the quantity at the batch's sales price; TotalGlobalQty the item's stock in all branches.
-- -1 (or 0) is any warehouse, item, group or brand.
CREATE PROCEDURE _SP_STOCK_JOURNAL_REPORT
    @BranchId BIGINT, @Date1 DATETIME, @Date2 DATETIME, @FromWarehouseId BIGINT = -1, @ToWarehouseId BIGINT = -1,
    @VoucherTypeCode NVARCHAR(100), @ProductId BIGINT = -1, @ProductGroupId BIGINT = -1, @BrandId BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    SELECT CONVERT(NVARCHAR(10), M.TransactionDate, 120) AS InvoiceDate,
        ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, '') AS VoucherNo, ISNULL(P.ProductCode, '') AS ITEM_CODE,
        ISNULL(P.ProductName, '') AS Product, ISNULL(U.UnitName, '') AS Unit, ISNULL(FW.WarehouseName, '') AS FromWarehouse,
        ISNULL(TW.WarehouseName, '') AS ToWarehouse, ISNULL(D.Quantity, 0) AS Qty, ISNULL(D.UnitPrice, 0) AS Cost,
        ISNULL(D.Quantity, 0) * ISNULL(D.UnitPrice, 0) AS Total,
        ISNULL(D.Quantity, 0) * ISNULL(B.StdSalesPrice, 0) AS TotalSalesValue,
        (SELECT ISNULL(SUM(ISNULL(G.StockIn, 0) - ISNULL(G.StockOut, 0)), 0) FROM tb_InvTransactionDetails G
            WHERE G.ProductID = D.ProductID) AS TotalGlobalQty,
        ISNULL(M.Remarks, '') AS Remarks
    FROM tb_InvTransactionMaster M
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
        LEFT JOIN Master_Units U ON U.UnitID = D.UnitID
        LEFT JOIN WareHouses FW ON FW.WarehouseID = M.FromWarehouseID
        LEFT JOIN WareHouses TW ON TW.WarehouseID = M.ToWarehouseID
    WHERE M.BranchID = @BranchId AND M.VoucherType = @VoucherTypeCode
        AND M.TransactionDate >= @Date1 AND M.TransactionDate < DATEADD(DAY, 1, @Date2)
        AND (ISNULL(@FromWarehouseId, -1) <= 0 OR M.FromWarehouseID = @FromWarehouseId)
        AND (ISNULL(@ToWarehouseId, -1) <= 0 OR M.ToWarehouseID = @ToWarehouseId)
        AND (ISNULL(@ProductId, -1) <= 0 OR D.ProductID = @ProductId)
        AND (ISNULL(@ProductGroupId, -1) <= 0 OR P.ProductGroupID = @ProductGroupId)
        AND (ISNULL(@BrandId, -1) <= 0 OR B.BrandID = @BrandId)
    ORDER BY M.TransactionDate, M.InvTransactionMasterID, D.InvTransDetailID
END
GO
