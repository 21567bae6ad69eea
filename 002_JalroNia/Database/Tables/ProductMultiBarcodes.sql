-- The extra barcodes of an item batch, each for one of its units (the item master's multi-barcode form). A batch
-- whose list was emptied keeps one row with barcode "0" and unit -1, as the form writes it.
CREATE TABLE ProductMultiBarcodes (
    ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    ProductBatchID INT NOT NULL,
    Barcode NVARCHAR(100) NOT NULL,
    UnitID INT NULL
)
GO
