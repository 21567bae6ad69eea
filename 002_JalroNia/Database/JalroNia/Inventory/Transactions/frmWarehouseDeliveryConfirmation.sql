-- The warehouse's delivery confirmation (frmWarehouseDeliveryConfirmation): the branch's sales invoices whose goods go
-- out of the warehouse, Status 1 once delivered there (WarehouseWisePendingOrderList), else 0; with @Datewise only those
-- of the date. An invoice is found by its number (ReferenceNo) and prefix (BillSeries).
CREATE PROCEDURE Inventory_SP_GetWareHouseWiseDeliveryConfirmationList @BranchID BIGINT, @SaleEntryDate DATETIME,
    @WareHouseID BIGINT, @Datewise BIT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID AS SaleMasterID, ISNULL(M.VoucherPrefix, '') AS BillSeries, M.VoucherNumber AS ReferenceNo,
        M.TransactionDate AS InvoiceDate, ISNULL(NULLIF(M.PartyName, ''), L.LedgerName) AS Party, M.GrandTotal AS Amount,
        CASE WHEN EXISTS (SELECT 1 FROM WarehouseWisePendingOrderList W WHERE W.InvTransactionMasterID = M.InvTransactionMasterID
            AND W.WarehouseID = @WareHouseID) THEN 1 ELSE 0 END AS Status
    FROM tb_InvTransactionMaster M LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
    WHERE M.BranchID = @BranchID AND M.VoucherType IN ('SAL', 'Sales Invoice') AND ISNULL(M.Status, '') <> 'D'
        AND (M.FromWarehouseID = @WareHouseID OR EXISTS (SELECT 1 FROM tb_InvTransactionDetails D
            WHERE D.InvTransactionMasterID = M.InvTransactionMasterID AND D.WareHouseID = @WareHouseID))
        AND (@Datewise = 0 OR (M.TransactionDate >= CAST(@SaleEntryDate AS DATE) AND M.TransactionDate < DATEADD(day, 1, CAST(@SaleEntryDate AS DATE))))
    ORDER BY M.InvTransactionMasterID
END
GO
-- An invoice handed over at the warehouse (InventoryTransactionMaster.SaveWarehouseWiseDeliveryList): kept once for its
-- warehouse; returns the record's id.
CREATE PROCEDURE SP_INS_WAREHOUSEWISEPENDINGORDERLIST @BRANCHID BIGINT, @InvTransactionMasterID BIGINT, @WarehouseID BIGINT,
    @UserID BIGINT, @EmployeeID BIGINT, @DATE DATETIME, @MACHINENAME NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @ID BIGINT = ISNULL((SELECT MAX(ID) FROM WarehouseWisePendingOrderList WHERE InvTransactionMasterID = @InvTransactionMasterID
        AND WarehouseID = @WarehouseID), 0)
    IF @ID = 0
    BEGIN
        INSERT INTO WarehouseWisePendingOrderList (BranchID, InvTransactionMasterID, WarehouseID, UserID, EmployeeID, DeliveryDate, MachineName)
        VALUES (@BRANCHID, @InvTransactionMasterID, @WarehouseID, @UserID, @EmployeeID, @DATE, @MACHINENAME)
        SET @ID = SCOPE_IDENTITY()
    END
    SELECT @ID
END
GO
