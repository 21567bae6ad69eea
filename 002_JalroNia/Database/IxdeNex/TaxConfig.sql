-- The tax configuration procedures IxdeNex.Masters.TaxConfig (PaymentTypes.cs) calls. One procedure adds (no number) and
-- edits (the edit passes its number as @vTaxCategoryID), returning the tax's number; a second tax of the same name in
-- the branch is refused (0). The model sends its calculating mode as @vTaxType and its tax type as @vTaxTypeList; the
-- list gives them back under the names the master view reads (CalculatingMode, TaxType).
CREATE PROCEDURE _TaxConfigurationIU
    @vTaxCategoryID INT = 0, @vBranchId INT = 1, @vTaxName NVARCHAR(150) = NULL, @dTaxPercentage DECIMAL(18,4) = 0,
    @bIsActive BIT = 0, @vTaxTransactionType NVARCHAR(50) = NULL, @vTaxType NVARCHAR(50) = NULL,
    @vTaxTypeList NVARCHAR(50) = NULL, @vLedgerId NVARCHAR(20) = NULL, @dUserid INT = 0, @dtForTheDate DATETIME = NULL
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @id INT
    SET @id = ISNULL(@vTaxCategoryID, 0)
    IF ISNULL(@vTaxName, '') = '' OR EXISTS (SELECT 1 FROM TaxConfigurations WHERE BranchId = @vBranchId
        AND TaxName = @vTaxName AND TaxCategoryID <> @id)
    BEGIN
        SELECT 0
        RETURN
    END
    IF @id = 0
    BEGIN
        INSERT INTO TaxConfigurations (BranchId, TaxName, TaxPercentage, IsActive, TaxTransactionType, TaxType, TaxTypeList,
            LedgerId, UserID, ForTheDate)
        VALUES (@vBranchId, @vTaxName, @dTaxPercentage, @bIsActive, @vTaxTransactionType, @vTaxType, @vTaxTypeList,
            @vLedgerId, @dUserid, @dtForTheDate)
        SELECT CAST(SCOPE_IDENTITY() AS INT)
    END
    ELSE
    BEGIN
        UPDATE TaxConfigurations SET TaxName = @vTaxName, TaxPercentage = @dTaxPercentage, IsActive = @bIsActive,
            TaxTransactionType = @vTaxTransactionType, TaxType = @vTaxType, TaxTypeList = @vTaxTypeList,
            LedgerId = @vLedgerId, UserID = @dUserid, ForTheDate = @dtForTheDate
        WHERE TaxCategoryID = @id AND BranchId = @vBranchId
        SELECT CASE WHEN @@ROWCOUNT > 0 THEN @id ELSE 0 END
    END
END
GO
CREATE PROCEDURE _TaxConfigurationSelect
    @vBranchId INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT TaxCategoryID, TaxName, TaxPercentage AS Rate, IsActive, LedgerId, TaxTypeList AS TaxType,
        TaxTransactionType AS TransactionType, TaxType AS CalculatingMode
    FROM TaxConfigurations WHERE BranchId = @vBranchId ORDER BY TaxName
END
GO
CREATE PROCEDURE _TaxConfigurationDelete
    @iTaxCategoryID INT = 0, @vBranchId INT = 1
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM TaxConfigurations WHERE TaxCategoryID = @iTaxCategoryID AND BranchId = @vBranchId
    SELECT @@ROWCOUNT
END
GO
