-- frmMain's approval panel (ShowPendingBTOAndOtherTrans, frmMain.12.cs): the branch transfers and stock transactions
-- that wait for this branch. A branch transfer out (BTO) is a tb_InvTransactionMaster row of the sending branch with
-- the receiving branch in RefBranchID; a transfer in (BTI) is the receiving branch's row. A voucher waits until
-- p_AcceptOrRejectTransactions sets its ApprovalStatus (Accept or Reject).
CREATE PROCEDURE _spsPendingBTINBTOView
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherNumber AS [BTO No], M.BranchID AS [Ho Branch ID], B.BranchName AS [Ho Branch Name],
        M.RefBranchID AS [To Branch ID], CONVERT(VARCHAR(10), M.TransactionDate, 103) AS [Date],
        M.GrandTotal AS Amount, M.CounterID AS TermID, M.RefBranchID AS BranchID
    FROM tb_InvTransactionMaster M LEFT JOIN Branch B ON B.BranchID = M.BranchID
    WHERE M.VoucherType = 'BTO' AND ISNULL(M.ApprovalStatus, '') = ''
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
CREATE PROCEDURE _sps_PendingBTIView @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS colDocNo, M.VoucherNumber AS colBTid,
        B.BranchName AS [From Branch], M.TransactionDate AS [Date], M.GrandTotal AS Amount,
        M.CounterID AS TermID, M.BranchID AS BranchID
    FROM tb_InvTransactionMaster M LEFT JOIN Branch B ON B.BranchID = M.RefBranchID
    WHERE M.VoucherType = 'BTI' AND M.BranchID = @BranchID AND ISNULL(M.ApprovalStatus, '') = ''
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
CREATE PROCEDURE _sps_RejectedBTIForNotification @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherType AS colBTType, ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS colBTRejectRefNo,
        ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS colDocNo, M.VoucherNumber AS colBTid,
        M.RejectionReason AS Reason, M.TransactionDate AS [Date], M.CounterID AS TermID, M.BranchID AS BranchID
    FROM tb_InvTransactionMaster M
    WHERE M.VoucherType IN ('BTO', 'BTI') AND M.BranchID = @BranchID AND M.ApprovalStatus = 'Reject'
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
-- Stock transactions (the stock journal types frmMain's menus open frmStockTransaction with) that wait for approval
-- in the head office (@HOID), and this branch's rejected ones.
CREATE PROCEDURE _sps_PendingSTForNotification @HOID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherType AS STK_TRANS_TYPE, ISNULL(M.VoucherPrefix, '') AS STK_TRANS_NO, M.VoucherNumber AS STK_LOCATION_CODE,
        M.TransactionDate AS [Date], M.GrandTotal AS Amount, M.CounterID AS TermID, M.BranchID AS BranchID
    FROM tb_InvTransactionMaster M
    WHERE M.VoucherType IN ('STJ', '205', '2016', '312') AND ISNULL(M.ApprovalStatus, '') = ''
        AND (M.BranchID = @HOID OR M.RefBranchID = @HOID)
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
CREATE PROCEDURE _sps_RejectedSTForNotification @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherType AS STK_TRANS_TYPE, ISNULL(M.VoucherPrefix, '') AS STK_TRANS_NO, M.VoucherNumber AS STK_LOCATION_CODE,
        M.RejectionReason AS Reason, M.TransactionDate AS [Date], M.CounterID AS TermID, M.BranchID AS BranchID
    FROM tb_InvTransactionMaster M
    WHERE M.VoucherType IN ('STJ', '205', '2016', '312') AND M.ApprovalStatus = 'Reject' AND M.BranchID = @BranchID
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
-- (core) A central retail head office's list (HO_CENTRAL.BAT): the branches' sales orders to it (SOR, the head office
-- in RefBranchID) that wait for its acceptance; SORD_INVOICE_NO is the prefix and SORD_LOCATION_CODE the number that
-- its double-click opens frmSalesOrder with.
CREATE PROCEDURE _sps_PendingSOForNotification @HOID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(M.VoucherPrefix, '') AS SORD_INVOICE_NO, M.VoucherNumber AS SORD_LOCATION_CODE,
        B.BranchName AS [From Branch], M.PartyName AS Party, M.GrandTotal AS Amount,
        M.TransactionDate AS [Date], M.CounterID AS TermID, M.BranchID AS BranchID
    FROM tb_InvTransactionMaster M LEFT JOIN Branch B ON B.BranchID = M.BranchID
    WHERE M.VoucherType = 'SOR' AND M.RefBranchID = @HOID AND M.BranchID <> @HOID
        AND ISNULL(M.ApprovalStatus, '') = '' AND ISNULL(M.Status, '') <> 'D'
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
