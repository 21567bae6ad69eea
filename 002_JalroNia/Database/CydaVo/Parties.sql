-- The procedures of CydaVo.Masters.Parties (table Parties; the party's ledger in Ledgers). Save returns the new
-- PartyID (0 when the name is empty or a party of the branch has it), Edit and Delete the rows changed; Delete
-- also removes the party's ledger while no voucher names it, and keeps both otherwise. The lists give a party's
-- group as AGID and its tax number as TINNumber, as the master views read them; a party type of 'CUSTOMERS' or
-- 'Customer' lists the customers, 'SUPPLIERS' or 'Supplier' the suppliers, an empty one all.
CREATE PROCEDURE usp_CreateNewParties
    @BranchID BIGINT,
    @PartyName NVARCHAR(200) = NULL,
    @LedgerID BIGINT = NULL,
    @PartyCode NVARCHAR(50) = NULL,
    @DisplayName NVARCHAR(200) = NULL,
    @Address1 NVARCHAR(300) = NULL,
    @Address2 NVARCHAR(300) = NULL,
    @Address3 NVARCHAR(300) = NULL,
    @Address4 NVARCHAR(300) = NULL,
    @OfficePhone NVARCHAR(50) = NULL,
    @WorkPhone NVARCHAR(50) = NULL,
    @MobilePhone NVARCHAR(50) = NULL,
    @ContactPhone NVARCHAR(50) = NULL,
    @FaxNumber NVARCHAR(100) = NULL,
    @WebURL NVARCHAR(200) = NULL,
    @Email NVARCHAR(200) = NULL,
    @BillwiseBillApplicable BIT = NULL,
    @CreditDays INT = NULL,
    @CreditAmount FLOAT = NULL,
    @PriceCategoryID BIGINT = NULL,
    @FormTypeID BIGINT = NULL,
    @PartyPhoto VARBINARY(MAX) = NULL,
    @StartDate DATETIME = NULL,
    @ExpiryDate DATETIME = NULL,
    @IsActive BIT = NULL,
    @TaxNumber NVARCHAR(50) = NULL,
    @CSTNumber NVARCHAR(50) = NULL,
    @PartyType NVARCHAR(20) = NULL,
    @PartyCategoryID BIGINT = NULL,
    @UserID BIGINT = NULL,
    @SalesRouteID BIGINT = NULL,
    @VisitSeq FLOAT = NULL,
    @IsCommon BIT = NULL,
    @Document1 VARBINARY(MAX) = NULL,
    @Document2 VARBINARY(MAX) = NULL,
    @BankAcNumber1 NVARCHAR(50) = NULL,
    @BankAcName1 NVARCHAR(200) = NULL,
    @BankDetails1 NVARCHAR(500) = NULL,
    @BankAcNumber2 NVARCHAR(50) = NULL,
    @BankAcName2 NVARCHAR(200) = NULL,
    @BankDetails2 NVARCHAR(500) = NULL,
    @DocumentName1 NVARCHAR(200) = NULL,
    @DocumentName2 NVARCHAR(200) = NULL,
    @Stopcredit BIT = NULL,
    @ArabicName NVARCHAR(200) = NULL,
    @BuildinNo NVARCHAR(50) = NULL,
    @PlotId NVARCHAR(50) = NULL,
    @PostalCode NVARCHAR(50) = NULL,
    @CitySub NVARCHAR(100) = NULL,
    @Country NVARCHAR(100) = NULL,
    @CountrySub NVARCHAR(100) = NULL,
    @PartyIdType NVARCHAR(50) = NULL,
    @IDNumber NVARCHAR(50) = NULL,
    @legalName NVARCHAR(200) = NULL,
    @tradeName NVARCHAR(200) = NULL,
    @RegistrationType NVARCHAR(50) = NULL,
    @AadharNo NVARCHAR(50) = NULL,
    @PANNo NVARCHAR(50) = NULL,
    @StateName NVARCHAR(100) = NULL,
    @StateCode NVARCHAR(20) = NULL,
    @TCSCategoryID BIGINT = NULL,
    @CostCentreId INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@PartyName, ''))) = '' OR EXISTS (SELECT 1 FROM Parties WHERE PartyName = @PartyName AND BranchID = @BranchID)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO Parties (BranchID, PartyName, LedgerID, PartyCode, DisplayName, Address1, Address2, Address3, Address4, OfficePhone, WorkPhone, MobilePhone, ContactPhone, FaxNumber, WebURL, Email, BillwiseBillApplicable, CreditDays, CreditAmount, PriceCategoryID, FormTypeID, PartyPhoto, StartDate, ExpiryDate, IsActive, TaxNumber, CSTNumber, PartyType, PartyCategoryID, UserID, SalesRouteID, VisitSeq, IsCommon, Document1, Document2, BankAcNumber1, BankAcName1, BankDetails1, BankAcNumber2, BankAcName2, BankDetails2, DocumentName1, DocumentName2, Stopcredit, ArabicName, BuildinNo, PlotId, PostalCode, CitySub, Country, CountrySub, PartyIdType, IDNumber, legalName, tradeName, RegistrationType, AadharNo, PANNo, StateName, StateCode, TCSCategoryID, CostCentreId)
    VALUES (@BranchID, @PartyName, ISNULL(@LedgerID, 0), @PartyCode, @DisplayName, @Address1, @Address2, @Address3, @Address4, @OfficePhone, @WorkPhone, @MobilePhone, @ContactPhone, @FaxNumber, @WebURL, @Email, ISNULL(@BillwiseBillApplicable, 0), ISNULL(@CreditDays, 0), ISNULL(@CreditAmount, 0), ISNULL(@PriceCategoryID, 0), ISNULL(@FormTypeID, 0), @PartyPhoto, @StartDate, @ExpiryDate, ISNULL(@IsActive, 0), @TaxNumber, @CSTNumber, @PartyType, ISNULL(@PartyCategoryID, 0), ISNULL(@UserID, 0), ISNULL(@SalesRouteID, 0), ISNULL(@VisitSeq, 0), ISNULL(@IsCommon, 0), @Document1, @Document2, @BankAcNumber1, @BankAcName1, @BankDetails1, @BankAcNumber2, @BankAcName2, @BankDetails2, @DocumentName1, @DocumentName2, ISNULL(@Stopcredit, 0), @ArabicName, @BuildinNo, @PlotId, @PostalCode, @CitySub, @Country, @CountrySub, @PartyIdType, @IDNumber, @legalName, @tradeName, @RegistrationType, @AadharNo, @PANNo, @StateName, @StateCode, ISNULL(@TCSCategoryID, 0), ISNULL(@CostCentreId, 0))
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE Usp_UpdateParties
    @PartyID BIGINT,
    @BranchID BIGINT,
    @PartyName NVARCHAR(200) = NULL,
    @LedgerID BIGINT = NULL,
    @PartyCode NVARCHAR(50) = NULL,
    @DisplayName NVARCHAR(200) = NULL,
    @Address1 NVARCHAR(300) = NULL,
    @Address2 NVARCHAR(300) = NULL,
    @Address3 NVARCHAR(300) = NULL,
    @Address4 NVARCHAR(300) = NULL,
    @OfficePhone NVARCHAR(50) = NULL,
    @WorkPhone NVARCHAR(50) = NULL,
    @MobilePhone NVARCHAR(50) = NULL,
    @ContactPhone NVARCHAR(50) = NULL,
    @FaxNumber NVARCHAR(100) = NULL,
    @WebURL NVARCHAR(200) = NULL,
    @Email NVARCHAR(200) = NULL,
    @BillwiseBillApplicable BIT = NULL,
    @CreditDays INT = NULL,
    @CreditAmount FLOAT = NULL,
    @PriceCategoryID BIGINT = NULL,
    @FormTypeID BIGINT = NULL,
    @PartyPhoto VARBINARY(MAX) = NULL,
    @StartDate DATETIME = NULL,
    @ExpiryDate DATETIME = NULL,
    @IsActive BIT = NULL,
    @TaxNumber NVARCHAR(50) = NULL,
    @CSTNumber NVARCHAR(50) = NULL,
    @PartyCategoryID BIGINT = NULL,
    @UserID BIGINT = NULL,
    @SalesRouteID BIGINT = NULL,
    @IsCommon BIT = NULL,
    @Document1 VARBINARY(MAX) = NULL,
    @Document2 VARBINARY(MAX) = NULL,
    @BankAcNumber1 NVARCHAR(50) = NULL,
    @BankAcName1 NVARCHAR(200) = NULL,
    @BankDetails1 NVARCHAR(500) = NULL,
    @BankAcNumber2 NVARCHAR(50) = NULL,
    @BankAcName2 NVARCHAR(200) = NULL,
    @BankDetails2 NVARCHAR(500) = NULL,
    @DocumentName1 NVARCHAR(200) = NULL,
    @DocumentName2 NVARCHAR(200) = NULL,
    @Stopcredit BIT = NULL,
    @ArabicName NVARCHAR(200) = NULL,
    @BuildinNo NVARCHAR(50) = NULL,
    @PlotId NVARCHAR(50) = NULL,
    @PostalCode NVARCHAR(50) = NULL,
    @CitySub NVARCHAR(100) = NULL,
    @Country NVARCHAR(100) = NULL,
    @CountrySub NVARCHAR(100) = NULL,
    @PartyIdType NVARCHAR(50) = NULL,
    @IDNumber NVARCHAR(50) = NULL,
    @legalName NVARCHAR(200) = NULL,
    @tradeName NVARCHAR(200) = NULL,
    @RegistrationType NVARCHAR(50) = NULL,
    @AadharNo NVARCHAR(50) = NULL,
    @PANNo NVARCHAR(50) = NULL,
    @StateName NVARCHAR(100) = NULL,
    @StateCode NVARCHAR(20) = NULL,
    @TCSCategoryID BIGINT = NULL,
    @CostCentreId INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@PartyName, ''))) = ''
        OR EXISTS (SELECT 1 FROM Parties WHERE PartyName = @PartyName AND BranchID = @BranchID AND PartyID <> @PartyID)
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE Parties SET PartyName = @PartyName,
           LedgerID = ISNULL(@LedgerID, 0),
           PartyCode = @PartyCode,
           DisplayName = @DisplayName,
           Address1 = @Address1,
           Address2 = @Address2,
           Address3 = @Address3,
           Address4 = @Address4,
           OfficePhone = @OfficePhone,
           WorkPhone = @WorkPhone,
           MobilePhone = @MobilePhone,
           ContactPhone = @ContactPhone,
           FaxNumber = @FaxNumber,
           WebURL = @WebURL,
           Email = @Email,
           BillwiseBillApplicable = ISNULL(@BillwiseBillApplicable, 0),
           CreditDays = ISNULL(@CreditDays, 0),
           CreditAmount = ISNULL(@CreditAmount, 0),
           PriceCategoryID = ISNULL(@PriceCategoryID, 0),
           FormTypeID = ISNULL(@FormTypeID, 0),
           PartyPhoto = @PartyPhoto,
           StartDate = @StartDate,
           ExpiryDate = @ExpiryDate,
           IsActive = ISNULL(@IsActive, 0),
           TaxNumber = @TaxNumber,
           CSTNumber = @CSTNumber,
           PartyCategoryID = ISNULL(@PartyCategoryID, 0),
           UserID = ISNULL(@UserID, 0),
           SalesRouteID = ISNULL(@SalesRouteID, 0),
           IsCommon = ISNULL(@IsCommon, 0),
           Document1 = @Document1,
           Document2 = @Document2,
           BankAcNumber1 = @BankAcNumber1,
           BankAcName1 = @BankAcName1,
           BankDetails1 = @BankDetails1,
           BankAcNumber2 = @BankAcNumber2,
           BankAcName2 = @BankAcName2,
           BankDetails2 = @BankDetails2,
           DocumentName1 = @DocumentName1,
           DocumentName2 = @DocumentName2,
           Stopcredit = ISNULL(@Stopcredit, 0),
           ArabicName = @ArabicName,
           BuildinNo = @BuildinNo,
           PlotId = @PlotId,
           PostalCode = @PostalCode,
           CitySub = @CitySub,
           Country = @Country,
           CountrySub = @CountrySub,
           PartyIdType = @PartyIdType,
           IDNumber = @IDNumber,
           legalName = @legalName,
           tradeName = @tradeName,
           RegistrationType = @RegistrationType,
           AadharNo = @AadharNo,
           PANNo = @PANNo,
           StateName = @StateName,
           StateCode = @StateCode,
           TCSCategoryID = ISNULL(@TCSCategoryID, 0),
           CostCentreId = ISNULL(@CostCentreId, 0)
    WHERE PartyID = @PartyID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE Usp_DeleteParties
    @PartyID BIGINT,
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @LedgerID BIGINT = ISNULL((SELECT LedgerID FROM Parties WHERE PartyID = @PartyID AND BranchID = @BranchID), 0)
    IF EXISTS (SELECT 1 FROM AccPostings WHERE LedgerID = @LedgerID AND @LedgerID > 0
               AND NOT (Source = 'A' AND MasterID = (SELECT AccTransactionID FROM Ledgers WHERE LedgerID = @LedgerID)))
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM Parties WHERE PartyID = @PartyID AND BranchID = @BranchID
    DECLARE @n INT = @@ROWCOUNT
    IF @n > 0 AND NOT EXISTS (SELECT 1 FROM Parties WHERE LedgerID = @LedgerID)
    BEGIN
        UPDATE tAccTransactionMaster SET IsDeleted = 1 WHERE AccTransactionMasterID = (SELECT AccTransactionID FROM Ledgers WHERE LedgerID = @LedgerID)
        DELETE FROM Ledgers WHERE LedgerID = @LedgerID
    END
    SELECT @n
