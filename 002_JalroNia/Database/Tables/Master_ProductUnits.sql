-- The units an item batch is sold in besides its basic unit: how many basic units one holds, its barcode and price.
CREATE TABLE Master_ProductUnits (
    ProductUnitID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    ProductBatchID INT NOT NULL,
    UnitID INT NOT NULL,
    MultiFactor FLOAT NOT NULL DEFAULT 1,
    BarCode NVARCHAR(100) NULL,
    Description NVARCHAR(250) NULL,
    DescriptionFL NVARCHAR(250) NULL,
    SPrice FLOAT NULL,
    UnitRemarks NVARCHAR(200) NULL,
    Gatepass BIT NULL
)
GO
