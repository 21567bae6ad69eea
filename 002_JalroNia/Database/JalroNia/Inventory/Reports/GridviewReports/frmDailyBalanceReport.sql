-- Daily Balance (Inventory > Reports, frmDailyBalanceDialog -> frmDailyBalanceReport): the ledgers posted to in the
-- period (@TODATE is the day after the last, as the report sends it), each with its debits, credits and what they leave
-- (debits less credits); then, in a second result, each such ledger's balance before the period (the report adds it
-- when it is a debit balance).
CREATE PROCEDURE PRO_LEDGERBALANCE
    @BRANCHID BIGINT, @FROMDATE DATETIME, @TODATE DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT L.LedgerID AS LEDGERID_PK, L.LedgerName AS LEDGERNAME, CAST(SUM(ISNULL(P.Dr, 0)) AS FLOAT) AS DEBIT,
        CAST(SUM(ISNULL(P.Cr, 0)) AS FLOAT) AS CREDIT, CAST(SUM(ISNULL(P.Dr, 0) - ISNULL(P.Cr, 0)) AS FLOAT) AS CLOSINGBALANCE
    FROM AccPostings P INNER JOIN Ledgers L ON L.LedgerID = P.LedgerID
    WHERE P.BranchID = @BRANCHID AND P.TransDate >= CAST(@FROMDATE AS DATE) AND P.TransDate < CAST(@TODATE AS DATE)
    GROUP BY L.LedgerID, L.LedgerName
    ORDER BY L.LedgerName
    SELECT P.LedgerID AS LEDGERID_PK, CAST(SUM(ISNULL(P.Dr, 0) - ISNULL(P.Cr, 0)) AS FLOAT) AS OPENINGBALANCE
    FROM AccPostings P
    WHERE P.BranchID = @BRANCHID AND P.TransDate < CAST(@FROMDATE AS DATE)
        AND P.LedgerID IN (SELECT P2.LedgerID FROM AccPostings P2 WHERE P2.BranchID = @BRANCHID
            AND P2.TransDate >= CAST(@FROMDATE AS DATE) AND P2.TransDate < CAST(@TODATE AS DATE))
    GROUP BY P.LedgerID
END
GO
