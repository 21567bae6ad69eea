/*
 * Holds helpers for the sales invoice form: predicates that test a grid row by fixed column
 * indexes, a check of a free-of-charge batch against the selected inventory row, and a background
 * data sync routine. RunDataSync reads and writes static state in ZenbeVia.General (SYNCSTATUS,
 * SYNCSERVERCONNECTED) and marshals every UI step through Invoke. GatePassItem is a plain holder
 * of three string values.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using ZenbeVia;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs once, before the type is first used, so code reading the shared dtProductMaster
        /// finds an empty table instead of null.
        /// </summary>
        static frmSalesinvoicesGlobal()
        {
            frmSalesinvoicesGlobal.dtProductMaster = new DataTable();
        }

        /// <summary>
        /// The cell is passed through General.Val before comparing. TaxID is compared as it stands,
        /// while CategoryID and DetailID below are cast to double first.
        /// </summary>
        private bool IsRowOfTax(DataGridViewRow r)
        {
            return General.Val(r.Cells[15].Value) == this.TaxID;
        }

        /// <summary>
        /// Column 16 is matched against CategoryID.
        /// </summary>
        private bool IsRowOfCategory(DataGridViewRow r)
        {
            return General.Val(r.Cells[16].Value) == (double)this.CategoryID;
        }

        /// <summary>
        /// Column 11 is matched against DetailID.
        /// </summary>
        private bool IsRowOfDetail(DataGridViewRow r)
        {
            return General.Val(r.Cells[11].Value) == (double)this.DetailID;
        }

        /// <summary>
        /// Requires a current row in dgvInventory whose column 2 holds integer text. Otherwise
        /// ToString or Convert.ToInt64 throws, for example when CurrentRow or the cell value is
        /// null.
        /// </summary>
        private bool IsFreeBatchOfCurrentRow(JalroNia.Inventory.Transactions.Class.FOCModel x)
        {
            return x.FreeBatach == Convert.ToInt64(this.dgvInventory.CurrentRow.Cells[2].Value.ToString());
        }

        /// <summary>
        /// Runs off the UI thread, so every dialog and progress call is marshalled through Invoke.
        /// The finally block always closes the progress display and, when this call set it, clears
        /// SYNCSTATUS, even after an exception.
        /// </summary>
        private void RunDataSync()
        {
            // Created before the try block so the finally block can use it on every path,
            // including those that do nothing.
            frmSalesinvoicesGlobal.fe syncProgress = new frmSalesinvoicesGlobal.fe();
            syncProgress.frmSyncPrgrss = null;
            // Becomes true only once this call has claimed SYNCSTATUS. The finally block therefore
            // never clears a status that another running sync set.
            bool ownsSyncStatus = false;
            try
            {
                // Nothing runs on the sync server database or when BRANCHID is 1. Only the finally
                // block's Invoke still executes.
                if (!ZenbeVia.General.IsSyncServerDB)
                {
                    if (ZenbeVia.General.BRANCHID != (long)1)
                    {
                        // A non-empty status means a sync is already running. The call only shows
                        // a message and leaves the status untouched.
                        if (!string.IsNullOrEmpty(ZenbeVia.General.SYNCSTATUS))
                        {
                            base.Invoke(new Action(() => ZenbeVia.General.ShowMessageBox("Data Synchronization is already in Progress", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false)));
                        }
                        else
                        {
                            ZenbeVia.General.SYNCSTATUS = "Syncing...";
                            ownsSyncStatus = true;
                            base.Invoke(new Action(syncProgress.cpr));
                            SyncFramework syncFramework = new SyncFramework();
                            if (syncFramework.IsServerConnected)
                            {
                                frmSalesinvoicesGlobal.ff syncResult = new frmSalesinvoicesGlobal.ff();
                                // When the time zones differ, neither DownloadCustSync nor
                                // UploadCustSync is called. The two steps below run instead.
                                if (!syncFramework.IsServerTimeZoneEqual())
                                {
                                    frmSalesinvoicesGlobal.fg timeZoneWarning = new frmSalesinvoicesGlobal.fg();
                                    timeZoneWarning.timeZoneMessage = string.Concat("Server and Client Systems are in Different Time Zones, Data Sync between Different Time Zones is not Recommended\nPlease Change the Timezone of the System to ", syncFramework.GetServerTimeZone());
                                    base.Invoke(new Action(timeZoneWarning.cpw));
                                    base.Invoke(new Action(syncProgress.cps));
                                }
                                else
                                {
                                    // Because message starts empty, both download branches give "
                                    // Recieving Data", and both upload branches append " & Sending
                                    // Data". The final text is " Recieving Data & Sending Data"
                                    // whatever the two calls return.
                                    syncResult.message = "";
                                    if (syncFramework.DownloadCustSync())
                                    {
                                        syncResult.message = " Recieving Data";
                                    }
                                    else
                                    {
                                        syncResult.message = string.Concat(syncResult.message, " Recieving Data");
                                    }
                                    if (syncFramework.UploadCustSync())
                                    {
                                        syncResult.message = string.Concat(syncResult.message, " & Sending Data");
                                    }
                                    else
                                    {
                                        syncResult.message = string.Concat(syncResult.message, " & Sending Data");
                                    }
                                    // Set once both calls have returned, regardless of their
                                    // results.
                                    ZenbeVia.General.SYNCSERVERCONNECTED = true;
                                    base.Invoke(new Action(syncResult.cpv));
                                }
                            }
                            else
                            {
                                // Records that no connection was made, so other code reading this
                                // flag sees the failed attempt.
                                ZenbeVia.General.SYNCSERVERCONNECTED = false;
                                base.Invoke(new Action(() => ZenbeVia.General.ShowMessageBox("Server Connection Not Established", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false)));
                                base.Invoke(new Action(syncProgress.cpt));
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // The exception is stored on the object and handed to the UI thread, since this
                // method is not running there.
                frmSalesinvoicesGlobal.fh syncError = new frmSalesinvoicesGlobal.fh()
                {
                    ex = exception
                };
                base.Invoke(new Action(() => syncError.cpx()));
            }
            finally
            {
                // Runs after success, the skip paths or a caught exception.
                base.Invoke(new Action(() => syncProgress.cpu()));
                if (ownsSyncStatus)
                {
                    ZenbeVia.General.SYNCSTATUS = "";
                }
            }
        }

        /// <summary>
        /// Holds a product name, barcode and quantity, all as strings, so a quantity is kept as
        /// text and is not parsed here.
        /// </summary>
        public class GatePassItem
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string productName;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string barcode;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string quantity;

            public string Barcode
            {
                get
                {
                    return this.barcode;
                }
                set
                {
                    this.barcode = value;
                }
            }

            public string ProductName
            {
                get
                {
                    return this.productName;
                }
                set
                {
                    this.productName = value;
                }
            }



            public GatePassItem()
            {
            }

            public string Quantity
            {
                get
                {
                    return this.quantity;
                }
                set
                {
                    this.quantity = value;
                }
            }

           
        }
    }
}
