-- frmStockTransaction (txtILRRefNo_KeyUp, frmStockTransaction.LoadRequests.cs): the item load requests (StockTransferIn vouchers,
-- saved by frmVANItemLoadRequestGlobal) already entered under a reference number, with their state: issued once a
-- stock transfer was made against it (POL_SP_Sel_InsertConvertedILRSTTransactions), else pending.
CREATE PROCEDURE spGETILRINFO @REFNO NVARCHAR(50), @BRANCHID BIGINT, @COMPANYID NVARCHAR(10) = '1'
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID, ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS VoucherNo, M.TransactionDate,
        CASE WHEN EXISTS (SELECT 1 FROM tb_InvTransactionMaster T WHERE T.RefInvTransactionMasterID = M.InvTransactionMasterID
            AND T.VoucherType <> M.VoucherType AND ISNULL(T.Status, '') <> 'D') THEN 'Issued' ELSE 'Pending' END AS STATUS
    FROM tb_InvTransactionMaster M
    WHERE M.VoucherType = 'StockTransferIn' AND M.BranchID = @BRANCHID AND M.VoucherNumber = @REFNO
END
GO
