-- frmTempStockTransfer: whether a saved transfer may still be edited or deleted: N once it is accepted or rejected at
-- the other end or another voucher was made from it, Y while it waits.
CREATE PROCEDURE GetStock_Transaction_Restriction @InvTransactionMasterID BIGINT, @Branchid BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT CASE WHEN ISNULL(M.ApprovalStatus, '') <> ''
        OR EXISTS (SELECT 1 FROM tb_InvTransactionMaster R WHERE R.RefInvTransactionMasterID = M.InvTransactionMasterID
                   AND R.InvTransactionMasterID <> M.InvTransactionMasterID AND ISNULL(R.Status, '') <> 'D')
        THEN 'N' ELSE 'Y' END AS Bal
    FROM tb_InvTransactionMaster M WHERE M.InvTransactionMasterID = @InvTransactionMasterID
END
GO
