-- The procedures IxdeNex.Masters.Products calls to save, edit, code and list items (frmItems, frmItemsGlobal and the
-- item search caches General.DT_Active_Items* of the transaction forms).

-- A new item; returns its ProductID.
CREATE PROCEDURE spm_Products_Save
    @ProductCode NVARCHAR(50) = NULL, @ProductName NVARCHAR(250) = NULL, @BranchID INT = 1, @ProductGroupID INT = NULL,
    @ProductCategoryID INT = NULL, @SupplierID INT = NULL, @FinYearID INT = NULL, @SupplyMethod NVARCHAR(50) = NULL,
    @HSNCode NVARCHAR(50) = NULL, @CommodityCode NVARCHAR(50) = NULL, @IsActive BIT = 1, @ItemAliasCode NVARCHAR(50) = NULL,
    @ItemAlias NVARCHAR(250) = NULL, @Remarks NVARCHAR(500) = NULL, @BasicUnitID INT = NULL, @StockMin FLOAT = 0,
    @StockMax FLOAT = 0, @ReOrderLevel FLOAT = 0, @ReOrderQty FLOAT = 0, @ItemNameinSecondLanguage NVARCHAR(250) = NULL,
    @MargingPerc FLOAT = 0, @CanSale BIT = 1, @CanPurchase BIT = 1, @CanManufacture BIT = 1, @ItemType NVARCHAR(50) = NULL,
    @UserID INT = NULL, @TaxCategoryID INT = NULL, @BatchCriteria NVARCHAR(50) = NULL, @isRawMaterial BIT = 0,
    @IsFinishedGood BIT = 0, @IsWeighingScale BIT = 0, @UnitQty INT = 0, @PackingSlip BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO Master_Products (BranchID, ProductCode, ProductName, ProductGroupID, ProductCategoryID, SupplierID, FinYearID,
        SupplyMethod, HSNCode, CommodityCode, IsActive, ItemAliasCode, ItemAlias, Remarks, BasicUnitID, StockMin, StockMax,
        ReOrderLevel, ReOrderQty, ItemNameinSecondLanguage, MargingPerc, CanSale, CanPurchase, CanManufacture, ItemType, UserID,
        TaxCategoryID, BatchCriteria, isRawMaterial, IsFinishedGood, IsWeighingScale, UnitQty, PackingSlip, CreatedDate)
    VALUES (@BranchID, @ProductCode, @ProductName, @ProductGroupID, @ProductCategoryID, @SupplierID, @FinYearID,
        @SupplyMethod, @HSNCode, @CommodityCode, ISNULL(@IsActive, 1), @ItemAliasCode, @ItemAlias, @Remarks, @BasicUnitID, @StockMin,
        @StockMax, @ReOrderLevel, @ReOrderQty, @ItemNameinSecondLanguage, @MargingPerc, @CanSale, @CanPurchase, @CanManufacture,
        @ItemType, @UserID, @TaxCategoryID, @BatchCriteria, @isRawMaterial, @IsFinishedGood, @IsWeighingScale, @UnitQty,
        @PackingSlip, GETDATE())
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
-- An item's batch: a new batch of @ProductID with the next auto barcode (or the one given) and its basic unit (factor
-- 1; the item form saves the other units itself); returns the barcode and the batch's number.
CREATE PROCEDURE SP_ProductMaster
    @ProductID INT = 0, @ShelfID INT = NULL, @AutoBarcode BIGINT = 0, @MannualBarcode NVARCHAR(100) = NULL, @WarehouseID INT = NULL,
    @MfgDate DATETIME = NULL, @ExpiryDate DATETIME = NULL, @BatchNo NVARCHAR(100) = NULL, @BranchID INT = 1, @BrandID INT = NULL,
    @StdPurchasePrice FLOAT = 0, @StdSalesPrice FLOAT = 0, @MRP FLOAT = 0, @MinSalePrice FLOAT = 0, @ModelNumber NVARCHAR(100) = NULL,
    @Specification NVARCHAR(500) = NULL, @UPCCode NVARCHAR(100) = NULL, @Packing FLOAT = 1, @PackingUnitID INT = NULL,
    @DefSalesUnitID INT = NULL, @DefPurchaseUnitID INT = NULL, @DefReportUnitID INT = NULL, @OnlineStatus NVARCHAR(50) = NULL,
    @IsActive BIT = 1, @OpeningStock FLOAT = 0, @OpeningStockNOs FLOAT = 0, @OpeningDate DATETIME = NULL,
    @WarrantyPeriod NVARCHAR(50) = NULL, @PartNumber NVARCHAR(100) = NULL, @RefItemID INT = 0, @RefItemName NVARCHAR(250) = NULL,
    @MargingPerc FLOAT = 0, @LandingCost FLOAT = 0, @StockInNOs FLOAT = 0, @UserID INT = NULL, @Unit2ID INT = 0, @Unit2Qty FLOAT = 0,
    @Unit2SalesPrice FLOAT = 0, @Unit2MRP FLOAT = 0, @SupplierLedgerID INT = 0, @UnitMBarCode NVARCHAR(100) = NULL,
    @IsForm6_2 BIT = 0, @FreeItmBatchID INT = 0, @VType NVARCHAR(20) = NULL, @MachineName NVARCHAR(100) = NULL,
    @PackingSlip BIT = 0, @SelectedUnit INT = 0, @SelectedProductBatchID INT = 0, @Unit3ID INT = 0, @Unit3Qty FLOAT = 0,
    @Unit2Barcode NVARCHAR(100) = NULL, @Unit3Barcode NVARCHAR(100) = NULL, @Unit3SalesPrice FLOAT = 0, @Unit3MRP FLOAT = 0,
    @Unit2MinSalesRate FLOAT = 0, @Unit3MinSalesRate FLOAT = 0, @PrevProductBatchID INT = 0, @Location NVARCHAR(100) = NULL,
    @BaseUnitMBarCode NVARCHAR(100) = NULL, @BaseUnitRemarks NVARCHAR(200) = NULL, @DisplayCost FLOAT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @BasicUnitID INT, @UnitQty INT, @BatchID INT
    SELECT @BasicUnitID = BasicUnitID, @UnitQty = UnitQty FROM Master_Products WHERE ProductID = @ProductID
    IF ISNULL(@AutoBarcode, 0) = 0
        SELECT @AutoBarcode = ISNULL(MAX(AutoBarcode), 0) + 1 FROM Master_ProductBatch WHERE BranchID = @BranchID
    INSERT INTO Master_ProductBatch (ProductID, BranchID, AutoBarcode, MannualBarcode, BarCode, BatchNo, ShelfID, WarehouseID, MfgDate,
        ExpiryDate, BrandID, StdPurchasePrice, StdSalesPrice, MRP, MinSalePrice, DisplayCost, LandingCost, MargingPerc, ModelNumber,
        Specification, UPCCode, Packing, PackingUnitID, UnitID, UnitRemarks, UnitQty, DefSalesUnitID, DefPurchaseUnitID,
        DefReportUnitID, OnlineStatus, IsActive, OpeningStock, OpeningStockNOs, OpeningDate, WarrantyPeriod, PartNumber, RefItemID,
        RefItemName, StockInNOs, SupplierLedgerID, Location, IsForm6_2, FreeItmBatchID, PackingSlip, UserID, CreatedDate)
    VALUES (@ProductID, @BranchID, @AutoBarcode, @MannualBarcode, @MannualBarcode, @BatchNo, @ShelfID, @WarehouseID, @MfgDate,
        @ExpiryDate, @BrandID, @StdPurchasePrice, @StdSalesPrice, @MRP, @MinSalePrice, @DisplayCost, @LandingCost, @MargingPerc,
        @ModelNumber, @Specification, @UPCCode, @Packing, @PackingUnitID, @BasicUnitID, @BaseUnitRemarks, @UnitQty, @DefSalesUnitID,
        @DefPurchaseUnitID, @DefReportUnitID, @OnlineStatus, ISNULL(@IsActive, 1), @OpeningStock, @OpeningStockNOs, @OpeningDate,
        @WarrantyPeriod, @PartNumber, @RefItemID, @RefItemName, @StockInNOs, @SupplierLedgerID, @Location, @IsForm6_2,
        @FreeItmBatchID, @PackingSlip, @UserID, GETDATE())
    SET @BatchID = CAST(SCOPE_IDENTITY() AS INT)
    IF ISNULL(@BasicUnitID, 0) > 0
        INSERT INTO Master_ProductUnits (BranchID, ProductBatchID, UnitID, MultiFactor, BarCode, SPrice, UnitRemarks)
        VALUES (@BranchID, @BatchID, @BasicUnitID, 1, '', 0, @BaseUnitRemarks)
    SELECT @AutoBarcode AS AutoBarcode, @BatchID AS PbatchID
