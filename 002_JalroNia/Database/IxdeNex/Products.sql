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
-- The notes' read and delete take the names Products.SelectProductNotes / DeleteProductNotes pass.
CREATE PROCEDURE SP_SelectProductNotes
    @nProductId INT = 0, @nBranchId INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT Notes1, Notes2, Notes3, Notes4, Notes5, Notes6, Notes7, Notes8, Notes9, Notes10
    FROM Master_ProductNotes WHERE ProductID = @nProductId AND BranchID = @nBranchId
END
GO
CREATE PROCEDURE SP_DeleteProductNotes
    @nProductId INT = 0, @nBranchId INT = 1
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM Master_ProductNotes WHERE ProductID = @nProductId AND BranchID = @nBranchId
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
-- The item search cache of the transaction forms (General.DT_Active_Items, then its sales and purchase views): one
-- row a batch of the branch's active items with its basic unit, price, tax and the stock in @WarehouseID (0: all
-- warehouses) from the inventory lines' stock in less out.
CREATE PROCEDURE Isp__Products_GetForListForItemWise
    @BranchID INT = 1, @decimalpoints INT = 2, @WarehouseID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.ProductID AS ID, B.ProductBatchID, P.ProductCode, P.ProductName, P.ItemNameinSecondLanguage AS ArabicName,
        B.AutoBarcode, ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS BarCode,
        B.MannualBarcode AS SupplierCode, U.UnitName, 1 AS UnitConversion, U.UnitCode AS PrefixUnitwithQty,
        ROUND(ISNULL(B.StdPurchasePrice, 0), @decimalpoints) AS Cost, ROUND(ISNULL(B.StdSalesPrice, 0), @decimalpoints) AS SalesPrice,
        ROUND(ISNULL(B.MRP, 0), @decimalpoints) AS MRP, P.HSNCode AS HSN_Code, G.GroupName, C.ProductCategoryName AS CategoryName,
        T.TaxCategoryName, ISNULL(T.SVatPerc, 0) AS TaxPerc, ISNULL(B.BrandID, 0) AS ManufacturerID, 0 AS Sales_LedgerID,
        ISNULL(NULLIF(@WarehouseID, 0), ISNULL(B.WarehouseID, 1)) AS WarehouseID, W.WarehouseName,
        ROUND(ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID AND D.BranchID = @BranchID
            AND (ISNULL(@WarehouseID, 0) = 0 OR D.WareHouseID = @WarehouseID)), 0), @decimalpoints) AS Stock,
        P.BranchID AS systemID, P.RestrictSalePOS, P.RestirctPurchasePOS
    FROM Master_Products P
        JOIN Master_ProductBatch B ON B.ProductID = P.ProductID
        LEFT JOIN Master_Units U ON U.UnitID = P.BasicUnitID
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN Master_ProductCategories C ON C.ProductCategoryID = P.ProductCategoryID
        LEFT JOIN InvTaxCategory T ON T.TaxCategoryID = P.TaxCategoryID
        LEFT JOIN WareHouses W ON W.WarehouseID = ISNULL(NULLIF(@WarehouseID, 0), ISNULL(B.WarehouseID, 1))
    WHERE P.BranchID = @BranchID AND P.IsActive = 1
    ORDER BY P.ProductName, B.ProductBatchID
END
GO
-- The item list (frmItemListSearch, the product description report): one row a batch of the branch's items.
CREATE PROCEDURE Isp__Products_GetForList
    @BranchID INT = 1, @decimalpoints INT = 2
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.ProductID, B.ProductBatchID, P.ProductCode, P.ProductName,
        ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS Barcode, B.AutoBarcode, G.GroupName,
        C.ProductCategoryName AS CategoryName, U.UnitName, ROUND(ISNULL(B.StdPurchasePrice, 0), @decimalpoints) AS PurchasePrice,
        ROUND(ISNULL(B.StdSalesPrice, 0), @decimalpoints) AS SalesPrice, ROUND(ISNULL(B.MRP, 0), @decimalpoints) AS MRP, P.HSNCode,
        P.IsActive
    FROM Master_Products P
        JOIN Master_ProductBatch B ON B.ProductID = P.ProductID
        LEFT JOIN Master_Units U ON U.UnitID = P.BasicUnitID
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN Master_ProductCategories C ON C.ProductCategoryID = P.ProductCategoryID
    WHERE P.BranchID = @BranchID
    ORDER BY P.ProductName, B.ProductBatchID
END
GO
CREATE PROCEDURE Isp__Products_GetForListCentral
    @BranchID INT = 1, @decimalpoints INT = 2
AS
BEGIN
    SET NOCOUNT ON
    EXEC Isp__Products_GetForList @BranchID, @decimalpoints
END
GO
-- The item name combos: the branch's items, raw materials only when @isRawMateial.
CREATE PROCEDURE Isp__Products_LoadToCombo
    @BranchID INT = 1, @isRawMateial BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ProductID, ProductName AS Product, ProductName, ProductCode FROM Master_Products
    WHERE BranchID = @BranchID AND (ISNULL(@isRawMateial, 0) = 0 OR isRawMaterial = 1)
    ORDER BY ProductName
END
GO
CREATE PROCEDURE Isp__Products_LoadProductCodeToCombo
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT ProductID, ProductCode, ProductName FROM Master_Products WHERE BranchID = @BranchID ORDER BY ProductCode
END
GO
-- One item's batches (or the batch of a barcode) with their prices and stock: the batch grid of the item master, read
-- by its captions; Price2 and Price3 are the prices of the batch's second and third units, Avg Cost the mean cost of
-- what came in (the purchase price before anything came in).
CREATE PROCEDURE Isp__Products_SelectProductBatches
    @BranchID INT = 1, @productid INT = 0, @barcode NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.ProductBatchID AS ID, B.ProductID, B.ProductBatchID, B.ProductBatchID AS [Batch ID], B.BranchID,
        ISNULL(B.WarehouseID, 1) AS WarehouseID, CAST(B.AutoBarcode AS NVARCHAR(50)) AS [Alpha Barcode],
        ISNULL(B.MannualBarcode, '') AS Barcode, ISNULL(B.BatchNo, '') AS Batch, B.MfgDate AS [Mnf Date], B.ExpiryDate AS [Exp Date],
        ISNULL(B.StdPurchasePrice, 0) AS [Pur Price], ISNULL(B.StdSalesPrice, 0) AS [Sales Price],
        ISNULL(B.MinSalePrice, 0) AS [Minimum Sales Price], ISNULL(B.MRP, 0) AS MRP, ISNULL(B.DisplayCost, 0) AS [Display Cost],
        ISNULL(B.OpeningStock, 0) AS Opening,
        ISNULL((SELECT SPrice FROM Master_ProductUnits WHERE ProductBatchID = B.ProductBatchID ORDER BY ProductUnitID
            OFFSET 1 ROWS FETCH NEXT 1 ROWS ONLY), 0) AS Price2,
        ISNULL((SELECT SPrice FROM Master_ProductUnits WHERE ProductBatchID = B.ProductBatchID ORDER BY ProductUnitID
            OFFSET 2 ROWS FETCH NEXT 1 ROWS ONLY), 0) AS Price3,
        ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID AND D.BranchID = B.BranchID), 0) AS Stock,
        ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) * ISNULL(D.CostPerItem, 0)) / SUM(D.StockIn) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID AND D.BranchID = B.BranchID AND D.StockIn > 0), ISNULL(B.StdPurchasePrice, 0))
            AS [Avg Cost],
        ISNULL(B.Specification, '') AS Specification, B.IsActive AS [Is Active], B.BrandID,
        ISNULL(B.DefSalesUnitID, 0) AS [Def Sales Unit ID], ISNULL(B.DefPurchaseUnitID, 0) AS [Def Purchase Unit ID],
        ISNULL(B.DefReportUnitID, 0) AS [Def Report Unit ID],
        ISNULL(B.StdSalesPrice, 0) AS Rate, ISNULL(B.StdPurchasePrice, 0) AS PurchaseRate, B.ShelfID AS RackID,
        ISNULL(P.ReOrderLevel, 0) AS AlertQty,
        ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID AND D.BranchID = B.BranchID), 0) AS Balance,
        ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID AND D.BranchID = B.BranchID), 0) * ISNULL(B.StdPurchasePrice, 0) AS StockValue,
        ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID AND D.BranchID = B.BranchID), 0) * ISNULL(B.StdPurchasePrice, 0)
            * (1 + ISNULL(T.PVatPerc, 0) / 100) AS NetStockValue,
        ISNULL(T.SVatPerc, 0) AS TaxRate, ISNULL(B.StdSalesPrice, 0) AS WHRate, '' AS UQC, 0 AS AltUQCBalance,
        1 AS StockConversionRate, 0 AS AltRate, B.Location
    FROM Master_ProductBatch B
        JOIN Master_Products P ON P.ProductID = B.ProductID
        LEFT JOIN InvTaxCategory T ON T.TaxCategoryID = P.TaxCategoryID
    WHERE B.BranchID = @BranchID AND (B.ProductID = @productid OR (@barcode IS NOT NULL AND (CAST(B.AutoBarcode AS NVARCHAR(50)) = @barcode
        OR B.MannualBarcode = @barcode)))
    ORDER BY B.ProductBatchID
