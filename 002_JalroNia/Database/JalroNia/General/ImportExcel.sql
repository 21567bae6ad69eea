-- System > Export Import (JalroNia.General.ImportExcel): the look-ups of a sheet's names. Each gives the id of the
-- branch's record of that name (a product by its code, a tax category by its sales percentage), or 0 when there is
-- none, and the import then makes it through the master's own model.
CREATE PROCEDURE GetProductsByCodeCheck
    @ProductCode NVARCHAR(100),
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 ProductID FROM Master_Products WHERE ProductCode = @ProductCode AND BranchID = @BranchID ORDER BY ProductID), 0)
END
GO
CREATE PROCEDURE GetProductGroupCheck
    @GroupName NVARCHAR(200),
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 ProductGroupID FROM Master_ProductGroups WHERE GroupName = @GroupName
        AND (BranchID = @BranchID OR (ParentGroupID = 0 AND IsEditable = 0 AND IsDeletable = 0)) ORDER BY ProductGroupID), 0) AS ProductGroupID
END
GO
CREATE PROCEDURE GetProductCategoryCheck
    @ProductCategoryName NVARCHAR(200),
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 ProductCategoryID FROM Master_ProductCategories WHERE ProductCategoryName = @ProductCategoryName
        AND (BranchID = @BranchID OR isCommon = 1) ORDER BY ProductCategoryID), 0) AS ProductCategoryID
END
GO
CREATE PROCEDURE GetUnitMeasureCheck
    @UnitName NVARCHAR(100),
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 UnitID FROM Master_Units WHERE (UnitName = @UnitName OR UnitCode = @UnitName) AND BranchID = @BranchID ORDER BY UnitID), 0) AS UnitID
END
GO
CREATE PROCEDURE GetBrandCheck
    @BrandName NVARCHAR(200),
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 BrandID FROM tblBrands WHERE BrandName = @BrandName AND (BranchID = @BranchID OR isCommon = 1) ORDER BY BrandID), 0) AS BrandID
END
GO
CREATE PROCEDURE GetTaxCategoryCheck
    @TaxCategoryPercentage FLOAT,
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 TaxCategoryID FROM InvTaxCategory WHERE SVatPerc = @TaxCategoryPercentage AND BranchID = @BranchID ORDER BY TaxCategoryID), 0) AS TaxCategoryID
END
GO
-- The parties' sheet: a party's ledger by name or by code, its account group (Sundry Debtors or Creditors by the
-- template's code), its route, price category and party category by name; the employees' sheet: the designation.
CREATE PROCEDURE GetPartyAccountGroup
    @BranchID BIGINT,
    @AccGroupCode NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 AccountGroupID FROM acc_groups WHERE AccountGroupCode = @AccGroupCode
        AND (BranchID = @BranchID OR IsCommon = 1) ORDER BY AccountGroupID), 0) AS AccountGroupID
END
GO
CREATE PROCEDURE GetAccLedgerCheck
    @LedgerName NVARCHAR(200),
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 LedgerID FROM Ledgers WHERE LedgerName = @LedgerName AND (BranchID = @BranchID OR IsCommon = 1) ORDER BY LedgerID), 0) AS LedgerID
END
GO
CREATE PROCEDURE GetAccLedgerCodeCheck
    @LedgerCode NVARCHAR(50),
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 LedgerID FROM Ledgers WHERE LedgerCode = @LedgerCode AND (BranchID = @BranchID OR IsCommon = 1) ORDER BY LedgerID), 0)
END
GO
CREATE PROCEDURE SelectSalesroutes
    @Name NVARCHAR(200),
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 SalesRouteID FROM SalesRoutes WHERE RouteName = @Name AND BranchID = @BranchID ORDER BY SalesRouteID), 0) AS SalesRouteID
END
GO
CREATE PROCEDURE GetPriceCategoryCheck
    @PriceCategoryName NVARCHAR(200),
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 PriceCategoryID FROM Master_PriceCategories WHERE PriceCategoryName = @PriceCategoryName
        AND BranchID = @BranchID ORDER BY PriceCategoryID), 0) AS PriceCategoryID
END
GO
CREATE PROCEDURE GetPartyCategoryCheck
    @PartyCategoryName NVARCHAR(200),
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 PartyCategoryID FROM PartyCategory WHERE PartyCategoryName = @PartyCategoryName
        AND (BranchID = @BranchID OR IsCommon = 1) ORDER BY PartyCategoryID), 0) AS PartyCategoryID
END
GO
CREATE PROCEDURE GetEmpDesignationCheck
    @DesignationName NVARCHAR(200),
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 DesignationID FROM EmpDesignations WHERE DesignationName = @DesignationName AND BranchID = @BranchID ORDER BY DesignationID), 0) AS DesignationID
END
GO
CREATE PROCEDURE GetWarehouseCheck
    @WarehouseName NVARCHAR(200),
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 WarehouseID FROM WareHouses WHERE WarehouseName = @WarehouseName AND (BranchID = @BranchID OR isCommon = 1) ORDER BY WarehouseID), 0) AS WarehouseID
END
GO
CREATE PROCEDURE GetShelfCheck
    @ShelfName NVARCHAR(200),
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 ShelfID FROM Shelf WHERE ShelfName = @ShelfName AND BranchID = @BranchID ORDER BY ShelfID), 0) AS ShelfID
END
GO