END
GO
CREATE PROCEDURE SP_ProductMasterGlobal
    @ProductID INT = 0, @ShelfID INT = NULL, @AutoBarcode BIGINT = 0, @MannualBarcode NVARCHAR(100) = NULL, @WarehouseID INT = NULL,
    @MfgDate DATETIME = NULL, @ExpiryDate DATETIME = NULL, @BatchNo NVARCHAR(100) = NULL, @BranchID INT = 1, @BrandID INT = NULL,
    @StdPurchasePrice FLOAT = 0, @StdSalesPrice FLOAT = 0, @MRP FLOAT = 0, @MinSalePrice FLOAT = 0, @ModelNumber NVARCHAR(100) = NULL,
    @Specification NVARCHAR(500) = NULL, @UPCCode NVARCHAR(100) = NULL, @Packing FLOAT = 1, @PackingUnitID INT = NULL,
    @DefSalesUnitID INT = NULL, @DefPurchaseUnitID INT = NULL, @DefReportUnitID INT = NULL, @OnlineStatus NVARCHAR(50) = NULL,
    @IsActive BIT = 1, @OpeningStock FLOAT = 0, @OpeningStockNOs FLOAT = 0, @OpeningDate DATETIME = NULL,
    @WarrantyPeriod NVARCHAR(50) = NULL, @PartNumber NVARCHAR(100) = NULL, @RefItemID INT = 0, @RefItemName NVARCHAR(250) = NULL,
    @MargingPerc FLOAT = 0, @LandingCost FLOAT = 0, @StockInNOs FLOAT = 0, @UserID INT = NULL, @Unit2ID INT = 0, @Unit2Qty FLOAT = 0,
    @Unit2SalesPrice FLOAT = 0, @Unit2MRP FLOAT = 0, @SupplierLedgerID INT = 0, @UnitMBarCode NVARCHAR(100) = NULL,
    @IsForm6_2 BIT = 0, @FreeItmBatchID INT = 0, @VType NVARCHAR(20) = NULL, @MachineName NVARCHAR(100) = NULL,
    @PackingSlip BIT = 0, @SelectedUnit INT = 0, @SelectedProductBatchID INT = 0, @Unit3ID INT = 0, @Unit3Qty FLOAT = 0,
    @Unit2Barcode NVARCHAR(100) = NULL, @Unit3Barcode NVARCHAR(100) = NULL, @Unit3SalesPrice FLOAT = 0, @Unit3MRP FLOAT = 0,
    @Unit2MinSalesRate FLOAT = 0, @Unit3MinSalesRate FLOAT = 0, @PrevProductBatchID INT = 0, @Location NVARCHAR(100) = NULL,
    @BaseUnitMBarCode NVARCHAR(100) = NULL, @BaseUnitRemarks NVARCHAR(200) = NULL, @DisplayCost FLOAT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC SP_ProductMaster @ProductID = @ProductID, @ShelfID = @ShelfID, @AutoBarcode = @AutoBarcode, @MannualBarcode = @MannualBarcode,
        @WarehouseID = @WarehouseID, @MfgDate = @MfgDate, @ExpiryDate = @ExpiryDate, @BatchNo = @BatchNo, @BranchID = @BranchID,
        @BrandID = @BrandID, @StdPurchasePrice = @StdPurchasePrice, @StdSalesPrice = @StdSalesPrice, @MRP = @MRP,
        @MinSalePrice = @MinSalePrice, @ModelNumber = @ModelNumber, @Specification = @Specification, @UPCCode = @UPCCode,
        @Packing = @Packing, @PackingUnitID = @PackingUnitID, @DefSalesUnitID = @DefSalesUnitID, @DefPurchaseUnitID = @DefPurchaseUnitID,
        @DefReportUnitID = @DefReportUnitID, @OnlineStatus = @OnlineStatus, @IsActive = @IsActive, @OpeningStock = @OpeningStock,
        @OpeningStockNOs = @OpeningStockNOs, @OpeningDate = @OpeningDate, @WarrantyPeriod = @WarrantyPeriod, @PartNumber = @PartNumber,
        @RefItemID = @RefItemID, @RefItemName = @RefItemName, @MargingPerc = @MargingPerc, @LandingCost = @LandingCost,
        @StockInNOs = @StockInNOs, @UserID = @UserID, @Unit2ID = @Unit2ID, @Unit2Qty = @Unit2Qty, @Unit2SalesPrice = @Unit2SalesPrice,
        @SupplierLedgerID = @SupplierLedgerID, @PackingSlip = @PackingSlip, @Unit3ID = @Unit3ID, @Unit3Qty = @Unit3Qty,
        @Unit2Barcode = @Unit2Barcode, @Unit3Barcode = @Unit3Barcode, @Unit3SalesPrice = @Unit3SalesPrice, @Location = @Location,
        @BaseUnitRemarks = @BaseUnitRemarks, @DisplayCost = @DisplayCost
