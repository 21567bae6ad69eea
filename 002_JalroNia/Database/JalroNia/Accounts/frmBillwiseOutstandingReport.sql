-- The bill-wise outstanding (frmBillwiseOutStandingDlg -> frmBillwiseOutstandingReport): one row a bill still open at
-- @ToDate, by party (LedgerName) and sales route as the report groups them. A bill is a posting (AccPostings) to a
-- customer's ledger on its debit side (@Rpt_Type 'R', DrType 'DR') or to a supplier's on its credit side ('A', 'CR') dated
-- in the period, of the party, route, cost centre asked for (0 or below all); BalanceAmount is the bill less what later
-- voucher lines settled of it (AccTransactionBillwise). DueDays are the days past the bill's due date (its date and
-- the party's credit days), PendingDays the days since the bill.
CREATE PROCEDURE sp_BillWiseStatement
    @BranchID INT,
    @SalesRouteId BIGINT = -1,
    @FromDate DATETIME,
    @ToDate DATETIME,
    @PartyLedgerID BIGINT = -1,
    @Rpt_Type NVARCHAR(20) = 'R',
    @CCID BIGINT = -1,
    @SalesmanID BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Day DATETIME = CAST(@ToDate AS DATE)
    DECLARE @Type NVARCHAR(50) = CASE WHEN @Rpt_Type IN ('A', 'PARTYPAYABLE') THEN 'Supplier' ELSE 'Customer' END
    SELECT P.Source, P.MasterID, P.DetailID, P.LedgerID, P.TransDate, P.VoucherType, P.VoucherPrefix, P.VoucherNumber, P.FinancialYearID,
           P.ReferenceNumber, P.Narration, CASE WHEN @Type = 'Customer' THEN P.Dr ELSE P.Cr END AS BillAmount,
           ISNULL((SELECT SUM(B.Amount) FROM AccTransactionBillwise B JOIN tAccTransactionDetails D ON D.AccTransactionDetailsID = B.TransDetailID
                   JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
                   WHERE P.Source = 'A' AND B.AdjustedTransDetailID = P.DetailID AND M.IsDeleted = 0), 0) AS Settled,
           ISNULL(R.CreditDays, 0) AS CrDays, ISNULL(R.CreditAmount, 0) AS CrLimit, ISNULL(S.RouteName, '') AS SalesRoute, L.LedgerName
    INTO #Bills
    FROM AccPostings P JOIN Ledgers L ON L.LedgerID = P.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
         LEFT JOIN Parties R ON R.LedgerID = P.LedgerID LEFT JOIN SalesRoutes S ON S.SalesRouteID = R.SalesRouteID
    WHERE P.BranchID = @BranchID AND G.GroupType = @Type AND P.TransDate >= CAST(@FromDate AS DATE) AND P.TransDate < DATEADD(day, 1, @Day)
      AND (CASE WHEN @Type = 'Customer' THEN P.Dr ELSE P.Cr END) > 0
      AND (@PartyLedgerID <= 0 OR P.LedgerID = @PartyLedgerID) AND (@SalesRouteId <= 0 OR R.SalesRouteID = @SalesRouteId)
      AND (@CCID <= 0 OR P.CostCentreID = @CCID)
    SELECT B.LedgerID, B.LedgerName, B.SalesRoute, CASE WHEN @Type = 'Customer' THEN 'Dr' ELSE 'Cr' END AS DebitType, B.TransDate AS VoucherDate,
           B.VoucherType AS VType, ISNULL(B.VoucherPrefix, '') AS Prefix, B.VoucherNumber AS VoucherNo, B.CrDays, B.VoucherNumber AS InvoiceNo,
           ISNULL(B.ReferenceNumber, '') AS BillNo, ISNULL(B.ReferenceNumber, '') AS BillRefNo, B.FinancialYearID AS FYearID,
           ISNULL(M.FormType, '') AS FormName, CASE WHEN @Type = 'Customer' THEN 'DR' ELSE 'CR' END AS DrType, B.CrLimit, 0 AS OpBal,
           B.BillAmount - B.Settled AS BalanceAmount, DATEDIFF(day, CAST(B.TransDate AS DATE), @Day) AS PendingDays,
           DATEDIFF(day, DATEADD(day, B.CrDays, CAST(B.TransDate AS DATE)), @Day) AS DueDays, @BranchID AS BranchID, B.BillAmount,
           B.TransDate AS SortDate, ISNULL(B.Narration, '') AS ReferenceNarration
    FROM #Bills B LEFT JOIN tAccTransactionMaster M ON B.Source = 'A' AND M.AccTransactionMasterID = B.MasterID
    WHERE B.BillAmount - B.Settled > 0
    ORDER BY B.SalesRoute, B.LedgerName, B.TransDate, B.DetailID
END
GO
