-- frmSummaryReport (Inventory > Reports > Transaction Summary, Sales/Purchase ... Summary): one row a voucher of the
-- type (InvReportVoucherTypes, frmMonthWiseSummaryReport.sql: the menus' SI, PI, SR, SO, PR for SAL, PUR, SLR, SOR, PRN;
-- the Purchase Order Summary's code for the purchase orders; the global Booking Summary's 'INVOICE,BOOKING') between two
-- dates, its figures added up from its saved lines. -1 is no filter. CashPrint: N a credit voucher, Card one paid by
-- card, Y cash. Running Balance adds up Total Due.
CREATE PROCEDURE spSummaryReport_V2
    @BranchID BIGINT, @VoucherType NVARCHAR(50), @FromDate DATETIME, @ToDate DATETIME, @SalesRouteID BIGINT = -1,
    @CounterID BIGINT = -1, @SalemanID BIGINT = -1, @ProductID BIGINT = -1, @PartyID BIGINT = -1,
    @VoucherForm NVARCHAR(50) = '', @WarehouseID BIGINT = -1, @PartyCategoryID BIGINT = -1, @IsTimeBased BIT = 0,
    @FromTime NVARCHAR(20) = '', @ToTime NVARCHAR(20) = '', @MultiPayments BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Types NVARCHAR(1000) = dbo.InvReportVoucherTypes(@VoucherType)
    CREATE TABLE #R (Seq INT IDENTITY(1,1), TMasterID BIGINT, FinYearID BIGINT, VoucherType NVARCHAR(50), VoucherNo NVARCHAR(80),
        VCH NVARCHAR(10), Name NVARCHAR(200), Particulars NVARCHAR(1000), FinancialYear NVARCHAR(30), Gross FLOAT, Disc FLOAT,
        NetWo FLOAT, Vat FLOAT, NetW FLOAT, Other FLOAT, Rounded FLOAT, Fraction FLOAT, Due FLOAT, Paid FLOAT, Pieces FLOAT,
        CostCenter BIGINT, AccID BIGINT, AccRefID BIGINT, PartyID BIGINT, CashPrint NVARCHAR(10), CancelStatus NVARCHAR(10),
        Address NVARCHAR(250), SalesExecutive BIGINT)
    INSERT INTO #R (TMasterID, FinYearID, VoucherType, VoucherNo, VCH, Name, Particulars, FinancialYear, Gross, Disc, NetWo, Vat,
        NetW, Other, Rounded, Fraction, Due, Paid, Pieces, CostCenter, AccID, AccRefID, PartyID, CashPrint, CancelStatus, Address,
        SalesExecutive)
    SELECT M.InvTransactionMasterID, M.FinancialYearID, M.VoucherType, ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, ''),
        CONVERT(NVARCHAR(10), M.TransactionDate, 103), ISNULL(L.LedgerName, ISNULL(M.PartyName, '')), ISNULL(M.Remarks, ''),
        ISNULL(CONVERT(NVARCHAR(10), F.DateFrom, 103) + ' - ' + CONVERT(NVARCHAR(10), F.DateTo, 103), ''),
        ISNULL((SELECT SUM(GrossValue) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = M.InvTransactionMasterID), 0),
        ISNULL((SELECT SUM(TotalDiscount) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = M.InvTransactionMasterID), 0)
            + ISNULL(M.BillDiscount, 0),
        ISNULL((SELECT SUM(NetValue) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = M.InvTransactionMasterID), 0),
        ISNULL((SELECT SUM(TotalVatAmount) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = M.InvTransactionMasterID), 0),
        ISNULL((SELECT SUM(NetAmount) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = M.InvTransactionMasterID), 0),
        ISNULL((SELECT SUM(AdditionalExpense) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = M.InvTransactionMasterID), 0),
        ISNULL(M.GrandTotal, 0), ISNULL(M.RoundAmount, 0), ISNULL(M.GrandTotal, 0),
        ISNULL(M.CashAmt, 0) + ISNULL(M.BankAmt, 0) + ISNULL(M.CouponAmt, 0),
        ISNULL((SELECT SUM(ISNULL(Quantity, 0) + ISNULL(Free, 0)) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = M.InvTransactionMasterID), 0),
        ISNULL(M.CostCentreID, 0), ISNULL(M.InventoryLedgerID, 0), ISNULL(M.RefInvTransactionMasterID, 0), ISNULL(M.LedgerID, 0),
        CASE WHEN M.CashOrCredit = 'CREDIT' THEN 'N' WHEN ISNULL(M.BankAmt, 0) > 0 THEN 'Card' ELSE 'Y' END,
        ISNULL(M.Status, ''), ISNULL(M.Address1, ''), ISNULL(M.SalesManID, 0)
    FROM tb_InvTransactionMaster M
        LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
        LEFT JOIN FinancialYear F ON F.FinancialYearID = M.FinancialYearID
    WHERE M.BranchID = @BranchID AND CHARINDEX(',' + M.VoucherType + ',', @Types) > 0 AND M.TransactionDate >= @FromDate AND M.TransactionDate <= @ToDate
        AND (ISNULL(@VoucherForm, '') = '' OR M.VoucherForm = @VoucherForm)
        AND (ISNULL(@CounterID, -1) <= 0 OR M.CounterID = @CounterID)
        AND (ISNULL(@SalemanID, -1) <= 0 OR M.SalesManID = @SalemanID)
        AND (ISNULL(@PartyID, -1) <= 0 OR M.LedgerID = @PartyID)
        AND (ISNULL(@ProductID, -1) <= 0 OR EXISTS (SELECT 1 FROM tb_InvTransactionDetails X
            WHERE X.InvTransactionMasterID = M.InvTransactionMasterID AND X.ProductID = @ProductID))
        AND (ISNULL(@WarehouseID, -1) <= 0 OR EXISTS (SELECT 1 FROM tb_InvTransactionDetails X
            WHERE X.InvTransactionMasterID = M.InvTransactionMasterID AND X.WareHouseID = @WarehouseID))
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
    IF ISNULL(@MultiPayments, 0) = 0
    SELECT TMasterID, FinYearID, VoucherType, VoucherNo, VCH, Name, Particulars, FinancialYear, Gross AS [Gross Amount],
        Disc AS [Discount (Amt)], NetWo AS [Net Amount (W/o Tax)], Vat AS [VAT Acc. ID], NetW AS [Net Amount (W Tax)],
        Other AS [Other Charges], Rounded, Fraction, Due AS [Total Due], Paid AS [Total Paid], Due - Paid AS Balance,
        (SELECT SUM(X.Due) FROM #R X WHERE X.Seq <= R.Seq) AS [Running Balance], Pieces AS [Total Pieces], CostCenter,
        AccID AS [Acc.ID], AccRefID, PartyID AS [Party ID], CashPrint, CancelStatus AS [Cancel Status], Address, SalesExecutive
    FROM #R R ORDER BY Seq
    ELSE
    SELECT TMasterID, FinYearID, VoucherType, VoucherNo, VCH, Name, Particulars, FinancialYear,
        CASE CashPrint WHEN 'N' THEN 'Credit' WHEN 'Card' THEN 'Bank' ELSE 'Cash' END AS [Cash / Bank], Due AS [Voucher Amount],
        Gross AS [Gross Amount], Disc AS [Discount (Amt)], NetWo AS [Net Amount (W/o Tax)], Vat AS [VAT Acc. ID],
        NetW AS [Net Amount (W Tax)], Other AS [Other Charges], Rounded, Fraction, Due AS [Total Due], Paid AS [Total Paid],
        Due - Paid AS Balance, (SELECT SUM(X.Due) FROM #R X WHERE X.Seq <= R.Seq) AS [Running Balance], Pieces AS [Total Pieces],
        CostCenter, AccID AS [Acc.ID], AccRefID, PartyID AS [Party ID], CashPrint, CancelStatus AS [Cancel Status], Address,
        SalesExecutive
    FROM #R R ORDER BY Seq
END
GO
-- The same summary where the company takes several payments a voucher (AllowMultiPayments): with the account paid
-- into and the voucher's amount.
CREATE PROCEDURE spSummaryReport_V2_FrgAmt
    @BranchID BIGINT, @VoucherType NVARCHAR(50), @FromDate DATETIME, @ToDate DATETIME, @SalesRouteID BIGINT = -1,
    @CounterID BIGINT = -1, @SalemanID BIGINT = -1, @ProductID BIGINT = -1, @PartyID BIGINT = -1,
    @VoucherForm NVARCHAR(50) = '', @WarehouseID BIGINT = -1, @PartyCategoryID BIGINT = -1, @IsTimeBased BIT = 0,
    @FromTime NVARCHAR(20) = '', @ToTime NVARCHAR(20) = ''
AS
BEGIN
    SET NOCOUNT ON
    EXEC spSummaryReport_V2 @BranchID, @VoucherType, @FromDate, @ToDate, @SalesRouteID, @CounterID, @SalemanID, @ProductID,
        @PartyID, @VoucherForm, @WarehouseID, @PartyCategoryID, @IsTimeBased, @FromTime, @ToTime, 1
END
GO
