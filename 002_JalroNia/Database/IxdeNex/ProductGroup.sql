-- The procedures IxdeNex.Masters.ProductGroup calls: product groups of a branch. A second group of the same name in the
-- branch is refused (0). The template's root group (no parent, neither editable nor deletable) is listed in every
-- branch, as the parent of its first groups.
CREATE PROCEDURE Prod_ProductGroup_Insert
    @GroupName NVARCHAR(150) = NULL, @ShortName NVARCHAR(50) = NULL, @BranchID INT = 1, @ParentGroupID INT = 0, @ChildCount INT = 0,
    @SchemeID INT = 0, @IsEditable BIT = 1, @IsDeletable BIT = 1, @GStatus NVARCHAR(50) = NULL, @Remarks NVARCHAR(500) = NULL,
    @UserID INT = NULL, @GroupCategoryID INT = 0, @SectionID INT = 0, @MarginPerc FLOAT = 0, @KitchenID INT = 0,
    @ArabicName NVARCHAR(150) = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@GroupName, '') = '' OR EXISTS (SELECT 1 FROM Master_ProductGroups WHERE BranchID = @BranchID AND GroupName = @GroupName)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO Master_ProductGroups (BranchID, GroupName, ShortName, ParentGroupID, ChildCount, SchemeID, IsEditable, IsDeletable,
        GStatus, Remarks, GroupCategoryID, SectionID, MarginPerc, KitchenID, ArabicName, UserID)
    VALUES (@BranchID, @GroupName, @ShortName, @ParentGroupID, @ChildCount, @SchemeID, @IsEditable, @IsDeletable, @GStatus, @Remarks,
        @GroupCategoryID, @SectionID, @MarginPerc, @KitchenID, @ArabicName, @UserID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE Prod_ProductGroup_Update
    @ProductGroupID INT = 0, @GroupName NVARCHAR(150) = NULL, @ShortName NVARCHAR(50) = NULL, @ParentGroupID INT = 0,
    @SchemeID INT = 0, @IsEditable BIT = 1, @IsDeletable BIT = 1, @GStatus NVARCHAR(50) = NULL, @Remarks NVARCHAR(500) = NULL,
    @BranchID INT = 1, @UserID INT = NULL, @GroupCategoryID INT = 0, @SectionID INT = 0, @MarginPerc FLOAT = 0, @KitchenID INT = 0,
    @ArabicName NVARCHAR(150) = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Master_ProductGroups WHERE BranchID = @BranchID AND GroupName = @GroupName AND ProductGroupID <> @ProductGroupID)
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE Master_ProductGroups SET GroupName = @GroupName, ShortName = @ShortName, ParentGroupID = @ParentGroupID,
        SchemeID = @SchemeID, IsEditable = @IsEditable, IsDeletable = @IsDeletable, GStatus = @GStatus, Remarks = @Remarks,
        UserID = @UserID, GroupCategoryID = @GroupCategoryID, SectionID = @SectionID, MarginPerc = @MarginPerc,
        KitchenID = @KitchenID, ArabicName = @ArabicName
    WHERE ProductGroupID = @ProductGroupID AND BranchID = @BranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @ProductGroupID ELSE 0 END
END
GO
-- A group that an item or a sub-group uses is kept (0).
CREATE PROCEDURE Prod_ProductGroup_Delete
    @ProductGroupID INT = 0, @BranchID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Master_Products WHERE ProductGroupID = @ProductGroupID)
        OR EXISTS (SELECT 1 FROM Master_ProductGroups WHERE ParentGroupID = @ProductGroupID)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM Master_ProductGroups WHERE ProductGroupID = @ProductGroupID AND (@BranchID IS NULL OR BranchID = @BranchID)
        AND ISNULL(IsDeletable, 1) = 1
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE Prod_ProductGroup_Load
    @BranchID INT = 1, @SearchValue NVARCHAR(150) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT G.ProductGroupID, G.GroupName, G.ShortName, G.ParentGroupID, P.GroupName AS ParentGroup, G.ChildCount, G.SchemeID,
        G.IsEditable, G.IsDeletable, G.GStatus, G.Remarks, G.GroupCategoryID, G.SectionID, G.MarginPerc, G.DiscountPerc, G.KitchenID,
        G.ArabicName
    FROM Master_ProductGroups G LEFT JOIN Master_ProductGroups P ON P.ProductGroupID = G.ParentGroupID
    WHERE (G.BranchID = @BranchID OR (G.ParentGroupID = 0 AND G.IsEditable = 0 AND G.IsDeletable = 0))
        AND (@SearchValue IS NULL OR G.GroupName LIKE '%' + @SearchValue + '%')
    ORDER BY G.GroupName
END
GO
CREATE PROCEDURE Prod_ProductGroup_LoadByID
    @ProductGroupID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ProductGroupID, GroupName, ShortName, ParentGroupID, ChildCount, SchemeID, IsEditable, IsDeletable, GStatus, Remarks,
        GroupCategoryID, SectionID, MarginPerc, DiscountPerc, KitchenID, ArabicName
    FROM Master_ProductGroups WHERE ProductGroupID = @ProductGroupID
END
GO
-- The items of one group moved to another; the first group goes. 0: merged (frmMasterMerge reads 0 as success); 1: the
-- same group twice.
CREATE PROCEDURE Prod_ProductGroup_ProducGroupMerge
    @BranchID INT = 1, @MergeFromPID INT = 0, @MergeToPID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF @MergeFromPID = @MergeToPID
    BEGIN
        SELECT 1
        RETURN
    END
    UPDATE Master_Products SET ProductGroupID = @MergeToPID WHERE ProductGroupID = @MergeFromPID
    UPDATE Master_ProductGroups SET ParentGroupID = @MergeToPID WHERE ParentGroupID = @MergeFromPID
    DELETE FROM Master_ProductGroups WHERE ProductGroupID = @MergeFromPID
    SELECT 0
END
GO
