-- The states a purchase order can be put in (frmPurchaseOrders' status list, by StatusIndex); a new company has none.
CREATE TABLE POStatus (
    StatusIndex INT NOT NULL PRIMARY KEY,
    StatusName NVARCHAR(100) NOT NULL
)
GO
