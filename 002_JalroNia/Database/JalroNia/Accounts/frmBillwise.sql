-- The bill-wise window (JalroNia.Accounts.Transactions.frmBillwise, from the voucher screens, the tax on expenses screen
-- and the cash counter tender): the open transactions of a ledger a line can be set against, one row a voucher line
-- posting to it (AccPostings) of either side (DrCr 'DR' or 'CR', which the window shades and hides for the line's own
-- side), but the line being entered (@AccTransactionDetailID). AdjustedAmount is what other lines settled of it and
-- what it settled of others (AccTransactionBillwise), Balance what is left, AdjustmentAmount what the line being edited set against it and
-- BalanceAfter what is left after that; a transaction settled in full is left out.
CREATE PROCEDURE st_BillWise_TransactionDataSet_Get
    @LedgerID BIGINT,
    @BranchID INT,
    @DRCR NVARCHAR(50) = '',
    @AccTransactionDetailID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.DetailID, P.MasterID, P.TransDate, P.VoucherType, ISNULL(P.VoucherPrefix, '') AS VoucherPrefix, P.VoucherNumber, P.FinancialYearID,
           ISNULL(P.ReferenceNumber, '') AS RefNo, P.Dr + P.Cr AS Amount, CASE WHEN P.Dr > 0 THEN 'DR' ELSE 'CR' END AS DrCr,
           ISNULL((SELECT SUM(B.Amount) FROM AccTransactionBillwise B JOIN tAccTransactionDetails D ON D.AccTransactionDetailsID = B.TransDetailID
                   JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
                   WHERE B.AdjustedTransDetailID = P.DetailID AND B.TransDetailID <> ISNULL(@AccTransactionDetailID, 0) AND M.IsDeleted = 0), 0)
           + ISNULL((SELECT SUM(B.Amount) FROM AccTransactionBillwise B WHERE B.TransDetailID = P.DetailID), 0) AS Adjusted,
           ISNULL((SELECT SUM(B.Amount) FROM AccTransactionBillwise B
                   WHERE B.AdjustedTransDetailID = P.DetailID AND B.TransDetailID = ISNULL(@AccTransactionDetailID, 0)), 0) AS ThisLine
    INTO #T
    FROM AccPostings P
    WHERE P.Source = 'A' AND P.LedgerID = @LedgerID AND P.BranchID = @BranchID AND P.DetailID <> ISNULL(@AccTransactionDetailID, 0)
    SELECT T.VoucherType, T.VoucherNumber AS VoucherNo, T.TransDate AS [Date], CAST(T.Amount AS DECIMAL(18,2)) AS Amount,
           T.DetailID AS AccTransactionDetailID, T.RefNo, CAST(T.Adjusted AS DECIMAL(18,2)) AS AdjustedAmount,
           CAST(T.Amount - T.Adjusted AS DECIMAL(18,2)) AS Balance, CAST(T.ThisLine AS DECIMAL(18,2)) AS AdjustmentAmount,
           ISNULL(M.FormType, '') AS FormType, T.FinancialYearID, L.LedgerName AS PartyName, T.VoucherPrefix,
           CAST(T.Amount - T.Adjusted - T.ThisLine AS DECIMAL(18,2)) AS BalanceAfter, T.DrCr, ISNULL(M.ReferenceDate, T.TransDate) AS RefDate
    FROM #T T JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = T.MasterID JOIN Ledgers L ON L.LedgerID = @LedgerID
    WHERE T.Amount - T.Adjusted > 0
    ORDER BY T.TransDate, T.DetailID
END
GO
