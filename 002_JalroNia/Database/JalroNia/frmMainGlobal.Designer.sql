-- frmMainGlobal's approval panel (ShowPendingBTOAndOtherTrans in frmMainGlobal.Designer.cs): the branch transfers
-- out (BTO, the sending branch's row, the receiving branch in RefBranchID) and in (BTI, the receiving branch's row)
-- that no one has accepted or rejected yet (p_AcceptOrRejectTransactions sets ApprovalStatus).
CREATE PROCEDURE SP_ERP_SEL_GET_PEND_TRANSFERID_1
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherPrefix AS VchCode, M.VoucherNumber AS VchNo, M.TransactionDate AS [Date],
        M.BranchID AS TransCode, F.BranchName AS From_Branch, T.BranchName AS Branch, M.GrandTotal AS Amount,
        0 AS Sync_Status, M.RefBranchID AS DBID
    FROM tb_InvTransactionMaster M
        LEFT JOIN Branch F ON F.BranchID = M.BranchID LEFT JOIN Branch T ON T.BranchID = M.RefBranchID
    WHERE M.VoucherType = 'BTO' AND ISNULL(M.ApprovalStatus, '') = ''
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
CREATE PROCEDURE SP_ERP_SEL_GET_PEND_BTI_TRANSFERID_STAGE_1 @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherNumber AS VchNo, M.TransactionDate AS [date],
        F.BranchName AS From_Branch, M.GrandTotal AS Amount, 0 AS Sync_Status, M.BranchID AS BranchID, 0 AS IsDeleted
    FROM tb_InvTransactionMaster M LEFT JOIN Branch F ON F.BranchID = M.RefBranchID
    WHERE M.VoucherType = 'BTI' AND M.BranchID = @BranchID AND ISNULL(M.ApprovalStatus, '') = ''
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
