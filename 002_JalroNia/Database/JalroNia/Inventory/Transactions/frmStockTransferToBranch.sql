-- frmStockTransferToBranch.ValidateQtyFromLoad: what is left of the voucher's quantity (an order's) to take into a
-- purchase: its lines' quantity less what was already taken (AdjQty).
CREATE PROCEDURE ProcGetPIToPO_Qty @VrTransID BIGINT, @CompanyID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(SUM(Quantity - ISNULL(AdjQty, 0)), 0) AS PIToPORem
    FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = @VrTransID AND BranchID = @CompanyID
END
GO
-- Before a transfer is set to a purchase (IssetToPI): 1 while it waits, 0 when it was taken in already (accepted or
-- rejected) or another voucher was made from it, or there is no such transfer.
CREATE PROCEDURE SP_Pur_CheckConvertPendingPI @BranchID BIGINT, @InvTransMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM tb_InvTransactionMaster M
    WHERE M.InvTransactionMasterID = @InvTransMasterID AND ISNULL(M.ApprovalStatus, '') = '' AND ISNULL(M.Status, '') <> 'D'
        AND NOT EXISTS (SELECT 1 FROM tb_InvTransactionMaster R WHERE R.RefInvTransactionMasterID = M.InvTransactionMasterID
                        AND R.InvTransactionMasterID <> M.InvTransactionMasterID AND ISNULL(R.Status, '') <> 'D')
END
GO
