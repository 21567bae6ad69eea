-- The income and expense report in its standard format (frmIncomeExpenseDialog with Standard Format, the default report
-- mode -> frmIncomeExpanse, a pivot): one row a posting (AccPostings) in the branch between the dates to a ledger of an
-- income group (@IsIncome 1) or an expense group: the ledger (AccLedgerName), its group (AccGroupName), its primary
-- group (DISPLAYHEAD), the company and branch, the credit (CRAMOUNT), the debit (DRAMOUNT) and the net (SUMTOTAL: credits
-- less debits for income, debits less credits for expenses), and the posting's month and year.
CREATE PROCEDURE Sp_GlDataExplorer_IncomeExpanse
    @CompanyID INT,
    @DateFrom DATETIME,
    @DateTo DATETIME,
    @IsIncome BIT = 1
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@DateFrom AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@DateTo AS DATE))
    SELECT G.AccountGroupName AS AccGroupName, ISNULL(C.CompanyName, '') AS COMPANYNAME, ISNULL(B.BranchName, '') AS BRANCHNAME,
           L.LedgerName AS AccLedgerName, ISNULL(PP.AccountGroupName, ISNULL(P.AccountGroupName, G.AccountGroupName)) AS DISPLAYHEAD,
           '' AS SalesRouteName, '' AS SalesmanName, MONTH(A.TransDate) AS [MONTH], YEAR(A.TransDate) AS [YEAR],
           A.Cr AS CRAMOUNT, CASE WHEN @IsIncome = 1 THEN A.Cr - A.Dr ELSE A.Dr - A.Cr END AS SUMTOTAL, A.Dr AS DRAMOUNT,
           CAST(YEAR(A.TransDate) AS NVARCHAR(4)) AS YearName, DATENAME(month, A.TransDate) AS MonthName
    FROM AccPostings A JOIN Ledgers L ON L.LedgerID = A.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
         LEFT JOIN acc_groups P ON P.AccountGroupID = G.ParentGroupID
         LEFT JOIN acc_groups PP ON PP.AccountGroupID = P.ParentGroupID
         LEFT JOIN Branch B ON B.BranchID = A.BranchID LEFT JOIN Company C ON C.id = B.CompanyID
    WHERE A.BranchID = @CompanyID AND A.TransDate >= @From AND A.TransDate < @To
      AND G.Nature = CASE WHEN @IsIncome = 1 THEN 'Income' ELSE 'Expenses' END
    ORDER BY A.TransDate, L.LedgerName
END
GO
