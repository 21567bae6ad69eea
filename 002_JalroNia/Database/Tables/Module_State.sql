-- The database's cloud backup schedule (JalroNia.General.Classes.CloudDBBackup; frmCloudBackup and the main windows'
-- backup timer): one row, the system that takes the backups, its folder, how often, how long files stay, the last
-- backup and the cloud address.
CREATE TABLE Module_State (
    Module_StateID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Module_SystemCode NVARCHAR(100) NULL,
    AutoBackupFolder NVARCHAR(500) NULL,
    AutoBackupAfterHours INT NOT NULL DEFAULT 0,
    AutoDeleteBackupsAfterDays INT NOT NULL DEFAULT 0,
    LastBackupTime DATETIME NULL,
    CloudBackupUrl NVARCHAR(500) NULL
)
GO
