-- The currencies (CydaVo.Masters.Currencies, frmCurrencies, the voucher screens' currency combo) and the countries
-- they belong to.
CREATE TABLE Currencies (
    CurrencyID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL DEFAULT 1,
    CurrencyName NVARCHAR(100) NOT NULL,
    CurrencyCode NVARCHAR(20) NULL,
    CountryID INT NOT NULL DEFAULT 0,
    Symbol NVARCHAR(20) NULL,
    SubUnit NVARCHAR(50) NULL,
    SubUnitSymbol NVARCHAR(20) NULL,
    UserID BIGINT NOT NULL DEFAULT 0
)
GO
CREATE TABLE Countries (
    CountryID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CountryName NVARCHAR(100) NOT NULL
)
GO
