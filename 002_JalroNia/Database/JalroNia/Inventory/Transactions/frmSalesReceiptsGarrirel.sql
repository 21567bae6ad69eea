-- The cash tender screen (frmSalesReceiptsGarrirel, the main window's Cash Tender button): the branch's sales invoices of
-- the date by the chosen kind, one button each: CREDIT the credit sales, RECEIPTS the others, with what is still to
-- collect (BalAmount: the total less what was received at the sale); BillWiseRCPT the parties of the date's invoices
-- that still owe on them (the button's ID is the party's ledger, which the bill-to-bill receipt takes). @SalesManID -1
-- for all salesmen.
CREATE PROCEDURE SavePOSSales_SP_create_vouchers @Date DATETIME, @BranchID BIGINT, @SalesType NVARCHAR(50), @SalesManID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    IF @SalesType = 'BillWiseRCPT'
    BEGIN
        SELECT M.LedgerID AS TransactionID, M.LedgerID AS SalesTransactionID, M.LedgerID, MAX(ISNULL(L.LedgerName, M.PartyName)) AS LedgerName,
            SUM(M.GrandTotal) AS NetAmount, SUM(M.GrandTotal) AS TotalSaleAmount,
            SUM(M.GrandTotal - ISNULL(M.CashReceived, 0) + ISNULL(M.CashReturned, 0)) AS BalAmount, '' AS BillNumber,
            MAX(M.TransactionDate) AS TransactionDate
        FROM tb_InvTransactionMaster M LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
        WHERE M.BranchID = @BranchID AND M.VoucherType IN ('SAL', 'Sales Invoice') AND ISNULL(M.Status, '') <> 'D'
            AND M.TransactionDate >= CAST(@Date AS DATE) AND M.TransactionDate < DATEADD(day, 1, CAST(@Date AS DATE))
            AND (@SalesManID = -1 OR M.SalesManID = @SalesManID)
            AND M.GrandTotal - ISNULL(M.CashReceived, 0) + ISNULL(M.CashReturned, 0) > 0
        GROUP BY M.LedgerID
        RETURN
    END
    SELECT M.InvTransactionMasterID AS TransactionID, M.InvTransactionMasterID AS SalesTransactionID, M.LedgerID,
        ISNULL(NULLIF(M.PartyName, ''), L.LedgerName) AS LedgerName, M.GrandTotal AS NetAmount, M.GrandTotal AS TotalSaleAmount,
        CASE WHEN M.GrandTotal - ISNULL(M.CashReceived, 0) + ISNULL(M.CashReturned, 0) > 0
            THEN M.GrandTotal - ISNULL(M.CashReceived, 0) + ISNULL(M.CashReturned, 0) ELSE 0 END AS BalAmount,
        M.VoucherPrefix + M.VoucherNumber AS BillNumber, M.TransactionDate
    FROM tb_InvTransactionMaster M LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
    WHERE M.BranchID = @BranchID AND M.VoucherType IN ('SAL', 'Sales Invoice') AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate >= CAST(@Date AS DATE) AND M.TransactionDate < DATEADD(day, 1, CAST(@Date AS DATE))
        AND (@SalesManID = -1 OR M.SalesManID = @SalesManID)
        AND ((@SalesType = 'CREDIT' AND M.CashOrCredit = 'CREDIT') OR (@SalesType = 'RECEIPTS' AND ISNULL(M.CashOrCredit, '') <> 'CREDIT'))
    ORDER BY M.InvTransactionMasterID
END
GO
