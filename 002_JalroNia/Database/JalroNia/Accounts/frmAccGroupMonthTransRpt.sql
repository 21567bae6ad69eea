-- A month of a ledger (frmAccGroupMonthTransRpt, opened from a month of the month-wise ledger): first its opening, the
-- postings (AccPostings) in the branch from @dtpFromDate to the month's start (Column4, credits less debits, as the
-- view runs the balance; dated the month's first day), then one row a posting in @delYEAR/@delMonth up to @dtpToDate
-- (of the cost centre, when above 0) by date: GROUPTYPE its date (the view heads each day), Column7 the voucher as
-- '<type> <form>' and Column1 as '<prefix> <number>' (which the view splits to open it), Column2 the ledger on the other
-- side (an inventory voucher's posting its voucher type), Column5 the narration, Column3 the debit, Column6 the credit,
-- Column11 the financial year.
CREATE PROCEDURE spRPTGroupWiseMonthTrans
    @delBRANCHID INT,
    @delYEAR INT,
    @delMonth INT,
    @delLEDGERID BIGINT,
    @dtpFromDate DATETIME,
    @dtpToDate DATETIME,
    @delCOSTCENTREID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Start DATETIME = DATEADD(month, @delMonth - 1, DATEADD(year, @delYEAR - 2000, CAST('2000-01-01' AS DATETIME)))
    DECLARE @End DATETIME = DATEADD(month, 1, @Start)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@dtpToDate AS DATE))
    IF @To < @End SET @End = @To
    SELECT GROUPTYPE, Column7, Column1, Column2, Column5, Column3, Column6, Column4, Column11, Column12, Column13 FROM (
        SELECT 0 AS Part, CAST(@Start AS DATE) AS GROUPTYPE, 0 AS MasterID, 0 AS DetailID, '' AS Column7, '' AS Column1, 'Opening Balance' AS Column2,
               '' AS Column5, 0 AS Column3, 0 AS Column6, ISNULL(SUM(P.Cr - P.Dr), 0) AS Column4, '' AS Column11, '' AS Column12, '' AS Column13
        FROM AccPostings P
        WHERE P.LedgerID = @delLEDGERID AND P.BranchID = @delBRANCHID AND P.TransDate >= CAST(@dtpFromDate AS DATE) AND P.TransDate < @Start
          AND (ISNULL(@delCOSTCENTREID, 0) <= 0 OR P.CostCentreID = @delCOSTCENTREID)
        UNION ALL
        SELECT 1, CAST(P.TransDate AS DATE), P.MasterID, P.DetailID, P.VoucherType + ' ' + ISNULL(M.FormType, ''), ISNULL(P.VoucherPrefix, '') + ' ' + P.VoucherNumber,
               ISNULL(O.LedgerName, P.VoucherType), ISNULL(P.Narration, ''), P.Dr, P.Cr, 0, CAST(P.FinancialYearID AS NVARCHAR(20)), '', ''
        FROM AccPostings P LEFT JOIN Ledgers O ON O.LedgerID = P.OtherLedgerID
             LEFT JOIN tAccTransactionMaster M ON P.Source = 'A' AND M.AccTransactionMasterID = P.MasterID
        WHERE P.LedgerID = @delLEDGERID AND P.BranchID = @delBRANCHID AND P.TransDate >= @Start AND P.TransDate < @End
          AND (ISNULL(@delCOSTCENTREID, 0) <= 0 OR P.CostCentreID = @delCOSTCENTREID)
    ) R ORDER BY Part, GROUPTYPE, MasterID, DetailID
END
GO
