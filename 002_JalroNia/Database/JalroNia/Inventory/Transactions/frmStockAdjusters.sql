-- frmStockAdjusters (stock adjustment: the counted stock of a warehouse against its book stock; the difference is saved
-- as an excess voucher, StSE/EXCESS, and a shortage voucher, StSS/SHORTAGE).
-- The warehouses that an excess comes from and a shortage goes to. The company database keeps no such warehouse (the
-- warehouse master has none), so both are 0: the excess comes from outside the branch's warehouses and the shortage
-- leaves them. Save reads the excess from the first result set and the shortage from the second; Save1 reads the same
-- pair under DiscrepancyIn and DiscrepancyOut.
CREATE PROCEDURE Sp_GetShortageExcessWareHouse @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT 0 AS ExcessWarehouseID
    SELECT 0 AS ShortageWarehouseID
END
GO
CREATE PROCEDURE PR_Load_StockVarienceAccounts @vcBranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT 0 AS DiscrepancyIn
    SELECT 0 AS DiscrepancyOut
END
GO
-- The cost of a product on a given date: the rate of its last purchase (PUR) on or before that date, in the warehouse
-- when it was bought there; no row when it was never bought (the form then keeps the product's cost).
CREATE PROCEDURE SP_GetProductRateForGivenDate @ProductId BIGINT, @Date DATETIME, @BranchID BIGINT, @warehouseID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 CASE WHEN ISNULL(D.CostPerItem, 0) > 0 THEN D.CostPerItem ELSE D.UnitPrice END AS Cost, M.TransactionDate
    FROM tb_InvTransactionDetails D
        INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
    WHERE M.VoucherType = 'PUR' AND M.BranchID = @BranchID AND D.ProductID = @ProductId
        AND M.TransactionDate <= @Date
    ORDER BY CASE WHEN D.WareHouseID = @warehouseID THEN 0 ELSE 1 END, M.TransactionDate DESC, D.InvTransDetailID DESC
END
GO
