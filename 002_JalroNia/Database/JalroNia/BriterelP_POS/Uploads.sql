-- The procedures that BriterelP_POS.PPOSMaster.Class.Uploads calls: the company's masters of one branch as the van
-- sales service keeps them for its devices (each set's first column is its id; the ledgers are paged on ContactNo and
-- the products on ProductCode), and the stock of one warehouse for the device that sells from it.
CREATE PROCEDURE GetAccLedger_New @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT L.LedgerID AS ContactNo, L.LedgerID, L.LedgerCode, L.LedgerName, L.AccGroupID, L.AliasName, L.ArabicName,
           L.PriceCategoryID, L.CreditDays, L.IsActive
    FROM Ledgers L WHERE L.BranchID = @BranchID OR L.IsCommon = 1
    ORDER BY L.LedgerID
END
GO
CREATE PROCEDURE GetBrand_New @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT BrandID, BrandName, BrandShortName, Remarks FROM tblBrands WHERE BranchID = @BranchID OR isCommon = 1 ORDER BY BrandID
END
GO
CREATE PROCEDURE GetSalesRoutes_New @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT SalesRouteID AS RouteID, RouteName, ShortName, ParentRouteID, CreditLimit, SalesManID, WarehouseID, isActive
    FROM SalesRoutes WHERE BranchID = @BranchID ORDER BY SalesRouteID
END
GO
CREATE PROCEDURE GetEmployee_New @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT EmployeeID, EmployeeCode, EmployeeName, ShortName, Mobile, AccLedgerID, IsActive
    FROM Employees WHERE BranchID = @BranchID ORDER BY EmployeeID
END
GO
CREATE PROCEDURE GetUnit_New @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT PU.ProductUnitID, PU.ProductBatchID, PU.UnitID, U.UnitName, PU.MultiFactor, PU.BarCode, PU.SPrice
    FROM Master_ProductUnits PU INNER JOIN Master_Units U ON U.UnitID = PU.UnitID
    WHERE PU.BranchID = @BranchID ORDER BY PU.ProductUnitID
END
GO
CREATE PROCEDURE GetPrice_New @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ProductMultiPriceID, ProductBatchID, PriceCategoryID, UnitID, SalesPrice, DiscountPerc, MRP, MSP
    FROM Master_ProductPrices WHERE BranchID = @BranchID ORDER BY ProductMultiPriceID
END
GO
CREATE PROCEDURE GetPriceCategory @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT PriceCategoryID, PriceCategoryName, ShortName, DiscountPerc FROM Master_PriceCategories WHERE BranchID = @BranchID
    ORDER BY PriceCategoryID
END
GO
CREATE PROCEDURE GetUsers @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT U.UserID, U.UserName, U.EmployeeID, U.MaxDiscPercAllowed, U.Active FROM UserMaster U
    WHERE U.Active = 1 AND (NOT EXISTS (SELECT 1 FROM UserBranches) OR EXISTS (SELECT 1 FROM UserBranches B WHERE B.UserID = U.UserID AND B.BranchID = @BranchID))
    ORDER BY U.UserID
END
GO
CREATE PROCEDURE GetProduct_New @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.ProductBatchID, P.ProductID, B.BrandID, P.BranchID, P.ProductCode, P.ProductName, G.GroupName,
           B.MannualBarcode AS ManualBracode, B.AutoBarcode, B.Specification, B.BatchNo AS Batch, P.ItemNameinSecondLanguage,
           B.StdSalesPrice AS SPrice, B.StdPurchasePrice AS PPrice, B.MRP, ISNULL(T.SVatPerc, 0) AS VATP, B.MinSalePrice,
           B.UnitID, B.DefSalesUnitID AS DefaultUnitID
    FROM Master_Products P INNER JOIN Master_ProductBatch B ON B.ProductID = P.ProductID
    LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
    LEFT JOIN InvTaxCategory T ON T.TaxCategoryID = P.TaxCategoryID
    WHERE P.BranchID = @BranchID AND P.IsActive = 1 AND B.IsActive = 1
    ORDER BY P.ProductCode
END
GO