END
GO
-- (sales) The sales invoice finds the chosen party by its ledger (ACode) and takes its name, address, mobile, tax number
-- and credit days (LedAdditional, Address, Mobile1, SalesTaxNo, Credit).
CREATE VIEW PartiesList AS
SELECT P.*, P.TaxNumber AS TINNumber, P.CostCentreId AS CostCenterId, L.AccGroupID AS AGID, G.AccountGroupName, L.LedgerCode, L.LedgerName,
    P.LedgerID AS ACode, P.PartyName AS LedAdditional, P.Address1 AS Address, P.MobilePhone AS Mobile1, P.TaxNumber AS SalesTaxNo,
    CAST(ISNULL(P.CreditDays, 0) AS INT) AS Credit
FROM Parties P LEFT JOIN Ledgers L ON L.LedgerID = P.LedgerID LEFT JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
GO
CREATE PROCEDURE Usp_LoadPartiesByType
    @BranchID BIGINT,
    @PartyType NVARCHAR(20) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM PartiesList
    WHERE (BranchID = @BranchID OR IsCommon = 1)
      AND (ISNULL(@PartyType, '') = '' OR UPPER(LEFT(PartyType, 4)) = UPPER(LEFT(@PartyType, 4)))
    ORDER BY PartyName
END
GO
CREATE PROCEDURE Usp_LoadPartiesByTypeGLOBAL
    @BranchID BIGINT,
    @PartyType NVARCHAR(20) = ''
