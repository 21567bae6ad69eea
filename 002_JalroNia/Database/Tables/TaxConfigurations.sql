-- The taxes of a branch that the tax configuration master (IxdeNex.Masters.TaxConfig, the Tax Category menus' "TaxType"
-- list) keeps: name, rate, the ledger they post to, the type list, transaction type and calculating mode.
CREATE TABLE TaxConfigurations (
    TaxCategoryID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchId INT NOT NULL,
    TaxName NVARCHAR(150) NOT NULL,
    TaxPercentage DECIMAL(18,4) NULL,
    IsActive BIT NOT NULL DEFAULT 0,
    TaxTransactionType NVARCHAR(50) NULL,
    TaxType NVARCHAR(50) NULL,
    TaxTypeList NVARCHAR(50) NULL,
    LedgerId NVARCHAR(20) NULL,
    UserID INT NULL,
    ForTheDate DATETIME NULL
)
GO
