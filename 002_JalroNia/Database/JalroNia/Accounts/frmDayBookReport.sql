-- The day book (frmDayBook -> frmDayBookReport): the accounts and inventory vouchers between the dates (AccPostings),
-- one row a voucher with the ledger it debits first (PartyName) and the total it moves (Debit and Credit, equal for a
-- balanced voucher), after an opening row (DBCrAmount 0) from which the report adds the debits up into Balance; the
-- summary gives the count and totals of each voucher type. A cost centre above 0 narrows both.
CREATE PROCEDURE spDayBookDetailed
    @FromDate DATETIME,
    @ToDate DATETIME,
    @BranchID INT,
    @CostCenterID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@FromDate AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@ToDate AS DATE))
    SELECT IdTb, [Date], VoucherType, VoucherPrefix, VoucherNumber, PartyName, FinancialYear, Debit, Credit, DBCrAmount, Balance, DrCr
    FROM (
        SELECT 0 AS Part, @From AS TransDate, '' AS Src, 0 AS MasterID, '0' AS IdTb, CONVERT(NVARCHAR(10), @From, 103) AS [Date],
               '' AS VoucherType, '' AS VoucherPrefix, '' AS VoucherNumber, 'Opening' AS PartyName, '' AS FinancialYear,
               '0' AS Debit, '0' AS Credit, '0' AS DBCrAmount, '0' AS Balance, '' AS DrCr
        UNION ALL
        SELECT 1, P.TransDate, P.Source, P.MasterID, CAST(P.MasterID AS NVARCHAR(20)), CONVERT(NVARCHAR(10), P.TransDate, 103), P.VoucherType,
               ISNULL(P.VoucherPrefix, ''), P.VoucherNumber,
               ISNULL((SELECT TOP 1 L.LedgerName FROM AccPostings Q JOIN Ledgers L ON L.LedgerID = Q.LedgerID
                       WHERE Q.Source = P.Source AND Q.MasterID = P.MasterID AND Q.Dr > 0 ORDER BY Q.DetailID), ''),
               CAST(MAX(P.FinancialYearID) AS NVARCHAR(10)), CAST(SUM(P.Dr) AS NVARCHAR(30)), CAST(SUM(P.Cr) AS NVARCHAR(30)), '0', '0', ''
        FROM AccPostings P
        WHERE P.BranchID = @BranchID AND P.TransDate >= @From AND P.TransDate < @To AND (@CostCenterID <= 0 OR P.CostCentreID = @CostCenterID)
        GROUP BY P.TransDate, P.Source, P.MasterID, P.VoucherType, P.VoucherPrefix, P.VoucherNumber
    ) R
    ORDER BY Part, TransDate, Src, MasterID
END
GO
CREATE PROCEDURE spDayBookSummarized
    @FromDate DATETIME,
    @ToDate DATETIME,
    @BranchID INT,
    @CostCenterID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@FromDate AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@ToDate AS DATE))
    SELECT P.VoucherType, CONVERT(NVARCHAR(10), @From, 103) + ' - ' + CONVERT(NVARCHAR(10), @ToDate, 103) AS [Date],
           COUNT(DISTINCT P.Source + CAST(P.MasterID AS NVARCHAR(20))) AS Vouchers, SUM(P.Dr) AS Debit, SUM(P.Cr) AS Credit,
           SUM(P.Dr) AS Balance
    FROM AccPostings P
    WHERE P.BranchID = @BranchID AND P.TransDate >= @From AND P.TransDate < @To AND (@CostCenterID <= 0 OR P.CostCentreID = @CostCenterID)
    GROUP BY P.VoucherType
    ORDER BY P.VoucherType
END
GO
