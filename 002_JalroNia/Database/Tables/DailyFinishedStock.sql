-- The items the KOT app marks finished (sold out) for a day (GarteFen.Transactions.frmDailyFinishedStocks, through
-- IxdeNex.Masters.Products): the window hands the listed item's PRODUCTID on as ProductBatchID.
CREATE TABLE DailyFinishedStock (
    DailyFinishedStockID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    ProductBatchID BIGINT NOT NULL,
    TDate DATETIME NOT NULL
)
GO
