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
-- PRptDbfPartyInTrnsListByLedgerID: the party's inventory vouchers of one kind between the dates, one row a voucher, for
-- the tabs of the party summary: PR purchases, SA sales, PY purchase returns, SY sales returns, PO purchase orders, SO
-- sales orders (each under the names the screens save it with). Bill Amount the lines' gross, TaxableAmount their value
-- after discount, TaxAmount and CessAmount their taxes, Total Amount the lines' amounts, NetAmount the voucher's total.
CREATE PROCEDURE PRptDbfPartyInTrnsListByLedgerID
    @LedgerID BIGINT,
    @BranchID INT,
    @VoucherType NVARCHAR(10),
    @CompanyID INT = -1,
    @FromDate DATETIME,
    @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@FromDate AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@ToDate AS DATE))
    CREATE TABLE #T (Code NVARCHAR(50))
    INSERT INTO #T (Code) SELECT 'PUR' WHERE @VoucherType = 'PR'
    INSERT INTO #T (Code) SELECT 'Purchase Invoice' WHERE @VoucherType = 'PR'
    INSERT INTO #T (Code) SELECT 'SAL' WHERE @VoucherType = 'SA'
    INSERT INTO #T (Code) SELECT 'Sales POS' WHERE @VoucherType = 'SA'
    INSERT INTO #T (Code) SELECT 'POS' WHERE @VoucherType = 'SA'
    INSERT INTO #T (Code) SELECT 'Sales Invoice' WHERE @VoucherType = 'SA'
    INSERT INTO #T (Code) SELECT 'PRN' WHERE @VoucherType = 'PY'
    INSERT INTO #T (Code) SELECT 'Purchase Return' WHERE @VoucherType = 'PY'
    INSERT INTO #T (Code) SELECT 'SLR' WHERE @VoucherType = 'SY'
    INSERT INTO #T (Code) SELECT 'Sales Return' WHERE @VoucherType = 'SY'
    INSERT INTO #T (Code) SELECT 'PO' WHERE @VoucherType = 'PO'
    INSERT INTO #T (Code) SELECT 'Purchase Order' WHERE @VoucherType = 'PO'
    INSERT INTO #T (Code) SELECT 'PurchaseOrder' WHERE @VoucherType = 'PO'
    INSERT INTO #T (Code) SELECT 'SOR' WHERE @VoucherType = 'SO'
    INSERT INTO #T (Code) SELECT 'Sales Order' WHERE @VoucherType = 'SO'
    SELECT M.InvTransactionMasterID AS ID, ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, '') AS VoucherNo,
           CONVERT(NVARCHAR(10), M.TransactionDate, 103) AS TrnDate, ISNULL(L.LedgerName, M.PartyName) AS LedgerName,
           ISNULL(NULLIF(M.PurchaseInvoiceNumber, ''), ISNULL(M.MannualInvoiceNumber, '')) AS Reference,
           CAST(SUM(ISNULL(D.Quantity, 0)) AS DECIMAL(18,4)) AS Qty, CAST(SUM(ISNULL(D.GrossValue, 0)) AS DECIMAL(18,4)) AS [Bill Amount],
           CAST(ISNULL(M.BillDiscount, 0) AS DECIMAL(18,4)) AS CashDiscount, CAST(SUM(ISNULL(D.NetValue, 0)) AS DECIMAL(18,4)) AS TaxableAmount,
           CAST(SUM(ISNULL(D.TotalVatAmount, 0)) AS DECIMAL(18,4)) AS TaxAmount, CAST(SUM(ISNULL(D.Cess, 0)) AS DECIMAL(18,4)) AS CessAmount,
           CAST(SUM(ISNULL(D.NetAmount, 0)) AS DECIMAL(18,4)) AS [Total Amount], CAST(ISNULL(M.GrandTotal, 0) AS DECIMAL(18,4)) AS NetAmount,
           ISNULL(M.Remarks, '') AS Remarks
    FROM tb_InvTransactionMaster M
    LEFT JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
    LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
    WHERE M.LedgerID = @LedgerID AND M.BranchID = @BranchID AND M.TransactionDate >= @From AND M.TransactionDate < @To
      AND (@CompanyID < 0 OR M.FinancialYearID = @CompanyID) AND ISNULL(M.Status, '') <> 'D'
      AND M.VoucherType IN (SELECT Code FROM #T)
    GROUP BY M.InvTransactionMasterID, M.VoucherPrefix, M.VoucherNumber, M.TransactionDate, L.LedgerName, M.PartyName,
             M.PurchaseInvoiceNumber, M.MannualInvoiceNumber, M.BillDiscount, M.GrandTotal, M.Remarks
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