END
GO
-- An item's header edited; returns its ProductID (0 when there is no such item in the branch).
CREATE PROCEDURE SP_EditProducts
    @nProductID INT = 0, @cProductCode NVARCHAR(50) = NULL, @cProductName NVARCHAR(250) = NULL, @nBranchID INT = 1,
    @nProductGroupID INT = NULL, @nProductCategoryID INT = NULL, @cSupplyMethod NVARCHAR(50) = NULL, @cHSNCode NVARCHAR(50) = NULL,
    @cCommodityCode NVARCHAR(50) = NULL, @lIsActive BIT = 1, @cItemAliasCode NVARCHAR(50) = NULL, @cItemAlias NVARCHAR(250) = NULL,
    @cRemarks NVARCHAR(500) = NULL, @nBasicUnitID INT = NULL, @dStockMin FLOAT = 0, @dStockMax FLOAT = 0, @dReOrderLevel FLOAT = 0,
    @dReOrderQty FLOAT = 0, @cItemNameinSecondLanguage NVARCHAR(250) = NULL, @nMargingPerc FLOAT = 0, @lCanSale BIT = 1,
    @lCanPurchase BIT = 1, @cItemType NVARCHAR(50) = NULL, @nTransUserID INT = NULL, @nSupplierID INT = NULL,
    @nTaxCategoryID INT = NULL, @cBatchCriteria NVARCHAR(50) = NULL, @ClsRawMaterial BIT = 0, @ClsFinishedGoods BIT = 0,
    @ClsWeighingScale BIT = 0, @nUnitQty INT = 0
