-- Items put on hold (not to be sold) by product group: the hold items master.
CREATE TABLE HoldInventoryItems (
    ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    ProductBatchID INT NOT NULL,
    PGroupID INT NULL
)
GO
