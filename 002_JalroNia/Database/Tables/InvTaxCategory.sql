-- Tax categories of items: sales and purchase VAT/GST and CST rates.
CREATE TABLE InvTaxCategory (
    TaxCategoryID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    TaxCategoryName NVARCHAR(150) NOT NULL,
    SVatPerc FLOAT NULL,
    PVatPerc FLOAT NULL,
    SCST FLOAT NULL,
    PCST FLOAT NULL,
    UserID INT NULL
)
GO
