-- The dashboard chart (toolbar DashBrd, frmChartView): one row a month of the period, the month as the chart labels it
-- (__group1 its year, __group2 'MM/MonthName') and its figure. A branch of 0 or below (the administrator's -1) takes
-- every branch.
-- The selector's kinds: SLI sales, SLR sales returns, PUR purchases, PUT purchase returns, the vouchers' totals (of one
-- salesman when @SalesManId is above 0); with no kind (Income & Expenses) the postings to the expense groups (Debit,
-- also the Value the first series draws) and to the income groups (Credit).
CREATE PROCEDURE spRptMonthlySaleSinglevalue
    @VoucherType NVARCHAR(50) = NULL, @BranchID BIGINT, @DateFrom DATETIME, @DateTo DATETIME, @SalesManId BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@DateFrom AS DATE), @To DATETIME = DATEADD(day, 1, CAST(@DateTo AS DATE))
    IF ISNULL(@VoucherType, '') = ''
    BEGIN
        SELECT YEAR(A.TransDate) AS __group1,
               RIGHT('0' + CAST(MONTH(A.TransDate) AS VARCHAR(2)), 2) + '/' + DATENAME(month, A.TransDate) AS __group2,
               SUM(CASE WHEN G.Nature = 'Expenses' THEN A.Dr - A.Cr ELSE 0 END) AS Value,
               SUM(CASE WHEN G.Nature = 'Expenses' THEN A.Dr - A.Cr ELSE 0 END) AS Debit,
               SUM(CASE WHEN G.Nature = 'Income' THEN A.Cr - A.Dr ELSE 0 END) AS Credit
        FROM AccPostings A JOIN Ledgers L ON L.LedgerID = A.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
        WHERE (@BranchID <= 0 OR A.BranchID = @BranchID) AND A.TransDate >= @From AND A.TransDate < @To
          AND G.Nature IN ('Income', 'Expenses')
        GROUP BY YEAR(A.TransDate), MONTH(A.TransDate), DATENAME(month, A.TransDate)
        ORDER BY YEAR(A.TransDate), MONTH(A.TransDate)
        RETURN
    END
    SELECT YEAR(M.TransactionDate) AS __group1,
           RIGHT('0' + CAST(MONTH(M.TransactionDate) AS VARCHAR(2)), 2) + '/' + DATENAME(month, M.TransactionDate) AS __group2,
           SUM(ISNULL(M.GrandTotal, 0)) AS Value
    FROM tb_InvTransactionMaster M
    WHERE (@BranchID <= 0 OR M.BranchID = @BranchID) AND M.TransactionDate >= @From AND M.TransactionDate < @To
      AND ISNULL(M.Status, '') <> 'D' AND (ISNULL(@SalesManId, 0) <= 0 OR M.SalesManID = @SalesManId)
      AND ((@VoucherType = 'SLI' AND M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice'))
        OR (@VoucherType = 'SLR' AND M.VoucherType IN ('SLR', 'Sales Return'))
        OR (@VoucherType = 'PUR' AND M.VoucherType = 'PUR')
        OR (@VoucherType = 'PUT' AND M.VoucherType = 'PRN'))
    GROUP BY YEAR(M.TransactionDate), MONTH(M.TransactionDate), DATENAME(month, M.TransactionDate)
    ORDER BY YEAR(M.TransactionDate), MONTH(M.TransactionDate)
END
GO
-- Debit Balance - Value: at the end of each month of the period that has postings, the ledgers' balances that are on the
-- debit side, added up (Value).
CREATE PROCEDURE spRptMonthlyDebitBalance
    @BranchID BIGINT, @DateFrom DATETIME, @DateTo DATETIME
AS
BEGIN
    SET NOCOUNT ON
    EXEC spRptMonthlyBalance @BranchID, @DateFrom, @DateTo, 1
END
GO
-- Credit Balance - Value: the same for the balances on the credit side.
CREATE PROCEDURE spRptMonthlyCreditBalance
    @BranchID BIGINT, @DateFrom DATETIME, @DateTo DATETIME
AS
BEGIN
    SET NOCOUNT ON
    EXEC spRptMonthlyBalance @BranchID, @DateFrom, @DateTo, -1
END
GO
CREATE PROCEDURE spRptMonthlyBalance
    @BranchID BIGINT, @DateFrom DATETIME, @DateTo DATETIME, @Side INT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@DateFrom AS DATE), @To DATETIME = DATEADD(day, 1, CAST(@DateTo AS DATE))
    CREATE TABLE #M (Y INT, Mo INT, Name NVARCHAR(20), EndAt DATETIME)
    INSERT INTO #M (Y, Mo, Name, EndAt)
    SELECT DISTINCT YEAR(TransDate), MONTH(TransDate), DATENAME(month, TransDate),
           DATEADD(month, 1, DATEADD(day, 1 - DAY(TransDate), CAST(TransDate AS DATE)))
    FROM AccPostings WHERE (@BranchID <= 0 OR BranchID = @BranchID) AND TransDate >= @From AND TransDate < @To
    CREATE TABLE #B (Y INT, Mo INT, LedgerID BIGINT, Balance DECIMAL(18,4))
    INSERT INTO #B (Y, Mo, LedgerID, Balance)
    SELECT T.Y, T.Mo, A.LedgerID, SUM(A.Dr - A.Cr)
    FROM #M T JOIN AccPostings A ON A.TransDate < T.EndAt AND (@BranchID <= 0 OR A.BranchID = @BranchID)
    GROUP BY T.Y, T.Mo, A.LedgerID
    SELECT T.Y AS __group1, RIGHT('0' + CAST(T.Mo AS VARCHAR(2)), 2) + '/' + T.Name AS __group2,
           ISNULL((SELECT SUM(@Side * B.Balance) FROM #B B WHERE B.Y = T.Y AND B.Mo = T.Mo AND @Side * B.Balance > 0), 0) AS Value
    FROM #M T ORDER BY T.Y, T.Mo
END
GO
