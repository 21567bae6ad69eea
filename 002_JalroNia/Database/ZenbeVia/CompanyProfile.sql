-- The branch's registered profile that ZenbeVia.CompanyProfile reads and saves (@Pid is the branch).
CREATE PROCEDURE [CompanyProfile.Select]
    @Pid BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT Pid, RegisteredName, RegisteredNameArabic, TaxRegNo, CRNumber, BuildingNo, StreetName, District, City, CountrySubEntity,
        Country, PostalCode, AdditionalNo, EmailAddress, Telephone, Mobile, CompanyLogo
    FROM CompanyProfile WHERE Pid = @Pid
END
GO
