-- frmMain's transfer poll (SelectBTOBTINotification, frmMain.11.cs; nothing starts it): the branch transfers that wait
-- for the branch, out of another branch to it (BTO) and its own transfers in (BTI).
CREATE PROCEDURE PrcBTIBTOSelect @pnBranchId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherType, ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS VoucherNo, M.TransactionDate AS [Date],
        M.BranchID, M.RefBranchID, M.GrandTotal AS Amount
    FROM tb_InvTransactionMaster M
    WHERE ISNULL(M.ApprovalStatus, '') = '' AND ((M.VoucherType = 'BTO' AND M.RefBranchID = @pnBranchId)
        OR (M.VoucherType = 'BTI' AND M.BranchID = @pnBranchId))
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
