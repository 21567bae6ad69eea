-- The period-wise outstanding (frmPeriodwiseARReport; the procedure's name is the one the report calls): one row a
-- customer ledger (@REPORTTYPE 'AR'; a supplier's for 'AP') of the branch's postings (AccPostings), of the sales route
-- asked for (0 all; the route of its party), leaving out those whose balance is nil unless @SHOWZEROBALANCE. BALANCE is
-- its debits less credits up to @TODATE, 'Periodwise Balance' those between @FROMDATE and @TODATE, and each age column
-- those of the postings whose age in days at @TODATE falls in the range the column names.
CREATE PROCEDURE briterelAC
    @BRANCHID INT,
    @ROUTEID BIGINT = 0,
    @FROMDATE DATETIME,
    @TODATE DATETIME,
    @REPORTTYPE NVARCHAR(10) = 'AR',
    @SHOWZEROBALANCE BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@FROMDATE AS DATE)
    DECLARE @Day DATETIME = CAST(@TODATE AS DATE)
    DECLARE @Type NVARCHAR(50) = CASE WHEN @REPORTTYPE = 'AP' THEN 'Supplier' ELSE 'Customer' END
    SELECT P.LedgerID, P.Dr - P.Cr AS Amount, CAST(P.TransDate AS DATE) AS Day, DATEDIFF(day, CAST(P.TransDate AS DATE), @Day) AS Age
    INTO #P
    FROM AccPostings P JOIN Ledgers L ON L.LedgerID = P.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE P.BranchID = @BRANCHID AND P.TransDate < DATEADD(day, 1, @Day) AND G.GroupType = @Type
      AND (@ROUTEID <= 0 OR EXISTS (SELECT 1 FROM Parties R WHERE R.LedgerID = P.LedgerID AND R.SalesRouteID = @ROUTEID))
    SELECT P.LedgerID AS LEDGERID, L.LedgerName AS LEDGERNAME,
           SUM(CASE WHEN P.Age BETWEEN 29 AND 60 THEN P.Amount ELSE 0 END) AS [29 Days - 60 days],
           SUM(CASE WHEN P.Age BETWEEN 31 AND 60 THEN P.Amount ELSE 0 END) AS [31 Days - 60 days],
           SUM(CASE WHEN P.Age BETWEEN 61 AND 90 THEN P.Amount ELSE 0 END) AS [61 Days - 90 days],
           SUM(CASE WHEN P.Age BETWEEN 91 AND 120 THEN P.Amount ELSE 0 END) AS [91 Days - 120 days],
           SUM(CASE WHEN P.Day >= @From THEN P.Amount ELSE 0 END) AS [Periodwise Balance], SUM(P.Amount) AS BALANCE
    FROM #P P JOIN Ledgers L ON L.LedgerID = P.LedgerID
    GROUP BY P.LedgerID, L.LedgerName
    HAVING @SHOWZEROBALANCE = 1 OR SUM(P.Amount) <> 0
    ORDER BY L.LedgerName
END
GO
-- The same report in the global main window.
CREATE PROCEDURE briterel_globAC
    @BRANCHID INT,
    @ROUTEID BIGINT = 0,
    @FROMDATE DATETIME,
    @TODATE DATETIME,
    @REPORTTYPE NVARCHAR(10) = 'AR',
    @SHOWZEROBALANCE BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC briterelAC @BRANCHID, @ROUTEID, @FROMDATE, @TODATE, @REPORTTYPE, @SHOWZEROBALANCE
END
GO
