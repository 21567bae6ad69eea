/*
 * Takes a backup of the current database through a web service on the database server's host,
 * downloads the resulting archive into a local folder, and edits the stored backup settings.
 * btnBackup_Click, called from the button or from DoAutoBackup, derives the service address from
 * ZenbeVia.DB.Server and starts DoBackupAsync. Its completion handler sets BackupSuccess and calls
 * btnDownload_Click, which fetches the archive with WebClient. Completed then reports the outcome
 * and records the last backup time. DownloadFName, BackupFolder and IsAutomaticBackup are shared
 * across this chain, and IsAutomaticBackup suppresses the on-screen feedback.
 */
using System;
using ZenbeVia.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.IO.Compression;
using JalroNia.CloudBackupService;

namespace JalroNia.General
{
    public partial class frmCloudBackup : System.Windows.Forms.Form
    {
        string BackupFname = "";
        /// <summary>
        /// Replaced by the generated backup name in btnBackup_Click before the download reads it.
        /// </summary>
        string DownloadFName = "ERP_CLOUD_BACKUP.bak";
        /// <summary>
        /// Only DoAutoBackup sets this, and nothing here clears it, so the form stays in silent
        /// mode once it is set.
        /// </summary>
        bool IsAutomaticBackup = false;
        /// <summary>
        /// Gates btnDownload_Click. It is cleared when a backup starts and set when the service
        /// reports completion.
        /// </summary>
        bool BackupSuccess = false;
        bool BackupCompleted = false;
        /// <summary>
        /// Destination for downloaded archives. It starts as a folder under Program Files and is
        /// replaced by the configured folder only if that folder exists.
        /// </summary>
        string BackupFolder = "";

        public frmCloudBackup()
        {
            InitializeComponent();
            lblMessage.Text = "";
            // At 185 the configuration group box, which sits at y 145, is cut off.
            // btnSettings_Click switches between 185 and 350.
            this.Height = 185;
            this.Text = "Cloud Backup   : " + ZenbeVia.DB.Dbname;
            BackupFolder = Environment.GetEnvironmentVariable("ProgramFiles") + @"\PolosysERP5";
            LoadCloudBackupInfo();

            //To set BackupFolder after LoadCloudBackupInfo();
            try
            {
                // Any exception, such as an unset folder path, is swallowed and the Program Files
                // default is kept.
                if (new DirectoryInfo(ZenbeVia.General.CloudDBBackup.BackupFolder).Exists)
                {
                    BackupFolder = ZenbeVia.General.CloudDBBackup.BackupFolder;
                }
            }
            catch (Exception) { }

            // Only these two user types see the settings toggle. button1 inside the group box is
            // wired to the same handler.
            if(ZenbeVia.General.USERTYPECODE == "POLO_ADMIN" || ZenbeVia.General.USERTYPECODE == "DEVELOPER")
                btnSettings.Visible = true;
        }

