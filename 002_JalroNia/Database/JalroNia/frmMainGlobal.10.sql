-- frmMainGlobal's automatic backup (DoAutoMaticBackup, setting BackupMethods 'Local Backup'): as
-- PRC_CLOUDSHAREBACKUPELAPSEDTIME (frmMain.8.sql), the hours since the last full backup, -1 when there is none.
CREATE PROCEDURE Admin_CalcLastBackupTime
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(DATEDIFF(hour, MAX(backup_finish_date), GETDATE()), -1)
    FROM msdb.dbo.backupset WHERE database_name = DB_NAME() AND type = 'D'
END
GO
