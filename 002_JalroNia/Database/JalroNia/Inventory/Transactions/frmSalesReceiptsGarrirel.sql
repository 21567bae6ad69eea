-- The cash tender screen (frmSalesReceiptsGarrirel, the main window's Cash Tender button): the branch's sales invoices of
-- the date by the chosen kind, one button each: CREDIT the credit sales, RECEIPTS the others (the Cash choice passes an
-- empty kind), with what is still to collect (BalAmount: the total less what was received at the sale); BillWiseRCPT
-- the parties of the date's invoices that still owe on them (the button's ID is the party's ledger, which the
-- bill-to-bill receipt takes). @SalesManID -1 for all salesmen.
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
        AND ((@SalesType = 'CREDIT' AND M.CashOrCredit = 'CREDIT') OR (@SalesType IN ('RECEIPTS', '') AND ISNULL(M.CashOrCredit, '') <> 'CREDIT'))
    ORDER BY M.InvTransactionMasterID
END
GO
-- One invoice pressed on the cash tender screen (the button's invoice as SP_DOC_FIN_TABLE, its party's ledger as
-- SP_DOC_SERIES), in the names the screen's selected grid takes: its number as the button shows it, the party, the net
-- total before rounding and the rounding (the screen makes the grand total of them), what was received at the sale.
-- The screen counts a bill's net total in the receipt only for the document table 'tran_purchase' (its other value,
-- 'resaurant_table', only while edited bills are shown), so the branch's invoices carry that name.
CREATE PROCEDURE SP_TRAN_SALES_VOUCHERTYPE_GARRIREL @SP_DOC_FIN_TABLE BIGINT, @SP_DOC_SERIES BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID AS doc_id, ISNULL(NULLIF(M.PartyName, ''), L.LedgerName) AS party_name,
        ISNULL(M.BillDiscount, 0) AS bill_disc, ISNULL(E.EmployeeName, '') AS sales_representative,
        M.VoucherPrefix + M.VoucherNumber AS doc_no, 'tran_purchase' AS doc_fin_table, M.TransactionDate AS doc_date,
        ISNULL(NULLIF(M.PartyName, ''), L.LedgerName) AS nahlaparty,
        CASE WHEN ISNULL(M.CashReceived, 0) - ISNULL(M.CashReturned, 0) >= ISNULL(M.GrandTotal, 0) THEN 1 ELSE 0 END AS completed_flag,
        0 AS discount_allowed, ISNULL(M.GrandTotal, 0) - ISNULL(M.RoundAmount, 0) AS net_total, 0 AS reverse_charge,
        ISNULL(M.GrandTotal, 0) AS gross_total, ISNULL(M.RoundAmount, 0) AS round_off, 0 AS discount_received,
        ISNULL(M.DeliveryNoteNumber, '') AS deliverynote_ref, 0 AS sales_return_doc_id, ISNULL(M.GrandTotal, 0) AS grand_total,
        M.LedgerID AS party_id, ISNULL(M.CashReceived, 0) - ISNULL(M.CashReturned, 0) AS received_amount
    FROM tb_InvTransactionMaster M
        LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
        LEFT JOIN Employees E ON E.EmployeeID = M.SalesManID
    WHERE M.InvTransactionMasterID = @SP_DOC_FIN_TABLE
END
GO
