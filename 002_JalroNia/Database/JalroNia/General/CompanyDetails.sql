-- The company details (JalroNia.General.CompanyDetails: frmCompanyDetails, and the branch screens' company list).
-- The company list: the branch screens' company combo (SYS_COMPANY_View, no parameter: Company_Name/Company_ID) and the
-- company details grid (SYS_Company_View with @BRANCH_ID); one procedure, as SQL Server names objects without regard to case.
CREATE PROCEDURE SYS_Company_View
    @BRANCH_ID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT id AS Company_ID, CompanyName AS Company_Name, RegistrationName, City, CountryName, WorkPhone, Email, TaxRegNo1
    FROM Company WHERE ParentID IS NULL ORDER BY id
END
GO
CREATE PROCEDURE SYS_Account_View_ByID
    @COMPANY_ID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM Company WHERE id = @COMPANY_ID
END
GO
-- A company's details saved: a new company (its name not taken) or the company of @COMPANY_ID; 1 when saved.
CREATE PROCEDURE SYS_Company_Create
    @COMPANY_NAME NVARCHAR(200), @REGISTRATION_NAME NVARCHAR(200) = '', @ADDRESS1 NVARCHAR(300) = '', @ADDRESS2 NVARCHAR(300) = '',
    @ADDRESS3 NVARCHAR(300) = '', @ADDRESS4 NVARCHAR(300) = '', @CITY NVARCHAR(100) = '', @COUNTRY NVARCHAR(100) = '',
    @PINCODE NVARCHAR(50) = '', @MOBILE NVARCHAR(100) = '', @TAX1_REG_NO NVARCHAR(100) = '', @TAX2_REG_NO NVARCHAR(100) = '',
    @TAX3_REG_NO NVARCHAR(100) = '', @TAX4_REG_NO NVARCHAR(100) = '', @WORK_PHONE NVARCHAR(100) = '', @OFFICE_PHONE NVARCHAR(100) = '',
    @CONTACT_PERSON_PHONE NVARCHAR(100) = '', @FAX NVARCHAR(100) = '', @REMARKS NVARCHAR(500) = '', @USER_ID BIGINT = 0,
    @STATE_CODE NVARCHAR(20) = '', @STATE_NAME NVARCHAR(100) = '', @DISTRICT_CODE NVARCHAR(100) = '', @EMAIL NVARCHAR(200) = '',
    @LEGAL_NAME NVARCHAR(200) = '', @TRADE_NAME NVARCHAR(200) = '', @FSSAI NVARCHAR(100) = '', @ACCOUNT_NO NVARCHAR(100) = '',
    @BANK_NAME NVARCHAR(200) = '', @BRANCH_NAME NVARCHAR(200) = '', @IFSC NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@COMPANY_NAME, ''))) = '' OR EXISTS (SELECT 1 FROM Company WHERE CompanyName = @COMPANY_NAME)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO Company (CompanyName, RegistrationName, LeagelName, Tradename, Address1, Address2, Address3, Address4, City, District, State,
        StateCode, CountryName, PIN, WorkPhone, OfficePhone, ContactPhone, Fax, Email, TaxRegNo1, TaxRegNo2, TaxRegNo3, TaxRegNo4, FssaiNo,
        BankName, Branch, AccntNumber, IFSCCode, Remarks)
    VALUES (@COMPANY_NAME, @REGISTRATION_NAME, @LEGAL_NAME, @TRADE_NAME, @ADDRESS1, @ADDRESS2, @ADDRESS3, @ADDRESS4, @CITY, @DISTRICT_CODE,
        @STATE_NAME, @STATE_CODE, @COUNTRY, @PINCODE, @WORK_PHONE, @OFFICE_PHONE, @CONTACT_PERSON_PHONE, @FAX, @EMAIL, @TAX1_REG_NO,
        @TAX2_REG_NO, @TAX3_REG_NO, @TAX4_REG_NO, @FSSAI, @BANK_NAME, @BRANCH_NAME, @ACCOUNT_NO, @IFSC, @REMARKS)
    SELECT 1
