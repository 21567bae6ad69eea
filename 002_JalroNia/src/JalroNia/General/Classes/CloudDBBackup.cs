/*
 * Holds a module's backup settings, read from one database row, and uses them to run automatic
 * backups and to delete old files in the backup folder. The settings should be loaded first,
 * through the loading constructor or SelectCloudBackupInfo, or the checks use the defaults.
 * DoAutoBackupDownloadIfTimeElapsed compares the stored system code and interval, and the time
 * since the last backup, before it hands the backup to a form. UpdateLastBackupTime records the
 * finished backup and clears the shared in-progress flag. Every save and load catches its own
 * exceptions, so callers see false or unchanged fields instead of errors.
 */
using JalroNia.General.Classes;
using System;
using System.Data;
using System.IO;

namespace JalroNia.General.Classes
{
    public class CloudDBBackup
    {
        public string SystemCode;
        public string BackupFolder;
        public DateTime LastBackupTime;
        public int AutoDeleteAfterDays;
        public int AutoBackupAfterHours;

        bool IsAutoBackupProgressing;

        public string CloudBackupUrl;

        /// <summary>
        /// Leaves every setting at its default without reading the database; an
        /// AutoBackupAfterHours of 0 keeps automatic backups off.
        /// </summary>
        public CloudDBBackup()
        {
            SystemCode = "";
            BackupFolder = "";
            LastBackupTime = new DateTime(2000, 1, 1);
            AutoDeleteAfterDays = 0;
            AutoBackupAfterHours = 0;
            IsAutoBackupProgressing = false;
            CloudBackupUrl = "";
        }
        /// <summary>
        /// Uses the same defaults as the parameterless constructor; with LoadInfo true the stored
        /// row overwrites them, or they stay if the row is missing or the read fails.
        /// </summary>
        public CloudDBBackup(bool LoadInfo)
        {

            SystemCode = "";
            BackupFolder = "";
            LastBackupTime = new DateTime(2000, 1, 1);
            AutoDeleteAfterDays = 0;
            AutoBackupAfterHours = 0;
            IsAutoBackupProgressing = false;
            CloudBackupUrl = "";
            if (LoadInfo)
            {
                this.SelectCloudBackupInfo();
            }
        }

        /// <summary>
        /// True only when the stored system code matches the running system and the interval is
        /// positive; DoAutoBackupDownloadIfTimeElapsed applies the same test before it checks the
        /// time.
        /// </summary>
        public bool IsAutoBakcupEnabledInThisSystem()
        {
            if (ZenbeVia.General.SYSTEMCODE == this.SystemCode && this.AutoBackupAfterHours>0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public void DoAutoBackupDownloadIfTimeElapsed()
        {
            try
            {
               
                // The in-progress flag stops a second backup from starting before the last one is
                // recorded. UpdateLastBackupTime clears it, and so does a failed start; a backup
                // that starts but never records its time blocks later ones until a new instance is made.
                if (ZenbeVia.General.SYSTEMCODE == this.SystemCode && this.AutoBackupAfterHours>0&&!IsAutoBackupProgressing)
                {
                    // Example: a last backup at 08:00 with a 24-hour interval makes the backup due
                    // from 08:00 the next day.
                    if (LastBackupTime.AddHours(AutoBackupAfterHours) <= DateTime.Now)
                    {
                        IsAutoBackupProgressing = true;
                        frmCloudBackup frm = new frmCloudBackup();
                        frm.DoAutoBackup(this.BackupFolder);
                    }
                }
            }
            catch(Exception ex)
            {
                IsAutoBackupProgressing = false;
            }
            // Pruning runs on every call, whether or not a backup was due, started or failed.
            DeleteOldBackupFiles();
        }

        void DeleteOldBackupFiles()
        {
            if (AutoDeleteAfterDays > 0)
            {
                try
                {
                    DirectoryInfo di = new DirectoryInfo(BackupFolder);
                    foreach (FileInfo file in di.GetFiles())
                    {
                        // Example: with 7 days, a file created more than 7 days before now is
                        // deleted. The first exception, such as a missing folder, ends the loop
                        // silently and leaves the remaining files in place.
                        if (file.CreationTime < DateTime.Now.AddDays(-1 * AutoDeleteAfterDays))
                        {
                            System.IO.File.Delete(file.FullName);
                        }
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Saves the four settings in one stored procedure call; the URL and the last backup time
        /// are not part of it, and a failure returns false instead of throwing.
        /// </summary>
        public bool UpdateDetails()
        {
            try
            {
                object[,] objSaveParam = { { "Module_SystemCode", this.SystemCode }, { "AutoBackupFolder", this.BackupFolder }, { "AutoBackupAfterHours", this.AutoBackupAfterHours }, { "AutoDeleteBackupsAfterDays", this.AutoDeleteAfterDays } };
                ZenbeVia.DB.ExecuteScalar_SP("Module_State_CUSP", objSaveParam);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// The in-memory time and the flag change only after the database call succeeds; if it
        /// fails both stay as they were, so the flag keeps blocking further automatic backups.
        /// </summary>
        public bool UpdateLastBackupTime()
        {
            try
            {
                object[,] objSaveParam = { { "LastBackupTime",DateTime.Now } };
                ZenbeVia.DB.ExecuteScalar_SP("Module_State_Last_Backup_Time_CUSP", objSaveParam);
                this.LastBackupTime = DateTime.Now;
                this.IsAutoBackupProgressing = false;
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Writes only to the database; the CloudBackupUrl field keeps its old value until the next
        /// load.
        /// </summary>
        public bool UpdateCloudBackupUrl(string url)
        {
            try
            {
                object[,] objSaveParam = { { "CloudBackupUrl", url } };
                ZenbeVia.DB.ExecuteScalar_SP("Module_State_CloudBackup_CloudBackupUrl_CUSP", objSaveParam);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public void SelectCloudBackupInfo()
        {
            try
            {
                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("Module_State_SELECT_ONE");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    this.SystemCode = ds.Tables[0].Rows[0]["Module_SystemCode"].ToString();
                    this.BackupFolder = ds.Tables[0].Rows[0]["AutoBackupFolder"].ToString();
                    // A null stored time keeps the placeholder date, so a backup is due at once.
                    if (ds.Tables[0].Rows[0]["LastBackupTime"] != DBNull.Value)
                    {
                        this.LastBackupTime = Convert.ToDateTime(ds.Tables[0].Rows[0]["LastBackupTime"]);
                    }
                    // Converts through the text form, so an empty or non-numeric value throws into
                    // the empty catch; the fields already read stay set, and this field and the
                    // ones after it keep their previous values.
                    this.AutoBackupAfterHours = Convert.ToInt32(ds.Tables[0].Rows[0]["AutoBackupAfterHours"].ToString());
                    this.AutoDeleteAfterDays = Convert.ToInt32(ds.Tables[0].Rows[0]["AutoDeleteBackupsAfterDays"].ToString());
                    this.CloudBackupUrl =  ds.Tables[0].Rows[0]["CloudBackupUrl"].ToString();
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