END
GO
CREATE PROCEDURE Isp__Products_SelectProductFromBarcode
    @BranchID INT = 1, @barcode NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    EXEC Isp__Products_SelectProductBatches @BranchID = @BranchID, @productid = -1, @barcode = @barcode
END
GO
-- The item lookups of the transaction forms (by name or code, by barcode or item code, by warehouse): one row a batch
-- (a unit of a batch when the lookup is by a unit's barcode) with what the forms put on the line. A lookup without a
-- search text lists every item of the branch.
-- The POS scan (frmPOSGlobal.LoadProductDetailsByAutoBarcode) filters the same rows under its names (BatchId, newbarcode, ...).
-- The kit window keeps the batches without a batch number (BatchNumber NOBATCH) with their purchase rate and unit.
-- frmSalesEstimateGlobal's line entry reads the item's name, code and id under product_name, fast_moving_code (the code
-- it matches a typed code against) and product_id; frmSalesEstimates1's product list shows Product_Name (Mono's grid finds
-- a column by its exact name) and Size (the item master keeps none); the other names it reads (printname, conversion, ...) it shows no
-- meaning for, so they are not returned.
CREATE PROCEDURE SP_ERP_Products_SEL
    @BranchID INT = 1, @ProductNameOrCode NVARCHAR(250) = NULL, @SearchByCode BIT = 0, @SEARCHBYCODEANDNAME BIT = 0,
    @IncludeSearchItemAlias_ItemName2 BIT = 0, @Barcode NVARCHAR(100) = NULL, @PCode NVARCHAR(100) = NULL,
    @WarehouseID NVARCHAR(20) = NULL, @ProductBatchID INT = NULL, @isRawMaterial BIT = NULL,
    @isFinishedGood BIT = NULL, @ProductName NVARCHAR(250) = NULL, @SearchUsingProductCode BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @wh INT
    SET @wh = CAST(ISNULL(NULLIF(@WarehouseID, ''), '0') AS INT)
    SELECT P.ProductID, B.ProductBatchID, P.ProductCode, P.ProductCode AS Code, P.ProductName, P.ItemNameinSecondLanguage AS ArabicName, P.ItemAlias,
        ISNULL(NULLIF(B.BatchNo, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS BatchCode, B.BatchNo,
        ISNULL(PU.BarCode, ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50)))) AS Barcode, B.AutoBarcode,
        P.HSNCode AS HSN, ISNULL(PU.UnitID, P.BasicUnitID) AS UnitID, U.UnitName, U.UnitCode,
        ISNULL(PU.MultiFactor, 1) AS Qty, ISNULL(PU.MultiFactor, 1) AS UnitCount,
        ISNULL(NULLIF(@wh, 0), ISNULL(B.WarehouseID, 1)) AS WarehouseID, W.WarehouseName, C.ProductCategoryName AS CategoryName,
        G.GroupName, B.ExpiryDate, B.MfgDate, ISNULL(B.StdPurchasePrice, 0) AS GRate, ISNULL(B.StdPurchasePrice, 0) AS CostPrice,
        ISNULL(B.StdPurchasePrice, 0) AS PurchasePrice, ISNULL(B.StdSalesPrice, 0) AS Rate, ISNULL(B.StdSalesPrice, 0) AS SalesRate,
        CASE WHEN ISNULL(PU.SPrice, 0) > 0 THEN PU.SPrice ELSE ISNULL(B.StdSalesPrice, 0) * ISNULL(PU.MultiFactor, 1) END AS UnitPrice,
        ISNULL(B.MRP, 0) AS MRP, ISNULL(B.MinSalePrice, 0) AS MinSalePrice, B.Location, ISNULL(P.IsWeighingScale, 0) AS IsWhiging,
        P.TaxCategoryID, T.TaxCategoryName AS TaxCategory, T.TaxCategoryName AS GSTCategory, ISNULL(T.SVatPerc, 0) AS GSTPercentage,
        ISNULL(T.SVatPerc, 0) AS SVatPerc, ISNULL(T.PVatPerc, 0) AS PVatPerc, B.Specification AS Features, B.BrandID,
        B.ProductBatchID AS BatchId, P.ProductID AS SalesProductId, ISNULL(B.MannualBarcode, '') AS newbarcode,
        ISNULL(B.BatchNo, '') AS BatchNoNonBarCoded, ISNULL(B.ExpiryDate, '2099-12-31') AS ExpDate,
        ISNULL(P.IsWeighingScale, 0) AS IsWeighingScale, ISNULL(P.SchemeID, 0) AS SchemeHeaderId,
        CASE WHEN P.ItemType = 'Service' THEN 'Service' ELSE 'Stock' END AS TypeID,
        ISNULL(NULLIF(B.BatchNo, ''), 'NOBATCH') AS BatchNumber, ISNULL(B.StdPurchasePrice, 0) AS PURate, U.UnitName AS Unit,
        ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID AND D.BranchID = @BranchID AND (@wh = 0 OR D.WareHouseID = @wh)), 0) AS StockQty,
        P.ProductName AS Product_Name, P.ProductCode AS fast_moving_code, P.ProductID AS product_id,
        -- frmPurchaseOrders' product list (frmSalesEstimates1's reads Size too): the item's id and name, size (the line's Size, saved as the specification),
        -- colour, brand and batch.
        P.ProductID AS ID, P.ProductName AS [Item Name], B.Specification AS Size, P.Colour, BR.BrandName AS [Brand Name],
        B.BatchNo AS Batch,
        -- frmSalesInvoices' scan (LoadProductDetailsByAutoBarcode): the item's code as its master code, the batch's status,
        -- the sales cess rate, the discount of the item's scheme and the batch's selling price in a special price scheme (its
        -- MRP when no scheme prices it); the other codes the scan matches a typed code against the item master keeps none of.
        P.ProductCode AS MasterProductCode, ISNULL(B.OnlineStatus, '') AS Status, ISNULL(T.SCessPercentage, 0) AS CessPercentage,
        ISNULL((SELECT MAX(S.DiscPerc) FROM Scheme S WHERE S.SchemeID = P.SchemeID), 0) AS SchemePercentage,
        CAST(ISNULL((SELECT MAX(SP.SellingPrice) FROM SchemeSpecialPrices SP WHERE SP.ProductBatchID = B.ProductBatchID AND SP.BranchID = @BranchID),
            ISNULL(B.MRP, 0)) AS FLOAT) AS SpecialPrice,
        CAST(NULL AS NVARCHAR(50)) AS BCF, CAST(NULL AS NVARCHAR(50)) AS PermanentID, CAST(NULL AS NVARCHAR(50)) AS CategoryCode,
        CAST(NULL AS NVARCHAR(50)) AS ExternalCode
    FROM Master_Products P
        JOIN Master_ProductBatch B ON B.ProductID = P.ProductID
        LEFT JOIN tblBrands BR ON BR.BrandID = B.BrandID
        LEFT JOIN Master_ProductUnits PU ON PU.ProductBatchID = B.ProductBatchID AND @Barcode IS NOT NULL AND @Barcode <> ''
            AND PU.BarCode = @Barcode
        LEFT JOIN Master_Units U ON U.UnitID = ISNULL(PU.UnitID, P.BasicUnitID)
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN Master_ProductCategories C ON C.ProductCategoryID = P.ProductCategoryID
        LEFT JOIN InvTaxCategory T ON T.TaxCategoryID = P.TaxCategoryID
        LEFT JOIN WareHouses W ON W.WarehouseID = ISNULL(NULLIF(@wh, 0), ISNULL(B.WarehouseID, 1))
    WHERE P.BranchID = @BranchID AND P.IsActive = 1
        AND (@ProductBatchID IS NULL OR B.ProductBatchID = @ProductBatchID)
        AND (@isRawMaterial IS NULL OR @isRawMaterial = 0 OR P.isRawMaterial = 1)
        AND (@isFinishedGood IS NULL OR @isFinishedGood = 0 OR P.IsFinishedGood = 1)
        AND (ISNULL(@Barcode, '') = '' AND ISNULL(@PCode, '') = ''
            OR (@Barcode <> '' AND (CAST(B.AutoBarcode AS NVARCHAR(50)) = @Barcode OR B.MannualBarcode = @Barcode OR PU.BarCode = @Barcode))
            OR (@PCode <> '' AND P.ProductCode = @PCode))
        AND (ISNULL(@ProductNameOrCode, '') = ''
            OR (@SearchByCode = 1 AND P.ProductCode LIKE @ProductNameOrCode + '%')
            OR (ISNULL(@SearchByCode, 0) = 0 AND P.ProductName LIKE '%' + @ProductNameOrCode + '%')
            OR (@SEARCHBYCODEANDNAME = 1 AND (P.ProductCode LIKE @ProductNameOrCode + '%' OR P.ProductName LIKE '%' + @ProductNameOrCode + '%'))
            OR (@IncludeSearchItemAlias_ItemName2 = 1 AND (P.ItemAlias LIKE '%' + @ProductNameOrCode + '%'
                OR P.ItemNameinSecondLanguage LIKE '%' + @ProductNameOrCode + '%')))
        AND (ISNULL(@ProductName, '') = ''
            OR (ISNULL(@SearchUsingProductCode, 0) = 0 AND P.ProductName LIKE '%' + @ProductName + '%')
            OR (@SearchUsingProductCode = 1 AND P.ProductCode LIKE @ProductName + '%'))
    ORDER BY P.ProductName, B.ProductBatchID
