-- frmTaxReport (Inventory > Reports > Sales/Purchase Reports > Tax Reports): the branch's sales (SAL) or purchases (PUR)
-- of the period that carry tax. Detailed: one row a voucher and tax rate: date, "type number" (as its double-click reads
-- the Voucher No), party, the lines' value before tax (Taxable Amount), the rate (LST %), the local tax on them (LST
-- Amount: the lines' VAT), the central sales tax (CST Amount) and both (Tax Amount). Summary: one row a rate with the
-- same figures. @VATPERCENTAGE: only the lines of that rate (-1 is any). The purchase procedures run the sales ones
-- with @VoucherType 'PUR'.
CREATE PROCEDURE RPT_SELECT_SALES_REPORT__SALES
    @FROMDATE DATETIME, @TODATE DATETIME, @VATPERCENTAGE FLOAT = -1, @BRANCHID BIGINT, @VoucherType NVARCHAR(10) = 'SAL'
AS
BEGIN
    SET NOCOUNT ON
    SELECT CONVERT(NVARCHAR(10), M.TransactionDate, 103) AS [Date], M.VoucherType + ' ' + ISNULL(M.VoucherNumber, '') AS [Voucher No],
        ISNULL(L.LedgerName, ISNULL(M.PartyName, '')) AS [Party], SUM(ISNULL(D.NetValue, 0)) AS [Taxable Amount],
        ISNULL(D.VatPercentage, 0) AS [LST %], SUM(ISNULL(D.TotalVatAmount, 0)) AS [LST Amount], SUM(ISNULL(D.CSTAmt, 0)) AS [CST Amount],
        SUM(ISNULL(D.TotalVatAmount, 0) + ISNULL(D.CSTAmt, 0)) AS [Tax Amount]
    FROM tb_InvTransactionMaster M
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
        LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
    WHERE M.BranchID = @BRANCHID AND M.VoucherType = @VoucherType AND M.TransactionDate >= CAST(@FROMDATE AS DATE)
        AND M.TransactionDate < DATEADD(DAY, 1, CAST(@TODATE AS DATE))
        AND ISNULL(D.TotalVatAmount, 0) + ISNULL(D.CSTAmt, 0) <> 0
        AND (ISNULL(@VATPERCENTAGE, -1) < 0 OR D.VatPercentage = @VATPERCENTAGE)
    GROUP BY M.InvTransactionMasterID, M.TransactionDate, M.VoucherType, M.VoucherNumber, L.LedgerName, M.PartyName, D.VatPercentage
    ORDER BY M.TransactionDate, M.InvTransactionMasterID, ISNULL(D.VatPercentage, 0)
END
GO

CREATE PROCEDURE RPT_PURCHASETAXREGISTER_COMBINED_DTLS
    @FROMDATE DATETIME, @TODATE DATETIME, @VATPERCENTAGE FLOAT = -1, @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC RPT_SELECT_SALES_REPORT__SALES @FROMDATE, @TODATE, @VATPERCENTAGE, @BRANCHID, 'PUR'
END
GO

CREATE PROCEDURE RPT_SELECT_SALES_REPORT__SALES_COMBINED
    @FROMDATE DATETIME, @TODATE DATETIME, @VATPERCENTAGE FLOAT = -1, @BRANCHID BIGINT, @VoucherType NVARCHAR(10) = 'SAL'
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(D.VatPercentage, 0) AS [LST %], SUM(ISNULL(D.NetValue, 0)) AS [Taxable Amount],
        SUM(ISNULL(D.TotalVatAmount, 0)) AS [LST Amount], SUM(ISNULL(D.CSTAmt, 0)) AS [CST Amount]
    FROM tb_InvTransactionMaster M
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
    WHERE M.BranchID = @BRANCHID AND M.VoucherType = @VoucherType AND M.TransactionDate >= CAST(@FROMDATE AS DATE)
        AND M.TransactionDate < DATEADD(DAY, 1, CAST(@TODATE AS DATE))
        AND ISNULL(D.TotalVatAmount, 0) + ISNULL(D.CSTAmt, 0) <> 0
        AND (ISNULL(@VATPERCENTAGE, -1) < 0 OR D.VatPercentage = @VATPERCENTAGE)
    GROUP BY D.VatPercentage
    ORDER BY ISNULL(D.VatPercentage, 0)
END
GO

CREATE PROCEDURE RPT_PURCHASETAXREGISTER_COMBINED_SUMM_NEW
    @FROMDATE DATETIME, @TODATE DATETIME, @VATPERCENTAGE FLOAT = -1, @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC RPT_SELECT_SALES_REPORT__SALES_COMBINED @FROMDATE, @TODATE, @VATPERCENTAGE, @BRANCHID, 'PUR'
END
GO
