-- The sales invoices handed over at a warehouse (frmWarehouseDeliveryConfirmation; InventoryTransactionMaster
-- .SaveWarehouseWiseDeliveryList writes a row through SP_INS_WAREHOUSEWISEPENDINGORDERLIST): which invoice, at which
-- warehouse, confirmed by which authorised user (EmployeeID), by the signed-in user on which machine, on which date.
CREATE TABLE WarehouseWisePendingOrderList (
    ID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    InvTransactionMasterID BIGINT NOT NULL,
    WarehouseID BIGINT NOT NULL,
    UserID BIGINT NULL,
    EmployeeID BIGINT NULL,
    DeliveryDate DATETIME NULL,
    MachineName NVARCHAR(100) NULL,
    CreatedDate DATETIME NULL DEFAULT GETDATE()
)
GO
