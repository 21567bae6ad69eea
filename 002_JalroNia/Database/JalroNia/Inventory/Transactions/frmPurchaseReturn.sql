-- frmPurchaseReturn. A purchase return (PRN, as the reports name it) keeps the goods receipt return note it was made
-- from in DeliveryNoteNumber (txtGRRno fills txtDeliveryNo). The returns already made from the note @SRETURN_INVENTORY_NO,
-- with the voucher that used it (NarrationID).
CREATE PROCEDURE GetGRRnDetails @SRETURN_INVENTORY_NO NVARCHAR(50), @nCompanyID BIGINT, @FINAL NVARCHAR(10) = 'RET'
AS
BEGIN
    SET NOCOUNT ON
    SELECT 'Purchase Return ' + ISNULL(VoucherPrefix, '') + VoucherNumber AS NarrationID, InvTransactionMasterID, TransactionDate
    FROM tb_InvTransactionMaster
    WHERE VoucherType = 'PRN' AND BranchID = @nCompanyID AND DeliveryNoteNumber = @SRETURN_INVENTORY_NO AND ISNULL(Status, '') <> 'D'
END
GO
-- frmPurchaseReturn's product information panel: the product's purchases (of the selected supplier, or of all when
-- @PartyLedgerID is 0) and its sales, latest first.
CREATE PROCEDURE prcProductListViewInfo @BranchID BIGINT, @ProductID BIGINT, @WarehouseID BIGINT = 0, @PartyLedgerID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.TransactionDate AS [Date], ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS [Voucher No], M.PartyName AS Supplier,
        M.PurchaseInvoiceNumber AS [Bill No], D.Quantity AS Qty, D.UnitPrice AS Rate, D.NetAmount AS Amount
    FROM tb_InvTransactionDetails D INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
    WHERE M.VoucherType = 'PUR' AND M.BranchID = @BranchID AND D.ProductID = @ProductID AND ISNULL(M.Status, '') <> 'D'
        AND (ISNULL(@PartyLedgerID, 0) = 0 OR M.LedgerID = @PartyLedgerID)
        AND (ISNULL(@WarehouseID, 0) = 0 OR D.WareHouseID = @WarehouseID)
    ORDER BY M.TransactionDate DESC, M.InvTransactionMasterID DESC
    SELECT M.TransactionDate AS [Date], ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS [Voucher No], M.PartyName AS Customer,
        D.Quantity AS Qty, D.UnitPrice AS Rate, D.NetAmount AS Amount
    FROM tb_InvTransactionDetails D INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
    WHERE M.VoucherType = 'SAL' AND M.BranchID = @BranchID AND D.ProductID = @ProductID AND ISNULL(M.Status, '') <> 'D'
        AND (ISNULL(@WarehouseID, 0) = 0 OR D.WareHouseID = @WarehouseID)
    ORDER BY M.TransactionDate DESC, M.InvTransactionMasterID DESC
END
GO
