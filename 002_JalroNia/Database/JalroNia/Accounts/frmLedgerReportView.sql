-- The ledger report (frmLedgerReport -> frmLedgerReportView): the postings to the ledger (AccPostings; LedgerID -1:
-- every ledger) between the dates, after an opening row whose BALANCE is the ledger's balance before FromDate
-- (credits less debits); each row's BALANCE is its CREDIT less its DEBIT, which the view adds up into the running
-- balance. Particulars names the ledger on the other side (the voucher type for an inventory posting). Counter, cost
-- centre, related ledger and project filter when given (counter above 0, the others 0 or more). spAccLedReport serves
-- the global main window.
CREATE PROCEDURE spAccountLedgerReport
    @LedgerID BIGINT,
    @FromDate DATETIME,
    @ToDate DATETIME,
    @BranchID INT,
    @CounterID INT = 0,
    @CostCentreID INT = -1,
    @RelatedLedgerID BIGINT = -1,
    @ShowSummary BIT = 0,
    @ShowFCAmount BIT = 0,
    @ShowInvDetailLed BIT = 0,
    @HideCashSales BIT = 0,
    @ProjectID INT = -1
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@FromDate AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@ToDate AS DATE))
    DECLARE @Opening DECIMAL(18,4) = ISNULL((SELECT SUM(Cr) - SUM(Dr) FROM AccPostings
        WHERE (LedgerID = @LedgerID OR @LedgerID = -1) AND BranchID = @BranchID AND TransDate < @From), 0)
    SELECT TransID, FCAmount, VoucherNo, VouNo, TransMainType, Particulars, DEBIT, CREDIT, BALANCE, VouCount, BILL, ChequeBank,
           CheckNo, CostCentreID, FinancialYearID, ChqDate, Chq_No, CounterID, RefBillID
    FROM (
        SELECT 0 AS Part, @From AS TransDate, 0 AS MasterID, 0 AS DetailID, '0' AS TransID, CONVERT(NVARCHAR(11), @From, 106) AS FCAmount,
               '' AS VoucherNo, '' AS VouNo, '' AS TransMainType, 'Opening Balance' AS Particulars, '' AS DEBIT, '' AS CREDIT,
               CAST(@Opening AS NVARCHAR(30)) AS BALANCE, '' AS VouCount, '' AS BILL, '' AS ChequeBank, '' AS CheckNo, 0 AS CostCentreID,
               0 AS FinancialYearID, '' AS ChqDate, '' AS Chq_No, 0 AS CounterID, 0 AS RefBillID
        UNION ALL
        SELECT 1, P.TransDate, P.MasterID, P.DetailID, CAST(P.MasterID AS NVARCHAR(20)), CONVERT(NVARCHAR(11), P.TransDate, 106),
               ISNULL(P.VoucherPrefix, '') + P.VoucherNumber, P.VoucherNumber, P.VoucherType, ISNULL(O.LedgerName, P.VoucherType),
               CAST(P.Dr AS NVARCHAR(30)), CAST(P.Cr AS NVARCHAR(30)), CAST(P.Cr - P.Dr AS NVARCHAR(30)), '', ISNULL(P.ReferenceNumber, ''),
               ISNULL(P.BankName, ''), ISNULL(P.ChequeNumber, ''), P.CostCentreID, P.FinancialYearID, ISNULL(CONVERT(NVARCHAR(10), P.BankDate, 103), ''),
               ISNULL(P.ChequeNumber, ''), P.CounterID, P.InvTransactionID
        FROM AccPostings P LEFT JOIN Ledgers O ON O.LedgerID = P.OtherLedgerID
        WHERE (P.LedgerID = @LedgerID OR @LedgerID = -1) AND P.BranchID = @BranchID AND P.TransDate >= @From AND P.TransDate < @To
          AND (@CounterID <= 0 OR P.CounterID = @CounterID) AND (@CostCentreID < 0 OR P.CostCentreID = @CostCentreID)
          AND (@RelatedLedgerID < 0 OR P.OtherLedgerID = @RelatedLedgerID) AND (@ProjectID < 0 OR P.ProjectID = @ProjectID)
    ) R
    ORDER BY Part, TransDate, MasterID, DetailID
END
GO
CREATE PROCEDURE spAccLedReport
    @LedgerID BIGINT,
    @FromDate DATETIME,
    @ToDate DATETIME,
    @BranchID INT,
    @CounterID INT = 0,
    @CostCentreID INT = -1,
    @RelatedLedgerID BIGINT = -1,
    @ShowSummary BIT = 0,
    @ShowFCAmount BIT = 0,
    @ShowInvDetailLed BIT = 0,
    @HideCashSales BIT = 0,
    @ProjectID INT = -1
AS
BEGIN
    SET NOCOUNT ON
    EXEC spAccountLedgerReport @LedgerID, @FromDate, @ToDate, @BranchID, @CounterID, @CostCentreID, @RelatedLedgerID, @ShowSummary,
         @ShowFCAmount, @ShowInvDetailLed, @HideCashSales, @ProjectID
END
GO