        /// <summary>
        /// Copies the stored settings into the controls once SelectCloudBackupInfo has loaded them.
        /// An exception stops the copying at that line, and the remaining controls keep their
        /// designer values, such as "-" for the last time.
        /// </summary>
        void LoadCloudBackupInfo()
        {
            try {
                ZenbeVia.General.CloudDBBackup.SelectCloudBackupInfo();
                txtBackupFolder.Text = ZenbeVia.General.CloudDBBackup.BackupFolder;
                txtCloudBackupSysCode.Text = ZenbeVia.General.CloudDBBackup.SystemCode;
                cbCloudBackupHours.Text = ZenbeVia.General.CloudDBBackup.AutoBackupAfterHours.ToString();
                cbAutoDeleteAfterDays.Text = ZenbeVia.General.CloudDBBackup.AutoDeleteAfterDays.ToString();
                // Day/month/year with 12-hour clock and AM/PM.
                lblLastDownloadedTime.Text = ZenbeVia.General.CloudDBBackup.LastBackupTime.ToString("dd/MM/yyyy hh:mm tt");
                // The Tag is read by lnkCloudBackupUrl_LinkClicked. If an earlier line throws, the
                // Tag stays unset.
                lnkCloudBackupUrl.Tag = ZenbeVia.General.CloudDBBackup.CloudBackupUrl.ToString();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// True means the backup request path was entered, not that it finished. The backup and
        /// download continue asynchronously, and btnBackup_Click can still return early on a system
        /// code mismatch.
        /// </summary>
        public bool DoAutoBackup(string BackupPath)
        {
            IsAutomaticBackup = true;
            try
            {
                if (new DirectoryInfo(ZenbeVia.General.CloudDBBackup.BackupFolder).Exists)
                {
                    BackupFolder = ZenbeVia.General.CloudDBBackup.BackupFolder;
                    btnBackup_Click(null, null);
                    return true;
                }
            }
            catch (Exception) { }
            return false;
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // An empty configured code skips the check. A non-empty code must equal this machine's
            // code.
            if (ZenbeVia.General.CloudDBBackup.SystemCode != "")
            {
                if (ZenbeVia.General.SYSTEMCODE != ZenbeVia.General.CloudDBBackup.SystemCode)
                {
                    ZenbeVia.General.ShowMessageBox("Please check the System Code We cannot able to take a cloud backup", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            BackupSuccess = false;
            progressBar1.Visible = false;
            progressBar1.Value = 0;
            progressBar1.Maximum = 100;
            lblMessage.Text = "Connecting to Cloud Backup Server...";
            // Repaints the label before the blocking connection and web service calls.
            Application.DoEvents();
            ZenbeVia.DB.OPenDBConnection();
            WS objWs = new WS();
            string SrvAdd = ZenbeVia.DB.Server.Trim();
            string SrvPort = "8894";
            BackupCompleted = false;
            // A "host,port" server value points at the service one port higher, so "dbhost,1433"
            // gives dbhost on port 1434. Without a comma, 8894 is used, and a comma at index 0
            // counts as no port.
            if (ZenbeVia.DB.Server.IndexOf(",") > 0) //Checking Port Number
            {
                SrvAdd = ZenbeVia.DB.Server.Substring(0, ZenbeVia.DB.Server.IndexOf(",")).Trim();
                SrvPort = ZenbeVia.DB.Server.Substring(ZenbeVia.DB.Server.IndexOf(",") + 1).Trim();
                SrvPort = (Convert.ToInt32(SrvPort) + 1).ToString();
            }

            string WebServiceUrl = @"http://" + SrvAdd + @":" + SrvPort + @"/WS.asmx";
            if (objWs.Url != WebServiceUrl)
            {
                objWs.Url = @"http://" + SrvAdd + @":" + SrvPort + @"/WS.asmx";
            }

            // Produces names like DBNAME_dd_MM_yyyy_hh_mm_ss. The hh is 12-hour and there is no
            // AM/PM part.
            string BackupFile = ZenbeVia.DB.Dbname + "_" + DateTime.Now.ToString("dd_MM_yyyy_hh_mm_ss");
            string Dbname = ZenbeVia.DB.Dbname;
            try
            {
                // An empty path from the service means it cannot store backups, so nothing is
                // started.
                if (objWs.GetbackupFolderPath() != "")
                {
                    lblMessage.Text = "Started Backup.... ";
                    Application.DoEvents();
                    // Must be set before the async call, because the completion handler starts the
                    // download using this name.
                    DownloadFName = BackupFile;
                    objWs.DoBackupCompleted += new DoBackupCompletedEventHandler(ObjWs_DoBackupCompleted);
                    // Returns immediately. ObjWs_DoBackupCompleted continues the flow.
                    objWs.DoBackupAsync(Dbname, BackupFile);
                }
                else
                {
                    lblMessage.Text = "Not able to take backup, contact IT support";
                    Application.DoEvents();
                }
            }
            catch (Exception)
            {
                ZenbeVia.General.ShowMessageBox("Cloud backup failed, Please try again another time", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void ObjWs_DoBackupCompleted(object sender, DoBackupCompletedEventArgs e)
        {
            // Keeps a second backup from starting while this download runs. Nothing in this form
            // turns the button back on.
            btnBackup.Enabled = false;
            lblMessage.Text = "Started Download.... ";
            Application.DoEvents();
            BackupSuccess = true;
            btnDownload_Click(null, null);
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a completed backup in this form instance, the click does nothing.
                if (BackupSuccess)
                {
                    // Uses the same host and port rule as btnBackup_Click, so the download hits
                    // the server that made the backup.
                    string SrvAdd = ZenbeVia.DB.Server.Trim();
                    string SrvPort = "8894";
                    if (ZenbeVia.DB.Server.IndexOf(",") > 0) //Checking Port Number
                    {
                        SrvAdd = ZenbeVia.DB.Server.Substring(0, ZenbeVia.DB.Server.IndexOf(",")).Trim();
                        SrvPort = ZenbeVia.DB.Server.Substring(ZenbeVia.DB.Server.IndexOf(",") + 1).Trim();
                        SrvPort = (Convert.ToInt32(SrvPort) + 1).ToString();
                    }
                    lblMessage.Text = "Downloading...";
                    Application.DoEvents();
                    if(!IsAutomaticBackup)
                        progressBar1.Visible = true;
                    // The local file and the URL under /Backup/ share the generated name plus
                    // ".rar".
                    string filePath = BackupFolder + @"\" + DownloadFName + ".rar";
                    string fileUrl = @"http://" + SrvAdd + @":" + SrvPort + @"/Backup/" + DownloadFName + ".rar";
                    WebClient fclient = new WebClient();
                    fclient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(Completed);
                    fclient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);
                    fclient.DownloadFileAsync(new Uri(fileUrl), filePath);
                }
            }
            catch (Exception) { }
        }

        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if(!IsAutomaticBackup)
            {
                // ProgressPercentage runs from 0 to 100, matching the Maximum set in
                // btnBackup_Click.
                progressBar1.Value = e.ProgressPercentage;
            }
        }

        void ShowHideConfiguration()
        {
        }

        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            // A failed or cancelled download returns before UpdateLastBackupTime, so only
            // successful downloads update the last backup time.
            if (e.Error != null || e.Cancelled)
            {
                if (!IsAutomaticBackup)
                {
                    lblMessage.Text = "Download of backup file failed.";
                    progressBar1.Visible = false;
                    btnDownload.Enabled = true;
                }
                return;
            }
            if (!IsAutomaticBackup)
            {
                lblMessage.Text = "Successfully downloaded backup file.";
                Application.DoEvents();
                progressBar1.Visible = false;
                // Opens the backup folder for the user. A failure to open it is ignored.
                try { System.Diagnostics.Process.Start(BackupFolder); } catch (Exception) { }
                btnDownload.Enabled = true;
            }
            // Runs in automatic mode as well, where only the UI updates are skipped.
            ZenbeVia.General.CloudDBBackup.UpdateLastBackupTime();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // Showing the group box grows the form to 350 so the box is visible, and hiding it
            // returns to 185.
            gbConfiguration.Visible = !gbConfiguration.Visible;
            if (gbConfiguration.Visible)
            {
                this.Height = 350;
            }
            else
            {
                this.Height = 185;
            }
        }

        private void lnkCurrentSysCode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only fills the text box. The code is stored when Save is clicked.
            txtCloudBackupSysCode.Text = ZenbeVia.General.SYSTEMCODE;
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                // The dialog result is not checked, so whatever SelectedPath holds after a cancel
                // is also written to the text box.
                fbd.ShowDialog();
                txtBackupFolder.Text = fbd.SelectedPath;
            }
            catch (Exception) { }
         }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The form's own BackupFolder field is not refreshed here, so a new folder takes
            // effect only when the form is opened again or DoAutoBackup runs.
            ZenbeVia.General.CloudDBBackup.BackupFolder = txtBackupFolder.Text;
            ZenbeVia.General.CloudDBBackup.SystemCode = txtCloudBackupSysCode.Text;
            ZenbeVia.General.CloudDBBackup.AutoBackupAfterHours = Convert.ToInt32(cbCloudBackupHours.Text);
            ZenbeVia.General.CloudDBBackup.AutoDeleteAfterDays = Convert.ToInt32(cbAutoDeleteAfterDays.Text);
            // A false result from UpdateDetails is reported as nothing to save.
            if (ZenbeVia.General.CloudDBBackup.UpdateDetails())
            {
                ZenbeVia.General.ShowMessageBox("Updated Successfully !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Nothing to save / update", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void lnkCloudBackupUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same system code guard as btnBackup_Click.
            if (ZenbeVia.General.CloudDBBackup.SystemCode != "")
            {
                if (ZenbeVia.General.SYSTEMCODE != ZenbeVia.General.CloudDBBackup.SystemCode)
                {
                    ZenbeVia.General.ShowMessageBox("Please check the System Code We cannot able to take a cloud backup", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // An empty URL from LoadCloudBackupInfo means this database has no cloud backup
            // configured.
            if (lnkCloudBackupUrl.Tag.ToString() == "")
            {
                ZenbeVia.General.ShowMessageBox(ZenbeVia.DB.Dbname + " is not configured to perform Cloud Backup", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                try
                {
                    System.Diagnostics.Process.Start(lnkCloudBackupUrl.Tag.ToString());
                }
                catch (Exception) { }
            }
        }
    }
}
