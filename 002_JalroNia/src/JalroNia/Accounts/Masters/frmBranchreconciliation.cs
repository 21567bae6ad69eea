/*
 * Moves reconciliation transaction masters between this branch and the sync server, and runs amend
 * procedures for one branch. The two top buttons start a worker task through SyncFramework. The
 * tasks share the global ZenbeVia.General.SYNCSTATUS busy flag: it must be empty to start, and it
 * is cleared on every exit after it is set. They touch the UI only through InvokeUI. The repair
 * buttons run synchronously on the UI thread and share one progress window, which SaveSelectInsert
 * hides after each procedure. When CheckAsReport is ticked, those buttons open report windows
 * instead of amending.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZenbeVia;
using JalroNia.Inventory.Reports.DevExpressReports;

namespace JalroNia.Accounts.Masters
{
    public partial class frmBranchreconciliation : Form
    {
        /// <summary>
        /// A single progress window, created once in the constructor, is shown and hidden again by
        /// every repair button on this form.
        /// </summary>
        frmSyncProgress frmSyncPrgrss;
        public frmBranchreconciliation()
        {
            // The shared window is built before InitializeComponent and released by the form's
            // Dispose override, so the repair buttons can Show it and SaveSelectInsert can Hide it
            // any number of times without recreating it.
            frmSyncPrgrss = new frmSyncProgress("Generating Reconciliation ", "Please Wait  !!! ", "");
            InitializeComponent();
        }
        private void btnSync_Click(object sender, EventArgs e)
        {
            // This local variable shadows the frmSyncPrgrss field, so each upload click gets its
            // own new progress window and the shared one is left untouched.
            frmSyncProgress frmSyncPrgrss = new frmSyncProgress("BranchToHO Transaction  Upload", "Uploading BranchTransactions to HO", "Please wait  till the process complete !!! ");
            frmSyncPrgrss.BringToFront();
            frmSyncPrgrss.Show();
            // Returns at once because the transfer runs on a worker thread, so the form stays
            // responsive while it works.
            StartSyncProcess(frmSyncPrgrss);

        }
        private void btnUploadFrombranch_Click(object sender, EventArgs e)
        {
           frmSyncProgress frmSyncPrgrss = new frmSyncProgress("HO To Branch  Transaction  Upload", "Uploading HOTransactions to Branches", "Please wait  till the process complete !!! ");
            frmSyncPrgrss.BringToFront();
            frmSyncPrgrss.Show();
            StartSyncProcessFromBranch(frmSyncPrgrss);

        }
        /// <summary>
        /// Downloads the inventory, then the account, transaction masters for reconciliation,
        /// collecting a status line for each into messageText for the frmSyncAnalysis dialog. A
        /// failed inventory step does not stop the account step; both are attempted once the server
        /// is connected and its time zone matches.
        /// </summary>
        private void StartSyncProcess(frmSyncProgress frmSyncPrgrss)
        {
            Task.Run(() =>
            {
                try
                {
                    #region Check
                    // On the sync server database itself, or when BRANCHID is 1, the task ends
                    // here before SYNCSTATUS is touched.
                    if (ZenbeVia.General.IsSyncServerDB) return;

                    if (ZenbeVia.General.BRANCHID == 1)
                    {
                        return;
                    }
                    #endregion
                    // SYNCSTATUS is a process-wide busy flag shared with
                    // StartSyncProcessFromBranch; any non-empty value means another sync already
                    // holds it.
                    if (ZenbeVia.General.SYNCSTATUS != "")
                    {
                        this.InvokeUI(() => ZenbeVia.General.ShowMessageBox("Already one process running.Please try later ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false));

                        frmSyncPrgrss.Close();
                        return;
                    }

                    // From here on, each exit path clears SYNCSTATUS again: the time-zone
                    // mismatch, the normal end (including the not-connected branch) and the catch.
                    ZenbeVia.General.SYNCSTATUS = "Sync";
                    ZenbeVia.General.GridDesignSynched = false;
                    SyncFramework SF = new SyncFramework();
                    if (SF.IsServerConnected)
                    {

                        #region Transaction
                        string messageText = "";


                        // A time-zone mismatch aborts the whole transfer before any master data is
                        // requested.
                        if (!SF.IsServerTimeZoneEqual())
                        {
                            // A second SyncFramework instance is created only to read the server
                            // time zone for the message.
                            string serverTimeZone = new SyncFramework().GetServerTimeZone();
                            this.InvokeUI(() => ZenbeVia.General.ShowMessageBox("Provide Branch Reconciliation. Server TimeZone : " + serverTimeZone, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false));
                            this.InvokeUI(() => frmSyncPrgrss.Close());

                            ZenbeVia.General.SYNCSTATUS = "";
                            return;
                        }

                        messageText = "";
                        SF.ShowProgressWindow = true;
                           
                        // On success messageText is assigned, not appended, and the account result
                        // below is joined with no separator, so two successes read
                        // "...downloaded.Account Transcation masters...".
                        if (SF.DownloadInvTransactionMasterForReconcile())
                        {
                            messageText = "Inventory Transaction masters for reconcilation downloaded.";
                        }
                        else
                        {
                            messageText += "Inventory Transaction uploaded failed";
                            // Closing the window here does not end the task; the account download
                            // below still runs and the window is closed again at the end.
                            this.InvokeUI(() => frmSyncPrgrss.Close());
                        }


                        if (SF.DownloadAccTransactionMasterForReconsile())
                        {
                            messageText += "Account Transcation masters for reconcilation downloaded.";
                        }
                        else
                        {
                            messageText += "Account Transcation downloaded failed";
                            this.InvokeUI(() => frmSyncPrgrss.Close());
                        }



                        SF.ShowProgressWindow = true;
                            ZenbeVia.General.SYNCSERVERCONNECTED = true;
                            this.InvokeUI(() => frmSyncPrgrss.Close());
                            // InvokeUI uses the synchronous Invoke, so the worker waits here until
                            // the analysis dialog is closed; SYNCSTATUS therefore stays "Sync"
                            // until the user dismisses it.
                            this.InvokeUI(() => new JalroNia.General.frmSyncAnalysis(messageText).ShowDialog());

                        #endregion
                    }
                    else
                    {
                        ZenbeVia.General.SYNCSERVERCONNECTED = false;
                        this.InvokeUI(() => frmSyncPrgrss.Close());
                        this.InvokeUI(() => ZenbeVia.General.ShowMessageBox("Sync Server Connection Failed ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false));
                    }
                    ZenbeVia.General.SYNCSTATUS = "";
                }
                catch (Exception ex)
                {
                    ZenbeVia.General.SYNCSTATUS = "";
                    this.InvokeUI(() => ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false));
                    this.InvokeUI(() => frmSyncPrgrss.Close());
                }
            });


        }
        /// <summary>
        /// Same checks, flag handling and message flow as StartSyncProcess, but calls the
        /// Upload...ForReconsile methods in place of the downloads.
        /// </summary>
        private void StartSyncProcessFromBranch(frmSyncProgress frmSyncPrgrss)
        {
            Task.Run(() =>
            {
                try
                {
                    #region Check
                    if (ZenbeVia.General.IsSyncServerDB) return;

                    if (ZenbeVia.General.BRANCHID == 1)
                    {
                        return;
                    }
                    #endregion
                    if (ZenbeVia.General.SYNCSTATUS != "")
                    {
                        this.InvokeUI(() => ZenbeVia.General.ShowMessageBox("Already one process running.Please try later ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false));

                        this.InvokeUI(() => frmSyncPrgrss.Close());
                        return;
                    }

                    ZenbeVia.General.SYNCSTATUS = "Sync";
                    ZenbeVia.General.GridDesignSynched = false;
                    SyncFramework SF = new SyncFramework();
                    if (SF.IsServerConnected)
                    {

                        #region Transaction
                        string messageText = "";


                        if (!SF.IsServerTimeZoneEqual())
                        {
                            string serverTimeZone = new SyncFramework().GetServerTimeZone();
                            this.InvokeUI(() => ZenbeVia.General.ShowMessageBox("Provide Branch Reconciliation. Server TimeZone : " + serverTimeZone, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false));
                            this.InvokeUI(() => frmSyncPrgrss.Close());

                            ZenbeVia.General.SYNCSTATUS = "";
                            return;
                        }

                        messageText = "";
                        SF.ShowProgressWindow = true;

                        if (SF.UploadInvTransactionMasterForReconsile())
                        {
                            messageText = "Inventory Transaction masters for reconcilation uploaded.";
                        }
                        else
                        {
                            messageText += "Inventory Transaction uploaded failed";
                            this.InvokeUI(() => frmSyncPrgrss.Close());
                        }


                        if (SF.UploadAccTransactionMasterForReconsile())
                        {
                            messageText += "Account Transcation masters for reconcilation uploaded.";
                        }
                        else
                        {
                            messageText += "Account Transcation uploaded failed";
                            this.InvokeUI(() => frmSyncPrgrss.Close());
                        }



                        SF.ShowProgressWindow = true;
                        ZenbeVia.General.SYNCSERVERCONNECTED = true;
                        this.InvokeUI(() => frmSyncPrgrss.Close());
                        this.InvokeUI(() => new JalroNia.General.frmSyncAnalysis(messageText).ShowDialog());

                        #endregion
                    }
                    else
                    {
                        ZenbeVia.General.SYNCSERVERCONNECTED = false;
                        this.InvokeUI(() => ZenbeVia.General.ShowMessageBox("Sync Server Connection Failed ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false));
                        this.InvokeUI(() => frmSyncPrgrss.Close());
                    }
                    ZenbeVia.General.SYNCSTATUS = "";
                }
                catch (Exception ex)
                {
                    ZenbeVia.General.SYNCSTATUS = "";
                    this.InvokeUI(() => ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false));
                    this.InvokeUI(() => frmSyncPrgrss.Close());
                }
            });


        }

        /// <summary>
        /// Marshals an action onto the form's UI thread when called from a worker, and runs it
        /// directly when already on that thread.
        /// </summary>
        private void InvokeUI(Action action)
        {

            if (this.InvokeRequired)
            {
                // Control.Invoke blocks the caller until the action has run, so the UI calls from
                // a sync task happen in the order they are written.
                this.Invoke(action);
            }
            else
            {
                action();
            }
        }

        #region Button click
        /// <summary>
        /// Each repair handler follows one pattern. With CheckAsReport ticked it opens the matching
        /// report procedure for the branch. Otherwise it shows the shared progress window and runs
        /// the matching amend procedure on the UI thread.
        /// </summary>
        private void btnActiveStatus_Click(object sender, EventArgs e)
        {
            if (CheckAsReport.Checked)
            {
                // Convert.ToInt32 throws if the branch ID text is empty or not numeric; the box
                // starts with "2".
                GetReport("_GetReconReport_RepActiveStatus", Convert.ToInt32(txtbraanchID.Text));
            }
            else
            {
                frmSyncPrgrss.BringToFront();
                frmSyncPrgrss.Show();
                SaveSelectInsert("_ActiveStatusAmend", Convert.ToInt32(txtbraanchID.Text), frmSyncPrgrss);

            }

        }
        private void btnTransMismatch_Click(object sender, EventArgs e)
        {
            if (CheckAsReport.Checked)
            {
                GetReport("_GetReconReport_RepTransactionMismatch", Convert.ToInt32(txtbraanchID.Text));

            }
            else
            {
                frmSyncPrgrss.BringToFront();
                frmSyncPrgrss.Show();
                SaveSelectInsert("_TransactionMismatchAmend", Convert.ToInt32(txtbraanchID.Text), frmSyncPrgrss);
            }
        }
        private void btnTotalMismatch_Click(object sender, EventArgs e)
        {
            if (CheckAsReport.Checked)
            {
                GetReport("_GetReconReport_RepTotalMissMatch", Convert.ToInt32(txtbraanchID.Text));
            }
            else
            {
                frmSyncPrgrss.BringToFront();
                frmSyncPrgrss.Show();
                SaveSelectInsert("_TotalMissMatchAmend", Convert.ToInt32(txtbraanchID.Text), frmSyncPrgrss);
            }
        }
        private void btnDebit_Credit_Click(object sender, EventArgs e)
        {
            if (CheckAsReport.Checked)
            {
                GetReport("_GetReconReport_RepDebitCrdBalMissMatch", Convert.ToInt32(txtbraanchID.Text));
            }
            else
            {

                frmSyncPrgrss.BringToFront();
                frmSyncPrgrss.Show();
                SaveSelectInsert("_DebitCreditBalanceAmendUpdation", Convert.ToInt32(txtbraanchID.Text), frmSyncPrgrss);
            }
        }

        /// <summary>
        /// Runs all four amend procedures in a fixed order: active status, transaction mismatch,
        /// total mismatch, then debit/credit balance.
        /// </summary>
        private void btnGetAllMisMatch_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckAsReport.Checked)
                {

                    // SaveSelectInsert hides the shared window after each procedure, so it is
                    // shown again before every call.
                    frmSyncPrgrss.BringToFront();
                    frmSyncPrgrss.Show();
                    SaveSelectInsert("_ActiveStatusAmend", Convert.ToInt32(txtbraanchID.Text), frmSyncPrgrss);


                    frmSyncPrgrss.BringToFront();
                    frmSyncPrgrss.Show();
                    SaveSelectInsert("_TransactionMismatchAmend", Convert.ToInt32(txtbraanchID.Text), frmSyncPrgrss);


                    frmSyncPrgrss.BringToFront();
                    frmSyncPrgrss.Show();
                    SaveSelectInsert("_TotalMissMatchAmend", Convert.ToInt32(txtbraanchID.Text), frmSyncPrgrss);


                    frmSyncPrgrss.BringToFront();
                    frmSyncPrgrss.Show();
                    SaveSelectInsert("_DebitCreditBalanceAmendUpdation", Convert.ToInt32(txtbraanchID.Text), frmSyncPrgrss);
                }
                else
                {
                    // The report path opens only the debit/credit balance report and passes branch
                    // ID 2 directly, without reading txtbraanchID.
                    GetReport("_GetReconReport_RepDebitCrdBalMissMatch", 2, false);
                }
            }
            catch (Exception ex)
            {
                // Errors inside the procedures are caught in SaveSelectInsert, so what reaches
                // here comes from parsing the branch ID text or from showing the window.
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion

        /// <summary>
        /// Runs the given stored procedure with a single BranchID parameter and returns its scalar
        /// as a long. On any exception it shows the message and returns 0, so a 0 result can mean
        /// either failure or a real zero. The progress window is hidden on both paths.
        /// </summary>
        private long SaveSelectInsert(string SP, int BranchID, frmSyncProgress sync)
        {
            long BalanceMasterID = 0;
            try
            {
                // ExecuteScalar_SP takes name/value pairs as rows of a two-dimensional array; here
                // a single row binds BranchID.
                object[,] QueryParams = { { "BranchID", BranchID } };
                // A null scalar converts to 0, while a non-numeric one makes Convert.ToInt64 throw
                // into the catch, which also leaves the result at 0.
                BalanceMasterID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP(SP, QueryParams));
                sync.Hide();

            }
            catch (Exception EX)
            {
                ZenbeVia.General.ShowMessageBox(EX.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                sync.Hide();
            }
            return BalanceMasterID;
        }

        /// <summary>
        /// Opens a non-modal frmBranchReconReport for the given procedure and branch. The form
        /// stays usable, and each call adds another report window.
        /// </summary>
        private void GetReport(string SP, int BranchID, bool Isexc = false)
        {
            try
            {
                #region opening reportWindow

                frmBranchReconReport Report = new frmBranchReconReport(SP, BranchID, Isexc);
                Report.Show();
                #endregion
            }

            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }


        private void btnclearall_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the same debit/credit report as btnDebit_Credit, but with the third flag
                // set to true; it is the only call on this form that passes true.
                GetReport("_GetReconReport_RepDebitCrdBalMissMatch", Convert.ToInt32(txtbraanchID.Text),true);
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The branch ID box starts hidden with text "2", and the handlers read it whether or
            // not it is visible, so ticking checkBox1 only lets the user see and change it.
            txtbraanchID.Visible = checkBox1.Checked;
        }
    }
}