END
GO
-- The item master's view (frmMasterViewAdvanced, Products): the branch's items with what the edit form is opened with.
CREATE PROCEDURE VFastPro_SelectAllProducts
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.ProductID, P.ProductCode, P.ProductName, P.ProductGroupID, G.GroupName, P.ProductCategoryID,
        C.ProductCategoryName AS CategoryName, P.BasicUnitID, U.UnitName, ISNULL(P.StockMin, 0) AS StockMin,
        ISNULL(P.StockMax, 0) AS StockMax, P.IsActive, ISNULL(P.ReOrderLevel, 0) AS ReOrderLevel, ISNULL(P.ReOrderQty, 0) AS ReOrderQty,
        ISNULL(P.CanSale, 0) AS CanSale, ISNULL(P.CanPurchase, 0) AS CanPurchase, ISNULL(P.CanManufacture, 0) AS CanManufacture,
        P.ItemAlias, P.CommodityCode, ISNULL(P.TaxCategoryID, 0) AS TaxProfileID, T.TaxCategoryName, P.ItemType,
        P.BatchCriteria, P.HSNCode, P.ItemNameinSecondLanguage, ISNULL(P.isRawMaterial, 0) AS isRawMaterial,
        ISNULL(P.IsFinishedGood, 0) AS IsFinishedGood, ISNULL(P.IsWeighingScale, 0) AS IsWeighingScale,
        ISNULL(P.MargingPerc, 0) AS MargingPerc, P.SupplyMethod, ISNULL(P.UnitQty, 0) AS UnitQty,
        ISNULL(P.PackingSlip, 0) AS PackingSlip
    FROM Master_Products P
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN Master_ProductCategories C ON C.ProductCategoryID = P.ProductCategoryID
        LEFT JOIN Master_Units U ON U.UnitID = P.BasicUnitID
        LEFT JOIN InvTaxCategory T ON T.TaxCategoryID = P.TaxCategoryID
    WHERE P.BranchID = @BranchID
    ORDER BY P.ProductName
END
GO
-- A batch's stock in each warehouse of the branch (the inventory lines' stock in less out).
CREATE PROCEDURE Sp_P_T_POS_GetProductStockWarehouseWise
    @BranchID INT = 1, @ProductBatchID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT W.WarehouseID, W.WarehouseName, B.ProductID, B.ProductID AS PRODUCTID, '' AS warehouseinternalcode, 0 AS WarehouseLocationID,
        ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID AND D.BranchID = @BranchID AND D.WareHouseID = W.WarehouseID), 0) AS Stock
    FROM WareHouses W JOIN Master_ProductBatch B ON B.ProductBatchID = @ProductBatchID
    WHERE W.BranchID = @BranchID OR W.isCommon = 1
    ORDER BY W.WarehouseID
END
GO
-- The stock of the batch with @Autobarcode in each warehouse of the branch: the warehouse-wise stock panels of the item
-- masters, the item popup, the stock reports and the LPO screen (each hides its own key column: ProductID, WarehouseID,
-- PID, PRODID or AutoBarcode).
CREATE PROCEDURE Sp_P_T_POS_GetProductStockWarehouseWiseUsingAutobarcodee
    @BranchID INT = 1, @Autobarcode BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT W.WarehouseID, W.WarehouseName,
        ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID AND D.BranchID = @BranchID AND D.WareHouseID = W.WarehouseID), 0) AS Stock,
        B.ProductID, B.ProductID AS PID, B.ProductID AS PRODID, B.AutoBarcode
    FROM WareHouses W JOIN Master_ProductBatch B ON B.AutoBarcode = @Autobarcode AND B.BranchID = @BranchID
    WHERE W.BranchID = @BranchID OR W.isCommon = 1
    ORDER BY W.WarehouseID
