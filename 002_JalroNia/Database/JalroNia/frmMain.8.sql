-- frmMain's automatic backup (DoAutoMaticBackup, setting BackupMethods 'Auto'): the hours since the company database's
-- last full backup (SQL Server's backup history), which it compares with the BackupNumberOfDays setting; -1 when it
-- was never backed up, which the window takes as a backup due.
CREATE PROCEDURE PRC_CLOUDSHAREBACKUPELAPSEDTIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(DATEDIFF(hour, MAX(backup_finish_date), GETDATE()), -1)
    FROM msdb.dbo.backupset WHERE database_name = DB_NAME() AND type = 'D'
END
GO
