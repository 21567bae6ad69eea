-- An item batch's prices by price category and unit.
CREATE TABLE Master_ProductPrices (
    ProductMultiPriceID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    ProductBatchID INT NOT NULL,
    PriceCategoryID INT NOT NULL,
    UnitID INT NULL,
    SalesPrice FLOAT NULL,
    PurchasePrice FLOAT NULL,
    DiscountPerc FLOAT NULL,
    ProfitAmt FLOAT NULL,
    MRP FLOAT NULL,
    MSP FLOAT NULL
)
GO
