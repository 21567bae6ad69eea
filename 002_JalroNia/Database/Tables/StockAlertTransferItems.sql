-- The alert list items waiting to be sent by a stock transfer (uspIN_AddItemsSTTOnCreation), by product category;
-- frmTempStockTransfer loads them (notification_StockAlert) and removes each once its transfer is saved.
CREATE TABLE StockAlertTransferItems (
    ItemID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    ProductCategoryID INT NULL,
    ProductBatchID BIGINT NOT NULL,
    Qty FLOAT NULL DEFAULT 0,
    AlertDetailID BIGINT NULL
)
GO
