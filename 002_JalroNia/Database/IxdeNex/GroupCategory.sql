-- The procedures IxdeNex.Masters.GroupCategory calls: group categories; a common one is listed in every branch. A
-- second one of the same name is refused (0).
CREATE PROCEDURE SP_tblProductGroupCategory_Save
    @GroupCategoryName NVARCHAR(150) = NULL, @GroupCategoryCode NVARCHAR(50) = NULL, @ShortName NVARCHAR(50) = NULL,
    @iBranchID INT = 1, @Remarks NVARCHAR(500) = NULL, @isCommon BIT = 0, @UserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@GroupCategoryName, '') = '' OR EXISTS (SELECT 1 FROM tblProductGroupCategory WHERE GroupCategoryName = @GroupCategoryName
        AND (BranchID = @iBranchID OR isCommon = 1))
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO tblProductGroupCategory (BranchID, GroupCategoryName, GroupCategoryCode, ShortName, Remarks, isCommon, UserID)
    VALUES (@iBranchID, @GroupCategoryName, @GroupCategoryCode, @ShortName, @Remarks, @isCommon, @UserID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE SP_tblProductGroupCategory_Edit
    @GroupCategoryID INT = 0, @GroupCategoryName NVARCHAR(150) = NULL, @ShortName NVARCHAR(50) = NULL, @isCommon BIT = 0,
    @iBranchID INT = 1, @GroupCategoryCode NVARCHAR(50) = NULL, @Remarks NVARCHAR(500) = NULL, @UserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM tblProductGroupCategory WHERE GroupCategoryName = @GroupCategoryName AND GroupCategoryID <> @GroupCategoryID
        AND (BranchID = @iBranchID OR isCommon = 1))
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE tblProductGroupCategory SET GroupCategoryName = @GroupCategoryName, ShortName = @ShortName, isCommon = @isCommon,
        GroupCategoryCode = @GroupCategoryCode, Remarks = @Remarks, UserID = @UserID
    WHERE GroupCategoryID = @GroupCategoryID AND (BranchID = @iBranchID OR isCommon = 1)
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @GroupCategoryID ELSE 0 END
END
GO
-- A group category a product group uses is kept (0).
CREATE PROCEDURE SP_tblProductGroupCategory_Delete
    @GroupCategoryID INT = 0, @iBranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Master_ProductGroups WHERE GroupCategoryID = @GroupCategoryID)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM tblProductGroupCategory WHERE GroupCategoryID = @GroupCategoryID AND (BranchID = @iBranchID OR isCommon = 1)
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE SP_tblProductGroupCategory_SelectAll
    @iBranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    EXEC SP_tblProductGroupCategory_SelectAllWind_Search @iBranchID, ''
END
GO
CREATE PROCEDURE SP_tblProductGroupCategory_SelectAllWind
    @iBranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    EXEC SP_tblProductGroupCategory_SelectAll @iBranchID
END
GO
CREATE PROCEDURE SP_tblProductGroupCategory_SelectAllWind_Search
    @iBranchID INT = 1, @SearchValue NVARCHAR(150) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT GroupCategoryID, GroupCategoryName, GroupCategoryCode, ShortName, Remarks, isCommon FROM tblProductGroupCategory
    WHERE (BranchID = @iBranchID OR isCommon = 1) AND (ISNULL(@SearchValue, '') = '' OR GroupCategoryName LIKE '%' + @SearchValue + '%')
    ORDER BY GroupCategoryName
END
GO
-- The product groups under the group categories of the branch (sub-groups of a category).
CREATE PROCEDURE Sp_tblProductSubGroupCategory_SelectAll
    @iBranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT G.ProductGroupID, G.GroupName, G.GroupCategoryID, C.GroupCategoryName
    FROM Master_ProductGroups G JOIN tblProductGroupCategory C ON C.GroupCategoryID = G.GroupCategoryID
    WHERE G.BranchID = @iBranchID ORDER BY C.GroupCategoryName, G.GroupName
END
GO
