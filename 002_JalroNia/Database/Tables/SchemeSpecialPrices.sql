-- The special prices of a price scheme (frmSpecialPriceScheme): a batch's selling price in a unit while the scheme
-- runs; ProductGroupID names the group when the price was set for a whole group (0 for one item).
CREATE TABLE SchemeSpecialPrices (
    ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    SchemeID INT NOT NULL,
    ProductBatchID INT NOT NULL,
    UnitID INT NULL,
    SellingPrice FLOAT NOT NULL DEFAULT 0,
    ProductGroupID INT NULL
)
GO
