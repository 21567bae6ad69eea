-- The procedures IxdeNex.Masters.PriceCategory calls: price categories of a branch. A second category of the same
-- name in the branch is refused (0).
CREATE PROCEDURE PriceCategorySave
    @PriceCategoryName NVARCHAR(150) = NULL, @ShortName NVARCHAR(50) = NULL, @BranchID INT = 1, @DiscountPerc FLOAT = 0,
    @Remarks NVARCHAR(500) = NULL, @MarginPerc FLOAT = 0, @UserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@PriceCategoryName, '') = '' OR EXISTS (SELECT 1 FROM Master_PriceCategories WHERE BranchID = @BranchID
        AND PriceCategoryName = @PriceCategoryName)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO Master_PriceCategories (BranchID, PriceCategoryName, ShortName, DiscountPerc, MarginPerc, Remarks, UserID)
    VALUES (@BranchID, @PriceCategoryName, @ShortName, @DiscountPerc, @MarginPerc, @Remarks, @UserID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE PriceCategoryEdit
    @PriceCategoryID INT = 0, @PriceCategoryName NVARCHAR(150) = NULL, @ShortName NVARCHAR(50) = NULL, @BranchID INT = 1,
    @DiscountPerc FLOAT = 0, @MarginPerc FLOAT = 0, @Remarks NVARCHAR(500) = NULL, @UserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Master_PriceCategories WHERE BranchID = @BranchID AND PriceCategoryName = @PriceCategoryName
        AND PriceCategoryID <> @PriceCategoryID)
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE Master_PriceCategories SET PriceCategoryName = @PriceCategoryName, ShortName = @ShortName, DiscountPerc = @DiscountPerc,
        MarginPerc = @MarginPerc, Remarks = @Remarks, UserID = @UserID
    WHERE PriceCategoryID = @PriceCategoryID AND BranchID = @BranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @PriceCategoryID ELSE 0 END
END
GO
CREATE PROCEDURE PriceCategoryDelete
    @PriceCategoryID INT = 0, @BranchID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Master_ProductPrices WHERE PriceCategoryID = @PriceCategoryID)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM Master_PriceCategories WHERE PriceCategoryID = @PriceCategoryID AND (@BranchID IS NULL OR BranchID = @BranchID)
    SELECT @@ROWCOUNT
END
GO
-- The price categories (PriceCategory.LoadPriceCategory), also under the names its readers take the name and id by:
-- Category/ID (frmProductPriceSettings), Description/Sno (frmProductPriceSettingsGlobal), LedgerName/LedgerID (the item
-- master's multi-rate grid), PriceCategory (frmMultiRate).
CREATE PROCEDURE PriceCategoryView
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT PriceCategoryID, PriceCategoryName, ShortName, DiscountPerc, MarginPerc, Remarks, PriceCategoryName AS Category,
        PriceCategoryID AS ID, PriceCategoryName AS Description, PriceCategoryID AS Sno, PriceCategoryName AS LedgerName,
        PriceCategoryID AS LedgerID, PriceCategoryName AS PriceCategory
    FROM Master_PriceCategories WHERE BranchID = @BranchID ORDER BY PriceCategoryID
END
GO
CREATE PROCEDURE PriceCategoryViewGlobal
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT PriceCategoryID, PriceCategoryName, ShortName, DiscountPerc, MarginPerc, Remarks, BranchID, PriceCategoryName AS Category,
        PriceCategoryID AS ID, PriceCategoryName AS Description, PriceCategoryID AS Sno, PriceCategoryName AS LedgerName,
        PriceCategoryID AS LedgerID, PriceCategoryName AS PriceCategory
    FROM Master_PriceCategories ORDER BY PriceCategoryID
END
GO
CREATE PROCEDURE PriceCategoryViewBySearch
    @BranchID INT = 1, @SearchValue NVARCHAR(150) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT PriceCategoryID, PriceCategoryName, ShortName, DiscountPerc, MarginPerc, Remarks
    FROM Master_PriceCategories WHERE BranchID = @BranchID AND PriceCategoryName LIKE '%' + ISNULL(@SearchValue, '') + '%'
    ORDER BY PriceCategoryID
END
GO
CREATE PROCEDURE PriceCategoryViewByDropdown
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT PriceCategoryID, PriceCategoryName FROM Master_PriceCategories WHERE BranchID = @BranchID ORDER BY PriceCategoryID
END
GO
CREATE PROCEDURE PriceCategoryArrayViewByDropdown
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT PriceCategoryID, PriceCategoryName FROM Master_PriceCategories WHERE BranchID = @BranchID ORDER BY PriceCategoryID
END
GO
