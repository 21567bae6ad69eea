-- The cash counter's tender (frmCashCounterTender): the sales invoices whose amount is still to be collected (grand total
-- less what was paid at the sale) and whose receipt is not printed yet. One invoice by its number (@IsSingleInvoice), or
-- the invoices of that invoice's party: it and the party's others dated @fromDate to @toDate. The columns carry the
-- names the form reads (party CASHCUST/CASHCUSTID, its address lines, the bill date as DEPARTMENTID, the invoice's printed
-- flag as FORMTYPE, and for the grid as JobPrint beside ReceiptPrint).
CREATE PROCEDURE spCashCounterGetInvData @tvalue BIGINT, @branchid BIGINT, @CustomFilter NVARCHAR(500), @IsSingleInvoice BIT,
    @fromDate DATETIME, @toDate DATETIME, @formtype NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Number NVARCHAR(50) = CAST(@tvalue AS NVARCHAR(50))
    DECLARE @Party BIGINT = (SELECT TOP 1 LedgerID FROM tb_InvTransactionMaster WHERE BranchID = @branchid
        AND VoucherNumber = @Number AND VoucherType IN ('SAL', 'Sales Invoice', 'POS', 'Sales POS')
        AND (@formtype = '' OR VoucherForm = @formtype) ORDER BY TransactionDate DESC)
    SELECT CAST(0 AS BIT) AS [Select], M.InvTransactionMasterID, M.VoucherPrefix + M.VoucherNumber AS VoucherNumber,
        M.TransactionDate AS DEPARTMENTID, ISNULL(NULLIF(M.PartyName, ''), L.LedgerName) AS CASHCUST, M.LedgerID AS CASHCUSTID,
        ISNULL(M.Address1, '') AS EXPENSEALLOCATIONNAME, ISNULL(M.Address2, '') AS CASHSUPP,
        ISNULL(M.GrandTotal, 0) - CASE WHEN ISNULL(M.CashReceived, 0) - ISNULL(M.CashReturned, 0) > 0
            THEN ISNULL(M.CashReceived, 0) - ISNULL(M.CashReturned, 0) ELSE 0 END AS TRANSAMOUNT,
        ISNULL(J.JobDetailsID, 0) AS JobTrackInvoiceDeatilsID,
        CASE WHEN ISNULL(J.JobInvoicePrinted, 0) = 1 THEN 'True' ELSE 'False' END AS FORMTYPE,
        CASE WHEN ISNULL(J.JobInvoicePrinted, 0) = 1 THEN 'True' ELSE 'False' END AS JobPrint,
        CASE WHEN ISNULL(J.ReceiptInvoicePrinted, 0) = 1 THEN 'True' ELSE 'False' END AS ReceiptPrint
    FROM tb_InvTransactionMaster M
        LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
        LEFT JOIN JobTrackPrintDetails J ON J.SIMasterID = M.InvTransactionMasterID AND J.BranchID = M.BranchID
    WHERE M.BranchID = @branchid AND M.VoucherType IN ('SAL', 'Sales Invoice', 'POS', 'Sales POS')
        AND (@formtype = '' OR M.VoucherForm = @formtype)
        AND ((@IsSingleInvoice = 1 AND M.VoucherNumber = @Number)
          OR (@IsSingleInvoice = 0 AND M.LedgerID = @Party AND ISNULL(J.ReceiptInvoicePrinted, 0) = 0
              AND (M.VoucherNumber = @Number OR (M.TransactionDate >= CAST(@fromDate AS DATE) AND M.TransactionDate < DATEADD(day, 1, CAST(@toDate AS DATE))))
              AND ISNULL(M.GrandTotal, 0) - CASE WHEN ISNULL(M.CashReceived, 0) - ISNULL(M.CashReturned, 0) > 0
                  THEN ISNULL(M.CashReceived, 0) - ISNULL(M.CashReturned, 0) ELSE 0 END > 0))
    ORDER BY M.TransactionDate DESC, M.InvTransactionMasterID DESC
END
GO
-- Records what was printed of an invoice (the flags only ever turn on); returns the record's id.
CREATE PROCEDURE spJobTrackPrintingSave @JobDetailsID BIGINT, @BranchID BIGINT, @SIMasterID BIGINT, @JobInvoicePrinted BIT,
    @ReceiptInvoicePrinted BIT
AS
BEGIN
    SET NOCOUNT ON
    IF @JobDetailsID = 0
        SET @JobDetailsID = ISNULL((SELECT MAX(JobDetailsID) FROM JobTrackPrintDetails WHERE BranchID = @BranchID AND SIMasterID = @SIMasterID), 0)
    IF @JobDetailsID = 0
    BEGIN
        INSERT INTO JobTrackPrintDetails (BranchID, SIMasterID, JobInvoicePrinted, ReceiptInvoicePrinted)
        VALUES (@BranchID, @SIMasterID, @JobInvoicePrinted, @ReceiptInvoicePrinted)
        SET @JobDetailsID = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE JobTrackPrintDetails SET
            JobInvoicePrinted = CASE WHEN @JobInvoicePrinted = 1 THEN 1 ELSE JobInvoicePrinted END,
            ReceiptInvoicePrinted = CASE WHEN @ReceiptInvoicePrinted = 1 THEN 1 ELSE ReceiptInvoicePrinted END,
            PrintDate = GETDATE()
        WHERE JobDetailsID = @JobDetailsID
    SELECT @JobDetailsID
END
GO
