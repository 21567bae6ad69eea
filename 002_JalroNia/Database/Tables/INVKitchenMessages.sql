-- The messages the KOT app sends a kitchen (IxdeNex.Masters.KitchenMessage, frmKitchenMessage): the order they are
-- about and the remarks; IsPrinted once the kitchen's printer has printed them.
CREATE TABLE INVKitchenMessages (
    KitchenMessageID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    KitchenID INT NOT NULL DEFAULT 0,
    KitchenRemarks NVARCHAR(1000) NULL,
    Waiter NVARCHAR(100) NULL,
    TableNo NVARCHAR(50) NULL,
    SeatNo NVARCHAR(50) NULL,
    TokenNumber NVARCHAR(50) NULL,
    ServeType NVARCHAR(50) NULL,
    OrderNumber NVARCHAR(50) NULL,
    CreatedDate DATETIME NULL DEFAULT (GETDATE()),
    IsPrinted BIT NOT NULL DEFAULT 0
)
GO
