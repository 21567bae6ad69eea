-- IxdeNex.Transaction.InventoryTransactionMaster.InsertConvertedILRSTTransactions (InventoryTransactionMaster.7.cs):
-- the stock transfer made against an item load request (frmStockTransaction, frmsSalesToDamage) keeps the request it
-- issued in RefInvTransactionMasterID; spGETILRINFO then reports the request as issued.
CREATE PROCEDURE POL_SP_Sel_InsertConvertedILRSTTransactions @BranchID BIGINT, @MaterialIssueToStockInvTransMasterID BIGINT,
    @ProductionRetGDInvTransMasterID BIGINT, @ProductionRetGDBranchID BIGINT
AS
BEGIN
    UPDATE tb_InvTransactionMaster SET RefInvTransactionMasterID = @ProductionRetGDInvTransMasterID, RefBranchID = @ProductionRetGDBranchID
    WHERE InvTransactionMasterID = @MaterialIssueToStockInvTransMasterID AND BranchID = @BranchID
END
GO
