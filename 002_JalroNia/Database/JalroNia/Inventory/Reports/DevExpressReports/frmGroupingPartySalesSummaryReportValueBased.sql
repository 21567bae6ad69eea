-- Party MonthWise Summary (Sales and Purchase menus; frmGroupingPartySalesSummaryReportValueBased, a pivot): one row a
-- voucher of the period of the kind the menu passes ('SALES INVOICE' / 'SALESINV': the sales; 'SALES RETURN': the
-- sales returns; a purchase invoice: the purchases), with its party, the party ledger's account group, the party's
-- district (CountrySub), state, city and sales route, its year and month, quantity, net amount and the part paid on it
-- (cash and bank).
CREATE PROCEDURE mProc_GroupingPartySalesSummaryReportValueBased
    @BranchID BIGINT, @DateFrom DATETIME, @DateTo DATETIME, @VchrType NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #T (Code NVARCHAR(50))
    IF UPPER(@VchrType) LIKE '%RETURN%' AND UPPER(@VchrType) LIKE '%PURCHASE%'
        INSERT INTO #T (Code) SELECT 'PRN' UNION ALL SELECT 'Purchase Return'
    ELSE IF UPPER(@VchrType) LIKE '%RETURN%'
        INSERT INTO #T (Code) SELECT 'SLR' UNION ALL SELECT 'Sales Return'
    ELSE IF UPPER(@VchrType) LIKE '%PURCHASE%'
        INSERT INTO #T (Code) SELECT 'PUR' UNION ALL SELECT 'Purchase Invoice'
    ELSE
        INSERT INTO #T (Code) SELECT 'SAL' UNION ALL SELECT 'Sales POS' UNION ALL SELECT 'POS' UNION ALL SELECT 'Sales Invoice'
    SELECT ISNULL(G.AccountGroupName, '') AS Group_Name, ISNULL(G.AccountGroupCode, '') AS Group_Code, ISNULL(G.AccountGroupID, 0) AS SortOrder,
        ISNULL(M.PartyName, '') AS PartyName, ISNULL(PT.CountrySub, '') AS Area, ISNULL(PT.StateName, '') AS Region,
        ISNULL(PT.CitySub, '') AS City, ISNULL(R.RouteName, '') AS RouteName,
        YEAR(M.TransactionDate) AS [Year], DATENAME(MONTH, M.TransactionDate) AS [Month],
        CONVERT(NVARCHAR(10), M.TransactionDate, 103) AS BillDate,
        ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, '') AS PartyBillNo,
        ISNULL(NULLIF(M.PurchaseInvoiceNumber, ''), ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, '')) AS DocNo,
        CAST(ISNULL((SELECT SUM(D.Quantity) FROM tb_InvTransactionDetails D WHERE D.InvTransactionMasterID = M.InvTransactionMasterID), 0) AS FLOAT) AS NetCaseQty,
        CAST(ISNULL((SELECT SUM(D.QtyInNumbers) FROM tb_InvTransactionDetails D WHERE D.InvTransactionMasterID = M.InvTransactionMasterID), 0) AS FLOAT) AS NetLooseQty,
        CAST(ISNULL(M.CashAmt, 0) + ISNULL(M.BankAmt, 0) AS FLOAT) AS CollectedAmt, CAST(ISNULL(M.GrandTotal, 0) AS FLOAT) AS NetAmt
    FROM tb_InvTransactionMaster M
        LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
        LEFT JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
        LEFT JOIN Parties PT ON PT.PartyID = (SELECT MIN(X.PartyID) FROM Parties X WHERE X.LedgerID = M.LedgerID AND M.LedgerID > 0)
        LEFT JOIN SalesRoutes R ON R.SalesRouteID = PT.SalesRouteID
    WHERE M.BranchID = @BranchID AND M.VoucherType IN (SELECT Code FROM #T) AND ISNULL(M.IsInvoiced, 1) = 1 AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate >= CAST(@DateFrom AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@DateTo AS DATE))
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
