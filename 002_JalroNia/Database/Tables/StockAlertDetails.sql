-- The items of a stock alert list (StockAlertMaster) with the quantity asked; GeneratedSTT once a stock transfer was
-- made of it, Deleted when taken off the list.
CREATE TABLE StockAlertDetails (
    DetailsID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    MasterID BIGINT NOT NULL,
    ProductBatchID BIGINT NOT NULL,
    BasicUnitID INT NULL,
    Qty FLOAT NULL DEFAULT 0,
    ProductCategoryID INT NULL,
    GeneratedSTT BIT NOT NULL DEFAULT 0,
    Deleted BIT NOT NULL DEFAULT 0
)
GO
