-- The registered profile of a branch (ZenbeVia.CompanyProfile: CompanyProfile.Select / CompanyProfile.Upsert by @Pid,
-- the branch), which the e-invoice and the printed bills read.
CREATE TABLE CompanyProfile (
    Pid BIGINT NOT NULL PRIMARY KEY,
    RegisteredName NVARCHAR(300) NULL,
    RegisteredNameArabic NVARCHAR(300) NULL,
    TaxRegNo NVARCHAR(100) NULL,
    CRNumber NVARCHAR(100) NULL,
    BuildingNo NVARCHAR(50) NULL,
    StreetName NVARCHAR(200) NULL,
    District NVARCHAR(100) NULL,
    City NVARCHAR(100) NULL,
    CountrySubEntity NVARCHAR(100) NULL,
    Country NVARCHAR(100) NULL,
    PostalCode NVARCHAR(50) NULL,
    AdditionalNo NVARCHAR(50) NULL,
    EmailAddress NVARCHAR(200) NULL,
    Telephone NVARCHAR(100) NULL,
    Mobile NVARCHAR(100) NULL,
    CompanyLogo VARBINARY(MAX) NULL
)
GO
