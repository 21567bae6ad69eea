-- The schema of the company profile's procedures.
CREATE SCHEMA CompanyProfile
GO
-- The branch's registered profile that ZenbeVia.CompanyProfile reads and saves (@Pid is the branch).
CREATE PROCEDURE CompanyProfile.[Select]
    @Pid BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT Pid, RegisteredName, RegisteredNameArabic, TaxRegNo, CRNumber, BuildingNo, StreetName, District, City, CountrySubEntity,
        Country, PostalCode, AdditionalNo, EmailAddress, Telephone, Mobile, CompanyLogo
    FROM CompanyProfile WHERE Pid = @Pid
END
GO
-- Saves the branch's profile as the fields stand (a new row for a branch without one); returns the branch.
CREATE PROCEDURE CompanyProfile.Upsert
    @Pid BIGINT,
    @RegisteredName NVARCHAR(300), @RegisteredNameArabic NVARCHAR(300), @TaxRegNo NVARCHAR(100), @CRNumber NVARCHAR(100),
    @BuildingNo NVARCHAR(50), @StreetName NVARCHAR(200), @District NVARCHAR(100), @City NVARCHAR(100), @Country NVARCHAR(100),
    @PostalCode NVARCHAR(50), @AdditionalNo NVARCHAR(50), @EmailAddress NVARCHAR(200), @Telephone NVARCHAR(100),
    @Mobile NVARCHAR(100), @CompanyLogo VARBINARY(MAX) = NULL, @CountrySubEntity NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    IF NOT EXISTS (SELECT 1 FROM CompanyProfile WHERE Pid = @Pid)
        INSERT INTO CompanyProfile (Pid) VALUES (@Pid)
    UPDATE CompanyProfile SET RegisteredName = @RegisteredName, RegisteredNameArabic = @RegisteredNameArabic, TaxRegNo = @TaxRegNo,
        CRNumber = @CRNumber, BuildingNo = @BuildingNo, StreetName = @StreetName, District = @District, City = @City,
        Country = @Country, PostalCode = @PostalCode, AdditionalNo = @AdditionalNo, EmailAddress = @EmailAddress,
        Telephone = @Telephone, Mobile = @Mobile, CompanyLogo = @CompanyLogo, CountrySubEntity = @CountrySubEntity
    WHERE Pid = @Pid
    SELECT @Pid
END
GO
