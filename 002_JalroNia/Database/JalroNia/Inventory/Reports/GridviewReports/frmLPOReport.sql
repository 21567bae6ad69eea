-- Advanced Reports > LPO Report (frmLPOReportDialog -> frmLPOReport): the branch's purchase orders (local purchase orders:
-- PO as the purchase order screen saves them, Purchase Order as Generate LPO does) line by line, of the supplier, item,
-- group, category and section chosen (-1: any): the order's number (PONumber; with its prefix in LPO Number / LPONumber,
-- the report names both), the supplier's reference of the item (EnquiryCode), the order's narration and date, quantity,
-- rate, discount, rate after the discount, tax and amount, and the item.
CREATE PROCEDURE SP_LPOReport
    @nBranchId BIGINT, @nSupplierLedgerID BIGINT = -1, @nProductID BIGINT = -1, @nProductGroupID BIGINT = -1,
    @nProductCategoryID BIGINT = -1, @nSectionID BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(M.VoucherNumber, '') AS PONumber, ISNULL(D.SupplierProductReferenceCode, '') AS EnquiryCode,
        ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, '') AS [LPO Number],
        ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, '') AS LPONumber, ISNULL(M.PartyName, '') AS Supplier,
        ISNULL(M.Remarks, '') AS PONarration, CONVERT(NVARCHAR(10), M.TransactionDate, 103) AS LPODate,
        CAST(ISNULL(D.Quantity, 0) AS FLOAT) AS LPOQty, CAST(ISNULL(D.UnitPrice, 0) AS FLOAT) AS LPORate,
        CAST(ISNULL(D.TotalDiscount, 0) AS FLOAT) AS LPODiscAmount,
        CAST(CASE WHEN ISNULL(D.Quantity, 0) = 0 THEN 0 ELSE ISNULL(D.NetValue, 0) / D.Quantity END AS FLOAT) AS LPONetRate,
        CAST(ISNULL(D.TotalVatAmount, 0) AS FLOAT) AS LPOVatAmount, CAST(ISNULL(D.NetAmount, 0) AS FLOAT) AS LPOAmount,
        ISNULL(P.ProductName, '') AS ProductDescription
    FROM tb_InvTransactionMaster M
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
    WHERE M.BranchID = @nBranchId AND M.VoucherType IN ('PO', 'Purchase Order', 'PurchaseOrder') AND ISNULL(M.Status, '') <> 'D'
        AND (ISNULL(@nSupplierLedgerID, -1) <= 0 OR M.LedgerID = @nSupplierLedgerID)
        AND (ISNULL(@nProductID, -1) <= 0 OR D.ProductID = @nProductID)
        AND (ISNULL(@nProductGroupID, -1) <= 0 OR P.ProductGroupID = @nProductGroupID)
        AND (ISNULL(@nProductCategoryID, -1) <= 0 OR P.ProductCategoryID = @nProductCategoryID)
        AND (ISNULL(@nSectionID, -1) <= 0 OR G.SectionID = @nSectionID)
    ORDER BY M.TransactionDate, M.InvTransactionMasterID, D.RowNumber
END
GO
