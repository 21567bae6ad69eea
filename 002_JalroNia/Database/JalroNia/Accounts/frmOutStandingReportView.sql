-- The outstanding report (frmOutstandingReport -> frmOutStandingReportView): the balance of each customer's (report type
-- CUSTOMER) or supplier's (any other type) ledger as on the date, debits less credits of its postings (AccPostings), so
-- a receivable is above 0 and a payable below; Interval is the days since the ledger's oldest posting (9999 for none),
-- which the view filters by. Zero balances come only when asked for; a sales route or cost centre above 0 narrows it.
CREATE PROCEDURE procOutstandingReport
    @BRANCHID BIGINT,
    @SALESROUTEID BIGINT = 0,
    @ASONDATE DATETIME,
    @REPORTTYPE NVARCHAR(20) = 'CUSTOMER',
    @SHOWZEROBALANCE BIT = 0,
    @COSTCENTREID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @End DATETIME = DATEADD(day, 1, CAST(@ASONDATE AS DATE))
    SELECT 0 AS SlNo, ISNULL(P.PartyName, L.LedgerName) AS PartyName, L.LedgerID,
           ISNULL(B.Bal, 0) AS Currency, ISNULL(B.Bal, 0) AS BaseAmount, 1 AS ExchangeRate,
           ISNULL(DATEDIFF(day, B.FirstDate, @ASONDATE), 9999) AS Interval, '' AS CostCentre
    FROM Ledgers L
    JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    LEFT JOIN Parties P ON P.LedgerID = L.LedgerID
    LEFT JOIN (SELECT LedgerID, SUM(Dr - Cr) AS Bal, MIN(TransDate) AS FirstDate FROM AccPostings
               WHERE BranchID = @BRANCHID AND TransDate < @End AND (@COSTCENTREID <= 0 OR CostCentreID = @COSTCENTREID)
               GROUP BY LedgerID) B ON B.LedgerID = L.LedgerID
    WHERE G.GroupType = CASE WHEN @REPORTTYPE = 'CUSTOMER' THEN 'Customer' ELSE 'Supplier' END
      AND (L.BranchID = @BRANCHID OR L.IsCommon = 1)
      AND (@SHOWZEROBALANCE = 1 OR ISNULL(B.Bal, 0) <> 0)
      AND (@SALESROUTEID <= 0 OR P.SalesRouteID = @SALESROUTEID)
    ORDER BY PartyName
END
GO
