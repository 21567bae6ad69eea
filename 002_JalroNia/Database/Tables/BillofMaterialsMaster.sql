-- A product's bill of materials (IxdeNex.Transaction.BillofMaterials, frmBillofMaterials, frmKitBillofMaterials): the
-- quantity of the product that its materials (BillofMaterialsDetails) make.
CREATE TABLE BillofMaterialsMaster (
    BomMasterID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    BomName NVARCHAR(200) NULL,
    ProductID INT NOT NULL,
    UnitID INT NULL,
    Quantity DECIMAL(18,4) NOT NULL DEFAULT 1,
    Remarks NVARCHAR(500) NULL,
    UserID INT NULL
)
GO
