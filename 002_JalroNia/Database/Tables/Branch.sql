-- The company's branches (JalroNia.General.Classes.Branch, ZenbeVia.Branch, the branch combos, the login's branch
-- settings check: CountryName), and the e-way bill API settings the e-way bill screens keep per branch.
CREATE TABLE Branch (
    BranchID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CompanyID BIGINT NOT NULL DEFAULT 1,
    BranchCode NVARCHAR(50) NULL,
    BranchName NVARCHAR(200) NOT NULL,
    BranchManager NVARCHAR(200) NULL,
    Address1 NVARCHAR(300) NULL,
    Address2 NVARCHAR(300) NULL,
    City NVARCHAR(100) NULL,
    District NVARCHAR(100) NULL,
    State NVARCHAR(100) NULL,
    CountryName NVARCHAR(100) NULL,
    PINCode NVARCHAR(50) NULL,
    Phone NVARCHAR(100) NULL,
    Mobile NVARCHAR(100) NULL,
    Fax NVARCHAR(100) NULL,
    Email NVARCHAR(200) NULL,
    TIN NVARCHAR(100) NULL,
    RegistrationNumber NVARCHAR(100) NULL,
    Remarks NVARCHAR(500) NULL,
    DBFNAME NVARCHAR(200) NULL,
    UseMainBranchInventory BIT NOT NULL DEFAULT 0,
    IsSettingsDone BIT NOT NULL DEFAULT 0,
    EWBPLAPISetting NVARCHAR(MAX) NULL,
    EWBPLAPILoginDetails NVARCHAR(MAX) NULL,
    Active BIT NOT NULL DEFAULT 1,
    CreatedUserID BIGINT NULL,
    CreatedDate DATETIME NULL DEFAULT (GETDATE()),
    -- (system) the branch's price location that frmBranchPriceSettings sets ("Default"), empty until set
    Location NVARCHAR(50) NULL
)
GO
