-- frmSalesView: the branch's sales bookings of a day (frmSalesBooking's vouchers, VoucherType SalesBooking) that are
-- not invoiced yet, for the cashier to pick one and turn it into a sales invoice. The date comes as the picker's
-- text (dd/MMM/yyyy). Net total is the booking's total before its bill discount and round-off.
CREATE PROCEDURE uspGetSalesBookingViewList @TransDate DATETIME, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT CAST(0 AS BIT) AS Sel, M.InvTransactionMasterID AS InvtransMasterID, M.VoucherNumber AS VoucherNo,
        M.VoucherType, M.VoucherForm, M.TransactionDate AS [Date], ISNULL(L.LedgerName, M.PartyName) AS Party,
        M.LedgerID AS PartyLedgerID, M.LedgerID AS AccLedgerId, ISNULL(E.EmployeeName, '') AS SalesMan, M.Remarks AS Narration,
        M.TotalGross AS QuotedTotal, M.TotalDiscount, M.VatAmount AS TaxAmount, M.VatAmount AS TotalTax, 0 AS OtherCharges,
        M.GrandTotal + ISNULL(M.BillDiscount, 0) - ISNULL(M.RoundAmount, 0) AS NetTotal, M.BillDiscount,
        M.RoundAmount AS RoundOff, M.GrandTotal, M.Notes1 AS SplInstruction
    FROM tb_InvTransactionMaster M
        LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
        LEFT JOIN Employees E ON E.EmployeeID = M.SalesManID
    WHERE M.BranchID = @BranchID AND M.VoucherType = 'SalesBooking' AND ISNULL(M.IsInvoiced, 0) = 0
        AND M.TransactionDate >= @TransDate AND M.TransactionDate < DATEADD(DAY, 1, @TransDate)
    ORDER BY M.InvTransactionMasterID
END
GO
