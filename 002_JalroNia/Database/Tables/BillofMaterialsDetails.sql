-- The lines of a bill of materials: MaterialStatus "10" is a material the product consumes (the status the BOM forms
-- save); any other status a by-product the production gives.
CREATE TABLE BillofMaterialsDetails (
    BomDetailID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BomMasterID INT NOT NULL,
    BranchID INT NOT NULL,
    ProductID INT NOT NULL,
    ProductBatchID INT NULL,
    Quantity DECIMAL(18,4) NOT NULL DEFAULT 0,
    UnitID INT NULL,
    PURate DECIMAL(18,4) NOT NULL DEFAULT 0,
    Total DECIMAL(18,4) NOT NULL DEFAULT 0,
    Barcode NVARCHAR(100) NULL,
    MaterialStatus NVARCHAR(10) NOT NULL DEFAULT '10'
)
GO
