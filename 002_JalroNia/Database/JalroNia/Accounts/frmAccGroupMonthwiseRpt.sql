-- A ledger month by month (frmAccGroupMonthwiseRpt, which the trial balance, a group's ledgers and the vertical balance
-- sheet open for a ledger): one row a month between the dates in which the ledger has postings (AccPostings) in the
-- branch (of the cost centre, when above 0): its name and year (TRANSMONTH, TRANSYEAR), debits and credits; the view
-- runs the balance. BALANCEPOSTED is the month's number, which the view passes on to the month's transactions.
CREATE PROCEDURE REPORT_LEDGER_MONTH_ACC
    @BranchID INT,
    @FromDate DATETIME,
    @ToDate DATETIME,
    @AccountLedgerID BIGINT,
    @CostCentreID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@FromDate AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@ToDate AS DATE))
    SELECT DATENAME(month, MIN(P.TransDate)) AS TRANSMONTH, YEAR(P.TransDate) AS TRANSYEAR, SUM(P.Dr) AS DEBIT, SUM(P.Cr) AS CREDIT,
           MONTH(P.TransDate) AS BALANCEPOSTED
    FROM AccPostings P
    WHERE P.LedgerID = @AccountLedgerID AND P.BranchID = @BranchID AND P.TransDate >= @From AND P.TransDate < @To
      AND (ISNULL(@CostCentreID, 0) <= 0 OR P.CostCentreID = @CostCentreID)
    GROUP BY YEAR(P.TransDate), MONTH(P.TransDate)
    ORDER BY YEAR(P.TransDate), MONTH(P.TransDate)
END
GO
