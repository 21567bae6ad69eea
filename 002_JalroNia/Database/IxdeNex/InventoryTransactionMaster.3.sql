-- IxdeNex.Transaction.InventoryTransactionMaster (InventoryTransactionMaster.3.cs): the approval of a voucher that
-- another branch or user must accept (branch transfers, stock transactions and transfers to branches). A voucher waits
-- while ApprovalStatus is empty; accepting or rejecting it keeps the status, the user (WaiterID), the time
-- (ModifiedDate) and the reason, and turns on the notification that the main windows' panels show.
-- The rows changed are the result (the model tests it for 0), so row counting stays on.
CREATE PROCEDURE p_AcceptOrRejectTransactions @InvTransactionMaster_ID BIGINT, @Branch_ID BIGINT, @Status NVARCHAR(20),
    @WaiterID BIGINT, @RejectionReason NVARCHAR(500) = ''
AS
BEGIN
    UPDATE tb_InvTransactionMaster SET ApprovalStatus = @Status, WaiterID = @WaiterID, RejectionReason = @RejectionReason,
        ShowNotification = 1, ModifiedDate = GETDATE()
    WHERE InvTransactionMasterID = @InvTransactionMaster_ID AND ISNULL(Status, '') <> 'D'
END
GO
-- Who accepted or rejected the voucher, when, and why (frmBranchTransfer's approval label); no row while it waits.
CREATE PROCEDURE g_SelectApproveRejectTransactionUsers @InvTransactionMaster_ID BIGINT, @Branch_ID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT U.UserName, M.ModifiedDate AS ApproveRejectDate,
        M.ApprovalStatus AS StatusText, M.RejectionReason AS RejectComment
    FROM tb_InvTransactionMaster M LEFT JOIN UserMaster U ON U.UserID = M.WaiterID
    WHERE M.InvTransactionMasterID = @InvTransactionMaster_ID AND ISNULL(M.ApprovalStatus, '') <> ''
END
GO
CREATE PROCEDURE p_UpdateAcceptRejectNotification @InvTransactionMaster_ID BIGINT, @Branch_ID BIGINT, @ShowNotification BIT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET ShowNotification = @ShowNotification WHERE InvTransactionMasterID = @InvTransactionMaster_ID
    SELECT @@ROWCOUNT
END
GO