END
GO
-- An item's batches for the sales line's batch choice: price, expiry, the basic unit and the stock in @WarehouseID
-- (0: every warehouse); an item is no fixed asset here. The kit window (frmKitBillofMaterials) takes a batch's barcode
-- as PBID and Code to look the line up by; frmSalesEstimateGlobal's batch choice copies the stock as TotalPendingQty;
-- frmSalesEstimates1's batch choice copies the item's name (colProductName) and hides its id (colProdID).
CREATE PROCEDURE Sp_P_T_POS_GetProductsBatches
    @ProductID INT = 0, @BranchID INT = 1, @WarehouseID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.ProductBatchID, B.ProductID, ISNULL(NULLIF(B.BatchNo, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS BatchNo, B.AutoBarcode,
        ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS Barcode, B.ExpiryDate,
        ISNULL(B.StdSalesPrice, 0) AS SalesPrice, ISNULL(B.StdPurchasePrice, 0) AS PurchasePrice, ISNULL(B.MRP, 0) AS MRP,
        P.BasicUnitID AS FirstUnitID, CAST(0 AS BIT) AS IsFixedAsset, B.ProductBatchID AS BPUId,
        ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS PBID,
        ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS Code,
        P.ProductName AS colProductName, B.ProductID AS colProdID,
        ISNULL(S.Qty, 0) AS Stock,
        ISNULL(S.Qty, 0) AS TotalPendingQty,
        -- frmPurchaseOrders' batch choice: the stock, the batch's number and expiry as it copies them.
        ISNULL(S.Qty, 0) AS StockQuantity,
        ISNULL(NULLIF(B.BatchNo, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS BatchNumber, B.ExpiryDate AS BatchExpiryDate
    FROM Master_ProductBatch B JOIN Master_Products P ON P.ProductID = B.ProductID
        LEFT JOIN (SELECT D.ProductBatchID, SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) AS Qty FROM tb_InvTransactionDetails D
            WHERE D.BranchID = @BranchID AND (ISNULL(@WarehouseID, 0) = 0 OR D.WareHouseID = @WarehouseID)
            GROUP BY D.ProductBatchID) S ON S.ProductBatchID = B.ProductBatchID
    WHERE B.ProductID = @ProductID AND B.BranchID = @BranchID AND B.IsActive = 1
    ORDER BY B.ExpiryDate, B.ProductBatchID
END
GO
-- An item's batches for the masters' batch choice lists (Products.GetProductBatchSearchDetails): the batch's id under
-- each name those lists read it by (BATCH, BatchID, Product_BatchID, ItemBatchID, PrExtBatchID), its barcode as No and
-- the item's basic unit.
CREATE PROCEDURE Sp_P_T_POS_GetProductBatchSearchDetails
    @ProductID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.ProductBatchID, B.ProductBatchID AS BATCH, B.ProductBatchID AS BatchID, B.ProductBatchID AS Product_BatchID,
        B.ProductBatchID AS ItemBatchID, B.ProductBatchID AS PrExtBatchID, B.ProductID, B.ProductID AS PrMasterID,
        ISNULL(NULLIF(B.BatchNo, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS BatchNo, B.AutoBarcode,
        ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS Barcode, B.ExpiryDate,
        ISNULL(B.StdSalesPrice, 0) AS SalesPrice, ISNULL(B.StdSalesPrice, 0) AS StdSalesPrice,
        ISNULL(B.StdPurchasePrice, 0) AS PurchasePrice, ISNULL(B.StdPurchasePrice, 0) AS StdPurchasePrice, ISNULL(B.MRP, 0) AS MRP,
        ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS No, ISNULL(P.BasicUnitID, 0) AS UnitID,
        ISNULL(U.UnitName, '') AS Unit,
        ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID AND D.BranchID = @BranchID), 0) AS StockQuantity
    FROM Master_ProductBatch B JOIN Master_Products P ON P.ProductID = B.ProductID LEFT JOIN Master_Units U ON U.UnitID = P.BasicUnitID
    WHERE B.ProductID = @ProductID AND B.BranchID = @BranchID AND B.IsActive = 1
    ORDER BY B.ExpiryDate, B.ProductBatchID
END
GO

-- The stock valuation methods (StockValueMethodCombo of the stock report, balance sheet and profit and loss dialogs):
-- the one the dialogs preset and the stock report computes, the mean cost of what came in.
CREATE PROCEDURE SP_ERP_StockValueMethod_SEL
AS
BEGIN
    SET NOCOUNT ON
    SELECT 'Average' AS MethodID, 'Average' AS StockValueMethodName
END
GO

-- IxdeNex.Masters.Products.LoadProductsForItemLoadRequest (Products.PriceUpdatesAndMerge.cs), for the item load request
-- (frmVANItemLoadRequestGlobal): the branch's active items, one row a batch, with the rate a load is valued at (the
-- batch's sales price) and the stock in hand in the warehouse the van loads from (its lines' stock in less out).
CREATE PROCEDURE Master_ProductsForItemLoadRequest_LoadData @BRANCHID BIGINT, @WarehouseID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.ProductID, B.ProductBatchID, P.ProductCode AS [Code], P.ProductName AS [Product], B.BatchNo AS [Batch],
        B.UnitID, U.UnitCode AS [Unit], ISNULL(B.StdSalesPrice, 0) AS ItemRate,
        ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
                WHERE D.ProductBatchID = B.ProductBatchID AND D.BranchID = @BRANCHID AND D.WareHouseID = @WarehouseID), 0) AS [Stock]
    FROM Master_Products P
        INNER JOIN Master_ProductBatch B ON B.ProductID = P.ProductID
        LEFT JOIN Master_Units U ON U.UnitID = B.UnitID
    WHERE P.BranchID = @BRANCHID AND ISNULL(P.IsActive, 1) = 1 AND ISNULL(B.IsActive, 1) = 1
    ORDER BY P.ProductName, B.ProductBatchID
END
GO

-- The master merge's item list (frmMasterMerge's DevProductCombo through Products.LoadProductsToDropdown2): one row an
-- item of the branch.
CREATE PROCEDURE spSales_Products_LoadToDropdown2
    @BRANCHID INT = 1, @SearchByCode BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT CAST(ProductID AS BIGINT) AS ProductID, ProductName, ISNULL(ProductCode, '') AS ProductCode
    FROM Master_Products WHERE BranchID = @BRANCHID AND IsActive = 1 ORDER BY ProductName
END
GO
-- An item merged into another (frmMasterMerge, Products.ProductMerge): its batches with their stock and vouchers, its
-- notes, bills of materials, assets and schemes pass to the item kept, and it goes. 0: merged; 1: not (the same item,
-- or either not an item of the branch).
CREATE PROCEDURE spProductMerge
    @ProductID INT = 0, @BRANCHID INT = 1, @ParentProductID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF @ProductID = @ParentProductID
        OR NOT EXISTS (SELECT 1 FROM Master_Products WHERE ProductID = @ProductID AND BranchID = @BRANCHID)
        OR NOT EXISTS (SELECT 1 FROM Master_Products WHERE ProductID = @ParentProductID AND BranchID = @BRANCHID)
    BEGIN
        SELECT 1
        RETURN
    END
    UPDATE Master_ProductBatch SET ProductID = @ParentProductID WHERE ProductID = @ProductID
    UPDATE tb_InvTransactionDetails SET ProductID = @ParentProductID WHERE ProductID = @ProductID
    UPDATE Master_ProductNotes SET ProductID = @ParentProductID WHERE ProductID = @ProductID
    UPDATE BillofMaterialsMaster SET ProductID = @ParentProductID WHERE ProductID = @ProductID
    UPDATE BillofMaterialsDetails SET ProductID = @ParentProductID WHERE ProductID = @ProductID
    UPDATE Master_Assets SET ProductID = @ParentProductID WHERE ProductID = @ProductID
    UPDATE Scheme SET ItemProductID = @ParentProductID WHERE ItemProductID = @ProductID
    UPDATE Scheme SET FreeItemProductID = @ParentProductID WHERE FreeItemProductID = @ProductID
    DELETE FROM Master_Products WHERE ProductID = @ProductID AND BranchID = @BRANCHID
    SELECT 0
