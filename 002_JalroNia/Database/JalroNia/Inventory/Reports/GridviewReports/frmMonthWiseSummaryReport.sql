-- frmMonthWiseSummaryReport (Inventory > Reports > Sales > SI-MonthWise Summary): the branch's vouchers of the type
-- between two dates, one row a month: how many, their discounts (the lines' and the bill's), other charges, cess, TCS,
-- tax, rounding, advances and net total. The sales (SAL) are asked for as SALESINVOICE, CREDITSALESINVOICE,
-- CASHSALESINVOICE (the report's titles), SALES INVOICE (the main window's constant) or SI; the purchases (PUR) as
-- PURCHASEINVOICE, CASHPURCHASE, CREDITPURCHASE or PI; purchase returns (PRN) as PURCHASERETURN; any other code is the
-- voucher type itself. -1 is no filter.
CREATE PROCEDURE VOU_HINDI_MONTH_SUMMARY
    @BRANCHID BIGINT, @VOUCHER_TYPE NVARCHAR(50), @FromDate DATETIME, @ToDate DATETIME, @SALESROUTEID BIGINT = -1,
    @COUNTERID BIGINT = -1, @SALESMAN BIGINT = -1, @PARTY BIGINT = -1, @VOUCHER_FORM NVARCHAR(50) = '',
    @WAREHOUSEID BIGINT = -1, @CompanyGroupID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Type NVARCHAR(50)
    SET @Type = CASE WHEN @VOUCHER_TYPE IN ('SI', 'SALES INVOICE', 'SALESINVOICE', 'CREDITSALESINVOICE', 'CASHSALESINVOICE') THEN 'SAL'
        WHEN @VOUCHER_TYPE IN ('PI', 'PURCHASEINVOICE', 'CASHPURCHASE', 'CREDITPURCHASE') THEN 'PUR'
        WHEN @VOUCHER_TYPE = 'PURCHASERETURN' THEN 'PRN' ELSE @VOUCHER_TYPE END
    CREATE TABLE #V (Y INT, Mo INT, MonthYear NVARCHAR(30), LineDisc FLOAT, BillDisc FLOAT, Other FLOAT, Cess FLOAT, TCS FLOAT,
        Tax FLOAT, RoundOff FLOAT, Advance FLOAT, Net FLOAT)
    INSERT INTO #V (Y, Mo, MonthYear, LineDisc, BillDisc, Other, Cess, TCS, Tax, RoundOff, Advance, Net)
    SELECT YEAR(M.TransactionDate), MONTH(M.TransactionDate), LEFT(DATENAME(MONTH, M.TransactionDate), 3) + ' ' + CONVERT(NVARCHAR(4), YEAR(M.TransactionDate)),
        ISNULL((SELECT SUM(TotalDiscount) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = M.InvTransactionMasterID), 0),
        ISNULL(M.BillDiscount, 0),
        ISNULL((SELECT SUM(AdditionalExpense) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = M.InvTransactionMasterID), 0),
        ISNULL((SELECT SUM(Cess) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = M.InvTransactionMasterID), 0),
        ISNULL(M.Tot_TCS, 0),
        ISNULL((SELECT SUM(TotalVatAmount) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = M.InvTransactionMasterID), 0),
        ISNULL(M.RoundAmount, 0), ISNULL(M.AdvanceAmt, 0), ISNULL(M.GrandTotal, 0)
    FROM tb_InvTransactionMaster M
        LEFT JOIN Parties PT ON PT.LedgerID = M.LedgerID AND M.LedgerID > 0
    WHERE M.BranchID = @BRANCHID AND M.VoucherType = @Type AND M.TransactionDate >= @FromDate AND M.TransactionDate <= @ToDate
        AND (ISNULL(@VOUCHER_FORM, '') = '' OR M.VoucherForm = @VOUCHER_FORM)
        AND (ISNULL(@SALESROUTEID, -1) <= 0 OR PT.SalesRouteID = @SALESROUTEID)
        AND (ISNULL(@COUNTERID, -1) <= 0 OR M.CounterID = @COUNTERID)
        AND (ISNULL(@SALESMAN, -1) <= 0 OR M.SalesManID = @SALESMAN)
        AND (ISNULL(@PARTY, -1) <= 0 OR M.LedgerID = @PARTY)
        AND (ISNULL(@WAREHOUSEID, -1) <= 0 OR EXISTS (SELECT 1 FROM tb_InvTransactionDetails X
            WHERE X.InvTransactionMasterID = M.InvTransactionMasterID AND X.WareHouseID = @WAREHOUSEID))
    SELECT MonthYear, CONVERT(NVARCHAR(20), COUNT(*)) + ' vouchers' AS Decsription, SUM(LineDisc) AS DISCOUNT_PERC_AMOUNT,
        SUM(BillDisc) AS LOOSE_DISCOUNT_AMOUNT, 0.0 AS ADDLESS_AMOUNT, 0.0 AS SPECIALADDLESS_AMOUNT, 0.0 AS FREIGHT_PERC_AMOUNT,
        SUM(Other) AS OTHER_PERC_AMOUNT, 0.0 AS BCD_AMOUNT, SUM(Cess) AS CESS_AMOUNT, SUM(TCS) AS TCS_AMOUNT, SUM(Tax) AS TAX_AMOUNT,
        SUM(RoundOff) AS ROUNDOFF_AMOUNT, SUM(Advance) AS ADVANCE_AMOUNT, SUM(Net) AS NET_AMOUNT, 0.0 AS FILL_RATE_PERC
    FROM #V GROUP BY Y, Mo, MonthYear ORDER BY Y, Mo
END
GO
