-- The godown stock alert's kept levels (frmWarehouseStockAlert, SP_REP_IUD_StockAlert): a batch flagged under its
-- minimum stock in a branch (and the product category of the screen's settings), with the minimum level it was kept at.
CREATE TABLE StockAlert (
    StockAlertID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    ProductCategoryID INT NOT NULL DEFAULT 0,
    ProductBatchID BIGINT NOT NULL,
    MinStockLevel FLOAT NULL DEFAULT 0
)
GO
