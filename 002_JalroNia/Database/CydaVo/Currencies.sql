-- The procedures of CydaVo.Masters.Currencies. Save inserts a currency when its id is 0 (returning the new id) and
-- updates it otherwise (returning the rows changed); a name another currency of the branch has is refused with 0.
-- The list gives every currency of the branch (currency id 0) or the one asked for, under the names the currency
-- combos (CurrencyID, CurrencyName) and the master view (CURR_ID, CURR_NAME, ...) read.
CREATE PROCEDURE SP_PS_Masters_InsertUpdateCurrencies
    @currencyID INT = 0,
    @branchID BIGINT,
    @currencyName NVARCHAR(100),
    @countryID INT = 0,
    @symbol NVARCHAR(20) = NULL,
    @subUnit NVARCHAR(50) = NULL,
    @subUnitSymbol NVARCHAR(20) = NULL,
    @userID BIGINT = 0,
    @currencyCode NVARCHAR(20) = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@currencyName, ''))) = ''
        OR EXISTS (SELECT 1 FROM Currencies WHERE BranchID = @branchID AND CurrencyName = @currencyName AND CurrencyID <> ISNULL(@currencyID, 0))
    BEGIN
        SELECT 0
        RETURN
    END
    IF ISNULL(@currencyID, 0) > 0
    BEGIN
        UPDATE Currencies SET CurrencyName = @currencyName, CountryID = ISNULL(@countryID, 0), Symbol = @symbol, SubUnit = @subUnit,
               SubUnitSymbol = @subUnitSymbol, UserID = @userID, CurrencyCode = @currencyCode
        WHERE CurrencyID = @currencyID AND BranchID = @branchID
        SELECT @@ROWCOUNT
        RETURN
    END
    INSERT INTO Currencies (BranchID, CurrencyName, CurrencyCode, CountryID, Symbol, SubUnit, SubUnitSymbol, UserID)
    VALUES (@branchID, @currencyName, @currencyCode, ISNULL(@countryID, 0), @symbol, @subUnit, @subUnitSymbol, @userID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE SP_PS_Masters_DeleteCurrencies
    @currencyID INT,
    @branchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM tAccTransactionMaster WHERE CurrencyID = @currencyID AND IsDeleted = 0)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM Currencies WHERE CurrencyID = @currencyID AND BranchID = @branchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE SP_PS_Masters_SelectCurrency
    @branchID BIGINT,
    @currencyID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT C.CurrencyID, C.CurrencyName, C.CurrencyCode, C.CountryID, N.CountryName, C.Symbol, C.SubUnit, C.SubUnitSymbol, C.BranchID,
           C.CurrencyID AS CURR_ID, C.CurrencyName AS CURR_NAME, C.CurrencyCode AS CURR_CODE, C.CountryID AS COUNTRY_ID,
           C.Symbol AS CURR_SYM, C.SubUnit AS SUB_UNIT, C.SubUnitSymbol AS SUB_SYM, C.CurrencyCode AS Code, C.CurrencyName AS Name
    FROM Currencies C LEFT JOIN Countries N ON N.CountryID = C.CountryID
    WHERE C.BranchID = @branchID AND (ISNULL(@currencyID, 0) = 0 OR C.CurrencyID = @currencyID)
    ORDER BY C.CurrencyName
END
GO
CREATE PROCEDURE SP_PS_Masters_InsertCountry
    @CountryID INT = 0,
    @CountryName NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@CountryName, ''))) = '' OR EXISTS (SELECT 1 FROM Countries WHERE CountryName = @CountryName)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO Countries (CountryName) VALUES (@CountryName)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE SP_PS_Masters_SelectCountry
AS
BEGIN
    SET NOCOUNT ON
    SELECT CountryID, CountryName FROM Countries ORDER BY CountryName
END
GO
