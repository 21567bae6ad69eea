-- frmMainGlobal's in-transit panel (frmMainGlobal.15.cs): as spr_GetStockTransferTransitlist (frmMain.13.sql), under
-- the names its double-click reads.
CREATE PROCEDURE Sales_BookingsFetchForTransitModeStockTransfer @BRANCHID BIGINT, @EMPLOYEEID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherNumber AS [Voucher#], M.InvTransactionMasterID AS voucherID,
        CONVERT(VARCHAR(10), M.TransactionDate, 103) AS [Date], M.GrandTotal AS Amount
    FROM tb_InvTransactionMaster M
    WHERE M.VoucherType IN ('TempStockTransfer', '700') AND M.BranchID = @BRANCHID AND ISNULL(M.ApprovalStatus, '') = ''
        AND ISNULL(M.Status, '') <> 'D'
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
