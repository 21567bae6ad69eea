-- The collection report in its standard format (the Collection Report menu in the default report mode -> the pivot
-- frmCollectionReport): one row a line of the receipt vouchers between the dates, as the grid report takes them: the
-- ledger received from (credited, DISPLAYHEAD) and its sales route, the kind of receipt by the ledger that took it
-- (INVOICEPAYMENTTYPE: 'Cash Receipt', 'Bank Receipt', with a cheque number 'Cheque Receipt'), the amount (CRAMOUNT),
-- the company and branch, and the day, its name, month and year; CurrencyName the voucher's currency, which the global main
-- window's pivot adds (Sp_GlDataExplorer_CollectionList_Split, the same list).
CREATE PROCEDURE Sp_GlDataExplorer_CollectionList
    @CompanyID INT,
    @DateFrom DATETIME,
    @DateTo DATETIME,
    @IncludeSICR BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@DateFrom AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@DateTo AS DATE))
    SELECT ISNULL(C.CompanyName, '') AS COMPANYNAME, ISNULL(B.BranchName, '') AS BRANCHNAME,
           CASE WHEN ISNULL(D.ChequeNumber, '') <> '' THEN 'Cheque Receipt' WHEN PG.GroupType = 'Bank Account' THEN 'Bank Receipt'
                WHEN PG.GroupType = 'Cash In Hand' THEN 'Cash Receipt' ELSE 'Receipt' END AS INVOICEPAYMENTTYPE,
           L.LedgerName AS DISPLAYHEAD, ISNULL(R.RouteName, '') AS SalesRouteName, DAY(M.TransactionDate) AS [DAY], YEAR(M.TransactionDate) AS [YEAR],
           DATENAME(weekday, M.TransactionDate) AS DAYNAME, D.Amount AS CRAMOUNT, CAST(YEAR(M.TransactionDate) AS NVARCHAR(4)) AS YearName,
           DATENAME(month, M.TransactionDate) AS MonthName, MONTH(M.TransactionDate) AS [MONTH], ISNULL(CU.CurrencyName, '') AS CurrencyName
    FROM tAccTransactionDetails D
    JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
    JOIN Ledgers L ON L.LedgerID = D.CreditLedgerID
    JOIN Ledgers P ON P.LedgerID = D.DebitLedgerID
    JOIN acc_groups PG ON PG.AccountGroupID = P.AccGroupID
    LEFT JOIN Parties PT ON PT.LedgerID = L.LedgerID
    LEFT JOIN SalesRoutes R ON R.SalesRouteID = PT.SalesRouteID
    LEFT JOIN Branch B ON B.BranchID = M.BranchID LEFT JOIN Company C ON C.id = B.CompanyID
    LEFT JOIN Currencies CU ON CU.CurrencyID = M.CurrencyID
    WHERE M.IsDeleted = 0 AND M.VoucherType = 'Receipt' AND M.BranchID = @CompanyID AND M.TransactionDate >= @From AND M.TransactionDate < @To
    ORDER BY M.TransactionDate, M.VoucherNumber, D.AccTransactionDetailsID
END
GO
CREATE PROCEDURE Sp_GlDataExplorer_CollectionList_Split
    @CompanyID INT,
    @DateFrom DATETIME,
    @DateTo DATETIME,
    @IncludeSICR BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC Sp_GlDataExplorer_CollectionList @CompanyID, @DateFrom, @DateTo, @IncludeSICR
END
GO
