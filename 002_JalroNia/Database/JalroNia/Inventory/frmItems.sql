-- The item master's stock summary (frmItems, frmItemsGlobal; the procedure and column names frmItems' LangCnf gives).
-- A batch's stock (@ProductID: the batch the form passes) in each warehouse of the branch (@WarehouseID; -1: all):
-- what came in as opening stock and by purchases, what went out, the balance (the form writes the totals into the
-- grid's new row).
CREATE PROCEDURE ProductStockSummary
    @ProductID BIGINT = 0, @BranchID INT = 1, @WarehouseID INT = -1
AS
BEGIN
    SET NOCOUNT ON
    SELECT W.WarehouseName, W.WarehouseID,
        ISNULL(SUM(CASE WHEN M.VoucherType IN ('OAS', 'OpSt', 'OPENINGSTOCK') THEN ISNULL(D.StockIn, 0) ELSE 0 END), 0) AS Opening,
        ISNULL(SUM(CASE WHEN M.VoucherType = 'PUR' THEN ISNULL(D.StockIn, 0) ELSE 0 END), 0) AS Purchased,
        ISNULL(SUM(ISNULL(D.StockOut, 0)), 0) AS Issued,
        ISNULL(SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)), 0) AS Balance
    FROM WareHouses W
        LEFT JOIN tb_InvTransactionDetails D ON D.WareHouseID = W.WarehouseID AND D.ProductBatchID = @ProductID AND D.BranchID = @BranchID
        LEFT JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
    WHERE (W.BranchID = @BranchID OR W.isCommon = 1) AND (ISNULL(@WarehouseID, -1) <= 0 OR W.WarehouseID = @WarehouseID)
    GROUP BY W.WarehouseName, W.WarehouseID
    ORDER BY W.WarehouseID
END
GO
-- Supplier-wise item codes (setting EnableSupplierWiseItemCode; frmItems' default supplier box): the highest numeric
-- code among the branch's items of the supplier @pm_LedgerID (the box's value as text), 0 when it has none.
CREATE PROCEDURE Inventory_sp_GetMaxUsedProductsCode
    @pm_BranchID INT = 1, @pm_LedgerID NVARCHAR(50) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(MAX(CASE WHEN ProductCode NOT LIKE '%[^0-9]%' AND LEN(ProductCode) BETWEEN 1 AND 18
        THEN CAST(ProductCode AS BIGINT) END), 0)
    FROM Master_Products WHERE BranchID = @pm_BranchID AND CAST(SupplierID AS NVARCHAR(50)) = @pm_LedgerID
END
GO
