-- The buy-and-get-free lines of a quantity scheme (frmSpecialPriceScheme): for Quantity of a batch in a unit,
-- FreeQuantity of the free batch (the same batch when none is named).
CREATE TABLE SchemeQtyDiscounts (
    QtyDiscountID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    SchemeID INT NOT NULL,
    ProductBatchID INT NOT NULL,
    UnitID INT NULL,
    Quantity FLOAT NOT NULL DEFAULT 0,
    FreeQuantity FLOAT NOT NULL DEFAULT 0,
    FreeItemBatchID INT NULL,
    Remarks NVARCHAR(500) NULL
)
GO
