-- A list of items found under their stock alert at a shelf location (frmStockAlertItemDetails): a stock alert list for
-- a transfer from the warehouse to the showroom, or a purchaser's list for a purchase order (IsPurchase); verified by
-- a second user before it is acted on.
CREATE TABLE StockAlertMaster (
    AlertMasterID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    Location NVARCHAR(100) NULL,
    IsPurchase BIT NOT NULL DEFAULT 0,
    CreatedBy BIGINT NULL,
    CreatedDate DATETIME NULL DEFAULT GETDATE(),
    VerifiedUserID BIGINT NULL,
    VerifiedDate DATETIME NULL
)
GO
