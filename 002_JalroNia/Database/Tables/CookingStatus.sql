-- The KOT app's kitchen production list (GarteFen.Transactions.frmCookingList, through IxdeNex.Masters.ProductionStatus):
-- a dish (batch) put on to cook on a day, its quantity, the time it started and the minutes it takes.
CREATE TABLE CookingStatus (
    CookingStatusId BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    ProductBatchID BIGINT NOT NULL,
    Qty FLOAT NOT NULL DEFAULT 0,
    TDate DATETIME NOT NULL,
    CookingTime DATETIME NOT NULL,
    TimeRequired INT NOT NULL DEFAULT 0,
    Remarks NVARCHAR(500) NULL
)
GO
