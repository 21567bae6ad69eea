-- The income and expense dialog (frmIncomeExpenseDialog): the group of a code (@AccGroupCode, the dialog's
-- INCOME_GROUP or EXPENSE_GROUP; 0 when the chart has no group of that code), the groups directly under a group (the
-- group combo: AccGroupID, AccGroupName) and the ledgers of a group and of the groups under it (the ledger combo:
-- AccLedgerID, AccLedgerName).
CREATE PROCEDURE GetAccGroupID
    @BranchID INT,
    @AccGroupCode NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT MIN(AccountGroupID) FROM acc_groups WHERE AccountGroupCode = @AccGroupCode), 0)
END
GO
CREATE PROCEDURE GetAccGroupChildNodes
    @BranchID INT,
    @AccGroupID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT AccountGroupID AS AccGroupID, AccountGroupName AS AccGroupName FROM acc_groups WHERE ParentGroupID = @AccGroupID ORDER BY AccountGroupName
END
GO
CREATE PROCEDURE GetAccLedgerChildNodes
    @BranchID INT,
    @AccGroupID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #G (AccountGroupID BIGINT)
    INSERT INTO #G (AccountGroupID) SELECT AccountGroupID FROM acc_groups WHERE AccountGroupID = @AccGroupID
    WHILE @@ROWCOUNT > 0
        INSERT INTO #G (AccountGroupID)
        SELECT AccountGroupID FROM acc_groups WHERE ParentGroupID IN (SELECT AccountGroupID FROM #G) AND AccountGroupID NOT IN (SELECT AccountGroupID FROM #G)
    SELECT LedgerID AS AccLedgerID, LedgerName AS AccLedgerName FROM Ledgers WHERE AccGroupID IN (SELECT AccountGroupID FROM #G) ORDER BY LedgerName
END
GO
-- The income and expense report in its grid format (frmIncomeExpenseReport, the dialog without Standard Format): the
-- postings between the dates to the ledgers of the group chosen and the groups under it (any income or expense group
-- when none: the dialog sends the group its code finds, 0 when the chart has none), of one ledger and of one cost
-- centre when chosen (-1 none). One row a posting, or with @ShowSummary one row a ledger: Position its primary group,
-- Sub Position its group, Ac/Type Code the ledger, Particulars the voucher's type and form, Voucher No its prefix and
-- number; Amount At Opening the debit less the credit, Balance the running total the report turns into Dr/Cr text,
-- Amount the first row's total (the report gives each later row its own running total).
CREATE PROCEDURE getIncomeExpenseReport
    @AccGroupID BIGINT = -1,
    @AccLedgerID BIGINT = -1,
    @DateFrom DATETIME,
    @DateTo DATETIME,
    @BranchID INT,
    @SalesRouteID BIGINT = -1,
    @SalesmanID BIGINT = -1,
    @CostCentreID BIGINT = -1,
    @ShowSummary BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@DateFrom AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@DateTo AS DATE))
    CREATE TABLE #G (AccountGroupID BIGINT)
    INSERT INTO #G (AccountGroupID) SELECT AccountGroupID FROM acc_groups
        WHERE (@AccGroupID > 0 AND AccountGroupID = @AccGroupID) OR (@AccGroupID <= 0 AND Nature IN ('Income', 'Expenses'))
    WHILE @@ROWCOUNT > 0
        INSERT INTO #G (AccountGroupID)
        SELECT AccountGroupID FROM acc_groups WHERE ParentGroupID IN (SELECT AccountGroupID FROM #G) AND AccountGroupID NOT IN (SELECT AccountGroupID FROM #G)
    CREATE TABLE #R (N INT IDENTITY(1,1), D DATETIME, S NVARCHAR(410), VoucherNo NVARCHAR(80), UserName NVARCHAR(100), EntryAt NVARCHAR(10), Narration NVARCHAR(1000),
        Particulars NVARCHAR(150), Position NVARCHAR(200), SubPosition NVARCHAR(200), LedgerName NVARCHAR(200), Amt DECIMAL(18,4))
    IF @ShowSummary = 1
        INSERT INTO #R (D, S, VoucherNo, UserName, EntryAt, Narration, Particulars, Position, SubPosition, LedgerName, Amt)
        SELECT @From, G.AccountGroupName + '|' + L.LedgerName, '', '', '', '', '', ISNULL(PP.AccountGroupName, ISNULL(P.AccountGroupName, G.AccountGroupName)), G.AccountGroupName, L.LedgerName,
               SUM(A.Dr - A.Cr)
        FROM AccPostings A JOIN Ledgers L ON L.LedgerID = A.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
             LEFT JOIN acc_groups P ON P.AccountGroupID = G.ParentGroupID LEFT JOIN acc_groups PP ON PP.AccountGroupID = P.ParentGroupID
        WHERE A.BranchID = @BranchID AND A.TransDate >= @From AND A.TransDate < @To AND L.AccGroupID IN (SELECT AccountGroupID FROM #G)
          AND (@AccLedgerID <= 0 OR A.LedgerID = @AccLedgerID) AND (@CostCentreID <= 0 OR A.CostCentreID = @CostCentreID)
        GROUP BY PP.AccountGroupName, P.AccountGroupName, G.AccountGroupName, L.LedgerName
    ELSE
        INSERT INTO #R (D, S, VoucherNo, UserName, EntryAt, Narration, Particulars, Position, SubPosition, LedgerName, Amt)
        SELECT A.TransDate, '', ISNULL(A.VoucherPrefix, '') + ' ' + A.VoucherNumber, ISNULL(U.UserName, ''), CONVERT(NVARCHAR(10), A.TransDate, 103),
               ISNULL(A.Narration, ''), A.VoucherType + ' ' + ISNULL(M.FormType, ''),
               ISNULL(PP.AccountGroupName, ISNULL(P.AccountGroupName, G.AccountGroupName)), G.AccountGroupName, L.LedgerName, A.Dr - A.Cr
        FROM AccPostings A JOIN Ledgers L ON L.LedgerID = A.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
             LEFT JOIN acc_groups P ON P.AccountGroupID = G.ParentGroupID LEFT JOIN acc_groups PP ON PP.AccountGroupID = P.ParentGroupID
             LEFT JOIN tAccTransactionMaster M ON A.Source = 'A' AND M.AccTransactionMasterID = A.MasterID
             LEFT JOIN UserMaster U ON U.UserID = M.UserID
        WHERE A.BranchID = @BranchID AND A.TransDate >= @From AND A.TransDate < @To AND L.AccGroupID IN (SELECT AccountGroupID FROM #G)
          AND (@AccLedgerID <= 0 OR A.LedgerID = @AccLedgerID) AND (@CostCentreID <= 0 OR A.CostCentreID = @CostCentreID)
        ORDER BY A.TransDate, A.MasterID, A.DetailID
    -- rows in the order D, S, N (the running total adds up every row up to this one in that order)
    SELECT VoucherNo AS [Voucher No], UserName AS [User], EntryAt AS [Entry At], Narration, Particulars, Position, SubPosition AS [Sub Position],
           LedgerName AS [Ac/Type Code], Amt AS [Amount At Opening],
           CAST((SELECT SUM(R2.Amt) FROM #R R2 WHERE R2.D < R.D OR (R2.D = R.D AND (R2.S < R.S OR (R2.S = R.S AND R2.N <= R.N)))) AS DECIMAL(18,4)) AS Amount,
           CAST(CAST((SELECT SUM(R2.Amt) FROM #R R2 WHERE R2.D < R.D OR (R2.D = R.D AND (R2.S < R.S OR (R2.S = R.S AND R2.N <= R.N)))) AS DECIMAL(18,4)) AS NVARCHAR(40)) AS Balance,
           '' AS DQ, '' AS DQRupees
    FROM #R R
    ORDER BY D, S, N
END
GO
