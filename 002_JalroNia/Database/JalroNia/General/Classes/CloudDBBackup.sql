-- The cloud backup schedule's one row (JalroNia.General.Classes.CloudDBBackup). A row made before any backup takes the
-- class's own "no backup yet" time (2000-01-01), which its reader converts.
CREATE PROCEDURE Module_State_SELECT_ONE
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 Module_SystemCode, AutoBackupFolder, LastBackupTime, AutoBackupAfterHours, AutoDeleteBackupsAfterDays,
        CloudBackupUrl
    FROM Module_State ORDER BY Module_StateID
END
GO
-- frmCloudBackup's save: the system, folder and schedule.
CREATE PROCEDURE Module_State_CUSP
    @Module_SystemCode NVARCHAR(100),
    @AutoBackupFolder NVARCHAR(500),
    @AutoBackupAfterHours INT,
    @AutoDeleteBackupsAfterDays INT
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Module_State)
        UPDATE Module_State SET Module_SystemCode = @Module_SystemCode, AutoBackupFolder = @AutoBackupFolder,
            AutoBackupAfterHours = @AutoBackupAfterHours, AutoDeleteBackupsAfterDays = @AutoDeleteBackupsAfterDays
    ELSE
        INSERT INTO Module_State (Module_SystemCode, AutoBackupFolder, AutoBackupAfterHours, AutoDeleteBackupsAfterDays,
            LastBackupTime, CloudBackupUrl)
        VALUES (@Module_SystemCode, @AutoBackupFolder, @AutoBackupAfterHours, @AutoDeleteBackupsAfterDays, '2000-01-01', '')
    SELECT 1
END
GO
-- The time of the backup just taken.
CREATE PROCEDURE Module_State_Last_Backup_Time_CUSP
    @LastBackupTime DATETIME
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Module_State)
        UPDATE Module_State SET LastBackupTime = @LastBackupTime
    ELSE
        INSERT INTO Module_State (Module_SystemCode, AutoBackupFolder, LastBackupTime, CloudBackupUrl)
        VALUES ('', '', @LastBackupTime, '')
    SELECT 1
END
GO
-- The cloud address the backups are sent to.
CREATE PROCEDURE Module_State_CloudBackup_CloudBackupUrl_CUSP
    @CloudBackupUrl NVARCHAR(500)
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Module_State)
        UPDATE Module_State SET CloudBackupUrl = @CloudBackupUrl
    ELSE
        INSERT INTO Module_State (Module_SystemCode, AutoBackupFolder, LastBackupTime, CloudBackupUrl)
        VALUES ('', '', '2000-01-01', @CloudBackupUrl)
    SELECT 1
END
GO
