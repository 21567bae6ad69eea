-- Price categories (retail, wholesale, ...): the item prices of Master_ProductPrices are kept by category.
CREATE TABLE Master_PriceCategories (
    PriceCategoryID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    PriceCategoryName NVARCHAR(150) NOT NULL,
    ShortName NVARCHAR(50) NULL,
    DiscountPerc FLOAT NULL,
    MarginPerc FLOAT NULL,
    Remarks NVARCHAR(500) NULL,
    UserID INT NULL
)
GO
