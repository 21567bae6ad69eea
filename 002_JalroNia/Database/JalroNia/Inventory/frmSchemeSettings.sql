-- The discount scheme settings (frmSchemeSettings, frmSchemeSettingsGlobal): a product group's items put under a
-- scheme (Master_Products.SchemeID) or taken out of it. The lists: the group's items not under the scheme (to add) and
-- those under it (to remove).
CREATE PROCEDURE PRO_PRODUCTS_FORSCHEME
    @BRANCHID INT = 1, @PRODUCTGROUPID INT = 0, @SCHEMEID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ProductGroupID AS PRODUCTGROUPID, ISNULL(ProductCode, '') AS Code, CAST(ProductID AS NVARCHAR(20)) AS Product, ProductName
    FROM Master_Products WHERE BranchID = @BRANCHID AND ProductGroupID = @PRODUCTGROUPID AND ISNULL(SchemeID, 0) <> @SCHEMEID
    ORDER BY ProductName
    SELECT ProductGroupID AS PRODUCTGROUPID, ISNULL(ProductCode, '') AS Code, CAST(ProductID AS NVARCHAR(20)) AS Product, ProductName
    FROM Master_Products WHERE BranchID = @BRANCHID AND ProductGroupID = @PRODUCTGROUPID AND SchemeID = @SCHEMEID
    ORDER BY ProductName
END
GO
CREATE PROCEDURE PRO_SCHEMEINSERT_FORPRODUCTS
    @BRANCHID INT = 1, @PRODUCTGROUPID INT = 0, @SCHEMEID INT = 0, @PRODUCTID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    UPDATE Master_Products SET SchemeID = @SCHEMEID WHERE ProductID = @PRODUCTID AND BranchID = @BRANCHID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @PRODUCTID ELSE 0 END
END
GO
CREATE PROCEDURE PRO_SCHEMEREMOVE_FORPRODUCTS
    @BRANCHID INT = 1, @PRODUCTGROUPID INT = 0, @PRODUCTID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    UPDATE Master_Products SET SchemeID = NULL WHERE ProductID = @PRODUCTID AND BranchID = @BRANCHID
END
GO
CREATE PROCEDURE RPT_SchemeSettings
    @CompanyID INT = 1, @ProdGroupID INT = 0, @SchemeID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(SchemeID, 0) AS SchID, ISNULL(ProductCode, '') AS Code, ProductName AS Name, ProductID AS Id
    FROM Master_Products WHERE BranchID = @CompanyID AND ProductGroupID = @ProdGroupID AND ISNULL(SchemeID, 0) <> @SchemeID
    ORDER BY ProductName
    SELECT SchemeID AS SchID1, ISNULL(ProductCode, '') AS Code1, ProductName AS Name1, ProductID AS ID1
    FROM Master_Products WHERE BranchID = @CompanyID AND ProductGroupID = @ProdGroupID AND SchemeID = @SchemeID
    ORDER BY ProductName
END
GO
CREATE PROCEDURE SP_AddSchemeProducts
    @CompanyID INT = 1, @ProdGroupID INT = 0, @SchemeID INT = 0, @ItemID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC PRO_SCHEMEINSERT_FORPRODUCTS @CompanyID, @ProdGroupID, @SchemeID, @ItemID
END
GO
CREATE PROCEDURE SP_RemoveSchemeProducts
    @CompanyID INT = 1, @ProdGroupID INT = 0, @ItemID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC PRO_SCHEMEREMOVE_FORPRODUCTS @CompanyID, @ProdGroupID, @ItemID
END
GO
