-- Advanced Reports > Routewise Sales and Collections (frmRoutewiseSalesAndCollectionsReport, a pivot): one row a sales
-- voucher of the period (sales invoices, POS and KOT bills) with its party's sales route (Main, or Sub under another
-- route), state, year, month and day, its net amount and what was collected on it (cash and bank).
CREATE PROCEDURE rptProc_Inv_RoutewiseSalesAndCollReport
    @BranchID BIGINT, @DateFrom DATETIME, @DateTo DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(R.RouteName, '') AS Route, CASE WHEN R.SalesRouteID IS NULL THEN '' WHEN ISNULL(R.ParentRouteID, 0) > 0 THEN 'Sub'
            ELSE 'Main' END AS RouteType,
        ISNULL(M.PartyName, '') AS PartyName, ISNULL(PT.StateName, '') AS Region,
        YEAR(M.TransactionDate) AS [Year], DATENAME(MONTH, M.TransactionDate) AS [Month],
        CONVERT(NVARCHAR(10), M.TransactionDate, 103) AS BillDate, ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, '') AS BillNo,
        CAST(ISNULL(M.GrandTotal, 0) AS FLOAT) AS NetAmt, CAST(ISNULL(M.CashAmt, 0) + ISNULL(M.BankAmt, 0) AS FLOAT) AS CollectedAmt
    FROM tb_InvTransactionMaster M
        LEFT JOIN Parties PT ON PT.PartyID = (SELECT MIN(X.PartyID) FROM Parties X WHERE X.LedgerID = M.LedgerID AND M.LedgerID > 0)
        LEFT JOIN SalesRoutes R ON R.SalesRouteID = PT.SalesRouteID
    WHERE M.BranchID = @BranchID AND M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice') AND ISNULL(M.IsInvoiced, 1) = 1
        AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate >= CAST(@DateFrom AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@DateTo AS DATE))
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