END
GO
-- A batch merged into another batch of the same item (frmMasterMerge's Product Batch mode, Products.ProductBatchMerge):
-- its stock and vouchers' lines, serials, extra barcodes, bills of materials' lines and assets pass to the batch kept,
-- and it goes with its units and category prices. 0: merged; 1: not (the same batch, either not a batch of the
-- branch, or batches of two items).
CREATE PROCEDURE spProducts_MergeProductReference
    @FromProductBatchID BIGINT = 0, @BRANCHID INT = 1, @ToProductBatchID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF @FromProductBatchID = @ToProductBatchID OR NOT EXISTS (SELECT 1 FROM Master_ProductBatch F JOIN Master_ProductBatch T
        ON T.ProductID = F.ProductID AND T.BranchID = F.BranchID WHERE F.ProductBatchID = @FromProductBatchID
        AND T.ProductBatchID = @ToProductBatchID AND F.BranchID = @BRANCHID)
    BEGIN
        SELECT 1
        RETURN
    END
    UPDATE tb_InvTransactionDetails SET ProductBatchID = @ToProductBatchID WHERE ProductBatchID = @FromProductBatchID
    UPDATE tb_InvTransSerials SET ProductBatchID = @ToProductBatchID WHERE ProductBatchID = @FromProductBatchID
    UPDATE ProductMultiBarcodes SET ProductBatchID = @ToProductBatchID WHERE ProductBatchID = @FromProductBatchID
    UPDATE BillofMaterialsDetails SET ProductBatchID = @ToProductBatchID WHERE ProductBatchID = @FromProductBatchID
    UPDATE Master_Assets SET ProductBatchID = @ToProductBatchID WHERE ProductBatchID = @FromProductBatchID
    DELETE FROM Master_ProductUnits WHERE ProductBatchID = @FromProductBatchID
    DELETE FROM Master_ProductPrices WHERE ProductBatchID = @FromProductBatchID
    DELETE FROM Master_ProductBatch WHERE ProductBatchID = @FromProductBatchID
    SELECT 0
END
GO

-- The item master's price editor (frmProductPriceUpdator): an item's batches with their prices, and a new sales price,
-- minimum sales price, colour or code for all of them (a field left empty or 0 keeps its value). The item's id when it
-- is an item of the branch, else 0.
CREATE PROCEDURE spGetListedProductPrices
    @ProductID INT = 0, @BRANCHID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(P.ProductCode, '') AS ProductCode, P.ProductName,
        ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS Barcode, ISNULL(B.StdSalesPrice, 0) AS SalesPrice,
        ISNULL(B.MinSalePrice, 0) AS MSP, ISNULL(B.MRP, 0) AS MRP, ISNULL(B.StdPurchasePrice, 0) AS PurchasePrice,
        ISNULL(P.Colour, '') AS Colour, B.ProductBatchID
    FROM Master_ProductBatch B JOIN Master_Products P ON P.ProductID = B.ProductID
    WHERE B.ProductID = @ProductID AND B.BranchID = @BRANCHID ORDER BY B.ProductBatchID
END
GO
CREATE PROCEDURE Product_UpdateProductPrice
    @ProductID INT = 0, @BRANCHID INT = 1, @Colour NVARCHAR(100) = NULL, @ProductCode NVARCHAR(50) = NULL, @SPRice FLOAT = 0,
    @MSP FLOAT = 0, @USERID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF NOT EXISTS (SELECT 1 FROM Master_Products WHERE ProductID = @ProductID AND BranchID = @BRANCHID)
    BEGIN
        SELECT 0
        RETURN
    END
    IF ISNULL(@SPRice, 0) > 0
        UPDATE Master_ProductBatch SET StdSalesPrice = @SPRice WHERE ProductID = @ProductID AND BranchID = @BRANCHID
    IF ISNULL(@MSP, 0) > 0
        UPDATE Master_ProductBatch SET MinSalePrice = @MSP WHERE ProductID = @ProductID AND BranchID = @BRANCHID
    IF ISNULL(@Colour, '') <> ''
        UPDATE Master_Products SET Colour = @Colour WHERE ProductID = @ProductID
    IF ISNULL(@ProductCode, '') <> ''
        UPDATE Master_Products SET ProductCode = @ProductCode WHERE ProductID = @ProductID
    SELECT @ProductID
END
GO

-- The manufacturing lists (bills of materials, kit items): the branch's finished goods (@isFinishedGood) or raw
-- materials (@isRawMateial), and every item.
CREATE PROCEDURE Isp__Products_LoadProductComboForManufacture
    @BranchID INT = 1, @isRawMateial BIT = 0, @isFinishedGood BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ProductID, ProductName, ISNULL(ProductCode, '') AS ProductCode, BasicUnitID AS UnitID
    FROM Master_Products
    WHERE BranchID = @BranchID AND IsActive = 1 AND (ISNULL(@isRawMateial, 0) = 0 OR ISNULL(isRawMaterial, 0) = 1)
        AND (ISNULL(@isFinishedGood, 0) = 0 OR ISNULL(IsFinishedGood, 0) = 1)
    ORDER BY ProductName
END
GO
CREATE PROCEDURE Isp__Products_LoadAllProductToComboForManufacture
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    EXEC Isp__Products_LoadProductComboForManufacture @BranchID, 0, 0
END
GO

-- The free (gift) item of an offer (Products.GetFreeProductsForSalesTransactionsByCode): the batch @ProductBatchID of
-- the branch with what the sales and POS screens put on its free line, under the names they read it by, and its stock
-- in @WarehouseID.
CREATE PROCEDURE SpGetFreeProducts
    @BranchID INT = 1, @ProductBatchID BIGINT = 0, @WarehouseID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.ProductID, B.ProductBatchID, B.ProductBatchID AS BatchID, P.ProductCode, P.ProductCode AS ITEMCODE,
        P.ProductName, P.ProductName AS ITEMNAME,
        ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS BarCode,
        ISNULL(NULLIF(B.BatchNo, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS BatchCode, P.BasicUnitID AS UnitID,
        ISNULL(U.UnitName, '') AS UnitName, ISNULL(U.UnitName, '') AS UQCSHORTNAME, P.ProductCategoryID,
        ISNULL(C.ProductCategoryName, '') AS ProductCategoryName, ISNULL(B.StdSalesPrice, 0) AS ProductPrice,
        ISNULL(B.StdSalesPrice, 0) AS Rate, ISNULL(B.MRP, 0) AS MRP, ISNULL(B.StdPurchasePrice, 0) AS CostPrice,
        P.HSNCode, P.TaxCategoryID, 0 AS TRANSACTIONID, 0 AS TRANSDETAILID,
        ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID AND D.BranchID = @BranchID
            AND (ISNULL(@WarehouseID, 0) = 0 OR D.WareHouseID = @WarehouseID)), 0) AS Stock
    FROM Master_ProductBatch B JOIN Master_Products P ON P.ProductID = B.ProductID
        LEFT JOIN Master_Units U ON U.UnitID = P.BasicUnitID
        LEFT JOIN Master_ProductCategories C ON C.ProductCategoryID = P.ProductCategoryID
    WHERE B.ProductBatchID = @ProductBatchID AND B.BranchID = @BranchID
END
GO

-- The price lookups of the transaction lines (Products.PricesAndStock.cs, Products.DropdownsAndGrids.cs, Products.UnitPricesAndNutrients.cs, ZenleTo.ProductUnitCombo).
-- A batch's price in a price category and unit (GetProductPriceCategorySalesPrice / ...SalesDiscount): the first table
-- holds the category's price of the item when one is kept (SalesMargin the price itself, no percentage), else the
-- category's margin on the unit's price when the category has one (SalesMargin the amount, SalesMarginPerc the
-- percentage, which the caller adds to the unit's price); the second the unit's own sales price.
CREATE PROCEDURE Sp_P_T_POS_GetProductSalesMargin
    @BranchID INT = 1, @ProductBatchID BIGINT = 0, @PriceCategoryID INT = 0, @UnitID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Price FLOAT, @ItemPrice FLOAT, @Perc FLOAT
    SELECT @Price = CASE WHEN ISNULL(PU.SPrice, 0) > 0 THEN PU.SPrice ELSE ISNULL(B.StdSalesPrice, 0) * ISNULL(PU.MultiFactor, 1) END
    FROM Master_ProductBatch B LEFT JOIN Master_ProductUnits PU ON PU.ProductBatchID = B.ProductBatchID AND PU.UnitID = @UnitID
    WHERE B.ProductBatchID = @ProductBatchID
    SELECT TOP 1 @ItemPrice = SalesPrice FROM Master_ProductPrices
    WHERE ProductBatchID = @ProductBatchID AND PriceCategoryID = @PriceCategoryID AND BranchID = @BranchID
        AND ISNULL(SalesPrice, 0) > 0 AND (ISNULL(UnitID, 0) = 0 OR UnitID = @UnitID)
    ORDER BY CASE WHEN UnitID = @UnitID THEN 0 ELSE 1 END
    SELECT @Perc = ISNULL(MarginPerc, 0) FROM Master_PriceCategories WHERE PriceCategoryID = @PriceCategoryID
    IF @ItemPrice IS NOT NULL
        SELECT @ItemPrice AS SalesMargin, 0 AS SalesMarginPerc
    ELSE IF ISNULL(@Perc, 0) > 0
        SELECT ROUND(ISNULL(@Price, 0) * @Perc / 100, 2) AS SalesMargin, @Perc AS SalesMarginPerc
    ELSE
        SELECT 0 AS SalesMargin, 0 AS SalesMarginPerc WHERE 1 = 0
    SELECT ISNULL(@Price, 0) AS SalesPrice
END
GO
-- The MRP (Sp_P_T_POS_GetProductSalesMRP, Isp__ProductPriceCategory_GetRate) and minimum sales price
-- (Sp_P_T_POS_GetProductMSpSalesPrice) a price category keeps for a batch and unit; 0 when it keeps none.
CREATE PROCEDURE Sp_P_T_POS_GetProductSalesMRP
    @BranchID INT = 1, @ProductBatchID BIGINT = 0, @PriceCategoryID INT = 0, @UnitID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 MRP FROM Master_ProductPrices WHERE ProductBatchID = @ProductBatchID AND PriceCategoryID = @PriceCategoryID
        AND BranchID = @BranchID AND (ISNULL(UnitID, 0) = 0 OR UnitID = @UnitID) ORDER BY CASE WHEN UnitID = @UnitID THEN 0 ELSE 1 END), 0)
        AS MRP,
        ISNULL((SELECT TOP 1 MSP FROM Master_ProductPrices WHERE ProductBatchID = @ProductBatchID AND PriceCategoryID = @PriceCategoryID
        AND BranchID = @BranchID AND (ISNULL(UnitID, 0) = 0 OR UnitID = @UnitID) ORDER BY CASE WHEN UnitID = @UnitID THEN 0 ELSE 1 END), 0)
        AS MSP
END
GO
CREATE PROCEDURE Isp__ProductPriceCategory_GetRate
    @BranchID INT = 1, @ProductBatchId BIGINT = 0, @PriceCategoryID INT = 0, @UnitID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #P (MRP FLOAT, MSP FLOAT)
    INSERT INTO #P EXEC Sp_P_T_POS_GetProductSalesMRP @BranchID, @ProductBatchId, @PriceCategoryID, @UnitID
    SELECT MRP AS Rate FROM #P
