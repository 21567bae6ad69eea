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

-- The DSR's "ProductWise Sales Summary" (frmRestaurantDailySummaryReport): each item sold on the branch's sales bills of
-- the period (the POS and KOT bills and sales invoices, not cancelled ones): its quantity, mean rate and net value. The
-- report writes its totals row by position: the label in the third column, quantity and value in the fourth and sixth.
CREATE PROCEDURE SP_Hotel_GetProductWiseSalesSummary
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(P.ProductCode, '') AS ITEM_CODE, ISNULL(G.GroupName, '') AS GROUP_NAME, ISNULL(P.ProductName, '') AS ITEM_NAME,
        SUM(ISNULL(D.Quantity, 0)) AS QTY,
        CASE WHEN SUM(ISNULL(D.Quantity, 0)) = 0 THEN 0 ELSE SUM(ISNULL(D.NetAmount, 0)) / SUM(ISNULL(D.Quantity, 0)) END AS RATE,
        SUM(ISNULL(D.NetAmount, 0)) AS NET_VALUE
    FROM tb_InvTransactionMaster M
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
    WHERE M.BranchID = @BranchID AND M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice') AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate >= CAST(@FromDate AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@ToDate AS DATE))
    GROUP BY P.ProductCode, G.GroupName, P.ProductName
    ORDER BY P.ProductName
END
GO
