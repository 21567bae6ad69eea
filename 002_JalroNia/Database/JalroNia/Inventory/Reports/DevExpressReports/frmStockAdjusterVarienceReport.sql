-- frmStockAdjusterVarienceReport: the excess and shortage that stock adjustments (frmStockAdjusters) saved for a
-- warehouse between two dates, line by line, with their value at the line's rate.
CREATE PROCEDURE spReport_StockAdjustment @BranchID BIGINT, @WarehouseID BIGINT, @DateFrom DATETIME, @DateTo DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.TransactionDate AS [Date], ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS [Voucher No],
        P.ProductCode AS [Code], P.ProductName AS [Product],
        CASE WHEN M.VoucherType IN ('StSE', 'EXCESS') THEN D.Quantity ELSE 0 END AS Excess,
        CASE WHEN M.VoucherType IN ('StSS', 'SHORTAGE') THEN D.Quantity ELSE 0 END AS Shortage,
        D.UnitPrice AS Rate,
        CASE WHEN M.VoucherType IN ('StSE', 'EXCESS') THEN 1 ELSE -1 END * D.Quantity * D.UnitPrice AS [Value]
    FROM tb_InvTransactionDetails D
        INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
    WHERE M.VoucherType IN ('StSE', 'EXCESS', 'StSS', 'SHORTAGE') AND M.BranchID = @BranchID
        AND (ISNULL(@WarehouseID, 0) = 0 OR D.WareHouseID = @WarehouseID)
        AND M.TransactionDate >= @DateFrom AND M.TransactionDate <= @DateTo
    ORDER BY M.TransactionDate, M.InvTransactionMasterID, D.RowNumber
END
GO