END
GO
CREATE PROCEDURE Sp_P_T_POS_GetProductMSpSalesPrice
    @BranchID INT = 1, @ProductBatchID BIGINT = 0, @PriceCategoryID INT = 0, @UnitID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #P (MRP FLOAT, MSP FLOAT)
    INSERT INTO #P EXEC Sp_P_T_POS_GetProductSalesMRP @BranchID, @ProductBatchID, @PriceCategoryID, @UnitID
    SELECT MSP AS SalesPrice FROM #P
END
GO
-- A batch's own prices (its basic unit): MRP, purchase and sales price, in one row under the names each lookup's caller
-- reads (SpProductsGetStdMRP's SPrice is the MRP); the other three lookups are this one.
CREATE PROCEDURE Sp_P_T_POS_GetProductMRP
    @BranchID INT = 1, @ProductBatchID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(MRP, 0) AS MRP, ISNULL(StdPurchasePrice, 0) AS PurchasePrice, ISNULL(StdSalesPrice, 0) AS SalesPrice,
        ISNULL(MRP, 0) AS SPrice
    FROM Master_ProductBatch WHERE ProductBatchID = @ProductBatchID
END
GO
CREATE PROCEDURE Sp_P_T_POS_GetProductPurchasePrice
    @BranchID INT = 1, @ProductBatchID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC Sp_P_T_POS_GetProductMRP @BranchID, @ProductBatchID
END
GO
CREATE PROCEDURE Sp_P_T_POS_GetProductSalesRate
    @BranchID INT = 1, @ProductBatchID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC Sp_P_T_POS_GetProductMRP @BranchID, @ProductBatchID
END
GO
CREATE PROCEDURE SpProductsGetStdMRP
    @BranchID INT = 1, @ProductBatchID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC Sp_P_T_POS_GetProductMRP @BranchID, @ProductBatchID
END
GO
-- How many basic units one @UnitID of the batch holds (1 for its basic unit or a unit it does not keep).
CREATE PROCEDURE Usp_T_POS_MultiFactorValue
    @BranchID INT = 1, @ProductBatchID BIGINT = 0, @UnitID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 MultiFactor FROM Master_ProductUnits WHERE ProductBatchID = @ProductBatchID AND UnitID = @UnitID), 1)
        AS MultiFactor
END
GO
-- A batch's stock in a warehouse (the inventory lines' stock in less out): as a number, and as the text the lines show.
CREATE PROCEDURE Sp_P_T_POS_GetProductWarehouseStock
    @BranchID INT = 1, @ProductBatchID BIGINT = 0, @WarehouseID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(SUM(ISNULL(StockIn, 0) - ISNULL(StockOut, 0)), 0) FROM tb_InvTransactionDetails
    WHERE ProductBatchID = @ProductBatchID AND BranchID = @BranchID AND (ISNULL(@WarehouseID, 0) = 0 OR WareHouseID = @WarehouseID)
END
GO
CREATE PROCEDURE Sp_P_T_POS_GetProductWarehousestockDetails
    @BranchID INT = 1, @ProductBatchID BIGINT = 0, @WarehouseID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT CAST(ISNULL(SUM(ISNULL(StockIn, 0) - ISNULL(StockOut, 0)), 0) AS NVARCHAR(50)) FROM tb_InvTransactionDetails
    WHERE ProductBatchID = @ProductBatchID AND BranchID = @BranchID AND (ISNULL(@WarehouseID, 0) = 0 OR WareHouseID = @WarehouseID)
END
GO
-- The rate of a batch in @UnitID on the party's last sales invoice (0 when the party never bought it).
CREATE PROCEDURE Isp__ProductPriceCategory_GetProductLastSalesRate
    @BranchID INT = 1, @ProductBatchId BIGINT = 0, @UnitID INT = 0, @PartyLedgerID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 D.UnitPrice FROM tb_InvTransactionDetails D
        JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        WHERE M.BranchID = @BranchID AND M.LedgerID = @PartyLedgerID AND M.VoucherType IN ('SAL', 'Sales Invoice')
            AND D.ProductBatchID = @ProductBatchId AND (ISNULL(@UnitID, 0) = 0 OR D.UnitID = @UnitID)
        ORDER BY M.TransactionDate DESC, M.InvTransactionMasterID DESC), 0)
END
GO