AS
BEGIN
    SET NOCOUNT ON
    EXEC Usp_LoadPartiesByType @BranchID, @PartyType
END
GO
CREATE PROCEDURE Usp_LoadPartiesByTypeWEB
    @BranchID BIGINT,
    @PartyType NVARCHAR(20) = ''
AS
BEGIN
    SET NOCOUNT ON
    EXEC Usp_LoadPartiesByType @BranchID, @PartyType
END
GO
CREATE PROCEDURE Usp_LoadParties
    @BranchID BIGINT,
    @SearchValue NVARCHAR(200) = '',
    @PartyType NVARCHAR(20) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM PartiesList
    WHERE (BranchID = @BranchID OR IsCommon = 1)
      AND (ISNULL(@PartyType, '') = '' OR UPPER(LEFT(PartyType, 4)) = UPPER(LEFT(@PartyType, 4)))
      AND (PartyName LIKE '%' + ISNULL(@SearchValue, '') + '%' OR PartyCode LIKE '%' + ISNULL(@SearchValue, '') + '%')
    ORDER BY PartyName
END
GO
CREATE PROCEDURE Usp_LoadActiveParties
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM PartiesList WHERE (BranchID = @BranchID OR IsCommon = 1) AND IsActive = 1 ORDER BY PartyName
END
GO
CREATE PROCEDURE Usp_PartiesGetDetailsByPartyID
    @PartyID BIGINT,
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM PartiesList WHERE PartyID = @PartyID
END
GO
CREATE PROCEDURE Usp_PartiesGetDetailsByLedgerID
    @LedgerID BIGINT,
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    -- Display Name and Printing Name: the party summary's information grid (frmPartySummaryReport) names them.
    SELECT *, DisplayName AS [Display Name], PartyName AS [Printing Name] FROM PartiesList WHERE LedgerID = @LedgerID
END
GO
CREATE PROCEDURE Usp_GetPartyCode
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(MAX(CAST(PartyCode AS BIGINT)), 0) + 1 FROM Parties
    WHERE BranchID = @BranchID AND PartyCode NOT LIKE '%[^0-9]%' AND LEN(PartyCode) BETWEEN 1 AND 9
END
GO
CREATE PROCEDURE USP_GetPartyArabicNameByLedgerID
    @LedgerID BIGINT,
    @BranchID BIGINT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 ArabicName FROM Parties WHERE LedgerID = @LedgerID), '')
END
GO
-- The TCS rate of the party whose ledger a sale or purchase names (its TCS category's percentage); no row for a ledger
-- that is no party's or a party without a category.
CREATE PROCEDURE USP_GetTCSPercentageForPartyLedgerID
    @BranchID INT,
    @LedgerID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 T.dTCSCategoryPerc
    FROM Parties P JOIN TCSCategories T ON T.iTCSCategoryID = P.TCSCategoryID
    WHERE P.LedgerID = @LedgerID
END
GO
