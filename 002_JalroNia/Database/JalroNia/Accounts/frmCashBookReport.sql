-- The cash book (frmCashBookAllBranch from the Accounts menu and frmCashBookSummaryDlg, one branch at a time;
-- frmCashBookReport from frmCashBook): the postings to the ledger (the default cash ledger) in the branch between the
-- dates (AccPostings), after an opening row (no Date, Narration 'Opening Balance') with the balance before from_date.
-- GET_ACC_LEDGER_REPORT gives one row a voucher (its postings to the ledger added up), GET_ACC_LEDGER_REPORT_DETAIL one
-- row a posting. Balance is the running balance, credits less debits (BalanceType its sign, BalType 'Dr' or 'Cr');
-- Reference names the ledger on the other side; a counter above 0 narrows to that counter's vouchers.
CREATE PROCEDURE GET_ACC_LEDGER_REPORT_DETAIL
    @ledger_id BIGINT,
    @from_date DATETIME,
    @to_date DATETIME,
    @branch_id INT,
    @counter_id INT = -1,
    @summary BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@from_date AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@to_date AS DATE))
    DECLARE @Opening DECIMAL(18,4) = ISNULL((SELECT SUM(Cr) - SUM(Dr) FROM AccPostings
        WHERE LedgerID = @ledger_id AND BranchID = @branch_id AND TransDate < @From AND (@counter_id <= 0 OR CounterID = @counter_id)), 0)
    CREATE TABLE #Book (RowNo INT IDENTITY(1,1), TransDate DATETIME, VoucherNo NVARCHAR(100), VoucherForm NVARCHAR(100), Reference NVARCHAR(200),
        RefNo NVARCHAR(100), Narration NVARCHAR(1000), Dr DECIMAL(18,4), Cr DECIMAL(18,4))
    IF @summary = 1
        INSERT INTO #Book (TransDate, VoucherNo, VoucherForm, Reference, RefNo, Narration, Dr, Cr)
        SELECT P.TransDate, P.VoucherType + ' ' + ISNULL(P.VoucherPrefix, '') + P.VoucherNumber, P.VoucherType,
               ISNULL((SELECT TOP 1 O.LedgerName FROM AccPostings Q JOIN Ledgers O ON O.LedgerID = Q.OtherLedgerID
                       WHERE Q.Source = P.Source AND Q.MasterID = P.MasterID AND Q.LedgerID = @ledger_id ORDER BY Q.DetailID), P.VoucherType),
               ISNULL(MAX(P.ReferenceNumber), ''), ISNULL(MAX(P.Narration), ''), SUM(P.Dr), SUM(P.Cr)
        FROM AccPostings P
        WHERE P.LedgerID = @ledger_id AND P.BranchID = @branch_id AND P.TransDate >= @From AND P.TransDate < @To
          AND (@counter_id <= 0 OR P.CounterID = @counter_id)
        GROUP BY P.TransDate, P.Source, P.MasterID, P.VoucherType, P.VoucherPrefix, P.VoucherNumber
        ORDER BY P.TransDate, P.Source, P.MasterID
    ELSE
        INSERT INTO #Book (TransDate, VoucherNo, VoucherForm, Reference, RefNo, Narration, Dr, Cr)
        SELECT P.TransDate, P.VoucherType + ' ' + ISNULL(P.VoucherPrefix, '') + P.VoucherNumber, P.VoucherType, ISNULL(O.LedgerName, P.VoucherType),
               ISNULL(P.ReferenceNumber, ''), ISNULL(P.Narration, ''), P.Dr, P.Cr
        FROM AccPostings P LEFT JOIN Ledgers O ON O.LedgerID = P.OtherLedgerID
        WHERE P.LedgerID = @ledger_id AND P.BranchID = @branch_id AND P.TransDate >= @From AND P.TransDate < @To
          AND (@counter_id <= 0 OR P.CounterID = @counter_id)
        ORDER BY P.TransDate, P.Source, P.MasterID, P.DetailID
    SELECT [Date], Voucher_No, VoucherForm, Reference, RefNo, RefDate, Narration, Debit, Credit, Tran_Amount, Balance, BalanceType, BalType,
           Running_Balance, Running
    FROM (
        SELECT 0 AS RowNo, NULL AS [Date], '' AS Voucher_No, '' AS VoucherForm, '' AS Reference, '' AS RefNo, NULL AS RefDate,
               'Opening Balance' AS Narration, CAST(CASE WHEN @Opening < 0 THEN -@Opening ELSE 0 END AS NVARCHAR(30)) AS Debit,
               CAST(CASE WHEN @Opening > 0 THEN @Opening ELSE 0 END AS NVARCHAR(30)) AS Credit, '' AS Tran_Amount,
               CAST(@Opening AS NVARCHAR(30)) AS Balance, CASE WHEN @Opening < 0 THEN -1 ELSE 1 END AS BalanceType,
               CASE WHEN @Opening < 0 THEN 'Dr' ELSE 'Cr' END AS BalType, '' AS Running_Balance, '' AS Running
        UNION ALL
        SELECT B.RowNo, B.TransDate, B.VoucherNo, B.VoucherForm, B.Reference, B.RefNo, B.TransDate, B.Narration, CAST(B.Dr AS NVARCHAR(30)),
               CAST(B.Cr AS NVARCHAR(30)), CAST(B.Dr + B.Cr AS NVARCHAR(30)), CAST(@Opening + R.Total AS NVARCHAR(30)),
               CASE WHEN @Opening + R.Total < 0 THEN -1 ELSE 1 END, CASE WHEN @Opening + R.Total < 0 THEN 'Dr' ELSE 'Cr' END, '', ''
        FROM #Book B JOIN (SELECT A.RowNo, SUM(C.Cr - C.Dr) AS Total FROM #Book A JOIN #Book C ON C.RowNo <= A.RowNo GROUP BY A.RowNo) R ON R.RowNo = B.RowNo
    ) X
    ORDER BY RowNo
END
GO
CREATE PROCEDURE GET_ACC_LEDGER_REPORT
    @ledger_id BIGINT,
    @from_date DATETIME,
    @to_date DATETIME,
    @branch_id INT,
    @counter_id INT = -1
AS
BEGIN
    SET NOCOUNT ON
    EXEC GET_ACC_LEDGER_REPORT_DETAIL @ledger_id, @from_date, @to_date, @branch_id, @counter_id, 1
END
GO