-- The item master's search (Products.LoadSeachedProducts; frmItems and frmItemsGlobal): the branch's items whose name,
-- code, display name (alias or second name), category, group or maker (a batch's brand) holds @SearchText, as
-- @SearchType names it (the name for any other type), with what the form opens an item with; inactive items only
-- when asked for. The flags are the item's own columns (the item saves set them), which the form reads as booleans.
CREATE PROCEDURE VFastPro_SearchProducts
    @BranchID INT = 1, @SearchType NVARCHAR(50) = 'Item Name', @SearchText NVARCHAR(250) = '', @ItemType NVARCHAR(50) = NULL,
    @IsInactiveItemSearch BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @t NVARCHAR(252)
    SET @t = '%' + ISNULL(@SearchText, '') + '%'
    SELECT P.ProductID, ISNULL(P.ProductCode, '') AS ProductCode, P.ProductName, ISNULL(P.ProductGroupID, 0) AS ProductGroupID,
        ISNULL(P.ProductCategoryID, 0) AS ProductCategoryID, ISNULL(P.BasicUnitID, 0) AS BasicUnitID, ISNULL(P.StockMin, 0) AS StockMin,
        ISNULL(P.StockMax, 0) AS StockMax, P.IsActive, ISNULL(P.ReOrderLevel, 0) AS ReOrderLevel, ISNULL(P.ReOrderQty, 0) AS ReOrderQty,
        P.CanSale, P.CanPurchase, P.CanManufacture,
        ISNULL(P.ItemAlias, '') AS ItemAlias, ISNULL(P.CommodityCode, '') AS CommodityCode, ISNULL(P.TaxCategoryID, 0) AS TaxCategoryID,
        ISNULL(P.ItemType, '') AS ItemType, ISNULL(P.BatchCriteria, '') AS BatchCriteria, ISNULL(P.HSNCode, '') AS HSNCode,
        ISNULL(P.ItemNameinSecondLanguage, '') AS SecondName, P.isRawMaterial,
        P.IsFinishedGood, P.IsWeighingScale, ISNULL(P.UnitQty, 0) AS UnitQty,
        ISNULL(P.MargingPerc, 0) AS MargingPerc, P.PackingSlip, ISNULL(P.SupplyMethod, '') AS SupplyMethod,
        ISNULL(G.GroupName, '') AS GroupName, ISNULL(C.ProductCategoryName, '') AS CategoryName
    FROM Master_Products P
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN Master_ProductCategories C ON C.ProductCategoryID = P.ProductCategoryID
    WHERE P.BranchID = @BranchID AND (P.IsActive = 1 OR ISNULL(@IsInactiveItemSearch, 0) = 1)
        AND CASE WHEN @SearchType IN ('Item Code', 'Code') THEN CASE WHEN ISNULL(P.ProductCode, '') LIKE @t THEN 1 ELSE 0 END
            WHEN @SearchType = 'Display Name' THEN CASE WHEN ISNULL(P.ItemAlias, '') LIKE @t OR ISNULL(P.ItemNameinSecondLanguage, '') LIKE @t
                THEN 1 ELSE 0 END
            WHEN @SearchType = 'Category' THEN CASE WHEN ISNULL(C.ProductCategoryName, '') LIKE @t THEN 1 ELSE 0 END
            WHEN @SearchType = 'Product Group' THEN CASE WHEN ISNULL(G.GroupName, '') LIKE @t THEN 1 ELSE 0 END
            WHEN @SearchType = 'Manufacture' THEN CASE WHEN EXISTS (SELECT 1 FROM Master_ProductBatch B JOIN tblBrands R ON R.BrandID = B.BrandID
                WHERE B.ProductID = P.ProductID AND R.BrandName LIKE @t) THEN 1 ELSE 0 END
            ELSE CASE WHEN P.ProductName LIKE @t THEN 1 ELSE 0 END END = 1
    ORDER BY P.ProductName
END
GO

-- The list of one key (ProductKeys) for the item detail combos: colours, locations, warranty, other details, pay types.
CREATE PROCEDURE VFastPro_SelectKeys
    @BranchID INT = 1, @Key NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT KeyID, KeyName FROM ProductKeys WHERE BranchID = @BranchID AND KeyType = @Key ORDER BY KeyName
END
GO
CREATE PROCEDURE VFastPro_SelectPaytype
    @BranchID INT = 1, @Key NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    EXEC VFastPro_SelectKeys @BranchID = @BranchID, @Key = @Key
END
GO
-- An item's flavours (Products.LoadFlavors / DeleteFlavors / SaveFlavors): the list the flavour window keeps as
-- Flavours and the sales screens choose from (PFlavor with a quantity to enter, Description); the save writes the
-- whole list again after the delete.
CREATE PROCEDURE VFastPro_SelectFlavor
    @ProductID BIGINT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT Flavor AS Flavours, Flavor AS PFlavor, Flavor AS Description, 0 AS Qty
    FROM ProductFlavors WHERE ProductID = @ProductID AND BranchID = @BranchID ORDER BY ProductFlavorID
END
GO
CREATE PROCEDURE Pos_DeleteFlavors
    @ProductID BIGINT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM ProductFlavors WHERE ProductID = @ProductID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE Pos_SaveFlavor
    @ProductID BIGINT = 0, @BranchID INT = 1, @Flavor NVARCHAR(200) = ''
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO ProductFlavors (BranchID, ProductID, Flavor) VALUES (@BranchID, @ProductID, @Flavor)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO

-- The item masters' edit lookups (frmItems, frmItemsGlobal): the branch's item of a barcode (the batch's auto or manual
-- barcode, a unit's or an extra barcode; @ProductID holds the barcode typed) or of an item code, one row a batch, with
-- the item's fields under each name the forms read them by.
CREATE PROCEDURE Isp__Products_GetAutobarcodeDetails
    @BranchID INT = 1, @ProductID NVARCHAR(100) = NULL, @ProductCode NVARCHAR(50) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.ProductID, B.ProductBatchID, B.AutoBarcode, P.ProductCode, P.ProductCode AS Code, P.ProductName, P.ProductName AS Name,
        P.ProductName AS ItemName, ISNULL(P.ProductGroupID, 0) AS ProductGroupID, ISNULL(P.ProductGroupID, 0) AS [Group],
        ISNULL(P.ProductCategoryID, 0) AS ProductCategoryID, ISNULL(P.ProductCategoryID, 0) AS CategoryID,
        ISNULL(P.BasicUnitID, 0) AS BasicUnit, ISNULL(P.BasicUnitID, 0) AS BasicUnitId, ISNULL(P.BasicUnitID, 0) AS UnitID,
        ISNULL(P.StockMin, 0) AS StockMin, ISNULL(P.StockMin, 0) AS MinimumStock, ISNULL(P.StockMax, 0) AS StockMax,
        ISNULL(P.StockMax, 0) AS MaximumStock, P.IsActive, P.IsActive AS Active, ISNULL(P.ReOrderLevel, 0) AS ReOrderLevel,
        ISNULL(P.ReOrderQty, 0) AS ReOrderQty, P.CanSale, P.CanPurchase, P.CanManufacture, ISNULL(P.ItemAlias, '') AS ItemAlias,
        ISNULL(P.CommodityCode, '') AS CommodityCode, ISNULL(P.TaxCategoryID, 0) AS TaxCategoryID, ISNULL(P.ItemType, '') AS ItemType,
        ISNULL(P.BatchCriteria, '') AS BatchCriteria, ISNULL(P.HSNCode, '') AS HSNCode,
        ISNULL(P.ItemNameinSecondLanguage, '') AS ItemSecondLanguage, ISNULL(P.ItemNameinSecondLanguage, '') AS ItemSecondName,
        ISNULL(P.ItemNameinSecondLanguage, '') AS ItemNameArb, P.isRawMaterial, P.IsFinishedGood, P.IsWeighingScale,
        ISNULL(P.MargingPerc, 0) AS MarginPerc, P.PackingSlip, ISNULL(P.SupplyMethod, '') AS SupplyMethod, ISNULL(P.Remarks, '') AS Memo
    FROM Master_ProductBatch B JOIN Master_Products P ON P.ProductID = B.ProductID
    WHERE B.BranchID = @BranchID
        AND ((ISNULL(@ProductID, '') <> '' AND (CAST(B.AutoBarcode AS NVARCHAR(50)) = @ProductID OR B.MannualBarcode = @ProductID
            OR EXISTS (SELECT 1 FROM Master_ProductUnits U WHERE U.ProductBatchID = B.ProductBatchID AND U.BarCode = @ProductID)
            OR EXISTS (SELECT 1 FROM ProductMultiBarcodes M WHERE M.ProductBatchID = B.ProductBatchID AND M.Barcode = @ProductID)))
        OR (ISNULL(@ProductCode, '') <> '' AND P.ProductCode = @ProductCode))
    ORDER BY B.ProductBatchID
END
GO
CREATE PROCEDURE Isp__Products_GetProductUsingProductCode
    @BranchID INT = 1, @ProductCode NVARCHAR(50) = NULL
AS
BEGIN
    SET NOCOUNT ON
    EXEC Isp__Products_GetAutobarcodeDetails @BranchID = @BranchID, @ProductCode = @ProductCode
END
GO

-- The Product Summary report (frmProductSummaryRpt): the item's details (first result) and its batches (second; only
-- @ProductBatchID when given), each with its stock in the branch (in @WarehouseID when one is given).
CREATE PROCEDURE Isp__Products_GetProductInformationFromID
    @ProductID BIGINT, @BranchID BIGINT, @WarehouseID BIGINT = -1, @ProductBatchID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT D.ProductBatchID AS BID, SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) AS Qty
    INTO #S
    FROM tb_InvTransactionDetails D INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
    WHERE M.BranchID = @BranchID AND D.ProductID = @ProductID AND (ISNULL(@WarehouseID, -1) <= 0 OR D.WareHouseID = @WarehouseID)
    GROUP BY D.ProductBatchID
    SELECT P.ProductID, ISNULL(P.ProductCode, '') AS [Code], P.ProductName AS [Item Name], ISNULL(G.GroupName, '') AS [Group],
        ISNULL(C.ProductCategoryName, '') AS [Category], ISNULL(U.UnitName, '') AS [Unit], ISNULL(T.TaxCategoryName, '') AS [Tax Category],
        ISNULL(P.StockMin, 0) AS [Min Stock], ISNULL(P.StockMax, 0) AS [Max Stock], ISNULL(P.ReOrderLevel, 0) AS [Reorder Level],
        ISNULL((SELECT SUM(S.Qty) FROM #S S), 0) AS [Stock]
    FROM Master_Products P
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN Master_ProductCategories C ON C.ProductCategoryID = P.ProductCategoryID
        LEFT JOIN Master_Units U ON U.UnitID = P.BasicUnitID
        LEFT JOIN InvTaxCategory T ON T.TaxCategoryID = P.TaxCategoryID
    WHERE P.ProductID = @ProductID AND P.BranchID = @BranchID
    SELECT B.ProductBatchID, ISNULL(B.BatchNo, '') AS [Batch], ISNULL(B.BarCode, ISNULL(B.MannualBarcode, '')) AS [Barcode],
        ISNULL(B.StdPurchasePrice, 0) AS [Purchase Price], ISNULL(B.StdSalesPrice, 0) AS [Sales Price], ISNULL(B.MRP, 0) AS [MRP],
        CONVERT(NVARCHAR(10), B.ExpiryDate, 103) AS [Expiry], ISNULL(S.Qty, 0) AS [Stock]
    FROM Master_ProductBatch B LEFT JOIN #S S ON S.BID = B.ProductBatchID
    WHERE B.ProductID = @ProductID AND (ISNULL(@ProductBatchID, 0) <= 0 OR B.ProductBatchID = @ProductBatchID)
    ORDER BY B.ProductBatchID
END
GO

-- The Product Summary report's tabs: the item's (or, batch-wise, the batch's) lines of the vouchers of the tab's kind
-- in the period, one row a line with its voucher, party, batch, quantity, rate, value, tax and amount.
CREATE PROCEDURE S_ProductSummaryReport
    @ProductID BIGINT = 0, @ProductBatchID BIGINT = 0, @BranchID BIGINT, @VoucherType NVARCHAR(50), @FinancialYearID BIGINT = 0,
    @FromDate DATETIME, @ToDate DATETIME, @WarehouseID BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #T (Code NVARCHAR(50))
    INSERT INTO #T (Code) SELECT 'PUR' WHERE @VoucherType = 'Purchase'
    INSERT INTO #T (Code) SELECT 'Purchase Invoice' WHERE @VoucherType = 'Purchase'
    INSERT INTO #T (Code) SELECT 'SAL' WHERE @VoucherType = 'Sales'
    INSERT INTO #T (Code) SELECT 'Sales POS' WHERE @VoucherType = 'Sales'
    INSERT INTO #T (Code) SELECT 'POS' WHERE @VoucherType = 'Sales'
    INSERT INTO #T (Code) SELECT 'Sales Invoice' WHERE @VoucherType = 'Sales'
    INSERT INTO #T (Code) SELECT 'PRN' WHERE @VoucherType = 'Purchase Return'
    INSERT INTO #T (Code) SELECT 'Purchase Return' WHERE @VoucherType = 'Purchase Return'
    INSERT INTO #T (Code) SELECT 'SLR' WHERE @VoucherType = 'Sales Return'
    INSERT INTO #T (Code) SELECT 'Sales Return' WHERE @VoucherType = 'Sales Return'
    INSERT INTO #T (Code) SELECT 'PO' WHERE @VoucherType = 'Purchase Order'
    INSERT INTO #T (Code) SELECT 'PurchaseOrder' WHERE @VoucherType = 'Purchase Order'
    INSERT INTO #T (Code) SELECT 'SOR' WHERE @VoucherType = 'Sales Order'
    INSERT INTO #T (Code) SELECT 'Sales Order' WHERE @VoucherType = 'Sales Order'
    INSERT INTO #T (Code) SELECT 'OPENINGSTOCK' WHERE @VoucherType = 'OpeningStock'
    INSERT INTO #T (Code) SELECT 'OpSt' WHERE @VoucherType = 'OpeningStock'
    INSERT INTO #T (Code) SELECT 'OAS' WHERE @VoucherType = 'OpeningStock'
    INSERT INTO #T (Code) SELECT '205' WHERE @VoucherType = 'Direct_Damage'
    INSERT INTO #T (Code) SELECT 'DmgStockJournal' WHERE @VoucherType = 'Direct_Damage'
    INSERT INTO #T (Code) SELECT '2016' WHERE @VoucherType = 'Stock_Adjustment'
    INSERT INTO #T (Code) SELECT 'ExsStockJournal' WHERE @VoucherType = 'Stock_Adjustment'
    INSERT INTO #T (Code) SELECT 'STJ' WHERE @VoucherType = 'Stock_Transfer'
    INSERT INTO #T (Code) SELECT @VoucherType WHERE NOT EXISTS (SELECT 1 FROM #T)
    CREATE TABLE #R (SlNo INT IDENTITY(1,1), VchNo NVARCHAR(80), VchDate NVARCHAR(10), [Time] NVARCHAR(8), Name NVARCHAR(200),
        BatchCode NVARCHAR(100), Quantity FLOAT, Uom NVARCHAR(100), Len FLOAT, Rate FLOAT, Amount FLOAT, NetAmount FLOAT, TaxAmt FLOAT)
    INSERT INTO #R (VchNo, VchDate, [Time], Name, BatchCode, Quantity, Uom, Len, Rate, Amount, NetAmount, TaxAmt)
    SELECT ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, ''), CONVERT(NVARCHAR(10), M.TransactionDate, 103),
        CONVERT(NVARCHAR(8), M.TransactionTime, 108), ISNULL(M.PartyName, ''), ISNULL(B.BatchNo, ''), ISNULL(D.Quantity, 0),
        ISNULL(U.UnitName, ''), ISNULL(D.QtyInNumbers, 0), ISNULL(D.UnitPrice, 0), ISNULL(D.NetValue, 0), ISNULL(D.NetAmount, 0),
        ISNULL(D.TotalVatAmount, 0)
    FROM tb_InvTransactionDetails D INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
        LEFT JOIN Master_Units U ON U.UnitID = D.UnitID
    WHERE M.BranchID = @BranchID AND M.VoucherType IN (SELECT Code FROM #T)
        AND (ISNULL(@ProductID, 0) <= 0 OR D.ProductID = @ProductID)
        AND (ISNULL(@ProductBatchID, 0) <= 0 OR D.ProductBatchID = @ProductBatchID)
        AND (ISNULL(@ProductID, 0) > 0 OR ISNULL(@ProductBatchID, 0) > 0)
        AND M.TransactionDate >= @FromDate AND M.TransactionDate < DATEADD(DAY, 1, @ToDate)
        AND (ISNULL(@WarehouseID, -1) <= 0 OR D.WareHouseID = @WarehouseID)
        AND ISNULL(M.Status, '') <> 'D'
    ORDER BY M.TransactionDate, M.InvTransactionMasterID, D.RowNumber
    SELECT SlNo, VchNo, VchDate, [Time], Name, BatchCode, Quantity, Uom, Len, Rate, Amount, NetAmount, TaxAmt FROM #R ORDER BY SlNo
END
GO

-- The global item master's barcode check (Products.CheckMannualBarcodeExistsOrnot): how many batches of the branch's
-- other items (@ProductID: the item being edited, 0 for a new one) have the barcode as their auto or manual barcode, a
-- unit's or an extra barcode.
CREATE PROCEDURE spProductBatch_CheckMannualBarcodeExistsOrnot
    @BRANCHID INT = 1, @ProductID BIGINT = 0, @MannualBarcode NVARCHAR(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM Master_ProductBatch B
    WHERE B.BranchID = @BRANCHID AND B.ProductID <> ISNULL(@ProductID, 0) AND ISNULL(@MannualBarcode, '') <> ''
        AND (CAST(B.AutoBarcode AS NVARCHAR(50)) = @MannualBarcode OR B.MannualBarcode = @MannualBarcode
            OR EXISTS (SELECT 1 FROM Master_ProductUnits U WHERE U.ProductBatchID = B.ProductBatchID AND U.BarCode = @MannualBarcode)
            OR EXISTS (SELECT 1 FROM ProductMultiBarcodes M WHERE M.ProductBatchID = B.ProductBatchID AND M.Barcode = @MannualBarcode))
END
GO

-- The item master's Update Price (branch-wise sales prices without master entry: frmItems, frmItemsGlobal): a unit's
-- sales price and remarks in the batch, and the batch's sales and minimum sales price. Both give the rows changed,
-- which the master tests for > 0 before it writes the category prices again. The second and third prices it passes
-- (@SPRice2, @SPRice3: its second and third units' prices) are written by the unit update; no batch column keeps them.
CREATE PROCEDURE Product_UpdateUnitSPrice
    @BRANCHID INT = 1, @ProductBatchID INT = 0, @ProductUnitID INT = 0, @SPRice FLOAT = 0, @UnitRemarks NVARCHAR(200) = NULL
AS
BEGIN
    SET NOCOUNT ON
    UPDATE Master_ProductUnits SET SPrice = @SPRice, UnitRemarks = @UnitRemarks
    WHERE ProductBatchID = @ProductBatchID AND BranchID = @BRANCHID AND UnitID = @ProductUnitID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE Product_UpdateProductBatchPrice
    @BRANCHID INT = 1, @ProductBatchID INT = 0, @SPRice FLOAT = 0, @MSP FLOAT = 0, @SPRice2 FLOAT = 0, @MSP2 FLOAT = 0,
    @SPRice3 FLOAT = 0, @MSP3 FLOAT = 0
AS
BEGIN
    SET NOCOUNT ON
    UPDATE Master_ProductBatch SET StdSalesPrice = @SPRice, MinSalePrice = @MSP
    WHERE ProductBatchID = @ProductBatchID AND BranchID = @BRANCHID
    SELECT @@ROWCOUNT
END
GO

-- The global item master's check before it takes a unit off the item (Products.CheckUnitUsedOrNot): the inventory lines
-- of the batch in that unit (a new item passes batch 0: none).
CREATE PROCEDURE Master_ProductBatch_ValidateUnitUsedForProductOrNot
    @UnitID INT = 0, @ProductBatchID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM tb_InvTransactionDetails WHERE ProductBatchID = @ProductBatchID AND UnitID = @UnitID
END
GO

-- The multi-rate window's factor of a unit of the batch (Products.LoadMultiFactor), as sp_GetProductUnitQty gives it:
-- the unit's factor, 1 for a unit the batch does not have.
CREATE PROCEDURE S_LoadMultiFactor
    @BranchID INT = 1, @ProductBatchID INT = 0, @PUnitID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 MultiFactor FROM Master_ProductUnits WHERE ProductBatchID = @ProductBatchID AND UnitID = @PUnitID
        ORDER BY ProductUnitID), 1)
END
GO
