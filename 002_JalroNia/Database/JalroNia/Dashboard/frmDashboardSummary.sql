-- The DashBoard menu's summary (frmDashboardSummary): one branch's vouchers of a kind in a period, the grid that
-- compares two branches side by side. frmMain passes the model's codes (SAL, SLR, SOR, PUR, PRN), frmMainGlobal the
-- form's own (SI, SR, SO, PI, PR; the form's titles name SI, SR, SQ, RI): both are taken.
-- "Voucher No" is the type and the form name, "Prefix" the prefix and the number (InvokeTransaction splits both at
-- their first space to open the voucher); the money columns are what the grid's totals row adds up.
CREATE PROCEDURE SPDashboardSummaryReport
    @BRANCHID BIGINT,
    @VOUCHERTYPE NVARCHAR(50),
    @FROMDATE DATETIME,
    @TODATE DATETIME
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Code NVARCHAR(50) = CASE @VOUCHERTYPE WHEN 'SI' THEN 'SAL' WHEN 'SR' THEN 'SLR' WHEN 'SO' THEN 'SOR'
        WHEN 'PI' THEN 'PUR' WHEN 'PR' THEN 'PRN' ELSE @VOUCHERTYPE END
    SELECT M.VoucherType + ' ' + ISNULL(M.VoucherForm, '') AS [Voucher No],
        ISNULL(M.VoucherPrefix, '') + ' ' + M.VoucherNumber AS [Prefix],
        M.CashOrCredit AS [Type], M.PartyName AS [Party Name],
        CONVERT(NVARCHAR(10), M.TransactionDate, 103) AS [Date], CONVERT(NVARCHAR(8), M.TransactionTime, 108) AS [Time],
        M.VoucherNumber AS [Form No], M.Remarks AS [Narration],
        ISNULL(M.GrandTotal, 0) AS [Amount],
        ISNULL(M.TotalDiscount, 0) + ISNULL(M.BillDiscount, 0) AS [Discount],
        ISNULL(M.VatAmount, 0) + ISNULL(M.Tot_SGST, 0) + ISNULL(M.Tot_CGST, 0) + ISNULL(M.Tot_IGST, 0) + ISNULL(M.Tot_Cess, 0) AS [Tax],
        ISNULL(M.TotalGross, 0) AS [GrossValue]
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @BRANCHID AND M.VoucherType = @Code
        AND M.TransactionDate >= CAST(@FROMDATE AS DATE) AND M.TransactionDate < DATEADD(day, 1, CAST(@TODATE AS DATE))
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
