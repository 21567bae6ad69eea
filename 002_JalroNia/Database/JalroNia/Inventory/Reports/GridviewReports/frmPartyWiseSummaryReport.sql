-- frmPartyWiseSummaryReport (Inventory > Reports > Party Wise Sales / Party Wise Purchase): one row a voucher of the
-- type between two dates, ordered by party, its figures added up from its saved lines (only the product's lines when
-- a product is given). The menus pass SI and PI for the codes the vouchers are saved under (SAL, PUR). The dialog
-- sends -1 or 0 for no party, -1 for no product. The report totals columns 7 and 8 (tax and net amount) and writes its
-- label in column 5; PREFIX and VOUCHER NO is "type form" and VOUCHER NO "prefix number", as it splits them.
CREATE PROCEDURE INVRPT_PARTYWISESUMMARY
    @BRANCHID BIGINT, @VOUCHERTYPE NVARCHAR(50), @LEDGERID BIGINT = -1, @FROMDATE DATETIME, @TODATE DATETIME,
    @PRODUCTID BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Type NVARCHAR(50)
    SET @Type = CASE @VOUCHERTYPE WHEN 'SI' THEN 'SAL' WHEN 'PI' THEN 'PUR' WHEN 'SR' THEN 'SLR' WHEN 'PR' THEN 'PRN'
        ELSE @VOUCHERTYPE END
    SELECT CONVERT(NVARCHAR(10), M.TransactionDate, 103) AS [DATE], M.VoucherType + ' ' + ISNULL(M.VoucherForm, '') AS [PREFIX and VOUCHER NO],
        ISNULL(M.VoucherPrefix, '') + ' ' + ISNULL(M.VoucherNumber, '') AS [VOUCHER NO],
        ISNULL(L.LedgerName, ISNULL(M.PartyName, '')) AS PARTY, ISNULL(M.Remarks, '') AS REMARKS,
        ISNULL(M.CashOrCredit, '') AS [CASH / CREDIT],
        SUM(ISNULL(D.GrossValue, 0)) AS [GROSS AMOUNT], SUM(ISNULL(D.TotalVatAmount, 0)) AS [TAX AMOUNT],
        SUM(ISNULL(D.NetAmount, 0)) AS [NET AMOUNT], SUM(ISNULL(D.Quantity, 0) + ISNULL(D.Free, 0)) AS QUANTITY
    FROM tb_InvTransactionMaster M
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
        LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
    WHERE M.BranchID = @BRANCHID AND M.VoucherType = @Type AND M.TransactionDate >= @FROMDATE AND M.TransactionDate <= @TODATE
        AND (ISNULL(@LEDGERID, -1) <= 0 OR M.LedgerID = @LEDGERID)
        AND (ISNULL(@PRODUCTID, -1) <= 0 OR D.ProductID = @PRODUCTID)
    GROUP BY M.InvTransactionMasterID, M.TransactionDate, M.VoucherType, M.VoucherForm, M.VoucherPrefix, M.VoucherNumber,
        L.LedgerName, M.PartyName, M.Remarks, M.CashOrCredit
    ORDER BY ISNULL(L.LedgerName, ISNULL(M.PartyName, '')), M.TransactionDate, M.InvTransactionMasterID
END
GO
