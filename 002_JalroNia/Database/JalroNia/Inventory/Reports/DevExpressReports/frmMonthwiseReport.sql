-- The month-wise sales pivot (frmMonthwiseReport, the main window's shortcut O20; @REPORT_TYPE MONTHSUMMARY): one row a
-- line of the branch's sales of the period (the POS and KOT bills and sales invoices, not cancelled ones) with the
-- branch, the warehouse it left, the item's brand, the party (type, code, name, sales route), the voucher, the line's
-- value before discount (NetAmount), its discount and its amount (Total), and the month and year the pivot lays out.
CREATE PROCEDURE SP_REP_SALES_SUMMARY
    @BRANCH BIGINT, @FROM_DATE DATETIME, @TO_DATE DATETIME, @REPORT_TYPE NVARCHAR(50) = 'MONTHSUMMARY'
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(BR.BranchName, '') AS Branch, ISNULL(W.WarehouseName, '') AS Warehouse, ISNULL(BD.BrandName, '') AS Brand,
        ISNULL(PA.PartyType, '') AS PartyType, ISNULL(PA.PartyCode, '') AS PartyCode, ISNULL(M.PartyName, '') AS PartyName,
        ISNULL(R.RouteName, '') AS Route, CONVERT(NVARCHAR(10), M.TransactionDate, 103) AS [Date],
        ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, '') AS VoucherNumber,
        CAST(ISNULL(D.GrossValue, 0) AS FLOAT) AS NetAmount, CAST(ISNULL(D.TotalDiscount, 0) AS FLOAT) AS Discount,
        CAST(ISNULL(D.NetAmount, 0) AS FLOAT) AS Total, DATENAME(MONTH, M.TransactionDate) AS [Month], YEAR(M.TransactionDate) AS [Year]
    FROM tb_InvTransactionMaster M
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
        LEFT JOIN tblBrands BD ON BD.BrandID = B.BrandID
        LEFT JOIN Branch BR ON BR.BranchID = M.BranchID
        LEFT JOIN WareHouses W ON W.WarehouseID = M.FromWarehouseID
        LEFT JOIN Parties PA ON PA.LedgerID = M.LedgerID
        LEFT JOIN SalesRoutes R ON R.SalesRouteID = PA.SalesRouteID
    WHERE M.BranchID = @BRANCH AND M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice') AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate >= CAST(@FROM_DATE AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@TO_DATE AS DATE))
    ORDER BY M.TransactionDate, M.InvTransactionMasterID, D.RowNumber
END
GO
