-- frmNetSalesReport (Inventory > Reports > Sales > Net Sales): the branch's sales (SAL) between two dates less its
-- sales returns (SLR, their figures negative), one row a voucher, or with @GroupByParty one row a party. Its value before
-- tax (TaxableAmount), discount, tax, total, what was paid in cash or by card (Cash Collection) and the rest (Credit).
-- -1 is no filter (route: the customer's sales route; party category: the customer's category).
CREATE PROCEDURE R_P_T_IVNetSalesSummary_New
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME, @SalesRouteID BIGINT = -1, @SalemanID BIGINT = -1,
    @PartyID BIGINT = -1, @GroupByParty BIT = 0, @PartyCategoryID BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #V (MasterID BIGINT, VoucherType NVARCHAR(50), VoucherForm NVARCHAR(50), Prefix NVARCHAR(20), Number NVARCHAR(50),
        TransDate DATETIME, Party NVARCHAR(200), Sign INT, Taxable FLOAT, Discount FLOAT, Tax FLOAT, Total FLOAT, Paid FLOAT)
    INSERT INTO #V (MasterID, VoucherType, VoucherForm, Prefix, Number, TransDate, Party, Sign, Taxable, Discount, Tax, Total, Paid)
    SELECT M.InvTransactionMasterID, M.VoucherType, ISNULL(M.VoucherForm, ''), ISNULL(M.VoucherPrefix, ''), ISNULL(M.VoucherNumber, ''),
        M.TransactionDate, ISNULL(L.LedgerName, ISNULL(M.PartyName, '')), CASE WHEN M.VoucherType = 'SLR' THEN -1 ELSE 1 END,
        ISNULL((SELECT SUM(NetValue) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = M.InvTransactionMasterID), 0),
        ISNULL((SELECT SUM(TotalDiscount) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = M.InvTransactionMasterID), 0)
            + ISNULL(M.BillDiscount, 0),
        ISNULL((SELECT SUM(TotalVatAmount) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = M.InvTransactionMasterID), 0),
        ISNULL(M.GrandTotal, 0), ISNULL(M.CashAmt, 0) + ISNULL(M.BankAmt, 0)
    FROM tb_InvTransactionMaster M
        LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
        LEFT JOIN Parties PT ON PT.LedgerID = M.LedgerID AND M.LedgerID > 0
    WHERE M.BranchID = @BranchID AND M.VoucherType IN ('SAL', 'SLR') AND M.TransactionDate >= @FromDate AND M.TransactionDate <= @ToDate
        AND (ISNULL(@SalesRouteID, -1) <= 0 OR PT.SalesRouteID = @SalesRouteID)
        AND (ISNULL(@SalemanID, -1) <= 0 OR M.SalesManID = @SalemanID)
        AND (ISNULL(@PartyID, -1) <= 0 OR M.LedgerID = @PartyID)
        AND (ISNULL(@PartyCategoryID, -1) <= 0 OR PT.PartyCategoryID = @PartyCategoryID)
    IF ISNULL(@GroupByParty, 0) = 1
        SELECT Party, SUM(Sign * Taxable) AS TaxableAmount, SUM(Sign * Discount) AS Discount, 0.0 AS Excise,
            SUM(Sign * Tax) AS [Tax Amount], SUM(Sign * Total) AS Total, SUM(Sign * Paid) AS [Cash Collection],
            SUM(Sign * (Total - Paid)) AS Credit
        FROM #V GROUP BY Party ORDER BY Party
    ELSE
        SELECT MasterID AS VCH_MID, VoucherType, VoucherForm, VoucherForm AS [Voucher Form], Prefix, Number AS [Transaction Number],
            CONVERT(NVARCHAR(10), TransDate, 103) AS [Date], Party, Sign * Taxable AS TaxableAmount, Sign * Discount AS Discount,
            0.0 AS Excise, Sign * Tax AS [Tax Amount], Sign * Total AS Total, Sign * Paid AS [Cash Collection],
            Sign * (Total - Paid) AS Credit
        FROM #V ORDER BY TransDate, MasterID
END
GO
-- The global main window's net sales (voucher type CA): the same report.
CREATE PROCEDURE RPT_IV_NetSalesReport_Global
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME, @SalesRouteID BIGINT = -1, @SalemanID BIGINT = -1,
    @PartyID BIGINT = -1, @GroupByParty BIT = 0, @PartyCategoryID BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    EXEC R_P_T_IVNetSalesSummary_New @BranchID, @FromDate, @ToDate, @SalesRouteID, @SalemanID, @PartyID, @GroupByParty,
        @PartyCategoryID
END
GO
