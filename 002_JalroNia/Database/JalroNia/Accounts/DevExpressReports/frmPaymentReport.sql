-- The payment report in its standard format (the Payment Report menu in the default report mode -> the pivot
-- frmPaymentReport, "Credit/Debit Summary"): one row a line of the payment vouchers between the dates, as the grid
-- report takes them: the ledger paid (debited, AccountName) and its group, the amount, the voucher (InvoiceNumber
-- '<prefix> <number>', InvoiceDate, its month and year RvPyMonth/RvPyYear), its reference (BillNumber) and the cheque's
-- date (ChequeDate, the line's bank date) with its month and year (EffectMonth/EffectYear), when the payment takes effect;
-- CurrencyName the voucher's currency. The global main window's multi-currency report takes the payments
-- (BRP_GET_PAYMENTREPORTS_FC) or, with @Receipts, the receipt vouchers by the ledger received from (BRP_GET_RECEIPTREPORTS_FC,
-- which frmPaymentReport runs for every report type but PAYMENT).
CREATE PROCEDURE BRP_GET_PAYMENTREPORTS
    @i_Branch INT,
    @d_FromDate DATETIME,
    @d_ToDate DATETIME,
    @Receipts BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@d_FromDate AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@d_ToDate AS DATE))
    SELECT ISNULL(B.BranchName, '') AS BranchName, G.AccountGroupName AS AccountGroupNameString, DATENAME(month, M.TransactionDate) AS InvoiceMonthName,
           CAST(M.TransactionDate AS DATE) AS InvoiceDate, L.LedgerName AS AccountName, DATENAME(month, M.TransactionDate) AS RvPyMonth,
           YEAR(M.TransactionDate) AS RvPyYear, ISNULL(M.ReferenceNumber, '') AS BillNumber,
           LTRIM(ISNULL(M.VoucherPrefix, '') + ' ' + CAST(M.VoucherNumber AS NVARCHAR(20))) AS InvoiceNumber, D.Amount,
           DATENAME(month, ISNULL(D.BankDate, M.TransactionDate)) AS EffectMonth, YEAR(ISNULL(D.BankDate, M.TransactionDate)) AS EffectYear,
           CAST(ISNULL(D.BankDate, M.TransactionDate) AS DATE) AS ChequeDate, ISNULL(CU.CurrencyName, '') AS CurrencyName
    FROM tAccTransactionDetails D
    JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
    JOIN Ledgers L ON L.LedgerID = CASE WHEN @Receipts = 1 THEN D.CreditLedgerID ELSE D.DebitLedgerID END
    JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    LEFT JOIN Branch B ON B.BranchID = M.BranchID
    LEFT JOIN Currencies CU ON CU.CurrencyID = M.CurrencyID
    WHERE M.IsDeleted = 0 AND M.VoucherType = CASE WHEN @Receipts = 1 THEN 'Receipt' ELSE 'Payment' END AND M.BranchID = @i_Branch AND M.TransactionDate >= @From AND M.TransactionDate < @To
    ORDER BY M.TransactionDate, M.VoucherNumber, D.AccTransactionDetailsID
END
GO
CREATE PROCEDURE BRP_GET_PAYMENTREPORTS_FC
    @i_Branch INT,
    @d_FromDate DATETIME,
    @d_ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    EXEC BRP_GET_PAYMENTREPORTS @i_Branch, @d_FromDate, @d_ToDate, 0
END
GO
CREATE PROCEDURE BRP_GET_RECEIPTREPORTS_FC
    @i_Branch INT,
    @d_FromDate DATETIME,
    @d_ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    EXEC BRP_GET_PAYMENTREPORTS @i_Branch, @d_FromDate, @d_ToDate, 1
END
GO