AS
BEGIN
    SET NOCOUNT ON
    UPDATE Master_Products SET ProductCode = @cProductCode, ProductName = @cProductName, ProductGroupID = @nProductGroupID,
        ProductCategoryID = @nProductCategoryID, SupplyMethod = @cSupplyMethod, HSNCode = @cHSNCode, CommodityCode = @cCommodityCode,
        IsActive = ISNULL(@lIsActive, 1), ItemAliasCode = @cItemAliasCode, ItemAlias = @cItemAlias, Remarks = @cRemarks,
        BasicUnitID = @nBasicUnitID, StockMin = @dStockMin, StockMax = @dStockMax, ReOrderLevel = @dReOrderLevel,
        ReOrderQty = @dReOrderQty, ItemNameinSecondLanguage = @cItemNameinSecondLanguage, MargingPerc = @nMargingPerc,
        CanSale = @lCanSale, CanPurchase = @lCanPurchase, ItemType = @cItemType, UserID = @nTransUserID, SupplierID = @nSupplierID,
        TaxCategoryID = @nTaxCategoryID, BatchCriteria = @cBatchCriteria, isRawMaterial = @ClsRawMaterial,
        IsFinishedGood = @ClsFinishedGoods, IsWeighingScale = @ClsWeighingScale, UnitQty = @nUnitQty
    WHERE ProductID = @nProductID AND BranchID = @nBranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @nProductID ELSE 0 END
