/*
 * Partial frmMain holding the main window's synchronisation work and its menu handlers. Most menu
 * handlers create a new child form, set this window as its MDI parent and show it, while others
 * open a dialog or a standalone report. The sync, refresh and backup routines call stored
 * procedures or statements through DB, passing branch and financial-year IDs from
 * ZenbeVia.General. DoAutoMaticSync, DoAutomaticPrivilegeCardSync and DoAutoMaticBackup are
 * endless loops that sleep between passes, and DoDbRefresh is started on its own thread by
 * refreshToolStripMenuItem_Click. Shared state includes ZenbeVia.General.SYNCSTATUS as a busy
 * marker for automatic sync, the cached product tables in ZenbeVia.General, and the status-strip
 * labels, which SetLastAutoSyncTime updates through txtSyncTime and its Tag.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using JalroNia.Inventory.Transactions;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Does nothing unless MaintainSynchronization is on. A scalar above zero shows one message
        /// and an exception shows another. A zero or negative result shows nothing. A null scalar
        /// converts to 0 and shows nothing, while a DBNull scalar throws and ends in the catch.
        /// </summary>
        private void SynchonizeData(string SyncType)
        {
            if (ZenbeVia.Settings.MainSettings.MaintainSynchronization)
            {
                // Each row pairs a parameter name with its value: here the sync type, then the
                // current branch ID, then the financial-year ID.
                object[,] arrParam = new object[,]
                {
                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735215174),SyncType},
                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1759475),ZenbeVia.General.BRANCHID},
                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802159404),ZenbeVia.General.FINANCIALYEARID}
                };

                try
                {
                    if (Convert.ToInt32(DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345783178), arrParam)) > 0)
                        ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383285352), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                catch (Exception ex)
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1977543), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        /// <summary>
        /// Each click creates a new instance, so repeated clicks open more than one shortcut
        /// window.
        /// </summary>
        private void shortCutsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            General.frmShortCuts frm = new General.frmShortCuts();
            frm.MdiParent = this;
            frm.Show();
        }

        private void txtShortCut_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only F12 is handled here. It moves focus to txtShortCut, and every other key passes
        /// through untouched.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12) txtShortCut.Focus();


        }

        private void branchTransferOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowBTOTransactions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805876043));
        }

        /// <summary>
        /// Passes the voucher type both first and fourth, with two empty strings between. It
        /// differs from ShowBTITransactions only in the last constructor argument.
        /// </summary>
        private void ShowBTOTransactions(string VoucherType)
        {
            frmBranchTransfer frm = new frmBranchTransfer(VoucherType, "", "", VoucherType, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844548546));
            frm.MdiParent = this;
            frm.Show();
        }
        private void ShowBTITransactions(string VoucherType)
        {
            frmBranchTransfer frm = new frmBranchTransfer(VoucherType, "", "", VoucherType, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756210862));
            frm.MdiParent = this;
            frm.Show();
        }        
        private void branchTransferInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowBTITransactions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118446305));
        }

        private void dashBoardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // VoucherType is set after the MDI parent is assigned but before Show, so the dialog
            // already has it when it first appears.
            Dashboard.frmDashBoardReportDialog frm = new Dashboard.frmDashBoardReportDialog();
            frm.MdiParent = this;            
            frm.VoucherType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609513277);
            frm.Show();
        }


        private void MnuThermalBarcodeDesign_Click(object sender, EventArgs e)
        {
            BarcodeLabelDesigner frm = new BarcodeLabelDesigner();
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuPostTransactions_Click(object sender, EventArgs e)
        {
            frmPostTransactions frm = new frmPostTransactions();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Waits 100 ms, then runs a stored procedure for the current branch and financial year. A
        /// positive result reports success and an exception reports failure through SyncCompleted.
        /// A zero or negative result calls neither, so the status text stays as it was.
        /// </summary>
        private void SyncServerDb()
        {
            object[,] arrParam = new object[,]
            {
                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242320991),ZenbeVia.General.BRANCHID},
                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348564432),ZenbeVia.General.FINANCIALYEARID}
            };
            try
            {
                System.Threading.Thread.Sleep(100);
                if (Convert.ToInt32(DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1977579), arrParam)) > 0)
                {
                    SyncCompleted(true);
                }
            }
            catch (Exception ex)
            {
                SyncCompleted(false);
            }
        }

        /// <summary>
        /// Only the success branch changes stProgress. A false argument leaves the status text
        /// unchanged, and any exception while setting it is swallowed.
        /// </summary>
        private void SyncCompleted(bool IsSuccessfullyCompleted)
        {
            try
            {
                if (IsSuccessfullyCompleted)
                {
                    stProgress.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99638703);
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void MnuSalesmanIncentive_Click(object sender, EventArgs e)
        {
            // This report is shown without an MDI parent, so it opens as a separate top-level
            // window. Its range runs from the start of the financial period to the software date,
            // with EmployeeID passed as -1.
            Inventory.Reports.GridviewReports.frmSalesmanIncentiveReport frm = new Inventory.Reports.GridviewReports.frmSalesmanIncentiveReport();
            frm.EmployeeID = -1;
            frm.dtpFrom = ZenbeVia.General.FINANCIALPERIODFROM;
            frm.dtpTo = ZenbeVia.General.SoftwareDate;
            frm.Show();
        }

        private void MnuPrivilageCardRpt_Click(object sender, EventArgs e)
        {
            // Like the incentive report, it opens outside the MDI container, with an empty card
            // number and the same date range.
            Inventory.Reports.GridviewReports.frmPrivilageCardReport frm = new Inventory.Reports.GridviewReports.frmPrivilageCardReport();
            frm.CardNo = "";
            frm.dtpFrom = ZenbeVia.General.FINANCIALPERIODFROM;
            frm.dtpTo = ZenbeVia.General.SoftwareDate;
            frm.Show();
        }
        /// <summary>
        /// Returns at once unless IsSyncServerDB is set. For a branch ID above 1, only that branch
        /// is refreshed. Otherwise the method walks the rows of LoadBranch's first table and
        /// refreshes each one in turn. The transaction is committed only when the final result is
        /// true. For example, with branch ID 1 and a table of two rows the loop body never runs,
        /// result stays false, and the failure message is followed by a rollback. The refresh calls
        /// go to Products.RefreshAllBranches, not to the RefreshAllBranches in this class.
        /// </summary>
        public void MnuRefreshAllBranches_Click(object sender, EventArgs e)
        {
            bool result = false;
            bool inTrans = false;
            if (!ZenbeVia.General.IsSyncServerDB)
            {
                return;
            }
            try
            {
                // The transaction opens before the branch list loads; with no rows, or on an
                // exception, it is rolled back.
                DB.BeginTrans("");
                inTrans = true;

                DataSet ds = new DataSet();
                ds = new Branch().LoadBranch();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    try
                    {
                        // Any failure of this statement is swallowed, so the branch refresh still
                        // goes ahead inside the same transaction.
                        DB.ExecuteNonQuery(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 242825681));
                    }
                    catch(Exception ex){   }
                    // ZenbeVia.General.BRANCHID is converted with Convert.ToInt32 before the call,
                    // so the comparison and the parameter use the same value.
                    if (ZenbeVia.General.BRANCHID > 1)
                    {
                        int BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                        result = new Products().RefreshAllBranches(BranchID,true);
                    }
                    else
                    {
                        for (int i = 2; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Branch IDs are parsed from a fixed prefix joined to the row's ID
                            // text, so a non-numeric value throws and drops out through the outer
                            // catch, which rolls the transaction back.
                            int BranchId = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442824116) + ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347553247)].ToString());
                            result = new Products().RefreshAllBranches(BranchId,true);
                            // Stops at the first branch whose refresh fails. Result is then false,
                            // so every branch refreshed earlier in this transaction is rolled back
                            // with it.
                            if (!result)
                            {
                                break;
                            }
                        }
                    }
                    if (result)
                    {
                        // The success message is shown before CommitTrans runs, so the commit
                        // happens only after the user closes the box.
                        ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102751007), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        DB.CommitTrans();
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383285272), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    DB.RollbackTrans();
                }
                // Cleared after the commit or rollback, so the outer catch does not try a second
                // rollback on a transaction that has already ended.
                inTrans = false;
            }
            catch (Exception ex)
            {
                if (inTrans)
                {
                    // The rollback is guarded itself, so an error there is swallowed and does not
                    // escape the click handler.
                    try { DB.RollbackTrans(); } catch (Exception) { }
                }
            }
        }
        /// <summary>
        /// Writes the current short time, in the current culture's format, after a prefix into both
        /// the label text and its tooltip. It sets the label directly instead of through
        /// ChangeUploadTimeText, and any exception is swallowed.
        /// </summary>
        public void SetLastSyncDownloadedTime()
        {
            string xTime = "";
            try
            {
                xTime = System.DateTime.Now.ToShortTimeString();
                stSyncDownloadTime.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -707217454) + xTime;
                stSyncDownloadTime.ToolTipText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987335010) + xTime;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same as SetLastSyncDownloadedTime, but for the upload label stSyncUploadTime1 with its
        /// own prefixes.
        /// </summary>
        public void SetLastSyncUploadTime()
        {
            string xTime = "";
            try
            {
                xTime = System.DateTime.Now.ToShortTimeString();
                stSyncUploadTime1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87980341) + xTime;
                stSyncUploadTime1.ToolTipText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91749650) + xTime;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Called from DoAutoMaticSync after a successful download or upload, with a string naming
        /// which one finished. It sets stSyncDownloadTime directly and sends the second text
        /// through ChangeUploadTimeText to txtSyncTime.
        /// </summary>
        public void SetLastAutoSyncTime(string Stype)
        {
            string xTime = "";
            try
            {
                xTime = System.DateTime.Now.ToShortTimeString();
                // The Tag has to be set before the text changes, because txtSyncTime_TextChanged
                // reads it to choose which status label gets the new text.
                txtSyncTime.Tag = Stype;
                stSyncDownloadTime.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910655241) + xTime;
                ChangeUploadTimeText(txtSyncTime, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956202900) + xTime);
            }
            catch (Exception ex)
            {
            }
        }

        #region cross thread form control
        // The same delegate as frmMainGlobal's, for the Invoke below.
        private delegate void ChangeMyTextDelegate(System.Windows.Forms.Control ctrl, string text);

        /// <summary>
        /// Static, so it works only through the control it is given. On a thread other than the
        /// control's, it invokes itself on the control's thread with the same arguments. There
        /// InvokeRequired is false and the text is set. Invoke is synchronous, so the calling
        /// thread waits until the text has been set.
        /// </summary>
        public static void ChangeUploadTimeText(Control ctrl, string text)
        {
            if (ctrl.InvokeRequired)
            {
                ChangeMyTextDelegate d = new ChangeMyTextDelegate(ChangeUploadTimeText);
                ctrl.Invoke(d, new object[] { ctrl, text });
            }
            else
            {
                ctrl.Text = text;
            }
        }
        #endregion cross thread control

        #region :: MnuRefreshAllBranches_Click ::
        /// <summary>
        /// The affected-row result is converted to bool. When the result is numeric, 0 gives false
        /// and any non-zero count, such as 3, gives true. Any exception, including one from the
        /// conversion, also gives false.
        /// </summary>
        public bool RefreshAllBranches(int BranchID,bool NeedReset=false)
        {
            object[,] arrParam = new object[,]
                {
                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058075555),BranchID}
                };
            try
            {
                if (Convert.ToBoolean(DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016317555), arrParam))) return true;
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }

        }
        #endregion :: MnuRefreshAllBranches_Click ::
        private void generalPrinterSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            General.frmLocalSettings frm = new General.frmLocalSettings();
            // ShowDialog makes the settings form modal and not an MDI child, so the main window
            // waits until it is closed.
            frm.ShowDialog();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item is disabled before the thread starts so a second refresh cannot begin
            // while one is running. DoDbRefresh re-enables it when it finishes. A new Thread is a
            // foreground thread by default, so it keeps the process alive until it ends.
            refreshToolStripMenuItem.Enabled = false;
            System.Threading.Thread AThread = new System.Threading.Thread(new System.Threading.ThreadStart(DoDbRefresh));
            AThread.Start();

        }
        /// <summary>
        /// Runs these steps in order: a stock refresh, two statements, two inventory procedures for
        /// the branch and financial year, and then a balancing procedure for the branch only. The
        /// two statements each have their own catch, so one failing does not stop the next. An
        /// exception in either inventory procedure skips the steps after it inside that block. An
        /// exception from RefreshStocks skips everything up to the outer catch. The flag is cleared
        /// and the completion message shown in every case.
        /// </summary>
        private void DoDbRefresh()
        {
            blnDbRefreshStarted = true;
            try
            {
                new Products().RefreshStocks();
                try
                {
                    DB.ExecuteNonQuery(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345543742));
                }
                catch (Exception ex) { }
                try
                {
                    DB.ExecuteNonQuery(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213208090));
                }
                catch (Exception ex) { }
                try
                {
                    object[,] InventoryParam = {
                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347617807),ZenbeVia.General.BRANCHID},
                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878345348),ZenbeVia.General.FINANCIALYEARID}};
                    // Both inventory procedures take the same InventoryParam array, and they run
                    // one after the other.
                    string qry = DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39428833), InventoryParam).ToString();
                    qry = DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576463094), InventoryParam).ToString();
                    object[,] BalancingParam = {
                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39390593), ZenbeVia.General.BRANCHID}};
                    string sql = DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1509162851), BalancingParam).ToString();
                }
                catch (Exception ex) { }
            }
            catch (Exception ex) { }
            blnDbRefreshStarted = false;
            ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350105550), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            try
            {
                // This runs on the worker thread, and any exception from re-enabling the menu item
                // is swallowed.
                refreshToolStripMenuItem.Enabled = true;
            }
            catch (Exception ex)
            {
            }
        }

        private void tmrSync_Tick(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
            }
        }
        void SyncThread()
        {
            try
            {
            }
            catch (Exception ex)
            {
            }
        }
        void CheckCommandsFromServer()
        {
        }
        /// <summary>
        /// Never returns. Each pass builds a new SyncFramework, and only when it reports a server
        /// connection does it download other branches' cards, upload modified cards, then upload
        /// new cards, with 2 s between steps. Each pass then waits 180 s, so a connected pass takes
        /// at least 184 s. Nothing here catches exceptions, so one thrown inside the loop ends it.
        /// </summary>
        void DoAutomaticPrivilegeCardSync()
        {
            System.Threading.Thread.Sleep(200);
            while (true)
            {

                SyncFramework SyncFrm = new SyncFramework(true, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22467721), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918771286));
                if (SyncFrm.IsServerConnected)
                {
                    SyncFrm.DownloadOtherBranchPrivilageCards();
                    System.Threading.Thread.Sleep(2000);
                    SyncFrm.UploadModifiedPrivilageCardsFromPOS();
                    System.Threading.Thread.Sleep(2000);
                    SyncFrm.UploadPrivilageCardsFromPOS();
                }
                System.Threading.Thread.Sleep(180 * 1000);
            }
        }

        /// <summary>
        /// Reads only the first line of the file and parses it with Convert.ToBoolean, which
        /// accepts "True" or "False" in any case. For example, "false" gives false, while a missing
        /// file or text such as "no" throws and leaves the default of true. An empty file makes
        /// ReadLine return null, and Convert.ToBoolean of a null string gives false.
        /// </summary>
        bool ShowAllProductsInPopusSelection()
        {
            bool flag = true;
            try
            {
                string str = "";
                StreamReader reader = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563347579));
                str = reader.ReadLine();
                reader.Close();
                flag = Convert.ToBoolean(str);
            }
            catch (Exception ex)
            {
            }
            return flag;
        }

        void LoadActiveProducts()
        {
            // A branch ID of 0 leaves all the cached product tables untouched.
            if (ZenbeVia.General.BRANCHID == 0) return;
            try
            {
                bool AllProductsInPopups = false;
                // The file is read only when multi-warehouse billing is enabled. Otherwise
                // AllProductsInPopups stays false and the warehouse-specific branch below is
                // taken.
                if ((ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling))
                {
                    AllProductsInPopups = ShowAllProductsInPopusSelection();
                }

                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling & AllProductsInPopups)
                {
                    // Warehouse 0 is passed here, and 0 is recorded as the last selected warehouse
                    // for item popup searches.
                    ZenbeVia.General.DT_Active_Items = new Products().SelectProductsForListForItemSearch(0).Tables[0];
                    ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch = 0;
                }
                else
                {
                    // Priority is preset warehouse, then counter warehouse when sales counters are
                    // allowed, then the default warehouse. The value 1 is only a starting value
                    // that every branch overwrites. For example, with preset 3 and counter 5 the
                    // preset wins and 3 is used.
                    int WarehouseId = 1;
                    if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                    {
                        WarehouseId = (int)ZenbeVia.General.PRESETWAREHOUSEID;
                    }
                    else if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        WarehouseId = (int)ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                    }
                    else
                    {
                        WarehouseId = (int)ZenbeVia.Settings.InventorySettings.defaultWareHouse;

                    }
                    ZenbeVia.General.DT_Active_Items = new Products().SelectProductsForListForItemSearch(WarehouseId).Tables[0];
                    ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch = WarehouseId;
                }

                DataView dataView = new DataView();
                // The filters are applied to the table's shared DefaultView. ToTable copies the
                // rows that match at that moment, so the sales copy keeps its own rows even after
                // the purchase filter replaces the view's filter below.
                dataView = ZenbeVia.General.DT_Active_Items.DefaultView;
                if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                {
                    dataView.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420789666);
                }
                else
                {
                    dataView.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 664059437);
                }

                // After this method runs, DefaultView keeps the purchase filter, not the sales
                // one. An exception partway through is swallowed, which leaves any cache
                // assignments already made in place.
                ZenbeVia.General.DT_Active_Items_Sales = dataView.ToTable();

                dataView = ZenbeVia.General.DT_Active_Items.DefaultView;
                dataView.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393572406);
                ZenbeVia.General.DT_Active_Items_Purchase = dataView.ToTable();

            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// SyncInterval is boxed and converted with Convert.ToInt32 to a sleep time in
        /// milliseconds. For example, 60000 gives about one attempt per minute plus the time the
        /// work takes. A pass is skipped while DB reports a batch operation or while SYNCSTATUS is
        /// non-empty. This pass sets SYNCSTATUS to a marker before it starts and back to empty when
        /// it ends.
        /// </summary>
        void DoAutoMaticSync(object SyncInterval)
        {
            System.Threading.Thread.Sleep(200);
            while (true)
            {
                if (!DB.BatchOperationGroingOn)
                {
                    if (ZenbeVia.General.SYNCSTATUS == "")
                    {
                        ZenbeVia.General.SYNCSTATUS = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650476653);
                        tmr_AutoSyncProgess.Enabled = true;
                        // This instance only tests the connection. Download and Upload run on new
                        // instances made with the parameterless constructor.
                        SyncFramework SyncFrm = new SyncFramework(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880477534));
                        if (!SyncFrm.IsServerConnected)
                        {
                            // The marker is reset before sleeping. Continue skips the sleep at the
                            // end of the loop, so each pass still sleeps only once.
                            ZenbeVia.General.SYNCSTATUS = "";
                            ZenbeVia.General.SYNCSERVERCONNECTED = false;
                            System.Threading.Thread.Sleep(Convert.ToInt32(SyncInterval));
                            continue;
                        }
                        try
                        {
                            ZenbeVia.General.SYNCSERVERCONNECTED = true;
                            // Download and upload each have their own catch, so a failed download
                            // does not stop the upload. Each success stamps the time with a
                            // different type string.
                            if (new SyncFramework().Download()) SetLastAutoSyncTime(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1768959673));
                        }
                        catch (Exception ex) { }
                        try
                        {
                            if (new SyncFramework().Upload()) SetLastAutoSyncTime(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308737487));
                        }
                        catch (Exception ex) { }
                        ZenbeVia.General.SYNCSTATUS = "";

                    }
                    else
                    {
                    }
                }
                System.Threading.Thread.Sleep(Convert.ToInt32(SyncInterval));
            }
        }
        /// <summary>
        /// Runs a backup when the hours since the last backup are strictly greater than
        /// backUpDuration, or when LastBackupElapsedTime returns -1. For example, with a duration
        /// of 24, an elapsed time of 25 triggers a backup and 24 does not. The check then repeats
        /// after backupInterval milliseconds.
        /// </summary>
        void DoAutoMaticBackup(object backupInterval)
        {
            System.Threading.Thread.Sleep(200);
            while (true)
            {
                try
                {
                }
                catch (Exception ex) { }
                long nHours = 0;
                nHours = LastBackupElapsedTime();
                if (ZenbeVia.Settings.MainSettings.backUpDuration < nHours || nHours == -1)
                {
                    DoDBBackups((object)true);
                }
                System.Threading.Thread.Sleep(Convert.ToInt32(backupInterval));
            }
        }

        /// <summary>
        /// Routes the text set by SetLastAutoSyncTime. When the Tag equals one particular string,
        /// the text goes to the download label. Any other Tag, including null, sends it to the
        /// upload label.
        /// </summary>
        private void txtSyncTime_TextChanged(object sender, EventArgs e)
        {
            if ((txtSyncTime.Tag as string) == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917293142))
            {
                stSyncDownloadTime.Text = txtSyncTime.Text;
            }
            else
            {
                stSyncUploadTime1.Text = txtSyncTime.Text;
            }
        }

        private void MnuBranchLedAdd_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Masters.frmBranchLedgers frm = new JalroNia.Accounts.Masters.frmBranchLedgers();
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuSalesSalesReturnReport_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmSalesSalesReturnRpt frm = new JalroNia.Inventory.Reports.GridviewReports.frmSalesSalesReturnRpt();
            // The start date is the software date truncated to midnight, while the end date keeps
            // its time of day, so the range covers the whole of the current day up to that time.
            frm.FromDate = ZenbeVia.General.SoftwareDate.Date;
            frm.ToDate = ZenbeVia.General.SoftwareDate;

            frm.MdiParent = this;
            frm.Show();
        }

        private void substituteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frmSubstitute is built with three looked-up strings and two empty strings, then
            // shown as an MDI child.
            JalroNia.Inventory.Transactions.frmSubstitute frm = new JalroNia.Inventory.Transactions.frmSubstitute(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007567929), "", "", lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880386632), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383286854));
            frm.MdiParent = this;
            frm.Show();
        }

        #region MENU ITEM Clicks :: MnuConfiguration

        private void MnuUsers_Click(object sender, EventArgs e)
        {
            // Each configuration entry passes two looked-up strings and two integers to
            // ShowGenerealMaster or showAccountMaster. The integers differ between menu items and
            // are passed through unchanged.
            ShowGenerealMaster(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878584840), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517247904), 0, 0);
        }

        private void MnuUserTypes_Click(object sender, EventArgs e)
        {
            ShowGenerealMaster(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22467509), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609112409), 500, 0);
        }


        private void MnuBranches_Click(object sender, EventArgs e)
        {
        }

        private void MnuCounter_Click(object sender, EventArgs e)
        {
            ShowGenerealMaster(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1746959901), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383287238), 0, 0);
        }

        private void MnuFinancialYear_Click(object sender, EventArgs e)
        {
            showAccountMaster(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672298842), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609112237), 0, 0);
        }

        private void MnuRemainders_Click(object sender, EventArgs e)
        {
            ShowGenerealMaster(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2145969662), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166954730), 0, 0);
        }

        private void accountGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showAccountMaster(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670581404), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670593246), 800, 550);
        }

        private void MnuAccledgers_Click(object sender, EventArgs e)
        {
            showAccountMaster(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580487647), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956204464), 900, 500);
        }
        private void MnuBranchLedger_Click(object sender, EventArgs e)
        {
            showAccountMaster(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -952939288), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1226956214), 700, 500);
        }

        private void currenciesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showAccountMaster(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672304870), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342550324), 0, 0);
        }
        private void MnuPartyCategory_Click(object sender, EventArgs e)
        {
            showAccountMaster(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39705497), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286482000), 0, 0);
        }

        private void customersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception while creating or showing the form is swallowed, so a failed open
                // does nothing visible.
                JalroNia.Accounts.Masters.frmMasterViewAdvanced frm = new JalroNia.Accounts.Masters.frmMasterViewAdvanced(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854617749), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130055972), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378453149), 810, 450);
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ex)
            {
            }
        }

        private void MnuSuppliers_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the customers entry, with different strings and a first size
                // argument of 793 instead of 810.
                JalroNia.Accounts.Masters.frmMasterViewAdvanced frm = new JalroNia.Accounts.Masters.frmMasterViewAdvanced(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510438698), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558337730), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800701703), 793, 450);
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ex)
            {
            }
        }

        #endregion MENU ITEM Clicks :: MnuConfiguration
    }

}
