-- frmSalesSalesReturnRpt (Inventory > Reports > Sales > Sales / Return Report): the branch's sales (SAL) and sales
-- returns (SLR) between two dates: first one row a day, then one row a voucher. SalesAmt is the sales' total, split into
-- what was paid in cash (CashAmt), by card or bank (BankAmt) and the rest (CreditAmt); ReturnAmt the returns' total;
-- BalanceAmt the sales less the returns.
CREATE PROCEDURE SP_Sales_SalesReturnSelectSummary
    @i_BranchId BIGINT, @i_FromDate DATETIME, @i_ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #V (SlNo INT IDENTITY(1,1), Day NVARCHAR(10), TransDate DATETIME, Vno NVARCHAR(80), LedgerName NVARCHAR(200),
        VType NVARCHAR(50), SalesAmt FLOAT, CashAmt FLOAT, BankAmt FLOAT, CreditAmt FLOAT, ReturnAmt FLOAT)
    INSERT INTO #V (Day, TransDate, Vno, LedgerName, VType, SalesAmt, CashAmt, BankAmt, CreditAmt, ReturnAmt)
    SELECT CONVERT(NVARCHAR(10), M.TransactionDate, 23), M.TransactionDate, ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, ''),
        ISNULL(L.LedgerName, ISNULL(M.PartyName, '')), M.VoucherType,
        CASE WHEN M.VoucherType = 'SAL' THEN ISNULL(M.GrandTotal, 0) ELSE 0 END,
        CASE WHEN M.VoucherType = 'SAL' THEN ISNULL(M.CashAmt, 0) ELSE 0 END,
        CASE WHEN M.VoucherType = 'SAL' THEN ISNULL(M.BankAmt, 0) ELSE 0 END,
        CASE WHEN M.VoucherType = 'SAL' THEN ISNULL(M.GrandTotal, 0) - ISNULL(M.CashAmt, 0) - ISNULL(M.BankAmt, 0) ELSE 0 END,
        CASE WHEN M.VoucherType = 'SLR' THEN ISNULL(M.GrandTotal, 0) ELSE 0 END
    FROM tb_InvTransactionMaster M
        LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
    WHERE M.BranchID = @i_BranchId AND M.VoucherType IN ('SAL', 'SLR') AND M.TransactionDate >= @i_FromDate
        AND M.TransactionDate <= @i_ToDate
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
    CREATE TABLE #D (SlNo INT IDENTITY(1,1), Day NVARCHAR(10), SalesAmt FLOAT, CashAmt FLOAT, BankAmt FLOAT, CreditAmt FLOAT,
        ReturnAmt FLOAT)
    INSERT INTO #D (Day, SalesAmt, CashAmt, BankAmt, CreditAmt, ReturnAmt)
    SELECT Day, SUM(SalesAmt), SUM(CashAmt), SUM(BankAmt), SUM(CreditAmt), SUM(ReturnAmt) FROM #V GROUP BY Day ORDER BY Day
    SELECT SlNo, CONVERT(NVARCHAR(10), CONVERT(DATETIME, Day), 103) AS TransDate, SalesAmt, CashAmt, CreditAmt, BankAmt, ReturnAmt,
        SalesAmt - ReturnAmt AS BalanceAmt
    FROM #D ORDER BY SlNo
    SELECT SlNo, CONVERT(NVARCHAR(10), TransDate, 103) AS TransDate, Vno, LedgerName, VType, SalesAmt, CashAmt, CreditAmt, BankAmt,
        ReturnAmt, SalesAmt - ReturnAmt AS BalanceAmt
    FROM #V ORDER BY SlNo
END
GO
