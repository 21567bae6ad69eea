-- The cash summary (frmCashSummaryReport): the postings (AccPostings) to the branch's cash-in-hand ledgers. The plain
-- summary is one row a figure: the opening balance before the period (debits less credits), the payments (credits)
-- and receipts (debits) of the period and the closing balance.
CREATE PROCEDURE AccountsReport_CashSummary
    @BranchID INT,
    @DateFrom DATETIME,
    @DateTo DATETIME
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@DateFrom AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@DateTo AS DATE))
    DECLARE @Opening DECIMAL(18,4), @Payment DECIMAL(18,4), @Receipt DECIMAL(18,4)
    SELECT @Opening = ISNULL(SUM(CASE WHEN P.TransDate < @From THEN P.Dr - P.Cr ELSE 0 END), 0),
           @Payment = ISNULL(SUM(CASE WHEN P.TransDate >= @From THEN P.Cr ELSE 0 END), 0),
           @Receipt = ISNULL(SUM(CASE WHEN P.TransDate >= @From THEN P.Dr ELSE 0 END), 0)
    FROM AccPostings P JOIN Ledgers L ON L.LedgerID = P.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE P.BranchID = @BranchID AND P.TransDate < @To AND G.GroupType = 'Cash In Hand'
    SELECT 'OBalance' AS Particulars, @Opening AS Amount
    UNION ALL SELECT 'Payment', @Payment
    UNION ALL SELECT 'Receipt', @Receipt
    UNION ALL SELECT 'CFwd', @Opening + @Receipt - @Payment
END
GO
-- The ledger-wise summary: 0, one row a ledger on the other side of the period's cash postings (an inventory voucher's
-- posting under its voucher type), the cash received from it (Cred), paid to it (Deb) and the difference (Cr); 1, the
-- opening balance (Cr); 2, one row a day with postings: the day's opening (Dr), receipts (Cred), payments (Deb) and
-- closing (Cr). The report writes formatted text into these columns, so they are text.
CREATE PROCEDURE AccountsReport_CashSummary_ledgerWise
    @BranchID INT,
    @DateFrom DATETIME,
    @DateTo DATETIME
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@DateFrom AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@DateTo AS DATE))
    SELECT P.TransDate, P.Dr, P.Cr, ISNULL(O.LedgerName, P.VoucherType) AS LedgerName
    INTO #Cash
    FROM AccPostings P JOIN Ledgers L ON L.LedgerID = P.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
         LEFT JOIN Ledgers O ON O.LedgerID = P.OtherLedgerID
    WHERE P.BranchID = @BranchID AND P.TransDate < @To AND G.GroupType = 'Cash In Hand'
    DECLARE @Opening DECIMAL(18,4) = ISNULL((SELECT SUM(Dr - Cr) FROM #Cash WHERE TransDate < @From), 0)
    SELECT LedgerName, CAST(SUM(Dr) AS NVARCHAR(40)) AS Cred, CAST(SUM(Cr) AS NVARCHAR(40)) AS Deb,
           CAST(SUM(Dr - Cr) AS NVARCHAR(40)) AS Cr, CAST('' AS NVARCHAR(40)) AS ClosingCr,
           CAST('' AS NVARCHAR(40)) AS Opening_Balance_To_At, CAST('' AS NVARCHAR(40)) AS ReceiptPayment
    FROM #Cash WHERE TransDate >= @From
    GROUP BY LedgerName
    ORDER BY LedgerName
    SELECT CAST(@Opening AS NVARCHAR(40)) AS Cr
    SELECT CAST(TransDate AS DATE) AS Day, SUM(Dr) AS Receipts, SUM(Cr) AS Payments
    INTO #Days
    FROM #Cash WHERE TransDate >= @From
    GROUP BY CAST(TransDate AS DATE)
    SELECT D.Day AS [Date],
           CAST(@Opening + ISNULL((SELECT SUM(E.Receipts - E.Payments) FROM #Days E WHERE E.Day < D.Day), 0) AS NVARCHAR(40)) AS Dr,
           CAST(D.Receipts AS NVARCHAR(40)) AS Cred, CAST(D.Payments AS NVARCHAR(40)) AS Deb,
           CAST(@Opening + ISNULL((SELECT SUM(E.Receipts - E.Payments) FROM #Days E WHERE E.Day <= D.Day), 0) AS NVARCHAR(40)) AS Cr,
           CAST('' AS NVARCHAR(40)) AS Opening_Balance_To_At, CAST('' AS NVARCHAR(40)) AS ReceiptPayment
    FROM #Days D
    ORDER BY D.Day
END
GO
