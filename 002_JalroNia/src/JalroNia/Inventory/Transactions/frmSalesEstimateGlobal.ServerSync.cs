/*
 * Runs one customer-data sync with a remote server at a time and does all UI work through Invoke
 * on the form's thread, so it can be called off the UI thread. It returns at once when
 * General.IsSyncServerDB is true or the branch id is 1, and it refuses to start while the shared
 * SYNCSTATUS flag is non-empty. Otherwise it claims the flag, shows a progress window, checks the
 * connection and time zone, and then downloads before uploading. The finally block closes the
 * window and clears the flag only when this call claimed it.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesEstimateGlobal : ZenbeVia.Windows.Forms.Form
    {
        void SyncServer3()
        {
            // Stays null until the Invoke callback creates the window, so every Close uses ?. to
            // cover exits that happen before then.
            ZenbeVia.frmSyncProgress frmSyncPrgrss = null;
            // Stays false on the early returns, so finally never clears a flag that another run
            // set.
            bool ownsSyncStatus = false;
            try
            {
                if (General.IsSyncServerDB) return;
                if (General.BRANCHID == 1) return;
                // A non-empty SYNCSTATUS marks a sync in progress; the finally block clears it once
                // this call has set it, so every exit path releases the flag.
                if (!string.IsNullOrEmpty(General.SYNCSTATUS))
                {
                    this.Invoke(new Action(() => General.ShowMessageBox(Localization.Previouswaswases, "", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                    return;
                }

                General.SYNCSTATUS = Localization.frmSync;
                ownsSyncStatus = true;
                this.Invoke(new Action(() =>
                {
                    frmSyncPrgrss = new ZenbeVia.frmSyncProgress("Sync & Backup", "Please Wait...", "Database");
                    frmSyncPrgrss.BringToFront();
                    frmSyncPrgrss.Show();
                }));

                SyncFramework syncF = new SyncFramework();
                if (syncF.IsServerConnected)
                {
                    if (!syncF.IsServerTimeZoneEqual())
                    {
                        string timeZoneMessage = "Your System Time interval is Deffer From Server Time. " + syncF.GetServerTimeZone();
                        this.Invoke(new Action(() => General.ShowMessageBox(timeZoneMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                        this.Invoke(new Action(() => frmSyncPrgrss?.Close()));
                        return;
                    }

                    // Download success sets "Sync Completed", and each failed step appends "Sync
                    // Not Properly". For example, a download success with an upload failure gives
                    // "Sync CompletedSync Not Properly".
                    string message = "";

                    if (syncF.DownloadCustSync())
                        message = "Sync Completed";
                    else
                        message = message + "Sync Not Properly";

                    // The upload runs even when the download failed.
                    if (syncF.UploadCustSync())
                        message = message + "";
                    else
                        message = message + "Sync Not Properly";

                    // Becomes true whenever the server answered, whatever the download and upload
                    // returned.
                    General.SYNCSERVERCONNECTED = true;
                    this.Invoke(new Action(() => General.ShowMessageBox(message, "", MessageBoxButtons.OK, MessageBoxIcon.Information)));

                }
                else
                {
                    General.SYNCSERVERCONNECTED = false;
                    this.Invoke(new Action(() => General.ShowMessageBox("Server Not Connected Proparly", "", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                    this.Invoke(new Action(() => frmSyncPrgrss?.Close()));
                }
            }
            catch (Exception ex)
            {
                // The exception only reaches the user as a message box, and the finally block
                // still runs after it.
                this.Invoke(new Action(() => General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information)));
            }
            finally
            {
                this.Invoke(new Action(() => frmSyncPrgrss?.Close()));
                if (ownsSyncStatus)
                    General.SYNCSTATUS = "";
            }
        }


    }
}