END
GO
CREATE PROCEDURE SP_EditProductsGlobal
    @nProductID INT = 0, @cProductCode NVARCHAR(50) = NULL, @cProductName NVARCHAR(250) = NULL, @nBranchID INT = 1,
    @nProductGroupID INT = NULL, @nProductCategoryID INT = NULL, @cSupplyMethod NVARCHAR(50) = NULL, @cHSNCode NVARCHAR(50) = NULL,
    @cCommodityCode NVARCHAR(50) = NULL, @lIsActive BIT = 1, @cItemAliasCode NVARCHAR(50) = NULL, @cItemAlias NVARCHAR(250) = NULL,
    @cRemarks NVARCHAR(500) = NULL, @nBasicUnitID INT = NULL, @dStockMin FLOAT = 0, @dStockMax FLOAT = 0, @dReOrderLevel FLOAT = 0,
    @dReOrderQty FLOAT = 0, @cItemNameinSecondLanguage NVARCHAR(250) = NULL, @nMargingPerc FLOAT = 0, @lCanSale BIT = 1,
    @lCanPurchase BIT = 1, @cItemType NVARCHAR(50) = NULL, @nTransUserID INT = NULL, @nSupplierID INT = NULL,
    @nTaxCategoryID INT = NULL, @cBatchCriteria NVARCHAR(50) = NULL, @ClsRawMaterial BIT = 0, @ClsFinishedGoods BIT = 0,
    @ClsWeighingScale BIT = 0, @nUnitQty INT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC SP_EditProducts @nProductID, @cProductCode, @cProductName, @nBranchID, @nProductGroupID, @nProductCategoryID, @cSupplyMethod,
        @cHSNCode, @cCommodityCode, @lIsActive, @cItemAliasCode, @cItemAlias, @cRemarks, @nBasicUnitID, @dStockMin, @dStockMax,
        @dReOrderLevel, @dReOrderQty, @cItemNameinSecondLanguage, @nMargingPerc, @lCanSale, @lCanPurchase, @cItemType, @nTransUserID,
        @nSupplierID, @nTaxCategoryID, @cBatchCriteria, @ClsRawMaterial, @ClsFinishedGoods, @ClsWeighingScale, @nUnitQty
END
GO
-- A batch edited (prices, barcode, units by default); returns its ProductBatchID (0 when there is none).
CREATE PROCEDURE SpEditIUProductsBatch_New_v15_Live
    @ProductID INT = 0, @ProductBatchID INT = 0, @MannualBarcode NVARCHAR(100) = NULL, @WarehouseID INT = NULL, @ShelfID INT = NULL,
    @BatchNo NVARCHAR(100) = NULL, @BranchID INT = 1, @BrandID INT = NULL, @StdPurchasePrice FLOAT = 0, @StdSalesPrice FLOAT = 0,
    @MRP FLOAT = 0, @MinSalePrice FLOAT = 0, @Specification NVARCHAR(500) = NULL, @UserID INT = NULL, @IsActive BIT = 1,
    @MfgDate DATETIME = NULL, @ExpiryDate DATETIME = NULL, @MargingPerc FLOAT = 0, @SupplierLedgerID INT = 0,
    @VType NVARCHAR(20) = NULL, @MachineName NVARCHAR(100) = NULL, @Unit2ID INT = 0, @Unit2Qty FLOAT = 0, @AutoBarcode BIGINT = 0,
    @Unit2SalesPrice FLOAT = 0, @Unit2MRP FLOAT = 0, @UnitMBarCode NVARCHAR(100) = NULL, @Unit3ID INT = 0, @Unit3Qty FLOAT = 0,
    @Unit2Barcode NVARCHAR(100) = NULL, @Unit3Barcode NVARCHAR(100) = NULL, @Unit3SalesPrice FLOAT = 0, @Unit3MRP FLOAT = 0,
    @Unit2MinSalesRate FLOAT = 0, @Unit3MinSalesRate FLOAT = 0, @BasicUnitID INT = NULL, @PrevBasicUnitID INT = NULL,
    @DefSalesUnitID INT = NULL, @DefPurchaseUnitID INT = NULL, @DefReportUnitID INT = NULL, @Location NVARCHAR(100) = NULL,
    @DisplayCost FLOAT = 0
