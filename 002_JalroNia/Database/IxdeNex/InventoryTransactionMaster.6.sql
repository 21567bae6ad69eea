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
