-- The procedures of CydaVo.Masters.ExchangeRates (table ExchangeRates): a rate saved under its id (0: a new one; the id
-- is returned), deleted, listed for a base currency, and the rate in force to a currency from the base currency whose id
-- MainSettings.currency holds.
CREATE PROCEDURE sp_SaveExchangeRates
    @ExchangeRateID INT = 0,
    @BaseCurrencyID INT,
    @BRANCHID BIGINT,
    @ToCurrency NVARCHAR(150),
    @Rate FLOAT,
    @RateDate DATETIME = NULL,
    @CStatus BIT = 1,
    @UserID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@ExchangeRateID, 0) > 0
    BEGIN
        UPDATE ExchangeRates SET BaseCurrencyID = @BaseCurrencyID, ToCurrency = @ToCurrency, Rate = @Rate, RateDate = @RateDate,
               CStatus = @CStatus, UserID = @UserID
        WHERE ExchangeRateID = @ExchangeRateID AND BranchID = @BRANCHID
        SELECT @ExchangeRateID
        RETURN
    END
    INSERT INTO ExchangeRates (BranchID, BaseCurrencyID, ToCurrency, Rate, RateDate, CStatus, UserID)
    VALUES (@BRANCHID, @BaseCurrencyID, @ToCurrency, @Rate, @RateDate, @CStatus, @UserID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE sp_DeleteExchangeRates
    @ExchangeRateID INT,
    @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM ExchangeRates WHERE ExchangeRateID = @ExchangeRateID AND BranchID = @BRANCHID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE sp_LoadExchangeRates
    @BRANCHID BIGINT,
    @CurrencyID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ExchangeRateID AS ExchRateID, BaseCurrencyID AS CurrencyID, ToCurrency, Rate, CStatus AS Status, RateDate
    FROM ExchangeRates WHERE BranchID = @BRANCHID AND BaseCurrencyID = @CurrencyID ORDER BY RateDate DESC, ExchangeRateID DESC
END
GO
CREATE PROCEDURE sp_LoadForexRate
    @Currency BIGINT = 0,
    @BRANCHID BIGINT,
    @ToCurrency NVARCHAR(150)
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 E.Rate FROM ExchangeRates E
    WHERE E.BranchID = @BRANCHID AND E.ToCurrency = @ToCurrency AND E.CStatus = 1 AND (ISNULL(@Currency, 0) = 0 OR E.BaseCurrencyID = @Currency)
    ORDER BY E.RateDate DESC, E.ExchangeRateID DESC
END
GO
