-- frmAllBranchSalesReport (shortcut T7, administrators and supervisors): the sales invoices and POS bills of every branch
-- (@BranchID1 -1; else that branch's) in the period, not cancelled ones, by branch: the voucher's number (VCHNo), its
-- invoice number (the one typed on it, else its number), its value before tax, its tax, the additional cess of its lines
-- (presstax, the report's "AddlTax", as the voucher screens name that cess) and its total.
CREATE PROCEDURE GetSP_AllBranchSalesReport
    @FromDate DATETIME, @ToDate DATETIME, @BranchID1 BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(B.BranchName, '') AS branchname, ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, '') AS VCHNo,
        ISNULL(NULLIF(M.MannualInvoiceNumber, ''), ISNULL(M.VoucherNumber, '')) AS InvoiceNo1,
        CAST(ISNULL((SELECT SUM(D.NetValue) FROM tb_InvTransactionDetails D WHERE D.InvTransactionMasterID = M.InvTransactionMasterID), 0) AS FLOAT) AS amount,
        CAST(ISNULL((SELECT SUM(D.TotalVatAmount) FROM tb_InvTransactionDetails D WHERE D.InvTransactionMasterID = M.InvTransactionMasterID), 0) AS FLOAT) AS computedTax,
        CAST(ISNULL((SELECT SUM(D.AdditionalCess) FROM tb_InvTransactionDetails D WHERE D.InvTransactionMasterID = M.InvTransactionMasterID), 0) AS FLOAT) AS presstax,
        CAST(ISNULL(M.GrandTotal, 0) AS FLOAT) AS NETAMOUNT1
    FROM tb_InvTransactionMaster M
        LEFT JOIN Branch B ON B.BranchID = M.BranchID
    WHERE M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice') AND ISNULL(M.Status, '') <> 'D'
        AND (ISNULL(@BranchID1, -1) <= 0 OR M.BranchID = @BranchID1)
        AND M.TransactionDate >= CAST(@FromDate AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@ToDate AS DATE))
    ORDER BY B.BranchName, M.BranchID, M.TransactionDate, M.InvTransactionMasterID
END
GO
