-- The procedures of the voucher screen frmAccTransaction (the Accounts menu of frmMain).
-- Create New Voucher: the prefix of the branch's last voucher of the type in the year ('' when none), one row.
CREATE PROCEDURE prcAccTransactionMasterGetVoucherPrefix
    @BranchID BIGINT,
    @VoucherType NVARCHAR(50),
    @FinancialYearID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 VoucherPrefix FROM tAccTransactionMaster
                   WHERE BranchID = @BranchID AND VoucherType = @VoucherType AND FinancialYearID = @FinancialYearID AND IsDeleted = 0
                   ORDER BY AccTransactionMasterID DESC), '') AS VoucherPrefix
END
GO
-- How many lines of the branch's vouchers (not deleted) carry the cheque number: 0 when it is not used yet.
CREATE PROCEDURE prcAccTransactionDetailsExistsPDC
    @BranchID BIGINT,
    @PDCNo NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM tAccTransactionDetails D JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
    WHERE M.BranchID = @BranchID AND M.IsDeleted = 0 AND ISNULL(@PDCNo, '') <> '' AND D.ChequeNumber = @PDCNo
END
GO
-- A ledger's bills still open in the branch: DEBIT the lines that debited it, CREDIT those that credited it (of the side
-- asked for, or both with ''), each with what is left after the lines that settled it (and what it settled itself).
CREATE PROCEDURE General_LedgerBillwiseAdjustment
    @LEDGERID BIGINT,
    @BRANCHID BIGINT,
    @DRCR NVARCHAR(10) = '',
    @TYPE INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.DetailID AS AccTransactionDetailsID, P.TransDate, P.VoucherType, P.VoucherPrefix, P.VoucherNumber,
           CASE WHEN P.Dr > 0 THEN 'DEBIT' ELSE 'CREDIT' END AS DrCr, P.Dr + P.Cr AS BillAmount,
           P.Dr + P.Cr - ISNULL((SELECT SUM(B.Amount) FROM AccTransactionBillwise B JOIN tAccTransactionDetails D ON D.AccTransactionDetailsID = B.TransDetailID
                                 JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
                                 WHERE B.AdjustedTransDetailID = P.DetailID AND M.IsDeleted = 0), 0)
                      - ISNULL((SELECT SUM(B.Amount) FROM AccTransactionBillwise B WHERE B.TransDetailID = P.DetailID), 0) AS PendingAmount
    INTO #Bills
    FROM AccPostings P
    WHERE P.Source = 'A' AND P.LedgerID = @LEDGERID AND P.BranchID = @BRANCHID
    SELECT * FROM #Bills WHERE PendingAmount > 0 AND (ISNULL(@DRCR, '') = '' OR DrCr = @DRCR) ORDER BY TransDate, AccTransactionDetailsID
END
GO
-- A voucher line opened again: the bills it settled and by how much ("bill^amount|", as the screen saves them).
CREATE PROCEDURE usp_acc_Transactions_LoadBillwise
    @BranchID BIGINT,
    @AccTransactionDetailID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT AdjustedTransDetailID AS BillWiseID, Amount AS BillWiseAmount
    FROM AccTransactionBillwise WHERE TransDetailID = @AccTransactionDetailID AND BranchID = @BranchID ORDER BY BillwiseID
END
GO