AS
BEGIN
    SET NOCOUNT ON
    UPDATE Master_ProductBatch SET MannualBarcode = @MannualBarcode, BarCode = @MannualBarcode, WarehouseID = @WarehouseID,
        ShelfID = @ShelfID, BatchNo = @BatchNo, BrandID = @BrandID, StdPurchasePrice = @StdPurchasePrice,
        StdSalesPrice = @StdSalesPrice, MRP = @MRP, MinSalePrice = @MinSalePrice, Specification = @Specification, UserID = @UserID,
        IsActive = ISNULL(@IsActive, 1), MfgDate = @MfgDate, ExpiryDate = @ExpiryDate, MargingPerc = @MargingPerc,
        SupplierLedgerID = @SupplierLedgerID, UnitID = @BasicUnitID, DefSalesUnitID = @DefSalesUnitID,
        DefPurchaseUnitID = @DefPurchaseUnitID, DefReportUnitID = @DefReportUnitID, Location = @Location, DisplayCost = @DisplayCost
    WHERE ProductBatchID = @ProductBatchID AND ProductID = @ProductID AND BranchID = @BranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @ProductBatchID ELSE 0 END
END
GO
CREATE PROCEDURE SP_ProductNotes_save
    @ProductID INT, @BranchID INT = 1, @Notes1 NVARCHAR(500) = NULL, @Notes2 NVARCHAR(500) = NULL, @Notes3 NVARCHAR(500) = NULL,
    @Notes4 NVARCHAR(500) = NULL, @Notes5 NVARCHAR(500) = NULL, @Notes6 NVARCHAR(500) = NULL, @Notes7 NVARCHAR(500) = NULL,
    @Notes8 NVARCHAR(500) = NULL, @Notes9 NVARCHAR(500) = NULL, @Notes10 NVARCHAR(500) = NULL
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM Master_ProductNotes WHERE ProductID = @ProductID AND BranchID = @BranchID
    INSERT INTO Master_ProductNotes (ProductID, BranchID, Notes1, Notes2, Notes3, Notes4, Notes5, Notes6, Notes7, Notes8, Notes9, Notes10)
    VALUES (@ProductID, @BranchID, @Notes1, @Notes2, @Notes3, @Notes4, @Notes5, @Notes6, @Notes7, @Notes8, @Notes9, @Notes10)
    SELECT @ProductID
END
GO
CREATE PROCEDURE SP_SelectProductNotes
    @ProductID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT Notes1, Notes2, Notes3, Notes4, Notes5, Notes6, Notes7, Notes8, Notes9, Notes10
    FROM Master_ProductNotes WHERE ProductID = @ProductID AND BranchID = @BranchID
END
GO
CREATE PROCEDURE SP_DeleteProductNotes
    @ProductID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM Master_ProductNotes WHERE ProductID = @ProductID AND BranchID = @BranchID
END
GO
-- The last item code of the branch (the model makes the next one from it); '0' before the first.
CREATE PROCEDURE Isp__GenerateProductCode
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 ProductCode FROM Master_Products WHERE BranchID = @BranchID AND ProductCode IS NOT NULL
        AND ProductCode <> '' ORDER BY ProductID DESC), '0') AS ProductCode
END
GO
-- The next auto barcode of the branch.
CREATE PROCEDURE Isp__Products_GetNextProductCode
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(MAX(AutoBarcode), 0) + 1 FROM Master_ProductBatch WHERE BranchID = @BranchID
END
GO
CREATE PROCEDURE Master_BatchCriteria_LoadToDropdown
AS
BEGIN
    SET NOCOUNT ON
    SELECT BatchCriteriaID, BatchName, BatchCriteriaName FROM BatchCriteria ORDER BY BatchName
END
GO
CREATE PROCEDURE SP_ERP_batchCriteria_SEL
AS
BEGIN
    SET NOCOUNT ON
    SELECT BatchCriteriaID, BatchName, BatchCriteriaName FROM BatchCriteria ORDER BY BatchName
END
GO
