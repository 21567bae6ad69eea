-- The procedures IxdeNex.Masters.ProductCategory calls: product categories; a common one is listed in every branch. A
-- second category of the same name is refused (0).
CREATE PROCEDURE ProductCategorySave
    @ProductCategoryCode NVARCHAR(50) = NULL, @ProductCategoryName NVARCHAR(150) = NULL, @ShortName NVARCHAR(50) = NULL,
    @BranchID INT = 1, @Remarks NVARCHAR(500) = NULL, @isCommon BIT = 0, @UserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@ProductCategoryName, '') = '' OR EXISTS (SELECT 1 FROM Master_ProductCategories
        WHERE ProductCategoryName = @ProductCategoryName AND (BranchID = @BranchID OR isCommon = 1))
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO Master_ProductCategories (BranchID, ProductCategoryCode, ProductCategoryName, ShortName, Remarks, isCommon, UserID)
    VALUES (@BranchID, @ProductCategoryCode, @ProductCategoryName, @ShortName, @Remarks, @isCommon, @UserID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE ProductCategoryEdit
    @ProductCategoryID INT = 0, @ProductCategoryName NVARCHAR(150) = NULL, @ShortName NVARCHAR(50) = NULL, @isCommon BIT = 0,
    @BranchID INT = 1, @ProductCategoryCode NVARCHAR(50) = NULL, @Remarks NVARCHAR(500) = NULL, @UserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Master_ProductCategories WHERE ProductCategoryName = @ProductCategoryName
        AND ProductCategoryID <> @ProductCategoryID AND (BranchID = @BranchID OR isCommon = 1))
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE Master_ProductCategories SET ProductCategoryName = @ProductCategoryName, ShortName = @ShortName, isCommon = @isCommon,
        ProductCategoryCode = @ProductCategoryCode, Remarks = @Remarks, UserID = @UserID
    WHERE ProductCategoryID = @ProductCategoryID AND (BranchID = @BranchID OR isCommon = 1)
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @ProductCategoryID ELSE 0 END
END
GO
CREATE PROCEDURE ProductCategoryDelete
    @ProductCategoryID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Master_Products WHERE ProductCategoryID = @ProductCategoryID)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM Master_ProductCategories WHERE ProductCategoryID = @ProductCategoryID AND (BranchID = @BranchID OR isCommon = 1)
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE ProductCategoryView
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    EXEC ProductCategoryViewBySearch @BranchID, ''
END
GO
CREATE PROCEDURE ProductCategoryViewGlobal
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT ProductCategoryID, ProductCategoryCode, ProductCategoryName, ShortName, Remarks, isCommon, BranchID
    FROM Master_ProductCategories ORDER BY ProductCategoryName
END
GO
CREATE PROCEDURE ProductCategoryViewBySearch
    @BranchID INT = 1, @SearchValue NVARCHAR(150) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT ProductCategoryID, ProductCategoryCode, ProductCategoryName, ShortName, Remarks, isCommon
    FROM Master_ProductCategories
    WHERE (BranchID = @BranchID OR isCommon = 1) AND (ISNULL(@SearchValue, '') = '' OR ProductCategoryName LIKE '%' + @SearchValue + '%')
    ORDER BY ProductCategoryName
END
GO
CREATE PROCEDURE ProductCategoryViewByDropdown
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT ProductCategoryID, ProductCategoryName FROM Master_ProductCategories WHERE BranchID = @BranchID OR isCommon = 1
    ORDER BY ProductCategoryName
END
GO
CREATE PROCEDURE ProductCategoryMerge
    @MergeFromProductCategoryID INT = 0, @BranchID INT = 1, @MergeToProductCategoryID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF @MergeFromProductCategoryID = @MergeToProductCategoryID
    BEGIN
        SELECT 1
        RETURN
    END
    UPDATE Master_Products SET ProductCategoryID = @MergeToProductCategoryID WHERE ProductCategoryID = @MergeFromProductCategoryID
    DELETE FROM Master_ProductCategories WHERE ProductCategoryID = @MergeFromProductCategoryID
    SELECT 0
END
GO
