-- The procedures of the bank voucher screen (FrmAccTransactionBank, the Accounts menu of frmMainGlobal).
-- Create New Voucher: the prefix of the branch's last voucher of the type in the year ('' when none), one row.
CREATE PROCEDURE spFetchVrPrefixInBankReceipt
    @BRANCHID BIGINT,
    @VOUCHERTYPE NVARCHAR(50),
    @FINANCIALYEARID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 VoucherPrefix FROM tAccTransactionMaster
                   WHERE BranchID = @BRANCHID AND VoucherType = @VOUCHERTYPE AND FinancialYearID = @FINANCIALYEARID AND IsDeleted = 0
                   ORDER BY AccTransactionMasterID DESC), '') AS Prefix
END
GO
-- A ledger's bills still open in the branch (of a project, or of all with 0): the lines that debited it are settled by
-- a receipt, those that credited it by a payment (typeAgainstRef), each with what is left after the lines that settled it (and
-- what it settled itself).
CREATE PROCEDURE stp_AccTransPostedChck
    @ledgerID BIGINT,
    @BranchID BIGINT,
    @typeAgainstRef NVARCHAR(20) = '',
    @projRefID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.DetailID AS AccTransactionDetailsID, P.MasterID AS AccTransactionMasterID, P.TransDate, P.VoucherType, P.VoucherPrefix,
           P.VoucherNumber, CASE WHEN P.Dr > 0 THEN 'Receipt' ELSE 'Payment' END AS typeAgainstRef, P.Dr + P.Cr AS BillAmount,
           P.Dr + P.Cr - ISNULL((SELECT SUM(B.Amount) FROM AccTransactionBillwise B JOIN tAccTransactionDetails D ON D.AccTransactionDetailsID = B.TransDetailID
                                 JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
                                 WHERE B.AdjustedTransDetailID = P.DetailID AND M.IsDeleted = 0), 0)
                      - ISNULL((SELECT SUM(B.Amount) FROM AccTransactionBillwise B WHERE B.TransDetailID = P.DetailID), 0) AS PendingAmount
    INTO #Bills
    FROM AccPostings P
    WHERE P.Source = 'A' AND P.LedgerID = @ledgerID AND P.BranchID = @BranchID AND (ISNULL(@projRefID, 0) <= 0 OR P.ProjectID = @projRefID)
    SELECT * FROM #Bills
    WHERE PendingAmount > 0 AND (ISNULL(@typeAgainstRef, '') = '' OR typeAgainstRef = @typeAgainstRef)
    ORDER BY TransDate, AccTransactionDetailsID
END
GO
-- A voucher line opened again: the bills it settled and by how much, as its bill-wise details are entered.
CREATE PROCEDURE Pr_GetBillwiseDetails
    @BranchID BIGINT,
    @AccTransDetailID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT AdjustedTransDetailID AS BillwiseTransactionID, Amount AS PendingAmount
    FROM AccTransactionBillwise WHERE TransDetailID = @AccTransDetailID AND BranchID = @BranchID ORDER BY BillwiseID
END
GO
