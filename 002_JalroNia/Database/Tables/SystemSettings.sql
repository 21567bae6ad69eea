-- Settings of a branch read by name (ZenbeVia.Settings.GetSettingsByName reads LocalSetting).
CREATE TABLE SystemSettings (
    BranchID BIGINT NOT NULL,
    name NVARCHAR(200) NOT NULL,
    LocalSetting NVARCHAR(MAX) NULL
)
GO
