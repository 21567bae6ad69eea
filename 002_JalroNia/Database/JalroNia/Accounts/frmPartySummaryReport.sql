-- The party summary (frmPartySummaryReport). PPrcDbfPrtyTrnsTranList: the party's collections ('OA': the receipt
-- lines that credit the party's ledger) or payments ('NP': the payment lines that debit it) between the dates, with the
-- ledger on the other side ('Ledger Name') and the amount less discount (NetAmount). PPrcRptLedgerSummaryRep: the
-- party's ledger, an opening row (CloseBalAmt the balance before FromDate, credits less debits) and one row a posting
-- (Crmnts, Drmnts, CloseBalAmt its credit less its debit, which the view adds up into the running balance).
CREATE PROCEDURE PPrcDbfPrtyTrnsTranList
    @FromDate DATETIME,
    @ToDate DATETIME,
    @BranchID INT,
    @FinancialYearID INT = -1,
    @LedgerID BIGINT,
    @VoucherType NVARCHAR(10),
    @ReceiptVouchType INT = -1,
    @RececiptLedType INT = -1,
    @IsPaymentOut INT = -1,
    @PaymentLedType INT = -1
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@FromDate AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@ToDate AS DATE))
    SELECT M.AccTransactionMasterID AS ID, CONVERT(NVARCHAR(10), M.TransactionDate, 103) AS [Date],
           ISNULL(M.VoucherPrefix, '') + CAST(M.VoucherNumber AS NVARCHAR(20)) AS VoucherNo, O.LedgerName AS [Ledger Name],
           D.Amount AS Amount, D.Discount AS Discount, CAST(D.Amount - D.Discount AS DECIMAL(18,4)) AS NetAmount, ISNULL(D.Narration, '') AS Remarks
    FROM tAccTransactionDetails D
    JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
    JOIN Ledgers O ON O.LedgerID = CASE WHEN @VoucherType = 'OA' THEN D.DebitLedgerID ELSE D.CreditLedgerID END
    WHERE M.IsDeleted = 0 AND M.BranchID = @BranchID AND M.TransactionDate >= @From AND M.TransactionDate < @To
      AND (@FinancialYearID < 0 OR M.FinancialYearID = @FinancialYearID)
      AND ((@VoucherType = 'OA' AND M.VoucherType = 'Receipt' AND D.CreditLedgerID = @LedgerID)
        OR (@VoucherType = 'NP' AND M.VoucherType = 'Payment' AND D.DebitLedgerID = @LedgerID))
    ORDER BY M.TransactionDate, M.VoucherNumber, D.AccTransactionDetailsID
END
GO
CREATE PROCEDURE PPrcRptLedgerSummaryRep
    @LedgerID BIGINT,
    @FromDate DATETIME,
    @ToDate DATETIME,
    @BranchID INT,
    @CashOnly BIT = 0,
    @FinancialYearID INT = -1,
    @WithOpening INT = -1,
    @AdjType INT = 0,
    @Status INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@FromDate AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@ToDate AS DATE))
    DECLARE @Opening DECIMAL(18,4) = ISNULL((SELECT SUM(Cr) - SUM(Dr) FROM AccPostings
        WHERE LedgerID = @LedgerID AND BranchID = @BranchID AND TransDate < @From), 0)
    SELECT ID, VoucherNo, TrnDate, DebitAmt, [Ledger Name], Crmnts, Drmnts, CloseBalAmt, Remarks FROM (
        SELECT 0 AS Part, @From AS TransDate, 0 AS MasterID, 0 AS DetailID, 0 AS ID, '' AS VoucherNo, CONVERT(NVARCHAR(10), @From, 103) AS TrnDate,
               '' AS DebitAmt, 'Opening Balance' AS [Ledger Name], '' AS Crmnts, '' AS Drmnts, CAST(@Opening AS NVARCHAR(30)) AS CloseBalAmt, '' AS Remarks
        UNION ALL
        SELECT 1, P.TransDate, P.MasterID, P.DetailID, P.MasterID, P.VoucherType + ' ' + ISNULL(P.VoucherPrefix, '') + P.VoucherNumber,
               CONVERT(NVARCHAR(10), P.TransDate, 103), CAST(P.Dr + P.Cr AS NVARCHAR(30)), ISNULL(O.LedgerName, P.VoucherType),
               CAST(P.Cr AS NVARCHAR(30)), CAST(P.Dr AS NVARCHAR(30)), CAST(P.Cr - P.Dr AS NVARCHAR(30)), ISNULL(P.Narration, '')
        FROM AccPostings P LEFT JOIN Ledgers O ON O.LedgerID = P.OtherLedgerID
        WHERE P.LedgerID = @LedgerID AND P.BranchID = @BranchID AND P.TransDate >= @From AND P.TransDate < @To
          AND (@FinancialYearID < 0 OR P.FinancialYearID = @FinancialYearID)
    ) R
    ORDER BY Part, TransDate, MasterID, DetailID
END
GO
