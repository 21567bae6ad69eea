/*
 * Menu handlers in this part of the main MDI form open child forms, reports and master screens,
 * and the rest runs data upkeep against the database and the sync server. Each of these tasks
 * works through stored procedures and commands that are named by looked-up strings. The background
 * loops for automatic sync, privilege-card sync and backup never return, so they must run on their
 * own threads. They report back through shared flags such as SYNCSTATUS and blnDbRefreshStarted
 * and through status-strip labels. Refreshing all branches runs inside one database transaction
 * that is committed only when every branch refresh succeeds.
 */
using JalroNia.General;
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Does nothing unless MaintainSynchronization is on. It passes the sync type, branch and
        /// financial year as name/value pairs to a stored procedure. A scalar result above zero
        /// shows one message. Zero or less shows nothing, and so does a null result, because
        /// Convert.ToInt32(null) gives 0. Any exception, including an unconvertible result, shows a
        /// different message instead.
        /// </summary>
        private void SynchonizeData(string SyncType)
        {
            if (ZenbeVia.Settings.MainSettings.MaintainSynchronization)
            {
                object[,] param = new object[,] { { StringTable.Get(-335091477 >> 5 ^ -10171123), SyncType }, { StringTable.Get(unchecked(-(1032776971)) ^ -1032774633), ZenbeVia.General.BRANCHID }, { StringTable.Get(1598712467 >> 4 ^ 99638473), ZenbeVia.General.FINANCIALYEARID } };
                try
                {
                    if (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(StringTable.Get(-56279581 >> 5 ^ -1977493), param)) > 0)
                        ZenbeVia.General.ShowMessageBox(StringTable.Get(1096465002 ^ -278913827 ^ -1371644911), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                catch (Exception)
                {
                    ZenbeVia.General.ShowMessageBox(StringTable.Get(-261701108 ^ -261998374), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        private void shortCutsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objForm = new frmShortCuts();
            objForm.MdiParent = this;
            objForm.Show();
        }

        private void txtShortCut_TextChanged(object sender, EventArgs e)
        {
        }

        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                txtShortCut.Focus();
            }
            if (e.Control & e.KeyCode == Keys.I)
            {
                btnProducts_Click_1(null, null);
            }
            else if (e.Control & e.KeyCode == Keys.T)
            {
                mnuStockTransferToBranch_Click(null, null);
            }
        }





        private void branchTransferOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowBTOTransactions(StringTable.Get(1510450214 ^ 1510424526));
        }

        /// <summary>
        /// IS_APP_GLOBAL chooses which branch-transfer form class is opened. Either way VoucherType
        /// is passed as both the first and the fourth constructor argument. ShowBTITransactions
        /// below follows the same pattern with its own looked-up arguments.
        /// </summary>
        private void ShowBTOTransactions(string VoucherType)
        {
            if (!ZenbeVia.General.IS_APP_GLOBAL)
            {
                var objForm = new JalroNia.Inventory.Transactions.frmBranchTransfer(VoucherType, "", "", VoucherType, StringTable.Get(278896136 ^ 278856234));
                objForm.MdiParent = this;
                objForm.Show();
            }
            else
            {
                var objForm = new JalroNia.Inventory.Transactions.frmBranchTransferGlobal(VoucherType, "", StringTable.Get(unchecked(1993958352 - 1906237759) ^ 87763321), VoucherType, StringTable.Get(1689007410 ^ 1689037072));
                objForm.MdiParent = this;
                objForm.Show();
            }
        }

        private void ShowBTITransactions(string VoucherType)
        {
            if (!ZenbeVia.General.IS_APP_GLOBAL)
            {
                var objForm = new JalroNia.Inventory.Transactions.frmBranchTransfer(VoucherType, "", "", VoucherType, StringTable.Get(278896136 ^ 278856260));
                objForm.MdiParent = this;
                objForm.Show();
            }
            else
            {
                var objForm = new JalroNia.Inventory.Transactions.frmBranchTransferGlobal(VoucherType, "", StringTable.Get(~558567217 ^ -558539994), VoucherType, StringTable.Get(-354613127 >> 4 ^ -22197045));
                objForm.MdiParent = this;
                objForm.Show();
            }
        }

        private void branchTransferInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowBTITransactions(StringTable.Get(1598712467 >> 4 ^ 99892571));
        }


        /// <summary>
        /// VoucherType is set before Show so the dialog already has it when it is first displayed.
        /// </summary>
        private void dashBoardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objDialog = new JalroNia.Dashboard.frmDashBoardReportDialog();
            objDialog.MdiParent = this;
            {
                var withBlock = objDialog;
                withBlock.VoucherType = StringTable.Get(1780845287 ^ 1780962397);
                withBlock.WindowState = FormWindowState.Normal;
                withBlock.Show();
            }
        }

        private void MnuThermalBarcodeDesign_Click(object sender, EventArgs e)
        {
            var frm = new ZenbeVia.BarcodeLabelDesigner();

            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuPostTransactions_Click(object sender, EventArgs e)
        {
            var objForm = new JalroNia.Inventory.Transactions.frmPostTransactions();
            objForm.MdiParent = this;
            objForm.Show();
        }


        /// <summary>
        /// Waits 100 ms, then runs the server sync procedure for the current branch and year. Only
        /// a result above zero reports success. A zero result calls nothing, and an exception
        /// reports failure, which SyncCompleted leaves without any visible change.
        /// </summary>
        private void SyncServerDb()
        {
            try
            {
                object[,] param = new object[,] { { StringTable.Get(unchecked(513238856 + -1274386562) ^ -761151452), ZenbeVia.General.BRANCHID }, { StringTable.Get(~1949540789 ^ -1949785046), ZenbeVia.General.FINANCIALYEARID } };
                Thread.Sleep(100);
                if (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(StringTable.Get(unchecked(-1844429539 + -1283821419) ^ 1166956360), param)) > 0)
                {
                    SyncCompleted(true);
                }

            }
            catch (Exception)
            {
                SyncCompleted(false);
            }
        }

        /// <summary>
        /// Only the success case changes the UI, by setting the progress label text. Any exception
        /// while setting it is swallowed.
        /// </summary>
        private void SyncCompleted(bool IsSuccessfullyCompleted)
        {
            try
            {
                if (IsSuccessfullyCompleted)
                {
                    stProgress.Text = StringTable.Get(789150892 << 5 ^ -517247354);
                }
                else
                {
                }
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// EmployeeID -1 is passed in place of a single employee. The range runs from the start of
        /// the financial period to the current software date. The form gets no MdiParent, so it
        /// opens as a top-level window.
        /// </summary>
        private void MnuSalesmanIncentive_Click(object sender, EventArgs e)
        {
            var objSalesmanIncentiveReport = new JalroNia.Inventory.Reports.GridviewReports.frmSalesmanIncentiveReport();
            {
                var withBlock = objSalesmanIncentiveReport;
                withBlock.EmployeeID = -1L;
                withBlock.dtpFrom = ZenbeVia.General.FINANCIALPERIODFROM;
                withBlock.dtpTo = ZenbeVia.General.SoftwareDate;
                withBlock.Show();
            }
        }

        private void MnuPrivilageCardRpt_Click(object sender, EventArgs e)
        {
            var objRpt = new JalroNia.Inventory.Reports.GridviewReports.frmPrivilageCardReport();
            objRpt.CardNo = "";
            objRpt.dtpFrom = ZenbeVia.General.FINANCIALPERIODFROM;
            objRpt.dtpTo = ZenbeVia.General.SoftwareDate;
            objRpt.Show();
        }


        /// <summary>
        /// Does nothing unless this install syncs with the server database. inTrans records whether
        /// a transaction is open, so the catch rolls back only one that BeginTrans actually started
        /// and that was not already committed or rolled back.
        /// </summary>
        public void MnuRefreshAllBranches_Click(object sender, EventArgs e)
        {

            bool blBool = false;
            bool inTrans = false;

            if (!ZenbeVia.General.IsSyncServerDB)
                return;

            try
            {

                ZenbeVia.DB.BeginTrans("");
                inTrans = true;
                DataSet dsBranches = new DataSet();

                dsBranches = new ZenbeVia.Branch().LoadBranch();
                // With no branch rows, the transaction is rolled back and nothing else happens.
                if (dsBranches.Tables[0].Rows.Count > 0)
                {
                    try
                    {
                        // Failure of this preliminary command is ignored, so the refresh continues
                        // either way.
                        ZenbeVia.DB.ExecuteNonQuery(StringTable.Get(-1058078017 ^ -1058276967));
                    }
                    catch (Exception)
                    {
                    }

                    // A branch ID above 1 refreshes only the current branch. Otherwise the loop
                    // refreshes the branches listed in the loaded table.
                    if (ZenbeVia.General.BRANCHID > 1L)
                    {
                        {
                            var withBlock = new IxdeNex.Masters.Products();
                            int iBranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                            blBool = withBlock.RefreshAllBranches(iBranchID, true);
                        }
                    }
                    else
                    {
                        // Rows 0 and 1 are skipped. With 5 rows, i takes the values 2, 3 and 4.
                        // Each ID is built by appending the row's column value to a looked-up
                        // prefix and converting the result to int. The loop stops at the first
                        // branch whose refresh returns false.
                        for (int i = 2, loopTo = dsBranches.Tables[0].Rows.Count - 1; i <= loopTo; i++)
                        {
                            int iBranchID = Convert.ToInt32(StringTable.Get(-335091477 >> 5 ^ -10476969) + dsBranches.Tables[0].Rows[i][StringTable.Get(-514144322 ^ -514078068)].ToString());
                            {
                                var withBlock1 = new IxdeNex.Masters.Products();
                                blBool = withBlock1.RefreshAllBranches(iBranchID, true);
                            }

                            if (blBool == false)
                            {
                                break;
                            }
                        }
                    }

                    // blBool holds the result of the last refresh attempted. If the loop never
                    // ran, because there were fewer than three rows, it is still false and the
                    // work is rolled back. The success message is shown before the commit.
                    if (blBool == true)
                    {
                        ZenbeVia.General.ShowMessageBox(StringTable.Get(unchecked(183129106 - 1692083001) ^ -1509176705), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        ZenbeVia.DB.CommitTrans();
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox(StringTable.Get(unchecked(1993958352 - 1906237759) ^ 87980103), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
                else
                {
                    ZenbeVia.DB.RollbackTrans();
                }
                // Cleared after the commit or rollback so a later exception does not trigger a
                // second rollback.
                inTrans = false;
            }
            catch (Exception)
            {
                if (inTrans)
                {
                    ZenbeVia.DB.RollbackTrans();
                }
            }
        }




        /// <summary>
        /// Stamps the download label and its tooltip with a looked-up prefix and the current time
        /// in the culture's short format. Errors are ignored.
        /// </summary>
        public void SetLastSyncDownloadedTime()
        {
            string curTime = "";
            try
            {
                curTime = DateTime.Now.ToShortTimeString();
                stSyncDownloadTime.Text = StringTable.Get(unchecked(190872784 - 234649681) ^ -43974869) + curTime;
                stSyncDownloadTime.ToolTipText = StringTable.Get(unchecked(358047161 - -1257956819) ^ 1616296160) + curTime;
            }
            catch (Exception)
            {
            }
        }

        public void SetLastSyncUploadTime()
        {
            string curTime = "";
            try
            {
                curTime = DateTime.Now.ToShortTimeString();
                stSyncUploadTime1.Text = StringTable.Get(1598712467 >> 4 ^ 99638541) + curTime;
                stSyncUploadTime1.ToolTipText = StringTable.Get(838227773 ^ 837987457) + curTime;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The Tag is set before the text changes because txtSyncTime_TextChanged reads it to
        /// choose which status label to update. The download label is also set directly here. The
        /// textbox text goes through ChangeUploadTimeText, because this method is called from the
        /// background sync loop.
        /// </summary>
        public void SetLastAutoSyncTime(string Stype)
        {
            string curTime = "";
            try
            {
                curTime = DateTime.Now.ToShortTimeString();
                this.txtSyncTime.Tag = Stype;
                stSyncDownloadTime.Text = StringTable.Get(-354613127 >> 4 ^ -22467629) + curTime;
                ChangeUploadTimeText(this.txtSyncTime, StringTable.Get(2108609659 >> 1 ^ 1054052713) + curTime);
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When called off the UI thread, it re-invokes itself through the control's Invoke, which
        /// blocks until the UI thread has set the text.
        /// </summary>
        public static void ChangeUploadTimeText(Control ctrl, string text)
        {
            if (ctrl.InvokeRequired)
            {
                var objChangeUploadTimeText = new frmMainGlobal.ChangeMyTextDelegate(ChangeUploadTimeText);
                ctrl.Invoke(objChangeUploadTimeText, new object[] { ctrl, text });
            }
            else
                ctrl.Text = text;
        }

        /// <summary>
        /// Runs the per-branch refresh procedure. Convert.ToBoolean turns any non-zero result into
        /// true. An exception returns false.
        /// </summary>
        public bool RefreshAllBranches(int BranchID, bool NeedReset = false)
        {
            object[,] param = new object[,] { { StringTable.Get(unchecked(-563389756 + -172089044) ^ -735480558), BranchID } };
            try
            {
                if (Convert.ToBoolean(ZenbeVia.DB.ExecuteNonQuery_SP(StringTable.Get(-258839518 ^ -258572508), param)))
                    return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }


        private void generalPrinterSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            var frmNew = new JalroNia.General.frmLocalSettings();
            // Opened modally, so the main form waits until the settings dialog closes.
            frmNew.ShowDialog();

        }



        /// <summary>
        /// The menu item is disabled before the worker thread starts and is re-enabled only at the
        /// end of DoDbRefresh, so a second refresh cannot be started while one is running.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            refreshToolStripMenuItem.Enabled = false;
            Thread thDb;
            thDb = new Thread(new ThreadStart(DoDbRefresh));
            thDb.Start();
        }

        /// <summary>
        /// Runs on a worker thread. blnDbRefreshStarted is true for the whole run. Each later step
        /// has its own try block, so a failing command does not skip the steps after it.
        /// </summary>
        private void DoDbRefresh()
        {
            blnDbRefreshStarted = true;
            try
            {
                new IxdeNex.Masters.Products().RefreshStocks();
                try
                {
                    ZenbeVia.DB.ExecuteNonQuery(StringTable.Get(-126446096 ^ -126470976));
                }
                catch (Exception)
                {
                }
                try
                {
                    ZenbeVia.DB.ExecuteNonQuery(StringTable.Get(unchecked(513238856 + -1274386562) ^ -761207292));
                }
                catch (Exception)
                {
                }


                try
                {
                    // The first two procedures take the branch and financial year, while the third
                    // takes only the branch. Their results are kept in strResult and never read.
                    object[,] param = new object[,] { { StringTable.Get(-887520324 << 3 ^ 1489769218), ZenbeVia.General.BRANCHID }, { StringTable.Get(1561635062 ^ 1561594280), ZenbeVia.General.FINANCIALYEARID } };
                    string strResult = ZenbeVia.DB.ExecuteNonQuery_SP(StringTable.Get(1600361560 ^ 1600337370), param).ToString();
                    strResult = ZenbeVia.DB.ExecuteNonQuery_SP(StringTable.Get(916993058 ^ 917018082), param).ToString();

                    param = new object[,] { { StringTable.Get(1793992259 << 1 ^ -706985372), ZenbeVia.General.BRANCHID } };
                    strResult = ZenbeVia.DB.ExecuteNonQuery_SP(StringTable.Get(563149697 ^ 563334085), param).ToString();
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }

            // The flag is cleared and the completion message is shown whether or not the steps
            // succeeded.
            blnDbRefreshStarted = false;
            ZenbeVia.General.ShowMessageBox(StringTable.Get(-1242345974 << 3 ^ -1348773726), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            try
            {
                // The menu item is set from the worker thread, and any exception from doing so is
                // swallowed.
                refreshToolStripMenuItem.Enabled = true;
            }
            catch (Exception)
            {
            }


            return;
        }

        private void tmrSync_Tick(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        private void SyncThread()
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }


        private void CheckCommandsFromServer()
        {
        }


        /// <summary>
        /// Endless loop for a background thread. Each pass builds a new SyncFramework connection.
        /// When the server is connected, it downloads other branches' cards, then uploads modified
        /// cards and then new cards, with 2-second pauses in between. It then waits 180000 ms,
        /// which is 3 minutes, before the next pass.
        /// </summary>
        private void DoAutomaticPrivilegeCardSync()
        {
            Thread.Sleep(200);
            while (true)
            {
                ZenbeVia.SyncFramework objSyncFramework = new ZenbeVia.SyncFramework(true, StringTable.Get(79750235 ^ 79962027), StringTable.Get(1018043853 >> 4 ^ 63838764));
                if (objSyncFramework.IsServerConnected == true)
                {
                    objSyncFramework.DownloadOtherBranchPrivilageCards();
                    Thread.Sleep(2000);

                    objSyncFramework.UploadModifiedPrivilageCardsFromPOS();
                    Thread.Sleep(2000);
                    objSyncFramework.UploadPrivilageCardsFromPOS();
                }
                Thread.Sleep(180000);
            }
        }



        /// <summary>
        /// Reads the first line of a file at a looked-up path and parses it as a boolean. A missing
        /// or unreadable file, or text that is not a boolean, leaves the default of true. An empty
        /// file makes ReadLine return null, which Convert.ToBoolean turns into false.
        /// </summary>
        private bool ShowAllProductsInPopusSelection()
        {
            bool blResult = true;
            try
            {
                string str = "";
                var objStreamReader = new System.IO.StreamReader(StringTable.Get(1048395396 ^ 1048167806));
                str = objStreamReader.ReadLine();
                objStreamReader.Close();
                blResult = Convert.ToBoolean(str);
            }
            catch (Exception)
            {
            }

            return blResult;
        }


        /// <summary>
        /// Does nothing while BRANCHID is 0. The loaded product table is cached in shared General
        /// fields for the item-search popups.
        /// </summary>
        private void LoadActiveProducts()
        {
            if (ZenbeVia.General.BRANCHID == 0L)
                return;
            try
            {
                bool blnAllWarehouseProducts = false;
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
                {
                    blnAllWarehouseProducts = ShowAllProductsInPopusSelection();
                }

                // Products from all warehouses are loaded only when multi-warehouse billing is
                // enabled and the file flag is true. In that case warehouse 0 is passed and
                // recorded as the last selected warehouse.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling & blnAllWarehouseProducts == true)
                {
                    ZenbeVia.General.DT_Active_Items = new IxdeNex.Masters.Products().SelectProductsForListForItemSearch(0).Tables[0];
                    ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch = 0;
                }
                else
                {
                    // The starting value of 1 is always overwritten. Priority goes to the preset
                    // warehouse, then to the counter's warehouse when sales counters are allowed
                    // and one is set, and finally to the default warehouse.
                    int WhIDLast = 1;
                    if (ZenbeVia.General.PRESETWAREHOUSEID > 0L)
                    {
                        WhIDLast = (int)ZenbeVia.General.PRESETWAREHOUSEID;
                    }
                    else if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0L)
                    {
                        WhIDLast = (int)ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                    }
                    else
                    {
                        WhIDLast = (int)ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                    ZenbeVia.General.DT_Active_Items = new IxdeNex.Masters.Products().SelectProductsForListForItemSearch(WhIDLast).Tables[0];
                    ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch = WhIDLast;
                }

                // Both filters are applied to the same DefaultView one after the other. ToTable
                // copies the matching rows each time, so the sales table keeps the first filter's
                // rows after the second filter replaces it.
                var objDv = new DataView();
                objDv = ZenbeVia.General.DT_Active_Items.DefaultView;
                objDv.RowFilter = StringTable.Get(2039350254 >> 5 ^ 63474783);
                ZenbeVia.General.DT_Active_Items_Sales = objDv.ToTable();
                objDv = ZenbeVia.General.DT_Active_Items.DefaultView;
                objDv.RowFilter = StringTable.Get(1479037932 ^ 1479323578);
                ZenbeVia.General.DT_Active_Items_Purchase = objDv.ToTable();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Endless loop for a background thread, with SyncInterval in milliseconds. While a batch
        /// operation is running, the pass is skipped. An empty SYNCSTATUS means no sync is in
        /// progress, so it is set before the work and cleared afterwards to keep passes from
        /// overlapping.
        /// </summary>
        private void DoAutoMaticSync(object SyncInterval)
        {
            Thread.Sleep(200);
            while (true)
            {
                if (!ZenbeVia.DB.BatchOperationGroingOn)
                {
                    if (ZenbeVia.General.SYNCSTATUS == "")
                    {
                        ZenbeVia.General.SYNCSTATUS = StringTable.Get(-8560699 ^ -8535939);
                        tmr_AutoSyncProgess.Enabled = true;

                        ZenbeVia.SyncFramework objBriterelSync = new ZenbeVia.SyncFramework(StringTable.Get(-192522735 ^ -192599199));
                        // When the server is unreachable, the status is cleared, the disconnected
                        // state is recorded, and the loop sleeps here and continues. That skips
                        // the sleep at the bottom, so the wait is still a single interval.
                        if (objBriterelSync.IsServerConnected == false)
                        {
                            ZenbeVia.General.SYNCSTATUS = "";
                            ZenbeVia.General.SYNCSERVERCONNECTED = false;
                            Thread.Sleep(Convert.ToInt32(SyncInterval));
                            continue;
                        }

                        try
                        {
                            ZenbeVia.General.SYNCSERVERCONNECTED = true;

                            // Download and upload are tried separately, so a failed download still
                            // lets the upload run. Each success stamps the time with its own type
                            // string, which picks the label to update.
                            if (new ZenbeVia.SyncFramework().Download())
                                SetLastAutoSyncTime(StringTable.Get(79750235 ^ 79960111));
                        }
                        catch (Exception)
                        {
                        }

                        try
                        {
                            if (new ZenbeVia.SyncFramework().Upload())
                                SetLastAutoSyncTime(StringTable.Get(unchecked(604916215 - 1413454190) ^ -808825847));
                        }
                        catch (Exception)
                        {
                        }

                        ZenbeVia.General.SYNCSTATUS = "";
                    }
                    else
                    {
                    }
                }
                Thread.Sleep(Convert.ToInt32(SyncInterval));
            }
        }


        /// <summary>
        /// Endless loop for a background thread. Each pass reads the elapsed time since the last
        /// backup. A value of -1, or one greater than backUpDuration, starts a backup. For example,
        /// with a duration of 60, an elapsed value of 75 triggers one and 40 does not. It then
        /// sleeps for backupInterval milliseconds.
        /// </summary>
        private void DoAutoMaticBackup(object backupInterval)
        {
            Thread.Sleep(200);
            while (true)
            {
                long lastBackupTime;
                try
                {
                }
                catch (Exception)
                {
                }

                lastBackupTime = 0L;
                lastBackupTime = LastBackupElapsedTime();
                if (ZenbeVia.Settings.MainSettings.backUpDuration < lastBackupTime | lastBackupTime == -1)
                {
                    DoDBBackups(true);
                }
                Thread.Sleep(Convert.ToInt32(backupInterval));
            }
        }

        /// <summary>
        /// The Tag set by SetLastAutoSyncTime decides whether the new text goes to the download
        /// label or the upload label.
        /// </summary>
        private void txtSyncTime_TextChanged(object sender, EventArgs e)
        {
            if (this.txtSyncTime.Tag == (object)StringTable.Get(421787108 ^ 421988752))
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
            var objLed = new JalroNia.Accounts.Masters.frmBranchLedgers();
            objLed.MdiParent = this;
            objLed.Show();
        }

        /// <summary>
        /// FromDate is the software date at midnight and ToDate keeps its time part, so the report
        /// covers the current software day up to that moment.
        /// </summary>
        private void MnuSalesSalesReturnReport_Click(object sender, EventArgs e)
        {
            var objSalesSalesReturn = new JalroNia.Inventory.Reports.GridviewReports.frmSalesSalesReturnRpt();
            {
                var withBlock = objSalesSalesReturn;
                withBlock.FromDate = ZenbeVia.General.SoftwareDate.Date;
                withBlock.ToDate = ZenbeVia.General.SoftwareDate;
                withBlock.MdiParent = this;
                withBlock.Show();
            }
        }

        private void substituteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objForm = new JalroNia.Inventory.Transactions.frmSubstitute(StringTable.Get(1048395396 ^ 1048568034), "", "", StringTable.Get(unchecked(-232493870 - 168314871) ^ -400622915), StringTable.Get(1510450214 ^ 1510168750));
            objForm.MdiParent = this;
            objForm.Show();
        }

        /// <summary>
        /// User, user-type, counter and reminder masters open through ShowGenerealMaster. Each call
        /// passes two looked-up strings and two integers that differ per menu item.
        /// </summary>
        private void MnuUsers_Click(object sender, EventArgs e)
        {
            ShowGenerealMaster(StringTable.Get(-514144322 ^ -513917332), StringTable.Get(1885528846 ^ -859391450 ^ -1130323768), 0, 0);
        }

        private void MnuUserTypes_Click(object sender, EventArgs e)
        {
            ShowGenerealMaster(StringTable.Get(-1812836950 ^ -1268641849 ^ 664059553), StringTable.Get(-1650514389 ^ -1650730251), 500, 0);
        }

        private void MnuBranches_Click(object sender, EventArgs e)
        {
        }

        private void MnuCounter_Click(object sender, EventArgs e)
        {
            ShowGenerealMaster(StringTable.Get(unchecked(736677858 + 1999655556) ^ -1558323568), StringTable.Get(-1426562324 << 4 ^ -1350380600), 0, 0);
        }

        /// <summary>
        /// Financial year, account group, ledger, branch ledger, currency and party category
        /// masters go through showAccountMaster instead, with the same shape of arguments.
        /// </summary>
        private void MnuFinancialYear_Click(object sender, EventArgs e)
        {
            showAccountMaster(StringTable.Get(unchecked(736677858 + 1999655556) ^ -1558323334), StringTable.Get(unchecked(733999192 + 1746245247) ^ -1814987779), 0, 0);
        }

        private void MnuRemainders_Click(object sender, EventArgs e)
        {
            ShowGenerealMaster(StringTable.Get(789150892 << 5 ^ -517248822), StringTable.Get(576487734 ^ 576224366), 0, 0);
        }

        private void accountGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showAccountMaster(StringTable.Get(1600361560 ^ 1600605312), StringTable.Get(unchecked(1906668682 + -561083772) ^ 1345786256), 800, 550);
        }

        private void MnuAccledgers_Click(object sender, EventArgs e)
        {
            showAccountMaster(StringTable.Get(unchecked(-(952653700)) ^ -952930156), StringTable.Get(854637977 ^ 854868201), 900, 500);
        }

        private void MnuBranchLedger_Click(object sender, EventArgs e)
        {
            showAccountMaster(StringTable.Get(1096465002 ^ -278913827 ^ -1371651549), StringTable.Get(unchecked(2073105008 + -520479411) ^ 1552929327), 700, 500);
        }

        private void currenciesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showAccountMaster(StringTable.Get(1227169828 ^ 1226949764), StringTable.Get(1433399309 ^ -1008411330 ^ -1769306155), 0, 0);
        }

        private void MnuPartyCategory_Click(object sender, EventArgs e)
        {
            showAccountMaster(StringTable.Get(-987591182 ^ -987343608), StringTable.Get(1393870432 ^ 1393572818), 0, 0);
        }
    }
}
