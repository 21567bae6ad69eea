-- frmMain's in-transit panel (tmrInitiatedStockTransfer_Tick, frmMain.13.cs): the branch's temporary stock transfers
-- (frmTempStockTransfer, saved as TempStockTransfer or 700) not yet accepted at the receiving end.
CREATE PROCEDURE spr_GetStockTransferTransitlist @BRANCHID BIGINT, @EMPLOYEEID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID AS INVOICEID, ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS [INVOICE NUMBER],
        CONVERT(VARCHAR(10), M.TransactionDate, 103) AS [DATE], M.VoucherNumber AS [Temp Number],
        M.InvTransactionMasterID AS ItemId, M.VoucherNumber AS RaisedAt, M.GrandTotal AS Amount
    FROM tb_InvTransactionMaster M
    WHERE M.VoucherType IN ('TempStockTransfer', '700') AND M.BranchID = @BRANCHID AND ISNULL(M.ApprovalStatus, '') = ''
        AND ISNULL(M.Status, '') <> 'D'
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
