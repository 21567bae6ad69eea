-- The flavours an item is sold in (frmProductFlavor of the item masters; the sales screens' flavour choice).
CREATE TABLE ProductFlavors (
    ProductFlavorID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    ProductID INT NOT NULL,
    Flavor NVARCHAR(200) NOT NULL
)
GO
