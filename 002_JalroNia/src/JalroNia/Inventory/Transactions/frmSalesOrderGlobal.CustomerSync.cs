/*
 * Runs a two-way customer sync between this POS and a sync server. The process-wide
 * General.SYNCSTATUS flag allows only one sync at a time. The sync is skipped on the sync server's
 * own database and on branch 1. Otherwise it shows a progress form, checks the connection and time
 * zone, downloads before uploading, and reports both results in one message. Every UI call goes
 * through Invoke, and the finally block closes the progress form and clears the flag only if this
 * call set it.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrderGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void SyncCustomers()
        {
            ZenbeVia.frmSyncProgress frmSyncPrgrss = null;
            // Records whether this call set SYNCSTATUS, so a call that bails out because another
            // sync holds the flag does not clear it.
            bool lockTaken = false;
            try
            {
                // Returns here run before the flag is taken, so the finally block leaves
                // SYNCSTATUS unchanged.
                if (General.IsSyncServerDB) return;

                if (General.BRANCHID == 1) return;

                // ⚠️ Prevent parallel sync
                if (!string.IsNullOrEmpty(General.SYNCSTATUS))
                {
                    Invoke(new Action(() => General.ShowMessageBox(
                        "Sync already in progress. Please close POS and try again.",
                        "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, false)));
                    return;
                }

                // Any non-empty value marks a sync as running.
                General.SYNCSTATUS = "1";
                lockTaken = true;

                Invoke(new Action(() =>
                {
                    // The form is created inside Invoke so it belongs to the UI thread, and the
                    // captured local lets later Invoke calls close it; it stays null if an
                    // exception comes first, hence the ?. on close.
                    frmSyncPrgrss = new ZenbeVia.frmSyncProgress("POS Sync", "Please wait ...", $"Uploading ...");
                    frmSyncPrgrss.BringToFront();
                    frmSyncPrgrss.Show();
                }));

                var syncFrame = new SyncFramework();

                if (syncFrame.IsServerConnected)
                {
                    // A time zone mismatch stops the sync before any customer data is transferred.
                    if (!syncFrame.IsServerTimeZoneEqual())
                    {
                        Invoke(new Action(() => General.ShowMessageBox(
                            "Time Zone does not match. Please select Time Zone: " + syncFrame.GetServerTimeZone(),
                            "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false)));

                        Invoke(new Action(() => frmSyncPrgrss?.Close()));
                        return;
                    }

                    string strMsg = "";

                    // Download result starts the message, so a failed download then successful
                    // upload reads "Error while downloading Customer.\nCustomer uploaded
                    // successfully."
                    if (syncFrame.DownloadCustSync()) strMsg = "Customer downloaded successfully.\n";
                    else strMsg += "Error while downloading Customer.\n";

                    // Upload runs whether or not the download succeeded.
                    if (syncFrame.UploadCustSync()) strMsg += "Customer uploaded successfully.";
                    else strMsg += "Error while uploading Customer.";

                    // Marks the server as reachable even when one or both transfers failed.
                    General.SYNCSERVERCONNECTED = true;

                    Invoke(new Action(() => General.ShowMessageBox(
                        strMsg,
                        "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1,
						MessageBoxOptions.DefaultDesktopOnly, false)));
                }
                else
                {
                    General.SYNCSERVERCONNECTED = false;

                    Invoke(new Action(() => General.ShowMessageBox(
                        "POS is offline. Please check your internet or firewall.",
                        "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, false)));

                    Invoke(new Action(() => frmSyncPrgrss?.Close()));
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown to the user and not rethrown; the finally block still
                // releases the flag.
                Invoke(new Action(() => General.ShowMessageBox(
                    ex.Message,
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false)));
            }
            finally
            {
                Invoke(new Action(() => frmSyncPrgrss?.Close()));

                // ✅ Always release lock at the end
                if (lockTaken) General.SYNCSTATUS = "";
            }
        }
    }
}
