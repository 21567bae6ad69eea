-- The procedures that JalroNia.FAM.Classes.FixedAssets calls (the fixed asset register). The model runs them without
-- reading a result, so a refusal is an error: an asset code the branch already has, an asset that depreciation
-- vouchers hold. frmFixedAssets saves both new and edited assets through FixedAssetInsert (@AssetID 0 for a new one).
-- The register gives each asset with its type and department, the depreciation its vouchers took (Depreciated) and
-- what is left of its cost (BookValue); the depreciation processing lists the assets that keep depreciation and still
-- have more than their scrap value left, with a month's depreciation (DepreciationAmount) and what is left above the
-- scrap value (BalanceAmount).
CREATE PROCEDURE FixedAssetInsert
    @AssetID INT = 0, @BranchID INT,
    @AssetCode NVARCHAR(50) = NULL,
    @Barcode NVARCHAR(100) = NULL,
    @AssetName NVARCHAR(200) = NULL,
    @AssetTypeID INT = NULL,
    @ADescription NVARCHAR(500) = NULL,
    @Manufacture NVARCHAR(100) = NULL,
    @BrandName NVARCHAR(100) = NULL,
    @Model NVARCHAR(100) = NULL,
    @Colour NVARCHAR(50) = NULL,
    @AssetDepartmentID INT = NULL,
    @PurchaseDate DATETIME = NULL,
    @PurchaseCost DECIMAL(18,4) = NULL,
    @SerialNumber NVARCHAR(100) = NULL,
    @Quantity DECIMAL(18,4) = NULL,
    @AssetCondition NVARCHAR(100) = NULL,
    @LocationDescription NVARCHAR(200) = NULL,
    @Notes NVARCHAR(500) = NULL,
    @Size NVARCHAR(50) = NULL,
    @Shape NVARCHAR(50) = NULL,
    @AssetStatus NVARCHAR(50) = NULL,
    @EstimatedValue DECIMAL(18,4) = NULL,
    @WarrantyType NVARCHAR(100) = NULL,
    @WarrantyExpiryDate DATETIME = NULL,
    @InsuredBy NVARCHAR(100) = NULL,
    @InsurancePolicy NVARCHAR(100) = NULL,
    @InsuredUntil DATETIME = NULL,
    @Life INT = NULL,
    @MaintainDepreciation BIT = NULL,
    @MonthlyDepreciationAmount DECIMAL(18,4) = NULL,
    @TotalDepreciationAmount DECIMAL(18,4) = NULL,
    @ScrapValue DECIMAL(18,4) = NULL,
    @DepreciationStartsDate DATETIME = NULL,
    @DepreciationEndDate DATETIME = NULL,
    @IsActive BIT = NULL,
    @CreatedUserID INT = NULL, @ModifiedUserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Master_Assets WHERE BRANCHID = @BranchID AND AssetCode = @AssetCode AND AssetID <> ISNULL(@AssetID, 0))
    BEGIN
        RAISERROR('The asset code is already in use.', 16, 1)
        RETURN
    END
    IF ISNULL(@AssetID, 0) > 0
    BEGIN
        UPDATE Master_Assets SET AssetNo = @AssetCode,
        AssetCode = @AssetCode, Barcode = @Barcode, AssetName = @AssetName, AssetTypeID = @AssetTypeID,
        ADescription = @ADescription, Manufacture = @Manufacture, BrandName = @BrandName, Model = @Model, Colour =
        @Colour, AssetDepartmentID = @AssetDepartmentID, PurchaseDate = @PurchaseDate, PurchaseCost =
        @PurchaseCost, SerialNumber = @SerialNumber, Quantity = @Quantity, AssetCondition = @AssetCondition,
        LocationDescription = @LocationDescription, Notes = @Notes, Size = @Size, Shape = @Shape, AssetStatus =
        @AssetStatus, EstimatedValue = @EstimatedValue, WarrantyType = @WarrantyType, WarrantyExpiryDate =
        @WarrantyExpiryDate, InsuredBy = @InsuredBy, InsurancePolicy = @InsurancePolicy, InsuredUntil =
        @InsuredUntil, Life = @Life, MaintainDepreciation = @MaintainDepreciation, MonthlyDepreciationAmount =
        @MonthlyDepreciationAmount, TotalDepreciationAmount = @TotalDepreciationAmount, ScrapValue = @ScrapValue,
        DepreciationStartsDate = @DepreciationStartsDate, DepreciationEndDate = @DepreciationEndDate, IsActive =
        @IsActive,
            ModifiedUserID = @ModifiedUserID, ModifiedDate = GETDATE()
        WHERE AssetID = @AssetID AND BRANCHID = @BranchID
        RETURN
    END
    INSERT INTO Master_Assets (BRANCHID, AssetNo,
        AssetCode, Barcode, AssetName, AssetTypeID, ADescription, Manufacture, BrandName, Model, Colour,
        AssetDepartmentID, PurchaseDate, PurchaseCost, SerialNumber, Quantity, AssetCondition, LocationDescription,
        Notes, Size, Shape, AssetStatus, EstimatedValue, WarrantyType, WarrantyExpiryDate, InsuredBy,
        InsurancePolicy, InsuredUntil, Life, MaintainDepreciation, MonthlyDepreciationAmount,
        TotalDepreciationAmount, ScrapValue, DepreciationStartsDate, DepreciationEndDate, IsActive,
        CreatedUserID, CreatedDate)
    VALUES (@BranchID, @AssetCode,
        @AssetCode, @Barcode, @AssetName, @AssetTypeID, @ADescription, @Manufacture, @BrandName, @Model, @Colour,
        @AssetDepartmentID, @PurchaseDate, @PurchaseCost, @SerialNumber, @Quantity, @AssetCondition,
        @LocationDescription, @Notes, @Size, @Shape, @AssetStatus, @EstimatedValue, @WarrantyType,
        @WarrantyExpiryDate, @InsuredBy, @InsurancePolicy, @InsuredUntil, @Life, @MaintainDepreciation,
        @MonthlyDepreciationAmount, @TotalDepreciationAmount, @ScrapValue, @DepreciationStartsDate,
        @DepreciationEndDate, @IsActive,
        @CreatedUserID, GETDATE())
