-- Tax categories of items: sales and purchase VAT and CST rates (the tax category master) and, for GST, the sales (S)
-- and purchase (P) SGST, CGST, IGST and cess rates (the GST category master).
CREATE TABLE InvTaxCategory (
    TaxCategoryID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    TaxCategoryName NVARCHAR(150) NOT NULL,
    SVatPerc FLOAT NULL,
    PVatPerc FLOAT NULL,
    SCST FLOAT NULL,
    PCST FLOAT NULL,
    UserID INT NULL,
    SSGSTPercentage FLOAT NULL, SCGSTPercentage FLOAT NULL, SIGSTPercentage FLOAT NULL, SCessPercentage FLOAT NULL,
    SAddCessPercentage FLOAT NULL, SCCessPercentage FLOAT NULL, PSGSTPercentage FLOAT NULL, PCGSTPercentage FLOAT NULL,
    PIGSTPercentage FLOAT NULL, PCessPercentage FLOAT NULL, PAddCessPercentage FLOAT NULL, PCCessPercentage FLOAT NULL,
    CreatedDate DATETIME NULL
)
GO
