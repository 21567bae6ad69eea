-- The sales receipt (frmSalesReceipt): the day's bills waiting at the cash counter, one button each (the bill's number,
-- which a second press and the grid's click match against the button's first line, as Counter; and its amount): the
-- branch's sales invoices whose amount was not received at the sale, and its sales returns not paid back. The grid
-- view's click finds the button by the bill's number (DailyVoucherNumber) and branch (Locality, the button's value).
-- The same lists serve the current-branch and all-branches panels (both pass the branch; the all-branches panels, with
-- @OTHERBRANCHES 1, list the other branches' bills).
CREATE PROCEDURE PROCEDURE_GET_TODAYSSALESRECEIPT @DATE DATETIME, @BRANCHID BIGINT, @OTHERBRANCHES BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID AS ID, M.InvTransactionMasterID AS SalesMasterID, M.VoucherPrefix + M.VoucherNumber AS SalesNumber,
        M.TransactionDate AS SalesDate, ISNULL(NULLIF(M.PartyName, ''), L.LedgerName) AS Party, M.VoucherPrefix + M.VoucherNumber AS Counter,
        ISNULL(C.CounterName, '') AS CounterName, M.GrandTotal, M.BranchID, M.InvTransactionMasterID, M.VoucherNumber,
        M.VoucherNumber AS DailyVoucherNumber, CAST(M.BranchID AS NVARCHAR(20)) AS Locality
    FROM tb_InvTransactionMaster M
        LEFT JOIN Counters C ON C.CounterID = M.CounterID
        LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
    WHERE CASE WHEN M.BranchID = @BRANCHID THEN 0 ELSE 1 END = @OTHERBRANCHES AND M.VoucherType IN ('SAL', 'Sales Invoice') AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate >= CAST(@DATE AS DATE) AND M.TransactionDate < DATEADD(day, 1, CAST(@DATE AS DATE))
        AND ISNULL(M.CashReceived, 0) - ISNULL(M.CashReturned, 0) < ISNULL(M.GrandTotal, 0)
    ORDER BY M.InvTransactionMasterID
END
GO
CREATE PROCEDURE PROCEDURE_GET_TODAYSRETURNRECEIPT @DATE DATETIME, @BRANCHID BIGINT, @OTHERBRANCHES BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID AS ID, M.InvTransactionMasterID AS SalesMasterID, M.VoucherPrefix + M.VoucherNumber AS SalesNumber,
        M.TransactionDate AS SalesDate, ISNULL(C.CounterName, '') AS Counter, M.GrandTotal, M.BranchID
    FROM tb_InvTransactionMaster M LEFT JOIN Counters C ON C.CounterID = M.CounterID
    WHERE CASE WHEN M.BranchID = @BRANCHID THEN 0 ELSE 1 END = @OTHERBRANCHES AND M.VoucherType IN ('SLR', 'Sales Return') AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate >= CAST(@DATE AS DATE) AND M.TransactionDate < DATEADD(day, 1, CAST(@DATE AS DATE))
        AND ISNULL(M.CashReturned, 0) < ISNULL(M.GrandTotal, 0)
    ORDER BY M.InvTransactionMasterID
END
GO
-- The returns panel of the branch (its buttons carry the voucher type "SalesReturn" that the form's totals read).
CREATE PROCEDURE proc_ReturnVouchers @TransactionDate DATETIME, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID AS SalesMasterID, M.VoucherPrefix + M.VoucherNumber AS SalesNumber, 'SalesReturn' AS VoucherType,
        M.GrandTotal, M.BranchID
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @BranchID AND M.VoucherType IN ('SLR', 'Sales Return') AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate >= CAST(@TransactionDate AS DATE) AND M.TransactionDate < DATEADD(day, 1, CAST(@TransactionDate AS DATE))
        AND ISNULL(M.CashReturned, 0) < ISNULL(M.GrandTotal, 0)
    ORDER BY M.InvTransactionMasterID
END
GO
-- One bill picked from a panel, in the column order the form reads it (the voucher type as "Sales" or "SalesReturn").
CREATE PROCEDURE proc_ReturnVouchers_GetVoucher @VoucherMasterID BIGINT, @VoucherType NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID AS VoucherMasterID, M.VoucherPrefix + M.VoucherNumber AS SalesNumber, M.TransactionDate AS SalesDate,
        M.VoucherForm AS VoucherFormID, CASE WHEN M.VoucherType IN ('SLR', 'Sales Return') THEN 'SalesReturn' ELSE 'Sales' END AS VoucherType,
        ISNULL(NULLIF(M.PartyName, ''), L.LedgerName) AS CustomerName, M.GrandTotal, M.InventoryLedgerID AS SalesMainLedgerID,
        M.LedgerID AS CustomerLedgerID, ISNULL(P.PartyID, 0) AS PartyID, M.TotalGross,
        CASE WHEN M.CashOrCredit = 'CREDIT' THEN 1 ELSE 0 END AS IsCreditSales, M.GrandTotal AS TotalAmount,
        ISNULL(M.RoundAmount, 0) AS RoundAmount, M.TransactionDate AS StockDate, M.InvTransactionMasterID AS SalesID,
        ISNULL(M.BillDiscount, 0) AS BillDiscount, M.BranchID
    FROM tb_InvTransactionMaster M
        LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
        LEFT JOIN Parties P ON P.LedgerID = M.LedgerID
    WHERE M.InvTransactionMasterID = @VoucherMasterID
END
GO
