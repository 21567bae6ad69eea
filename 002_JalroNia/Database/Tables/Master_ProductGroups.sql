-- Product groups (a tree through ParentGroupID).
CREATE TABLE Master_ProductGroups (
    ProductGroupID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    GroupName NVARCHAR(150) NOT NULL,
    ShortName NVARCHAR(50) NULL,
    ParentGroupID INT NULL,
    ChildCount INT NULL,
    SchemeID INT NULL,
    IsEditable BIT NULL,
    IsDeletable BIT NULL,
    GStatus NVARCHAR(50) NULL,
    Remarks NVARCHAR(500) NULL,
    GroupCategoryID INT NULL,
    SectionID INT NULL,
    MarginPerc FLOAT NULL,
    DiscountPerc FLOAT NULL,
    KitchenID INT NULL,
    ArabicName NVARCHAR(150) NULL,
    UserID INT NULL
)
GO
