-- The daily closing report (frmDailyClosingReport): the branch's day, five result sets read by position. 0: the day's
-- sales (tb_InvTransactionMaster), Type 'BANK' the part taken in cash (CashAmt) and 'C.BANK' the rest of the bills (card
-- or credit); 1: the cash refunded by the day's sales returns; 2: the cash paid out by the day's payment vouchers (credits
-- to cash-in-hand ledgers); 3 and 4: the day's receipt vouchers.
CREATE PROCEDURE Sp_DailyClosingReport
    @BranchID INT,
    @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Day DATETIME = CAST(@ToDate AS DATE)
    DECLARE @Next DATETIME = DATEADD(day, 1, @Day)
    SELECT 'BANK' AS Type, ISNULL(SUM(ISNULL(CashAmt, 0)), 0) AS Amount
    FROM tb_InvTransactionMaster
    WHERE BranchID = @BranchID AND TransactionDate >= @Day AND TransactionDate < @Next AND VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice')
    UNION ALL
    SELECT 'C.BANK', ISNULL(SUM(ISNULL(GrandTotal, 0) - ISNULL(CashAmt, 0)), 0)
    FROM tb_InvTransactionMaster
    WHERE BranchID = @BranchID AND TransactionDate >= @Day AND TransactionDate < @Next AND VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice')
    SELECT ISNULL(SUM(ISNULL(CashAmt, 0)), 0) AS Amount
    FROM tb_InvTransactionMaster
    WHERE BranchID = @BranchID AND TransactionDate >= @Day AND TransactionDate < @Next AND VoucherType IN ('SLR', 'Sales Return')
    SELECT ISNULL(SUM(P.Cr), 0) AS Amount
    FROM AccPostings P JOIN Ledgers L ON L.LedgerID = P.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE P.Source = 'A' AND P.VoucherType = 'Payment' AND P.BranchID = @BranchID AND P.TransDate >= @Day AND P.TransDate < @Next
      AND G.GroupType = 'Cash In Hand'
    SELECT ISNULL(SUM(D.Amount), 0) AS Amount
    FROM tAccTransactionDetails D JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
    WHERE M.IsDeleted = 0 AND M.VoucherType = 'Receipt' AND M.BranchID = @BranchID AND M.TransactionDate >= @Day AND M.TransactionDate < @Next
    SELECT ISNULL(SUM(D.Amount), 0) AS Amount
    FROM tAccTransactionDetails D JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
    WHERE M.IsDeleted = 0 AND M.VoucherType = 'Receipt' AND M.BranchID = @BranchID AND M.TransactionDate >= @Day AND M.TransactionDate < @Next
END
GO
