-- Statistical Pending Order Report, purchase orders (frmPendingReports -> frmPendingPOReportDialog -> frmPendingPOReport):
-- the branch's purchase orders of the period ('PO' as the purchase order screen saves them, 'Purchase Order' as Generate
-- LPO does; of one supplier and one order number when chosen, -1 / 0 any) with lines not yet fully received (AdjQty,
-- what the receipts and bills took over), one row a line: the order, its warehouse, the quantity ordered, received and
-- still to come and its value at the order's rate.
CREATE PROCEDURE Pro_GetPendingPOReport_Datewise
    @pBranchId BIGINT, @pSupplierId BIGINT, @pVoucherNo BIGINT, @pFromDate DATETIME, @pToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, '') AS InternalVoucherNo, CONVERT(NVARCHAR(10), M.TransactionDate, 103) AS VoucherDate,
        ISNULL(M.PartyName, '') AS SupplierName, ISNULL(W.WarehouseName, '') AS WarehouseName, ISNULL(P.ProductCode, '') AS ItemCode,
        ISNULL(P.ProductName, '') AS ItemName, CAST(ISNULL(D.Quantity, 0) AS FLOAT) AS OrderedQty, CAST(ISNULL(D.AdjQty, 0) AS FLOAT) AS ReceivedQty,
        CAST(ISNULL(D.Quantity, 0) - ISNULL(D.AdjQty, 0) AS FLOAT) AS PendingQty, CAST(ISNULL(D.UnitPrice, 0) AS FLOAT) AS Rate,
        CAST((ISNULL(D.Quantity, 0) - ISNULL(D.AdjQty, 0)) * ISNULL(D.UnitPrice, 0) AS FLOAT) AS PendingValue
    FROM tb_InvTransactionMaster M
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN WareHouses W ON W.WarehouseID = ISNULL(NULLIF(M.ToWarehouseID, 0), M.FromWarehouseID)
    WHERE M.BranchID = @pBranchId AND M.VoucherType IN ('PO', 'Purchase Order') AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate >= CAST(@pFromDate AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@pToDate AS DATE))
        AND (@pSupplierId <= 0 OR M.LedgerID = @pSupplierId)
        AND (@pVoucherNo <= 0 OR M.VoucherNumber = CAST(@pVoucherNo AS NVARCHAR(50)))
        AND ISNULL(D.Quantity, 0) - ISNULL(D.AdjQty, 0) > 0
    ORDER BY M.TransactionDate, M.InvTransactionMasterID, D.InvTransDetailID
END
GO
