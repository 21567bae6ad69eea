-- IxdeNex.Transaction.InventoryTransactionMaster.LoadPendingTransitPurchaseOrderProducts (InventoryTransactionMaster.6.cs)
-- for the purchase order transit screens (frmPurchaseOrderTransit and its global twin): the order's lines still to be
-- received (ordered less what purchases made from it took, AdjQty), under the names the screens read.
CREATE PROCEDURE SP_GET_PENDINGTRANSITPURCHASEORDERPRODUCTS @INVTRANSACTIONMASTERID BIGINT, @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT D.InvTransDetailID, D.ProductID, D.ProductBatchID AS ProdStockID, P.ProductCode,
        ISNULL(P.ProductName, D.ProductDescription) AS ProductDescription,
        D.Quantity - ISNULL(D.AdjQty, 0) AS Quantity, U.UnitCode AS sUnitName, D.UnitPrice AS nRate,
        (D.Quantity - ISNULL(D.AdjQty, 0)) * D.UnitPrice AS nBasicValue, D.DiscountPer1 AS nDiscountPerc,
        D.TotalDiscount AS nDiscount, D.NetValue AS nNetValue, D.TotalVatAmount AS nTaxValue,
        D.NetAmount AS nItemNetAmount, D.CostPerItem AS nCostPrice, D.MRP AS nIDTypeMfgPrice,
        D.ProductDescription AS sRemarks
    FROM tb_InvTransactionDetails D
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_Units U ON U.UnitID = D.UnitID
    WHERE D.InvTransactionMasterID = @INVTRANSACTIONMASTERID AND D.BranchID = @BRANCHID
        AND D.Quantity - ISNULL(D.AdjQty, 0) > 0
    ORDER BY D.RowNumber, D.InvTransDetailID
END
GO
-- InventoryTransactionMaster.LoadInvTransDetailsByVoucherNumber_StockCount_Adjustment, for frmStockAdjusters' loading of
-- a stock count voucher: each counted line with the book stock of its batch in the warehouse (GrossTotalBC, also
-- Stock) beside the counted quantity (AverageQty); the screen turns their difference into the shortage or excess.
CREATE PROCEDURE SP_GET_INVTRANSMASTER_DETAILS_BY_VOUCHERNUMBER_STOCKCOUNTADJ @BRANCHID BIGINT, @FinancialYearID INT,
    @VoucherNumber NVARCHAR(50), @VoucherPrefix NVARCHAR(20), @VoucherType NVARCHAR(50), @VOUCHERFORM NVARCHAR(50), @WAREHOUSEID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.PartyName AS LedgerName, B.AutoBarcode, M.VoucherPrefix, M.VoucherNumber, P.ProductCode AS Code, D.ProductID,
        D.ProductBatchID, P.ProductName, D.UnitPrice AS Rate, D.Quantity AS AverageQty,
        ISNULL((SELECT SUM(S.StockIn - S.StockOut) FROM tb_InvTransactionDetails S
                WHERE S.ProductBatchID = D.ProductBatchID AND S.ProductID = D.ProductID AND S.BranchID = @BRANCHID
                    AND S.WareHouseID = @WAREHOUSEID), 0) AS GrossTotalBC,
        ISNULL((SELECT SUM(S.StockIn - S.StockOut) FROM tb_InvTransactionDetails S
                WHERE S.ProductBatchID = D.ProductBatchID AND S.ProductID = D.ProductID AND S.BranchID = @BRANCHID
                    AND S.WareHouseID = @WAREHOUSEID), 0) AS Stock
    FROM tb_InvTransactionMaster M
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
    WHERE M.BranchID = @BRANCHID AND M.FinancialYearID = @FinancialYearID AND M.VoucherType = @VoucherType
        AND M.VoucherNumber = @VoucherNumber AND ISNULL(M.VoucherPrefix, '') = ISNULL(@VoucherPrefix, '')
        AND (ISNULL(@VOUCHERFORM, '') = '' OR M.VoucherForm = @VOUCHERFORM) AND ISNULL(M.Status, '') <> 'D'
    ORDER BY D.RowNumber, D.InvTransDetailID
END
GO
-- InventoryTransactionMaster.GetBTIMaterID: the receiving branch's voucher (@BRANCHID) made from the transfer out
-- @BTOMASTERID of branch @BTOBRANCHID (it keeps the transfer in RefInvTransactionMasterID), with its number; the
-- transfer screens read that number as VrNumber (frmStockTransferToBranch) and as PartyName (frmBranchTransfer).
CREATE PROCEDURE SP_SELECT_BRANCHTRANSFER_BY_BTOMASTERID @BRANCHID BIGINT, @BTOMASTERID BIGINT, @BTOBRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT InvTransactionMasterID, VoucherNumber AS VrNumber, VoucherNumber AS PartyName, VoucherType
    FROM tb_InvTransactionMaster
    WHERE BranchID = @BRANCHID AND RefInvTransactionMasterID = @BTOMASTERID AND RefBranchID = @BTOBRANCHID AND ISNULL(Status, '') <> 'D'
END
GO
