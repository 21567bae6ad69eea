-- Product categories; a common category is listed in every branch.
CREATE TABLE Master_ProductCategories (
    ProductCategoryID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    ProductCategoryCode NVARCHAR(50) NULL,
    ProductCategoryName NVARCHAR(150) NOT NULL,
    ShortName NVARCHAR(50) NULL,
    Remarks NVARCHAR(500) NULL,
    isCommon BIT NULL,
    UserID INT NULL
)
GO
