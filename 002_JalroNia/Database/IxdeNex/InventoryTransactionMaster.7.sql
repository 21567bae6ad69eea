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
-- InventoryTransactionMaster.SelectPendingPurchaseOrders: the purchase orders of a type (of one supplier, or of all
-- when @LedgerID is 0) dated in the period that still have lines to receive (@PendingPO), with what is left on them.
CREATE PROCEDURE POL_SP_SelITransMasterConsolidatePurchaseOrders @BranchID BIGINT, @VoucherType NVARCHAR(50), @LedgerID BIGINT,
    @StartDate DATETIME, @EndDate DATETIME, @PendingPO BIT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID, ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS VoucherNo, M.VoucherNumber,
        M.TransactionDate, M.LedgerID, M.PartyName, M.GrandTotal,
        (SELECT SUM(D.Quantity - ISNULL(D.AdjQty, 0)) FROM tb_InvTransactionDetails D
         WHERE D.InvTransactionMasterID = M.InvTransactionMasterID) AS PendingQty
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @BranchID AND M.VoucherType = @VoucherType AND (ISNULL(@LedgerID, 0) = 0 OR M.LedgerID = @LedgerID)
        AND M.TransactionDate >= @StartDate AND M.TransactionDate <= @EndDate AND ISNULL(M.Status, '') <> 'D'
        AND (ISNULL(@PendingPO, 0) = 0 OR EXISTS (SELECT 1 FROM tb_InvTransactionDetails D
             WHERE D.InvTransactionMasterID = M.InvTransactionMasterID AND D.Quantity - ISNULL(D.AdjQty, 0) > 0))
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
-- InventoryTransactionMaster.SelectConsolidatedOtherBranchPurchaseOrders: as POL_SP_SelITransMasterConsolidatePurchaseOrders,
-- the pending purchase orders of the other branches (their orders to the head office), with the branch that placed them.
CREATE PROCEDURE POL_SP_SelITransMasterConsolidateOtherBranchPurchaseOrders @BranchID BIGINT, @VoucherType NVARCHAR(50),
    @LedgerID BIGINT, @StartDate DATETIME, @EndDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID, M.BranchID, B.BranchName, ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS VoucherNo,
        M.VoucherNumber, M.TransactionDate, M.LedgerID, M.PartyName, M.GrandTotal,
        (SELECT SUM(D.Quantity - ISNULL(D.AdjQty, 0)) FROM tb_InvTransactionDetails D
         WHERE D.InvTransactionMasterID = M.InvTransactionMasterID) AS PendingQty
    FROM tb_InvTransactionMaster M LEFT JOIN Branch B ON B.BranchID = M.BranchID
    WHERE M.BranchID <> @BranchID AND M.VoucherType = @VoucherType AND (ISNULL(@LedgerID, 0) = 0 OR M.LedgerID = @LedgerID)
        AND M.TransactionDate >= @StartDate AND M.TransactionDate <= @EndDate AND ISNULL(M.Status, '') <> 'D'
        AND EXISTS (SELECT 1 FROM tb_InvTransactionDetails D
                    WHERE D.InvTransactionMasterID = M.InvTransactionMasterID AND D.Quantity - ISNULL(D.AdjQty, 0) > 0)
    ORDER BY M.BranchID, M.TransactionDate, M.InvTransactionMasterID
END
GO
