-- The procedures IxdeNex.Masters.Warehouse calls: warehouses (godowns) of a branch; a common one is listed in every
-- branch. One procedure adds (no @WarehouseID) and edits; a second warehouse of the same name is refused (0). The
-- combos pass their filter as text ('WarehouseId<>-10 and IsStockhouse=1' and the like): it is read as which
-- warehouses to list, never run.
CREATE PROCEDURE USP_ERP_SST_WAREHOUSE_ADDEDIT
    @WarehouseID INT = 0, @WarehouseName NVARCHAR(150) = NULL, @ShortName NVARCHAR(50) = NULL, @Branchid INT = 1,
    @WarehouseType NVARCHAR(50) = NULL, @IsStockWarehouse BIT = 1, @Remarks NVARCHAR(500) = NULL, @isCommon BIT = 0,
    @Userid INT = NULL, @CashLedgerID INT = 0, @NegativeStock NVARCHAR(50) = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@WarehouseName, '') = '' OR EXISTS (SELECT 1 FROM WareHouses WHERE WarehouseName = @WarehouseName
        AND WarehouseID <> ISNULL(@WarehouseID, 0) AND (BranchID = @Branchid OR isCommon = 1))
    BEGIN
        SELECT 0
        RETURN
    END
    IF ISNULL(@WarehouseID, 0) = 0
    BEGIN
        INSERT INTO WareHouses (BranchID, WarehouseName, ShortName, WarehouseType, IsStockWarehouse, Remarks, isCommon, CashLedgerID,
            NegativeStock, UserID)
        VALUES (@Branchid, @WarehouseName, @ShortName, @WarehouseType, @IsStockWarehouse, @Remarks, @isCommon, @CashLedgerID,
            @NegativeStock, @Userid)
        SELECT CAST(SCOPE_IDENTITY() AS INT)
    END
    ELSE
    BEGIN
        UPDATE WareHouses SET WarehouseName = @WarehouseName, ShortName = @ShortName, WarehouseType = @WarehouseType,
            IsStockWarehouse = @IsStockWarehouse, Remarks = @Remarks, isCommon = @isCommon, CashLedgerID = @CashLedgerID,
            NegativeStock = @NegativeStock, UserID = @Userid
        WHERE WarehouseID = @WarehouseID AND (BranchID = @Branchid OR isCommon = 1)
        SELECT CASE WHEN @@ROWCOUNT > 0 THEN @WarehouseID ELSE 0 END
    END
END
GO
-- A warehouse that an item batch names is kept (0).
CREATE PROCEDURE USP_ERP_SST_WAREHOUSE_DELETE
    @WarehouseID INT = 0, @Branchid INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Master_ProductBatch WHERE WarehouseID = @WarehouseID)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM WareHouses WHERE WarehouseID = @WarehouseID AND (@Branchid IS NULL OR BranchID = @Branchid OR isCommon = 1)
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE USP_ERP_PURCHASE_CASHLEDGER_WAREHOUSEWISE
    @Branchid INT = 1, @WarehouseID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(CashLedgerID, 0) FROM WareHouses WHERE WarehouseID = @WarehouseID
END
GO
CREATE PROCEDURE USP_ERP_SST_WAREHOUSE_SHORTID_WAREHOUSEWISE
    @Branchid INT = 1, @WarehouseID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ShortName FROM WareHouses WHERE WarehouseID = @WarehouseID
END
GO
CREATE PROCEDURE USP_ERP_SST_WAREHOUSE_NEGATIVESTOCK_WISE
    @Branchid INT = 1, @WarehouseID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(NegativeStock, 'NotAllowed') FROM WareHouses WHERE WarehouseID = @WarehouseID
END
GO
CREATE PROCEDURE USP_ERP_SST_WAREHOUSE_DROPDOWN
    @Branchid INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT WarehouseID, WarehouseName FROM WareHouses WHERE BranchID = @Branchid OR isCommon = 1 ORDER BY WarehouseID
END
GO
CREATE PROCEDURE USP_ERP_SST_WAREHOUSE_BY_TYPE
    @Branchid INT = 1, @Type NVARCHAR(200) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT WarehouseID, WarehouseName, ShortName, IsStockWarehouse, IsStockWarehouse AS IsStockhouse
    FROM WareHouses
    WHERE (BranchID = @Branchid OR isCommon = 1)
        AND (ISNULL(@Type, '') NOT LIKE '%IsStockhouse=1%' OR IsStockWarehouse = 1)
        AND (ISNULL(@Type, '') NOT LIKE '%IsStockhouse=0%' OR ISNULL(IsStockWarehouse, 0) = 0)
    ORDER BY WarehouseID
END
GO
CREATE PROCEDURE USP_ERP_TAGGING_WAREHOUSE_BY_TYPE
    @Branchid INT = 1, @Type NVARCHAR(200) = NULL
AS
BEGIN
    SET NOCOUNT ON
    EXEC USP_ERP_SST_WAREHOUSE_BY_TYPE @Branchid, @Type
END
GO
CREATE PROCEDURE USP_ERP_SST_WAREHOUSE_GETDATA
    @Branchid INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT WarehouseID, WarehouseName, ShortName, WarehouseType, IsStockWarehouse, Remarks, isCommon, CashLedgerID, NegativeStock
    FROM WareHouses WHERE BranchID = @Branchid OR isCommon = 1 ORDER BY WarehouseID
END
GO
CREATE PROCEDURE USP_ERP_MASTERS_WAREHOUSE_VIEW
    @Branchid INT = 1
AS
BEGIN
    SET NOCOUNT ON
    EXEC USP_ERP_SST_WAREHOUSE_GETDATA @Branchid
END
GO
CREATE PROCEDURE USP_ERP_MASTERS_WAREHOUSE_VIEW_SEARCH
    @Branchid INT = 1, @Search NVARCHAR(150) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT WarehouseID, WarehouseName, ShortName, WarehouseType, IsStockWarehouse, Remarks, isCommon, CashLedgerID, NegativeStock
    FROM WareHouses WHERE (BranchID = @Branchid OR isCommon = 1) AND WarehouseName LIKE '%' + ISNULL(@Search, '') + '%'
    ORDER BY WarehouseID
END
GO
