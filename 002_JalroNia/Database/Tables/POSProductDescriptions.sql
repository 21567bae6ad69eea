-- The item notes of a product group that the KOT touch screen offers with an item (frmTouchSalesGlobal's description
-- grid) and adds to (sp_PosAddNewDescription); the product description master (frmProductDescription) keeps them with
-- a head each.
CREATE TABLE POSProductDescriptions (
    DescriptionID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    ProductGroupID INT NOT NULL,
    Description NVARCHAR(300) NOT NULL,
    DescriptionHead NVARCHAR(150) NULL
)
GO
