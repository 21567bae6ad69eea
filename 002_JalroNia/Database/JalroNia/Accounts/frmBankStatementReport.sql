-- The bank statement (frmBankStatmentDlg -> frmBankStatementReport): an opening row (AMOUNT the ledger's debits less
-- credits before the period), then one row a posting to the ledger in the branch in the period (AccPostings), AMOUNT its
-- debit less credit, which the report runs into the balance. ACC_LEDGERSTMT_004 is the voucher type and form,
-- ACC_LEDGERSTMT_005 the prefix and number (the report opens the voucher from them), ACC_LEDGERSTMT_019 the financial
-- year and FINAN_YEAR_CODE its starting year's last two digits. The report writes text into the amounts, so they are text.
CREATE PROCEDURE REP_LEDGER_STATEMENT
    @LEDGERID BIGINT,
    @FROMDATE DATETIME,
    @TODATE DATETIME,
    @BRANCHID INT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@FROMDATE AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@TODATE AS DATE))
    DECLARE @Ledger NVARCHAR(200) = ISNULL((SELECT LedgerName FROM Ledgers WHERE LedgerID = @LEDGERID), '')
    DECLARE @Branch NVARCHAR(200) = ISNULL((SELECT BranchName FROM Branch WHERE BranchID = @BRANCHID), '')
    DECLARE @Opening DECIMAL(18,4) = ISNULL((SELECT SUM(Dr - Cr) FROM AccPostings
        WHERE LedgerID = @LEDGERID AND BranchID = @BRANCHID AND TransDate < @From), 0)
    SELECT ACC_LEDGERSTMT_019, TRANSID, VOUCHERDATE, ACC_LEDGERSTMT_004, ACC_LEDGERSTMT_005, LEDGERNAME, PARTICULARS, REFNO, CHEQUENO,
           DRAMOUNT, CRAMOUNT, AMOUNT, VOUCHERID, FINAN_YEAR_CODE, BRANCHNAME
    FROM (
        SELECT 0 AS Ord, 0 AS DetailID, CAST('0' AS NVARCHAR(20)) AS ACC_LEDGERSTMT_019, CAST('0' AS NVARCHAR(20)) AS TRANSID,
               CAST(NULL AS DATETIME) AS VOUCHERDATE, CAST('' AS NVARCHAR(200)) AS ACC_LEDGERSTMT_004,
               CAST('' AS NVARCHAR(100)) AS ACC_LEDGERSTMT_005, @Ledger AS LEDGERNAME, CAST('Opening Balance' AS NVARCHAR(200)) AS PARTICULARS,
               CAST('' AS NVARCHAR(100)) AS REFNO, CAST('' AS NVARCHAR(50)) AS CHEQUENO, CAST('0' AS NVARCHAR(40)) AS DRAMOUNT,
               CAST('0' AS NVARCHAR(40)) AS CRAMOUNT, CAST(@Opening AS NVARCHAR(40)) AS AMOUNT, CAST('0' AS NVARCHAR(20)) AS VOUCHERID,
               CAST('' AS NVARCHAR(10)) AS FINAN_YEAR_CODE, @Branch AS BRANCHNAME
        UNION ALL
        SELECT 1, P.DetailID, CAST(P.FinancialYearID AS NVARCHAR(20)), CAST(P.MasterID AS NVARCHAR(20)), P.TransDate,
               P.VoucherType + ' ' + ISNULL(M.FormType, ''), ISNULL(P.VoucherPrefix, '') + ' ' + P.VoucherNumber, @Ledger,
               ISNULL(O.LedgerName, P.VoucherType), ISNULL(P.ReferenceNumber, ''), ISNULL(P.ChequeNumber, ''), CAST(P.Dr AS NVARCHAR(40)),
               CAST(P.Cr AS NVARCHAR(40)), CAST(P.Dr - P.Cr AS NVARCHAR(40)), CAST(P.MasterID AS NVARCHAR(20)),
               ISNULL(RIGHT(CAST(YEAR(F.DateFrom) AS NVARCHAR(4)), 2), ''), @Branch
        FROM AccPostings P LEFT JOIN Ledgers O ON O.LedgerID = P.OtherLedgerID
             LEFT JOIN tAccTransactionMaster M ON P.Source = 'A' AND M.AccTransactionMasterID = P.MasterID
             LEFT JOIN FinancialYear F ON F.FinancialYearID = P.FinancialYearID
        WHERE P.LedgerID = @LEDGERID AND P.BranchID = @BRANCHID AND P.TransDate >= @From AND P.TransDate < @To
    ) X
    ORDER BY Ord, VOUCHERDATE, DetailID
END
GO
-- The same statement where post-dated cheques are posted (AccountsSettings.AllowPostPDC): a posted cheque is a voucher
-- line of the ledger like any other.
CREATE PROCEDURE REP_PDC_LEDGER_STATEMENT
    @LEDGERID BIGINT,
    @FROMDATE DATETIME,
    @TODATE DATETIME,
    @BRANCHID INT
AS
BEGIN
    SET NOCOUNT ON
    EXEC REP_LEDGER_STATEMENT @LEDGERID, @FROMDATE, @TODATE, @BRANCHID
END
GO
