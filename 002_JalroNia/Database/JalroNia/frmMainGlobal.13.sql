-- frmMainGlobal's transfer poll (SelectBTOBTINotification, frmMainGlobal.13.cs; nothing starts it): every branch
-- transfer out that waits (no synchronisation), or those that wait for the branch.
CREATE PROCEDURE SP_BTI_OTIPENDINGNOTIFICATIONS_S
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherType, ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS VoucherNo, M.TransactionDate AS [Date],
        M.BranchID, M.RefBranchID, M.GrandTotal AS Amount
    FROM tb_InvTransactionMaster M
    WHERE M.VoucherType = 'BTO' AND ISNULL(M.ApprovalStatus, '') = ''
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
CREATE PROCEDURE SP_BTI_BTO_NOTIFICATIONS_Select @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherType, ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS VoucherNo, M.TransactionDate AS [Date],
        M.BranchID, M.RefBranchID, M.GrandTotal AS Amount
    FROM tb_InvTransactionMaster M
    WHERE ISNULL(M.ApprovalStatus, '') = '' AND ((M.VoucherType = 'BTO' AND M.RefBranchID = @BRANCHID)
        OR (M.VoucherType = 'BTI' AND M.BranchID = @BRANCHID))
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