END
GO
CREATE PROCEDURE FixedAssetEdit
    @AssetID INT = 0, @BranchID INT,
    @AssetCode NVARCHAR(50) = NULL,
    @Barcode NVARCHAR(100) = NULL,
    @AssetName NVARCHAR(200) = NULL,
    @AssetTypeID INT = NULL,
    @ADescription NVARCHAR(500) = NULL,
    @Manufacture NVARCHAR(100) = NULL,
    @BrandName NVARCHAR(100) = NULL,
    @Model NVARCHAR(100) = NULL,
    @Colour NVARCHAR(50) = NULL,
    @AssetDepartmentID INT = NULL,
    @PurchaseDate DATETIME = NULL,
    @PurchaseCost DECIMAL(18,4) = NULL,
    @SerialNumber NVARCHAR(100) = NULL,
    @Quantity DECIMAL(18,4) = NULL,
    @AssetCondition NVARCHAR(100) = NULL,
    @LocationDescription NVARCHAR(200) = NULL,
    @Notes NVARCHAR(500) = NULL,
    @Size NVARCHAR(50) = NULL,
    @Shape NVARCHAR(50) = NULL,
    @AssetStatus NVARCHAR(50) = NULL,
    @EstimatedValue DECIMAL(18,4) = NULL,
    @WarrantyType NVARCHAR(100) = NULL,
    @WarrantyExpiryDate DATETIME = NULL,
    @InsuredBy NVARCHAR(100) = NULL,
    @InsurancePolicy NVARCHAR(100) = NULL,
    @InsuredUntil DATETIME = NULL,
    @Life INT = NULL,
    @MaintainDepreciation BIT = NULL,
    @MonthlyDepreciationAmount DECIMAL(18,4) = NULL,
    @TotalDepreciationAmount DECIMAL(18,4) = NULL,
    @ScrapValue DECIMAL(18,4) = NULL,
    @DepreciationStartsDate DATETIME = NULL,
    @DepreciationEndDate DATETIME = NULL,
    @IsActive BIT = NULL,
    @CreatedUserID INT = NULL, @ModifiedUserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@AssetID, 0) = 0 OR NOT EXISTS (SELECT 1 FROM Master_Assets WHERE AssetID = @AssetID AND BRANCHID = @BranchID)
    BEGIN
        RAISERROR('The asset is not in the register.', 16, 1)
        RETURN
    END
    EXEC FixedAssetInsert @AssetID, @BranchID, @AssetCode, @Barcode, @AssetName, @AssetTypeID,
        @ADescription, @Manufacture, @BrandName, @Model, @Colour, @AssetDepartmentID, @PurchaseDate, @PurchaseCost,
        @SerialNumber, @Quantity, @AssetCondition, @LocationDescription, @Notes, @Size, @Shape, @AssetStatus,
        @EstimatedValue, @WarrantyType, @WarrantyExpiryDate, @InsuredBy, @InsurancePolicy, @InsuredUntil, @Life,
        @MaintainDepreciation, @MonthlyDepreciationAmount, @TotalDepreciationAmount, @ScrapValue,
        @DepreciationStartsDate, @DepreciationEndDate, @IsActive, @CreatedUserID, @ModifiedUserID
