-- The month-wise ledger summary (frmMonthWiseLedgerSummary): one row a ledger and month that has postings (AccPostings)
-- in the branch between @FYEARBEGIN and @TOBALANCE, of the group (or a group under it), ledger and cost centre asked
-- for (-1 all), only expense ledgers with @ISEXPENSEANALYSIS. OPENING and CLOSING are the ledger's balance before and
-- after the month on its debit or credit side; SALES the month's postings made by inventory vouchers (their own postings
-- and the accounts vouchers of a bill), EXPENCE those of the other accounts vouchers, TOTALPROFEE both together; QTY the
-- month's number of postings, TOTAL their debits less credits and BALANCE the closing balance, debit less credit.
CREATE PROCEDURE G_RPT_LEDGERSUMMARY_MONTHWISE
    @BRANCHID INT,
    @FYEARBEGIN DATETIME,
    @TOBALANCE DATETIME,
    @ACCGROUPID BIGINT = -1,
    @LEDGERID BIGINT = -1,
    @COSTCENTREID BIGINT = -1,
    @ISEXPENSEANALYSIS BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@FYEARBEGIN AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@TOBALANCE AS DATE))
    SELECT P.LedgerID, P.TransDate, P.Dr, P.Cr, YEAR(P.TransDate) * 100 + MONTH(P.TransDate) AS MonthKey,
           CASE WHEN P.Source = 'I' OR P.InvTransactionID > 0 THEN 1 ELSE 0 END AS FromInventory, P.CostCentreID
    INTO #P
    FROM AccPostings P JOIN Ledgers L ON L.LedgerID = P.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE P.BranchID = @BRANCHID AND P.TransDate < @To
      AND (@ACCGROUPID <= 0 OR G.AccountGroupID = @ACCGROUPID OR G.ParentGroupID = @ACCGROUPID)
      AND (@LEDGERID <= 0 OR P.LedgerID = @LEDGERID)
      AND (@ISEXPENSEANALYSIS = 0 OR G.Nature = 'Expenses')
    SELECT LedgerID, MonthKey,
           SUM(CASE WHEN FromInventory = 1 THEN Dr ELSE 0 END) AS SalesDr, SUM(CASE WHEN FromInventory = 1 THEN Cr ELSE 0 END) AS SalesCr,
           SUM(CASE WHEN FromInventory = 0 THEN Dr ELSE 0 END) AS OtherDr, SUM(CASE WHEN FromInventory = 0 THEN Cr ELSE 0 END) AS OtherCr,
           COUNT(*) AS Postings
    INTO #M
    FROM #P
    WHERE TransDate >= @From AND (@COSTCENTREID <= 0 OR CostCentreID = @COSTCENTREID)
    GROUP BY LedgerID, MonthKey
    SELECT M.*, ISNULL((SELECT SUM(Q.Dr - Q.Cr) FROM #P Q WHERE Q.LedgerID = M.LedgerID AND Q.MonthKey < M.MonthKey), 0) AS Opening
    INTO #R
    FROM #M M
    SELECT G.AccountGroupName AS ANCESTOR, ISNULL(L.LedgerCode, '') AS LEDGERCODE, L.LedgerName AS LEDGERNAME,
           CAST(R.MonthKey / 100 AS NVARCHAR(4)) + '-' + RIGHT('0' + CAST(R.MonthKey % 100 AS NVARCHAR(2)), 2) AS [MONTH],
           CASE WHEN R.Opening > 0 THEN R.Opening ELSE 0 END AS OPENINGDEBIT, CASE WHEN R.Opening < 0 THEN -R.Opening ELSE 0 END AS OPENINGCREDIT,
           R.SalesDr AS SALESDEBIT, R.SalesCr AS SALESCREDIT, R.OtherDr AS EXPENCEDEBIT, R.OtherCr AS EXPENCECREDIT,
           R.SalesDr + R.OtherDr AS TOTALPROFEEDEBIT, R.SalesCr + R.OtherCr AS TOTALPROFEECREDIT,
           CASE WHEN R.Opening + R.SalesDr + R.OtherDr - R.SalesCr - R.OtherCr > 0 THEN R.Opening + R.SalesDr + R.OtherDr - R.SalesCr - R.OtherCr ELSE 0 END AS CLOSINGDEBIT,
           CASE WHEN R.Opening + R.SalesDr + R.OtherDr - R.SalesCr - R.OtherCr < 0 THEN -(R.Opening + R.SalesDr + R.OtherDr - R.SalesCr - R.OtherCr) ELSE 0 END AS CLOSINGCREDIT,
           R.Postings AS QTY, R.Opening + R.SalesDr + R.OtherDr - R.SalesCr - R.OtherCr AS BALANCE,
           R.SalesDr + R.OtherDr - R.SalesCr - R.OtherCr AS TOTAL, R.LedgerID AS LEDGERID
    FROM #R R JOIN Ledgers L ON L.LedgerID = R.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    ORDER BY G.AccountGroupName, L.LedgerName, R.MonthKey
END
GO
