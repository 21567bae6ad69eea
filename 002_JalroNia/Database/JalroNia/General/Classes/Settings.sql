-- The application settings screen (frmAppSettings through JalroNia.General.Classes.Settings): a setting changed on the
-- screen is kept by name for the branch (one row a name, the last save wins); ZenbeVia.Settings.LoadAllSettings reads it
-- back at the next sign-in (uspfn_GetSettings).
CREATE PROCEDURE General_Edit_Settings
    @SettingsType NVARCHAR(100) = '',
    @VoucherType NVARCHAR(100) = '',
    @VoucherForm NVARCHAR(100) = '',
    @SettingsName NVARCHAR(200),
    @SettingsValue NVARCHAR(MAX) = '',
    @BranchID BIGINT,
    @UserId BIGINT = 0,
    @CounterId BIGINT = 0,
    @Edit_UserID BIGINT = 0,
    @Systemname NVARCHAR(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@SettingsName, '') = ''
    BEGIN
        SELECT 0
        RETURN
    END
    IF EXISTS (SELECT 1 FROM Settings WHERE BranchID = @BranchID AND SettingsName = @SettingsName)
        UPDATE Settings SET SettingsValue = @SettingsValue, SettingsType = @SettingsType, VoucherForm = @VoucherForm, UserID = @Edit_UserID,
            CounterID = @CounterId, SystemName = @Systemname, UpdatedDate = GETDATE()
        WHERE BranchID = @BranchID AND SettingsName = @SettingsName
    ELSE
        INSERT INTO Settings (BranchID, VoucherForm, SettingsName, SettingsValue, UserID, CounterID, SystemName, UpdatedDate, SettingsType)
        VALUES (@BranchID, @VoucherForm, @SettingsName, @SettingsValue, @UserId, @CounterId, @Systemname, GETDATE(), @SettingsType)
    SELECT 1
END
GO
-- The branch's settings for the screen: its panel (Category), the form's own code of the setting (SettingID: the screen
-- compares it with its control kinds, whose names the code hides), the name (SettingValue) and the value (SettingSubValue).
CREATE PROCEDURE General_LoadSettings
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(SettingsType, '') AS Category, ISNULL(VoucherForm, '') AS SettingID, SettingsName AS SettingValue,
        ISNULL(SettingsValue, '') AS SettingSubValue, SettingsName, SettingsValue, UpdatedDate
    FROM Settings WHERE BranchID = @BranchID
    ORDER BY SettingsID
END
GO
