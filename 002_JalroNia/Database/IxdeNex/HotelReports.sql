-- The KOT app's day reports (IxdeNex.Reports.HotelReports, opened from the KOT screens' other menus).

-- The daily cash balance (GarteFen.Report.frmDailyCashBalanceReport): one row a day of the period on which the branch's
-- cash-in-hand ledgers moved: the balance before the day, the day's receipts (debits to cash) and their sum, the day's
-- payments (credits) and the balance after it. An accounts line sent as a single entry (Debit or Credit, the POS and KOT
-- bills' postings, one line a side) counts for its own ledger only; a voucher line (Amount) for both its ledgers.
CREATE PROCEDURE SP_HT_GetDailyCashBalanceReport
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #Ledger (LedgerID BIGINT)
    INSERT INTO #Ledger (LedgerID) SELECT L.LedgerID FROM Ledgers L INNER JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE G.GroupType = 'Cash In Hand'
    CREATE TABLE #Cash (Day DATETIME, Dr DECIMAL(18,4), Cr DECIMAL(18,4))
    INSERT INTO #Cash (Day, Dr, Cr)
    SELECT CAST(M.TransactionDate AS DATE), D.Debit, D.Credit
    FROM tAccTransactionDetails D INNER JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
    WHERE M.BranchID = @BranchID AND M.IsDeleted = 0 AND (D.Debit <> 0 OR D.Credit <> 0) AND D.LedgerID IN (SELECT LedgerID FROM #Ledger)
    INSERT INTO #Cash (Day, Dr, Cr)
    SELECT CAST(M.TransactionDate AS DATE), CASE WHEN D.DebitLedgerID IN (SELECT LedgerID FROM #Ledger) THEN D.Amount ELSE 0 END,
        CASE WHEN D.CreditLedgerID IN (SELECT LedgerID FROM #Ledger) THEN D.Amount ELSE 0 END
    FROM tAccTransactionDetails D INNER JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
    WHERE M.BranchID = @BranchID AND M.IsDeleted = 0 AND D.Debit = 0 AND D.Credit = 0
      AND (D.DebitLedgerID IN (SELECT LedgerID FROM #Ledger) OR D.CreditLedgerID IN (SELECT LedgerID FROM #Ledger))
    INSERT INTO #Cash (Day, Dr, Cr)
    SELECT CAST(I.TransactionDate AS DATE), ISNULL(P.Debit, 0), ISNULL(P.Credit, 0)
    FROM InvTransactionsAccounts P INNER JOIN tb_InvTransactionMaster I ON I.InvTransactionMasterID = P.InvTransactionMasterID
    WHERE P.BranchID = @BranchID AND P.LedgerID IN (SELECT LedgerID FROM #Ledger)
    DELETE FROM #Cash WHERE Day >= DATEADD(day, 1, CAST(@ToDate AS DATE))
    SELECT D.Day AS [Date],
        ISNULL((SELECT SUM(C.Dr - C.Cr) FROM #Cash C WHERE C.Day < D.Day), 0) AS [Opening Balance],
        SUM(D.Dr) AS Collection,
        ISNULL((SELECT SUM(C.Dr - C.Cr) FROM #Cash C WHERE C.Day < D.Day), 0) + SUM(D.Dr) AS Total,
        SUM(D.Cr) AS Payment,
        ISNULL((SELECT SUM(C.Dr - C.Cr) FROM #Cash C WHERE C.Day <= D.Day), 0) AS [Closing Balance]
    FROM #Cash D
    WHERE D.Day >= CAST(@FromDate AS DATE)
    GROUP BY D.Day
    ORDER BY D.Day
END
GO
