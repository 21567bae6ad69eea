-- The GST registers (Sales Tax Report, Sales Return GST Tax Report, Purchase (Return) GST Report: frmGSTReportDialog ->
-- frmGSTReport / frmGSTReportClassic, a pivot of the rows as they come). The report passes its options by position
-- (@sp_val_N, in another order for each layout). The voucher kind: SALES / Sales / ItemWiseSalesReport the sales
-- invoices and POS and KOT bills, SALERTN / SalesReturn the sales returns, PUR / Purchase / CashMemo the purchases,
-- PurchaseReturn the purchase returns (a comma list takes several). A line's rate is its GST split (the VAT rate when it
-- has none); its tax the SGST, CGST, IGST and cess it saved.

-- The lines of the branch's vouchers of the kind in the period, with the filters all layouts share: a GST rate (-1 none),
-- the voucher form (when asked), the tax categories (a comma list of names, empty none), lines without tax left out
-- (@ExcludeNA 1), only vouchers paid in cash (@Cash) or by bank (@Bank); then the rows of the layout @Layout that the
-- report's procedures below ask for.
CREATE PROCEDURE rptGSTRegister_Lines
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME, @VoucherType NVARCHAR(200), @GSTPerc FLOAT = -1,
    @IsVchForm BIT = 0, @VoucherForm NVARCHAR(50) = '', @GSTCategory NVARCHAR(1000) = '', @ExcludeNA INT = -1,
    @Cash BIT = 0, @Bank BIT = 0, @Layout NVARCHAR(20) = '', @ByHSN BIT = 0, @WithPayment BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Kinds NVARCHAR(300) = ',' + UPPER(REPLACE(ISNULL(@VoucherType, ''), ' ', '')) + ','
    CREATE TABLE #GT (Code NVARCHAR(50))
    IF CHARINDEX(',SALES,', @Kinds) > 0 OR CHARINDEX(',ITEMWISESALESREPORT,', @Kinds) > 0
        INSERT INTO #GT (Code) SELECT 'SAL' UNION ALL SELECT 'Sales POS' UNION ALL SELECT 'POS' UNION ALL SELECT 'Sales Invoice'
    IF CHARINDEX(',SALERTN,', @Kinds) > 0 OR CHARINDEX(',SALESRETURN,', @Kinds) > 0
        INSERT INTO #GT (Code) SELECT 'SLR' UNION ALL SELECT 'Sales Return'
    IF CHARINDEX(',PUR,', @Kinds) > 0 OR CHARINDEX(',PURCHASE,', @Kinds) > 0 OR CHARINDEX(',CASHMEMO,', @Kinds) > 0
        INSERT INTO #GT (Code) SELECT 'PUR' UNION ALL SELECT 'Purchase Invoice'
    IF CHARINDEX(',PURCHASERETURN,', @Kinds) > 0
        INSERT INTO #GT (Code) SELECT 'PRN' UNION ALL SELECT 'Purchase Return'
    SELECT M.InvTransactionMasterID AS MID, M.TransactionDate AS TDate, ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, '') AS VoucherNo,
        M.VoucherType, ISNULL(M.PartyName, '') AS Party, ISNULL(NULLIF(P.TaxNumber, ''), ISNULL(M.ship_GstIn, '')) AS GSTIN,
        ISNULL(P.StateName, '') AS State, CAST(ISNULL(M.GrandTotal, 0) AS FLOAT) AS InvoiceValue,
        CAST(ISNULL(M.CashAmt, 0) AS FLOAT) AS CashAmt, CAST(ISNULL(M.BankAmt, 0) AS FLOAT) AS BankAmt,
        CAST(ISNULL(M.CreditAmt, 0) AS FLOAT) AS CreditAmt,
        ISNULL(PR.HSNCode, '') AS HSN, ISNULL(PR.ProductName, '') AS ItemName, CAST(ISNULL(D.Quantity, 0) AS FLOAT) AS Qty,
        ISNULL(U.UnitName, '') AS Unit, CAST(ISNULL(D.UnitPrice, 0) AS FLOAT) AS Price,
        CAST(CASE WHEN ISNULL(D.IGSTPerc, 0) + ISNULL(D.SGSTPerc, 0) + ISNULL(D.CGSTPerc, 0) > 0
            THEN ISNULL(D.IGSTPerc, 0) + ISNULL(D.SGSTPerc, 0) + ISNULL(D.CGSTPerc, 0) ELSE ISNULL(D.VatPercentage, 0) END AS FLOAT) AS Rate,
        CAST(ISNULL(D.NetValue, 0) AS FLOAT) AS Taxable, CAST(ISNULL(D.CGST, 0) AS FLOAT) AS CGST, CAST(ISNULL(D.SGST, 0) AS FLOAT) AS SGST,
        CAST(ISNULL(D.IGST, 0) AS FLOAT) AS IGST, CAST(ISNULL(D.Cess, 0) AS FLOAT) AS Cess,
        CAST(ISNULL(D.NetAmount, 0) AS FLOAT) AS Amount, ISNULL(TC.TaxCategoryName, '') AS TaxCategory
    INTO #GL
    FROM tb_InvTransactionMaster M
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
        LEFT JOIN Parties P ON P.PartyID = (SELECT MIN(X.PartyID) FROM Parties X WHERE X.LedgerID = M.LedgerID AND M.LedgerID > 0)
        LEFT JOIN Master_Products PR ON PR.ProductID = D.ProductID
        LEFT JOIN Master_Units U ON U.UnitID = D.UnitID
        LEFT JOIN InvTaxCategory TC ON TC.TaxCategoryID = PR.TaxCategoryID
    WHERE M.BranchID = @BranchID AND M.VoucherType IN (SELECT Code FROM #GT) AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate >= CAST(@FromDate AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@ToDate AS DATE))
        AND (ISNULL(@IsVchForm, 0) = 0 OR ISNULL(@VoucherForm, '') = '' OR M.VoucherForm = @VoucherForm)
        AND (ISNULL(@Cash, 0) = 0 OR ISNULL(M.CashAmt, 0) > 0)
        AND (ISNULL(@Bank, 0) = 0 OR ISNULL(M.BankAmt, 0) > 0)
        AND (ISNULL(@GSTCategory, '') = '' OR CHARINDEX(',' + ISNULL(TC.TaxCategoryName, '') + ',', ',' + REPLACE(@GSTCategory, ', ', ',') + ',') > 0)
    DELETE FROM #GL WHERE NOT ((ISNULL(@GSTPerc, -1) < 0 OR Rate = @GSTPerc) AND (ISNULL(@ExcludeNA, -1) <> 1 OR Rate > 0))
    IF @Layout = 'SUMMARY'
        SELECT CONVERT(NVARCHAR(10), TDate, 103) AS [Date], VoucherNo AS [Voucher No], Party, GSTIN, State,
            SUM(Taxable) AS [Taxable Value], SUM(CGST) AS CGST, SUM(SGST) AS SGST, SUM(IGST) AS IGST, SUM(Cess) AS Cess,
            SUM(CGST + SGST + IGST + Cess) AS [Total Tax], SUM(Amount) AS [Net Amount], MAX(InvoiceValue) AS [Invoice Value]
        FROM #GL GROUP BY MID, TDate, VoucherNo, Party, GSTIN, State ORDER BY TDate, MID
    ELSE IF @Layout = 'DETAILED'
        SELECT CONVERT(NVARCHAR(10), TDate, 103) AS [Date], VoucherNo AS [Voucher No], Party, GSTIN, State, HSN, ItemName AS [Item],
            Qty, Unit, Price, Rate AS [GST %], Taxable AS [Taxable Value], CGST, SGST, IGST, Cess, Amount AS [Net Amount]
        FROM #GL ORDER BY TDate, MID
    ELSE IF @Layout = 'MONTHLY'
        SELECT YEAR(TDate) AS [Year], DATENAME(MONTH, TDate) AS [Month], Rate AS [GST %], COUNT(DISTINCT MID) AS Vouchers,
            SUM(Taxable) AS [Taxable Value], SUM(CGST) AS CGST, SUM(SGST) AS SGST, SUM(IGST) AS IGST, SUM(Cess) AS Cess,
            SUM(Amount) AS [Net Amount]
        FROM #GL GROUP BY YEAR(TDate), MONTH(TDate), DATENAME(MONTH, TDate), Rate ORDER BY YEAR(TDate), MONTH(TDate), Rate
    ELSE IF @Layout = 'TAXWISE'
        SELECT CASE WHEN ISNULL(@ByHSN, 0) = 1 THEN HSN ELSE '' END AS HSN, Rate AS [GST %], SUM(Qty) AS Qty,
            SUM(Taxable) AS [Taxable Value], SUM(CGST) AS CGST, SUM(SGST) AS SGST, SUM(IGST) AS IGST, SUM(Cess) AS Cess,
            SUM(Amount) AS [Net Amount]
        FROM #GL GROUP BY CASE WHEN ISNULL(@ByHSN, 0) = 1 THEN HSN ELSE '' END, Rate
        ORDER BY CASE WHEN ISNULL(@ByHSN, 0) = 1 THEN HSN ELSE '' END, Rate
    ELSE IF @Layout = 'REGISTER'
        SELECT CONVERT(NVARCHAR(10), TDate, 103) AS [Date], VoucherNo AS [Voucher No], Party, GSTIN,
            SUM(CASE WHEN Rate = 0 THEN Taxable ELSE 0 END) AS [Exempt],
            SUM(CASE WHEN Rate = 5 THEN Taxable ELSE 0 END) AS [Taxable 5%], SUM(CASE WHEN Rate = 5 THEN CGST + SGST + IGST ELSE 0 END) AS [GST 5%],
            SUM(CASE WHEN Rate = 12 THEN Taxable ELSE 0 END) AS [Taxable 12%], SUM(CASE WHEN Rate = 12 THEN CGST + SGST + IGST ELSE 0 END) AS [GST 12%],
            SUM(CASE WHEN Rate = 18 THEN Taxable ELSE 0 END) AS [Taxable 18%], SUM(CASE WHEN Rate = 18 THEN CGST + SGST + IGST ELSE 0 END) AS [GST 18%],
            SUM(CASE WHEN Rate = 28 THEN Taxable ELSE 0 END) AS [Taxable 28%], SUM(CASE WHEN Rate = 28 THEN CGST + SGST + IGST ELSE 0 END) AS [GST 28%],
            SUM(CASE WHEN Rate NOT IN (0, 5, 12, 18, 28) THEN Taxable ELSE 0 END) AS [Taxable Other],
            SUM(CASE WHEN Rate NOT IN (0, 5, 12, 18, 28) THEN CGST + SGST + IGST ELSE 0 END) AS [GST Other],
            SUM(Cess) AS Cess, MAX(InvoiceValue) AS [Invoice Value],
            CASE WHEN ISNULL(@WithPayment, 0) = 1 THEN MAX(CashAmt) ELSE NULL END AS Cash,
            CASE WHEN ISNULL(@WithPayment, 0) = 1 THEN MAX(BankAmt) ELSE NULL END AS Bank,
            CASE WHEN ISNULL(@WithPayment, 0) = 1 THEN MAX(CreditAmt) ELSE NULL END AS Credit
        FROM #GL GROUP BY MID, TDate, VoucherNo, Party, GSTIN ORDER BY TDate, MID
    ELSE IF @Layout = 'SALESRETURNS'
        SELECT CONVERT(NVARCHAR(10), TDate, 103) AS [Date], VoucherNo AS [Voucher No],
            CASE WHEN VoucherType IN ('SLR', 'Sales Return') THEN 'Sales Return' ELSE 'Sales' END AS [Type], Party, GSTIN,
            SUM(Taxable) * CASE WHEN VoucherType IN ('SLR', 'Sales Return') THEN -1 ELSE 1 END AS [Taxable Value],
            SUM(CGST + SGST + IGST + Cess) * CASE WHEN VoucherType IN ('SLR', 'Sales Return') THEN -1 ELSE 1 END AS [Total Tax],
            SUM(Amount) * CASE WHEN VoucherType IN ('SLR', 'Sales Return') THEN -1 ELSE 1 END AS [Net Amount]
        FROM #GL GROUP BY MID, TDate, VoucherNo, VoucherType, Party, GSTIN ORDER BY TDate, MID
END
GO

-- Summary (the dialog's default): one row a voucher.
CREATE PROCEDURE rptGSTSummaryRegister
    @sp_val_1 DATETIME, @sp_val_2 DATETIME, @sp_val_3 FLOAT = -1, @sp_val_4 BIGINT, @sp_val_5 NVARCHAR(200),
    @sp_val_6 BIT = 0, @sp_val_7 NVARCHAR(50) = '', @sp_val_8 BIT = 0, @sp_val_9 NVARCHAR(1000) = '', @sp_val_10 INT = -1,
    @sp_val_11 BIT = 0, @sp_val_12 BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC rptGSTRegister_Lines @sp_val_4, @sp_val_1, @sp_val_2, @sp_val_5, @sp_val_3, @sp_val_6, @sp_val_7,
        @sp_val_9, @sp_val_10, @sp_val_11, @sp_val_12, 'SUMMARY'
END
GO

-- Detailed: one row a line.
CREATE PROCEDURE SP_DetailedRegister
    @sp_val_1 DATETIME, @sp_val_2 DATETIME, @sp_val_3 FLOAT = -1, @sp_val_4 BIGINT, @sp_val_5 NVARCHAR(200),
    @sp_val_6 BIT = 0, @sp_val_7 NVARCHAR(50) = '', @sp_val_8 BIT = 0, @sp_val_9 NVARCHAR(1000) = '', @sp_val_10 INT = -1,
    @sp_val_11 BIT = 0, @sp_val_12 BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC rptGSTRegister_Lines @sp_val_4, @sp_val_1, @sp_val_2, @sp_val_5, @sp_val_3, @sp_val_6, @sp_val_7,
        @sp_val_9, @sp_val_10, @sp_val_11, @sp_val_12, 'DETAILED'
END
GO

-- Month-wise: one row a month and rate.
CREATE PROCEDURE SP_MonthlyRegister
    @sp_val_1 BIGINT, @sp_val_2 DATETIME, @sp_val_3 DATETIME, @sp_val_4 FLOAT = -1, @sp_val_5 NVARCHAR(200),
    @sp_val_6 BIT = 0, @sp_val_7 NVARCHAR(50) = '', @sp_val_8 BIT = 0, @sp_val_9 NVARCHAR(1000) = '', @sp_val_10 INT = -1,
    @sp_val_11 BIT = 0, @sp_val_12 BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC rptGSTRegister_Lines @sp_val_1, @sp_val_2, @sp_val_3, @sp_val_5, @sp_val_4, @sp_val_6, @sp_val_7,
        @sp_val_9, @sp_val_10, @sp_val_11, @sp_val_12, 'MONTHLY'
END
GO

-- Tax-wise: one row a rate (@sp_val_9 1: a HSN code and rate).
CREATE PROCEDURE rptGSTRegister_TaxWise
    @sp_val_1 DATETIME, @sp_val_2 DATETIME, @sp_val_3 FLOAT = -1, @sp_val_4 BIGINT, @sp_val_5 NVARCHAR(200),
    @sp_val_6 BIT = 0, @sp_val_7 NVARCHAR(50) = '', @sp_val_8 BIT = 0, @sp_val_9 BIT = 0, @sp_val_10 NVARCHAR(1000) = '',
    @sp_val_11 INT = -1
AS
BEGIN
    SET NOCOUNT ON
    EXEC rptGSTRegister_Lines @sp_val_4, @sp_val_1, @sp_val_2, @sp_val_5, @sp_val_3, @sp_val_6, @sp_val_7,
        @sp_val_10, @sp_val_11, 0, 0, 'TAXWISE', @sp_val_9
END
GO

-- Register format: one row a voucher with its taxable value and tax at each rate.
CREATE PROCEDURE rptGSTRegister
    @sp_val_1 BIGINT, @sp_val_2 DATETIME, @sp_val_3 DATETIME, @sp_val_4 NVARCHAR(200), @sp_val_5 BIT = 0, @sp_val_6 INT = -1,
    @sp_val_7 BIT = 0, @sp_val_8 BIT = 0, @WithPayment BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC rptGSTRegister_Lines @sp_val_1, @sp_val_2, @sp_val_3, @sp_val_4, -1, 0, '', '', @sp_val_6, @sp_val_7, @sp_val_8,
        'REGISTER', 0, @WithPayment
END
GO

-- Register with payment: the register format with what was paid on each voucher in cash, by bank and on credit.
CREATE PROCEDURE rptGSTRegister_Advance
    @sp_val_1 BIGINT, @sp_val_2 DATETIME, @sp_val_3 DATETIME, @sp_val_4 NVARCHAR(200), @sp_val_5 BIT = 0, @sp_val_6 INT = -1,
    @sp_val_7 BIT = 0, @sp_val_8 BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC rptGSTRegister @sp_val_1, @sp_val_2, @sp_val_3, @sp_val_4, @sp_val_5, @sp_val_6, @sp_val_7, @sp_val_8, 1
END
GO

-- Sales and returns: the sales and the sales returns of the period together, one row a voucher, a return's figures
-- negative.
CREATE PROCEDURE SP_SalesRegister
    @sp_val_1 DATETIME, @sp_val_2 DATETIME, @sp_val_3 BIGINT, @sp_val_4 BIT = 0, @sp_val_5 NVARCHAR(200) = '', @sp_val_6 INT = -1
AS
BEGIN
    SET NOCOUNT ON
    EXEC rptGSTRegister_Lines @sp_val_3, @sp_val_1, @sp_val_2, 'SALES,SALERTN', -1, 0, '', '', @sp_val_6, 0, 0, 'SALESRETURNS'
END
GO
