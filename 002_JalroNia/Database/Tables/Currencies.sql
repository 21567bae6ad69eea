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
-- The exchange rates of a branch's base currency to the others (CydaVo.Masters.ExchangeRates, frmCurrencyExchange);
-- ToCurrency is the name the screen shows ("Name[Code"), CStatus the rate in force.
CREATE TABLE ExchangeRates (
    ExchangeRateID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL DEFAULT 1,
    BaseCurrencyID INT NOT NULL,
    ToCurrency NVARCHAR(150) NOT NULL,
    Rate FLOAT NOT NULL DEFAULT 0,
    RateDate DATETIME NULL,
    CStatus BIT NOT NULL DEFAULT 1,
    UserID BIGINT NOT NULL DEFAULT 0
)
GO
