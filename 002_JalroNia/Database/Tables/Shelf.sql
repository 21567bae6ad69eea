-- Shelves (racks) of a warehouse.
CREATE TABLE Shelf (
    ShelfID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    ShelfName NVARCHAR(150) NOT NULL,
    ShortName NVARCHAR(50) NULL,
    WarehouseID INT NULL,
    Remarks NVARCHAR(500) NULL,
    UserID INT NULL
)
GO
