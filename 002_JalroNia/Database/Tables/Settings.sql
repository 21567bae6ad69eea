-- The application settings of a branch (JalroNia.General.Classes.Settings: General_Edit_Settings, General_LoadSettings;
-- ZenbeVia.Settings.LoadAllSettings through uspfn_GetSettings), one row a name. UpdatedDate gives
-- LastSettingsUpdatedTime. SettingsType: the settings screen's panel (frmAppSettings: General, Accounts, ...).
CREATE TABLE Settings (
    SettingsID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    VoucherForm NVARCHAR(100) NULL,
    SettingsName NVARCHAR(200) NOT NULL,
    SettingsValue NVARCHAR(MAX) NULL,
    UserID BIGINT NULL,
    CounterID BIGINT NULL,
    SystemName NVARCHAR(100) NULL,
    UpdatedDate DATETIME NULL DEFAULT (GETDATE()),
    SettingsType NVARCHAR(100) NULL,
    -- A module's key and value (van sales' download reads the edition, IS_APP_GLOBAL of module 11).
    MODULEID INT NULL,
    KEYS NVARCHAR(200) NULL,
    VALUE NVARCHAR(MAX) NULL
)
GO
