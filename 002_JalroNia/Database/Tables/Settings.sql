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
    SettingsType NVARCHAR(100) NULL
)
GO
