-- Tax Reports > VAT Return Form (VATReturnForm): the return's boxes for the branch's period, ten result sets read by
-- position, one row each. Sales: the standard-rated supplies (lines with VAT) and their VAT, the zero-rated ones (lines
-- without), both less the sales returns; purchases: the standard-rated ones and their VAT, the zero-rated ones, less the
-- purchase returns. Reverse charge, exempt supplies, imports, VAT paid at customs and its accounting adjustments are
-- kept by no voucher, so those boxes are 0.
CREATE PROCEDURE USP_POS_TAXRETURN
    @BRANCHID BIGINT, @DATEFROM DATETIME, @DATETO DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT CASE WHEN M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice', 'SLR', 'Sales Return') THEN 'S' ELSE 'P' END AS Side,
        CASE WHEN M.VoucherType IN ('SLR', 'Sales Return', 'PRN', 'Purchase Return') THEN -1 ELSE 1 END AS Sign,
        CAST(ISNULL(D.NetValue, 0) AS FLOAT) AS Amt, CAST(ISNULL(D.TotalVatAmount, 0) AS FLOAT) AS Vat
    INTO #L
    FROM tb_InvTransactionMaster M INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
    WHERE M.BranchID = @BRANCHID AND ISNULL(M.Status, '') <> 'D'
        AND M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice', 'SLR', 'Sales Return', 'PUR', 'PRN', 'Purchase Return')
        AND M.TransactionDate >= CAST(@DATEFROM AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@DATETO AS DATE))
    SELECT ISNULL(SUM(CASE WHEN Vat <> 0 THEN Sign * Amt ELSE 0 END), 0) AS StandardAMT, ISNULL(SUM(Sign * Vat), 0) AS StandardVATAMOUNT
    FROM #L WHERE Side = 'S'
    SELECT CAST(0 AS FLOAT) AS ReverseAMT
    SELECT ISNULL(SUM(CASE WHEN Vat = 0 THEN Sign * Amt ELSE 0 END), 0) AS ZeroRatedAMT, CAST(0 AS FLOAT) AS ZeroRatedVat FROM #L WHERE Side = 'S'
    SELECT CAST(0 AS FLOAT) AS ExemptAMT
    SELECT CAST(0 AS FLOAT) AS GoodsImp_AMT
    SELECT ISNULL(SUM(CASE WHEN Vat <> 0 THEN Sign * Amt ELSE 0 END), 0) AS STD_RATE_PURCHASE_AMOUNT,
        ISNULL(SUM(Sign * Vat), 0) AS STD_RATE_PURCHASE_VAT, CAST(0 AS FLOAT) AS STD_RATE_PURCHASE_ADJ
    FROM #L WHERE Side = 'P'
    SELECT CAST(0 AS FLOAT) AS REVERSE_CHARGE_PURCHASE_AMOUNT, CAST(0 AS FLOAT) AS REVERSE_CHARGE_PURCHASE_VAT
    SELECT CAST(0 AS FLOAT) AS VAT_ACCOUNTING
    SELECT CAST(0 AS FLOAT) AS VAT_CDS, CAST(0 AS FLOAT) AS VAT_CDS_VAT
    SELECT ISNULL(SUM(CASE WHEN Vat = 0 THEN Sign * Amt ELSE 0 END), 0) AS ZERO_RATED_PURCHASE_AMOUNT FROM #L WHERE Side = 'P'
END
GO
