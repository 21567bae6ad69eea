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
-- A ledger's bills still open in the branch (stp_AccTransPostedChck, the bank screen's list of them): DEBIT the lines that
-- debited it, CREDIT those that credited it (of the side asked for, or both with '').
CREATE PROCEDURE General_LedgerBillwiseAdjustment
    @LEDGERID BIGINT,
    @BRANCHID BIGINT,
    @DRCR NVARCHAR(10) = '',
    @TYPE INT = 0
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #Open (AccTransactionDetailsID BIGINT, AccTransactionMasterID BIGINT, TransDate DATETIME, VoucherType NVARCHAR(50),
        VoucherPrefix NVARCHAR(20), VoucherNumber NVARCHAR(50), typeAgainstRef NVARCHAR(20), BillAmount DECIMAL(18,4), PendingAmount DECIMAL(18,4))
    INSERT INTO #Open EXEC stp_AccTransPostedChck @LEDGERID, @BRANCHID, '', 0
    SELECT AccTransactionDetailsID, TransDate, VoucherType, VoucherPrefix, VoucherNumber,
           CASE WHEN typeAgainstRef = 'Receipt' THEN 'DEBIT' ELSE 'CREDIT' END AS DrCr, BillAmount, PendingAmount
    FROM #Open WHERE ISNULL(@DRCR, '') = '' OR CASE WHEN typeAgainstRef = 'Receipt' THEN 'DEBIT' ELSE 'CREDIT' END = @DRCR
    ORDER BY TransDate, AccTransactionDetailsID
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