END
GO
CREATE PROCEDURE SYS_Company_Edit
    @COMPANY_ID BIGINT,
    @COMPANY_NAME NVARCHAR(200), @REGISTRATION_NAME NVARCHAR(200) = '', @ADDRESS1 NVARCHAR(300) = '', @ADDRESS2 NVARCHAR(300) = '',
    @ADDRESS3 NVARCHAR(300) = '', @ADDRESS4 NVARCHAR(300) = '', @CITY NVARCHAR(100) = '', @COUNTRY NVARCHAR(100) = '',
    @PINCODE NVARCHAR(50) = '', @MOBILE NVARCHAR(100) = '', @TAX1_REG_NO NVARCHAR(100) = '', @TAX2_REG_NO NVARCHAR(100) = '',
    @TAX3_REG_NO NVARCHAR(100) = '', @TAX4_REG_NO NVARCHAR(100) = '', @WORK_PHONE NVARCHAR(100) = '', @OFFICE_PHONE NVARCHAR(100) = '',
    @CONTACT_PERSON_PHONE NVARCHAR(100) = '', @FAX NVARCHAR(100) = '', @REMARKS NVARCHAR(500) = '', @USER_ID BIGINT = 0,
    @STATE_CODE NVARCHAR(20) = '', @STATE_NAME NVARCHAR(100) = '', @DISTRICT_CODE NVARCHAR(100) = '', @EMAIL NVARCHAR(200) = '',
    @LEGAL_NAME NVARCHAR(200) = '', @TRADE_NAME NVARCHAR(200) = '', @FSSAI NVARCHAR(100) = '', @ACCOUNT_NO NVARCHAR(100) = '',
    @BANK_NAME NVARCHAR(200) = '', @BRANCH_NAME NVARCHAR(200) = '', @IFSC NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@COMPANY_NAME, ''))) = '' OR EXISTS (SELECT 1 FROM Company WHERE CompanyName = @COMPANY_NAME AND id <> @COMPANY_ID)
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE Company SET CompanyName = @COMPANY_NAME, RegistrationName = @REGISTRATION_NAME, LeagelName = @LEGAL_NAME, Tradename = @TRADE_NAME,
        Address1 = @ADDRESS1, Address2 = @ADDRESS2, Address3 = @ADDRESS3, Address4 = @ADDRESS4, City = @CITY, District = @DISTRICT_CODE,
        State = @STATE_NAME, StateCode = @STATE_CODE, CountryName = @COUNTRY, PIN = @PINCODE, WorkPhone = @WORK_PHONE, OfficePhone = @OFFICE_PHONE,
        ContactPhone = @CONTACT_PERSON_PHONE, Fax = @FAX, Email = @EMAIL, TaxRegNo1 = @TAX1_REG_NO, TaxRegNo2 = @TAX2_REG_NO,
        TaxRegNo3 = @TAX3_REG_NO, TaxRegNo4 = @TAX4_REG_NO, FssaiNo = @FSSAI, BankName = @BANK_NAME, Branch = @BRANCH_NAME,
        AccntNumber = @ACCOUNT_NO, IFSCCode = @IFSC, Remarks = @REMARKS
    WHERE id = @COMPANY_ID
    SELECT @@ROWCOUNT
END
GO
-- A company that no branch belongs to is deleted.
CREATE PROCEDURE SYS_Company_Delete
    @COMPANY_ID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Branch WHERE CompanyID = @COMPANY_ID)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM Company WHERE id = @COMPANY_ID
    SELECT @@ROWCOUNT
END
GO
-- The company combos (ZenbeVia.CompanyDetails.LoadCompanyDetailsToDropdown: frmBranch, ZenleTo.CompanyCombo).
CREATE PROCEDURE spAccEntryCompanySelectCB
AS
BEGIN
    SET NOCOUNT ON
    SELECT id AS COMPANYID, CompanyName AS COMPANYNAME FROM Company ORDER BY id
END
GO