END
GO
CREATE PROCEDURE ItemMasterDelete
    @AssetID INT, @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM FAMDepreciationTransactionDetails WHERE AssetID = @AssetID AND BranchID = @BranchID)
    BEGIN
        RAISERROR('The asset has depreciation vouchers.', 16, 1)
        RETURN
    END
    DELETE FROM Master_Assets WHERE AssetID = @AssetID AND BRANCHID = @BranchID
END
GO
CREATE PROCEDURE FixedAssetsRegisterLoad
    @BRANCHID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT a.AssetID,
        a.AssetCode, a.Barcode, a.AssetName, a.AssetTypeID, a.ADescription, a.Manufacture, a.BrandName, a.Model,
        a.Colour, a.AssetDepartmentID, a.PurchaseDate, a.PurchaseCost, a.SerialNumber, a.Quantity,
        a.AssetCondition, a.LocationDescription, a.Notes, a.Size, a.Shape, a.AssetStatus, a.EstimatedValue,
        a.WarrantyType, a.WarrantyExpiryDate, a.InsuredBy, a.InsurancePolicy, a.InsuredUntil, a.Life,
        a.MaintainDepreciation, a.MonthlyDepreciationAmount, a.TotalDepreciationAmount, a.ScrapValue,
        a.DepreciationStartsDate, a.DepreciationEndDate, a.IsActive,
        t.AssetTypesName AS AssetTypeName, d.AssetDepartmentName AS DepartmentName,
        ISNULL(x.Depreciated, 0) AS Depreciated, a.PurchaseCost - ISNULL(x.Depreciated, 0) AS BookValue
    FROM Master_Assets a
    LEFT JOIN AssetTypes t ON t.AssetTypesID = a.AssetTypeID
    LEFT JOIN AssetDepartments d ON d.AssetDepartmentID = a.AssetDepartmentID
    LEFT JOIN (SELECT AssetID, SUM(AssetDepreciationAmount) AS Depreciated FROM FAMDepreciationTransactionDetails
               GROUP BY AssetID) x ON x.AssetID = a.AssetID
    WHERE a.BRANCHID = @BRANCHID
    ORDER BY a.AssetCode
END
GO
CREATE PROCEDURE FixedAssetsRegisterLoadForDepreciationProcessing
    @BRANCHID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT a.AssetID, a.Barcode AS AssetBarcode, a.AssetCode, a.AssetName, d.AssetDepartmentName AS DepartmentName,
        a.MonthlyDepreciationAmount AS DepreciationAmount,
        a.PurchaseCost - a.ScrapValue - ISNULL(x.Depreciated, 0) AS BalanceAmount
    FROM Master_Assets a
    LEFT JOIN AssetDepartments d ON d.AssetDepartmentID = a.AssetDepartmentID
    LEFT JOIN (SELECT AssetID, SUM(AssetDepreciationAmount) AS Depreciated FROM FAMDepreciationTransactionDetails
               GROUP BY AssetID) x ON x.AssetID = a.AssetID
    WHERE a.BRANCHID = @BRANCHID AND a.IsActive = 1 AND a.MaintainDepreciation = 1
      AND a.PurchaseCost - a.ScrapValue - ISNULL(x.Depreciated, 0) > 0
    ORDER BY a.AssetCode
END
GO
