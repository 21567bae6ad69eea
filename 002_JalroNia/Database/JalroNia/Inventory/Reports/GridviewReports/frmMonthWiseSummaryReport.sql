-- The voucher types that the code a report is asked for stands for, as ',SAL,SalesBooking,' (for CHARINDEX): the code may
-- be a comma list (the global window's 'INVOICE,BOOKING'); each part the code the vouchers are saved under: the sales
-- (SAL) for SI, SALES INVOICE, SALESINVOICE, CREDITSALESINVOICE, CASHSALESINVOICE (the reports' titles) and INVOICE; the
-- purchases (PUR) for PI, PURCHASEINVOICE, CASHPURCHASE, CREDITPURCHASE; PRN for PR and PURCHASERETURN, SLR for SR, SOR
-- for SO; the bookings (frmSalesBooking's SalesBooking) for BOOKING; the purchase orders (PO, Purchase Order,
-- PurchaseOrder as the order screens save them) for the Purchase Order Summary's code; the Inventory Register's types
-- Sales, Purchase, Sales Order, Purchase Order (with the vouchers saved under those names); any other part is the voucher
-- type itself. Serves the month-wise summary, the transaction summaries (frmSummaryReport.sql) and the registers
-- (frmInventoryRegisterReport.sql).
CREATE FUNCTION InvReportVoucherTypes (@List NVARCHAR(500))
RETURNS NVARCHAR(1000)
AS
BEGIN
    DECLARE @Types NVARCHAR(1000), @Rest NVARCHAR(500), @Part NVARCHAR(50), @At INT
    SET @Types = ','
    SET @Rest = ISNULL(@List, '') + ','
    WHILE CHARINDEX(',', @Rest) > 0
    BEGIN
        SET @At = CHARINDEX(',', @Rest)
        SET @Part = LTRIM(RTRIM(LEFT(@Rest, @At - 1)))
        SET @Rest = SUBSTRING(@Rest, @At + 1, 500)
        SET @Types = @Types + CASE WHEN @Part IN ('SI', 'SALES INVOICE', 'SALESINVOICE', 'CREDITSALESINVOICE', 'CASHSALESINVOICE', 'INVOICE') THEN 'SAL'
            WHEN @Part IN ('PI', 'PURCHASEINVOICE', 'CASHPURCHASE', 'CREDITPURCHASE') THEN 'PUR'
            WHEN @Part IN ('PR', 'PURCHASERETURN') THEN 'PRN' WHEN @Part = 'SR' THEN 'SLR' WHEN @Part = 'SO' THEN 'SOR'
            WHEN @Part = 'BOOKING' THEN 'SalesBooking' WHEN @Part = 'Sales' THEN 'SAL,Sales' WHEN @Part = 'Purchase' THEN 'PUR,Purchase'
            WHEN @Part = 'Sales Order' THEN 'SOR,Sales Order'
            WHEN @Part IN ('Purchase Order', '{9459D2BF-F5FE-4556-80CA-FB972A9F089E}') THEN 'PO,Purchase Order,PurchaseOrder'
            ELSE @Part END + ','
    END
    RETURN @Types
END
GO
-- frmMonthWiseSummaryReport (Inventory > Reports > Sales > SI-MonthWise Summary): the branch's vouchers of the type
-- (InvReportVoucherTypes: a code or a comma list of codes) between two dates, one row a month: how many, their
-- discounts (the lines' and the bill's), other charges, cess, TCS, tax, rounding, advances and net total. The global
-- window's SI Month Wise asks for 'INVOICE,BOOKING', its sales invoices and bookings. -1 is no filter.
CREATE PROCEDURE VOU_HINDI_MONTH_SUMMARY
    @BRANCHID BIGINT, @VOUCHER_TYPE NVARCHAR(50), @FromDate DATETIME, @ToDate DATETIME, @SALESROUTEID BIGINT = -1,
    @COUNTERID BIGINT = -1, @SALESMAN BIGINT = -1, @PARTY BIGINT = -1, @VOUCHER_FORM NVARCHAR(50) = '',
    @WAREHOUSEID BIGINT = -1, @CompanyGroupID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Types NVARCHAR(1000) = dbo.InvReportVoucherTypes(@VOUCHER_TYPE)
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
    WHERE M.BranchID = @BRANCHID AND CHARINDEX(',' + M.VoucherType + ',', @Types) > 0 AND M.TransactionDate >= @FromDate AND M.TransactionDate <= @ToDate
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
