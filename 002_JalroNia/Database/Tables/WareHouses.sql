-- Warehouses (godowns) of a branch; a common warehouse is listed in every branch.
CREATE TABLE WareHouses (
    WarehouseID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    WarehouseName NVARCHAR(150) NOT NULL,
    ShortName NVARCHAR(50) NULL,
    WarehouseType NVARCHAR(50) NULL,
    IsStockWarehouse BIT NULL,
    Remarks NVARCHAR(500) NULL,
    isCommon BIT NULL,
    CashLedgerID INT NULL,
    NegativeStock NVARCHAR(50) NULL,
    UserID INT NULL
)
GO
