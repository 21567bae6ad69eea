/*
 * A menu window that opens sales return, refund, reservation, product, shift, report, cash
 * voucher, staff food and settings forms, and runs a manual synchronization and a database backup.
 * The constructor sets which buttons are enabled or visible from user rights and global flags in
 * ZenbeVia.General and ZenbeVia.Settings, on top of the designer defaults. Most handlers create a
 * new form and show it without blocking; finished stocks, settings and kitchen production open as
 * modal dialogs. Sync claims the shared ZenbeVia.General.SYNCSTATUS flag, downloads and then
 * uploads, starts DoDbRefresh on a separate thread and clears the flag once the result dialog
 * closes. Backup calls DoDBBackups on the UI thread, so the window waits until every folder is
 * handled.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using IxdeNex.Masters;
using ZenbeVia.Windows;



namespace GarteFen.Transactions
{
    public partial class frmOtherMenusGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set to true while DoDbRefresh runs and back to false when it ends.
        /// </summary>
        bool blnDbRefreshStarted = false;

        public frmOtherMenusGlobal()
        {
            InitializeComponent();

            // Cash balance report starts enabled and is turned off without the right, while cash
            // receipt and payment start disabled in the designer and are turned on only with their
            // rights.
            if (!ZenbeVia.UserRights.HasShowRight(ZenbeVia.ConstantsDefinition.SubMenu.MENU_CASH_BALANCE_REPORT))
                btnCashBalanceReport.Enabled = false;

            if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.ConstantsDefinition.SubMenu.MENU_CASH_RECEIPT))
                btnCashReceipt.Enabled = true;

            if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.ConstantsDefinition.SubMenu.MENU_CASH_PAYMENT))
                btnCashPayment.Enabled = true;


            // Sync is shown only when synchronization is maintained, this database is not the sync
            // server, and neither version flag is set.
            if (ZenbeVia.Settings.MainSettings.MaintainSynchronization && !ZenbeVia.General.IsSyncServerDB
                && !ZenbeVia.General.ISSOFTBILLVERSION && !ZenbeVia.General.ISSOFTBILLPLUSVERSION)
                btnSync.Visible = true;


            if (ZenbeVia.General.ISSOFTBILLVERSION)
            {
                // The chained assignment disables both staff food and sync for this version, even
                // when the sync condition above made sync visible.
                mnuStaffFoods.Enabled = btnSync.Enabled = false;
            }


            // Kitchen production stays hidden unless the database id equals the string "10".
            if (ZenbeVia.General.DBID_VALUE == "10")
                this.btnKitchenProduction.Visible = true;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void btnFinishedProducts_Click(object sender, System.EventArgs e)
        {
            // ShowDialog blocks this menu until the finished stocks form closes.
            new frmDailyFinishedStocks().ShowDialog();
        }

        private void frmOtherMenus_Load(object sender, System.EventArgs e)
        {


        }

        private void btnReturn_Click(object sender, System.EventArgs e)
        {
            // Sales return and refund open the same form and differ in the first code passed, "RT"
            // here and "RF" for refund.
            JalroNia.Inventory.Transactions.frmSalesReturnsGlobal frmSalesRe = new JalroNia.Inventory.Transactions.frmSalesReturnsGlobal("RT", "", "SALES RETURNS", "1", "");
            frmSalesRe.Show();
        }

        private void btnRefund_Click(object sender, System.EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmSalesReturnsGlobal frmSalesRe = new JalroNia.Inventory.Transactions.frmSalesReturnsGlobal("RF", "", "REFUND", "1", "");
            // The caption is overwritten after construction, so the form shows "REFUNDS" whatever
            // title the constructor set.
            frmSalesRe.Text = "REFUNDS"; 
            frmSalesRe.Show();
        }

        private void btnSettings_Click(object sender, System.EventArgs e)
        {
            // Users whose type code is not "1" get no form and no message.
            if (ZenbeVia.General.USERTYPECODE == "1")
            {  
                new JalroNia.General.frmSettings().ShowDialog();
            }
        }

        private void btnReservation_Click(object sender, System.EventArgs e)
        {

            JalroNia.Inventory.Transactions.frmReservation frmReservationx = new JalroNia.Inventory.Transactions.frmReservation("PRS", "", "", "1", "RESERVATION");
            frmReservationx.Show();
        }

        private void btnProducts_Click(object sender, System.EventArgs e)
        {
            // The form is built first so its Name can be checked; when ActivateIfOpened returns
            // true, this new instance is never shown.
            JalroNia.Inventory.Masters.frmItemsGlobal frm = new JalroNia.Inventory.Masters.frmItemsGlobal();
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.Show();
            }           
        }

        private void btnReservationReport_Click(object sender, System.EventArgs e)
        {
            GarteFen.Report.frmReservationReport frm = new GarteFen.Report.frmReservationReport();
            frm.Show();
        }

        private void btnShiftCloseOpen_Click(object sender, System.EventArgs e)
        {
            JalroNia.General.frmCounterShift cst = new JalroNia.General.frmCounterShift();
            cst.Show();
        }

        private void BtnCashBalanceReport_Click(object sender, System.EventArgs e)
        {
            GarteFen.Report.frmDailyCashBalanceReport frm = new GarteFen.Report.frmDailyCashBalanceReport();
            frm.Show();
        }

        private void btnCashPayment_Click(object sender, System.EventArgs e)
        {
            // The right is checked again here, even though the button is enabled only when the
            // constructor found the same right.
            if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.ConstantsDefinition.SubMenu.MENU_CASH_PAYMENT))
            {
                JalroNia.Accounts.Transactions.FrmAccTransactionBank accountTrans = new JalroNia.Accounts.Transactions.FrmAccTransactionBank(ZenbeVia.ConstantsDefinition.SubMenu.MENU_CASH_PAYMENT, "", "", ZenbeVia.ConstantsDefinition.SubMenu.MENU_CASH_PAYMENT, "PAYMENT", "CASH PAYMENT");
                accountTrans.Show();
            }
        }

        private void btnCashReceipt_Click(object sender, System.EventArgs e)
        {
            if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.ConstantsDefinition.SubMenu.MENU_CASH_RECEIPT))
            {
                JalroNia.Accounts.Transactions.FrmAccTransactionBank accountTrans = new JalroNia.Accounts.Transactions.FrmAccTransactionBank(ZenbeVia.ConstantsDefinition.SubMenu.MENU_CASH_RECEIPT, "", "", ZenbeVia.ConstantsDefinition.SubMenu.MENU_CASH_RECEIPT, "RECEIPT", "CASH RECEIPT");
                accountTrans.Show();
            }
        }

        /// <summary>
        /// Runs on the thread started by btnSync_Click, so it must not touch this form's controls;
        /// it reports only through a message box that does not need an owner window.
        /// </summary>
        void DoDbRefresh() //Using Thread
        {
            blnDbRefreshStarted = true;
            try
            {
                // A failure in RefreshStocks jumps to the outer catch and skips every stored
                // procedure below.
                Products proObj = new Products();
                proObj.RefreshStocks(); 
                // Each call has its own catch, so one failing procedure does not stop the next.
                try { ZenbeVia.DB.ExecuteNonQuery("spFixQntyContra"); } catch (System.Exception) { }
                try { ZenbeVia.DB.ExecuteNonQuery("spUpdateItemLevel"); } catch (System.Exception) { }
                try
                {
                    // Parameters are passed as name and value pairs, one row per parameter.
                    object[,] strParm = { { "BranchID", ZenbeVia.General.BRANCHID }, { "FINID", ZenbeVia.General.FINANCIALYEARID } };
                    string strR = ZenbeVia.DB.ExecuteNonQuery_SP("spUpdateSalesReturnSrRows", strParm).ToString();
                    strR = ZenbeVia.DB.ExecuteNonQuery_SP("spUpdateTransferInSrRows", strParm).ToString();

                    // Interval based items are updated only when synchronization is not
                    // maintained.
                    if (!ZenbeVia.Settings.MainSettings.MaintainSynchronization)
                    {
                        object[,] strParm2 = { { "BRANCHID", ZenbeVia.General.BRANCHID } };
                        strR = ZenbeVia.DB.ExecuteNonQuery_SP("spUpdateIntervalBasedItems", strParm2).ToString();
                    }
                }
                catch (System.Exception) { }
                              
            }
            catch (System.Exception)
            {
            }


            blnDbRefreshStarted = false;

            // The completion message is shown even when a step above threw and was ignored.
            ZenbeVia.General.ShowMessageBox("Server Refresh Completed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                  MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

        }

        private void btnSync_Click(object sender, System.EventArgs e)
        {           

            // These early returns happen before SYNCSTATUS is set, so nothing needs resetting; a
            // branch id of 1 returns without any message.
            if (ZenbeVia.General.IsSyncServerDB)
                return;

            if (ZenbeVia.General.BRANCHID == 1)
                return;

            // Any non-empty SYNCSTATUS means another sync holds the flag.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Already Sync is in progress, Please wait until it is completed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            // From here on, every exit path must clear SYNCSTATUS, or later sync attempts are
            // refused.
            ZenbeVia.General.SYNCSTATUS = "Synchronizing";

            ZenbeVia.General.GridDesignSynched = false;

            ZenbeVia.SyncFramework syncF = new ZenbeVia.SyncFramework();

            if (syncF.CheckServerConnected())
            {
                if (!syncF.IsServerTimeZoneEqual())
                {
                    ZenbeVia.General.ShowMessageBox("Sync is not allowed, Please change system timezone \r\n Server time zone should be " + new ZenbeVia.SyncFramework().GetServerTimeZone() , "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                     MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    // Cleared before returning so a sync can be tried again after the timezone is
                    // changed.
                    ZenbeVia.General.SYNCSTATUS = "";
                    return;
                }

                string showMessage = "";


                syncF.ShowProgressWindow = true;
                // Upload runs whether or not download succeeded. For example, a successful
                // download and a failed upload build "From Server : SUCCESS \r\n To Server :
                // FAIL".
                if (syncF.Download())
                {
                    showMessage = "From Server : SUCCESS";
                }
                else
                {
                    showMessage = showMessage + "From Server : FAIL";
                }

                syncF.ShowProgressWindow = true;
                if (syncF.Upload())
                {
                    showMessage = showMessage + " \r\n To Server : SUCCESS";
                }
                else
                {
                    showMessage = showMessage + " \r\n To Server : FAIL";
                }


                //Server Refresh         
                Thread myThread = new Thread(DoDbRefresh); //Create Thread
                // The refresh thread runs alongside the analysis dialog and may still be running
                // when SYNCSTATUS is cleared below.
                myThread.Start();

                ZenbeVia.General.SYNCSERVERCONNECTED = true;
                
                JalroNia.General.frmSyncAnalysis frmSA = new JalroNia.General.frmSyncAnalysis(showMessage);
                frmSA.ShowDialog();


            }
            else
            {
                ZenbeVia.General.SYNCSERVERCONNECTED = false;
                ZenbeVia.General.ShowMessageBox("Server Not Connected", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

            ZenbeVia.General.SYNCSTATUS = "";
        }

        private void mnuStaffFoods_Click(object sender, System.EventArgs e)
        {
            if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.ConstantsDefinition.SubMenu.MENU_STAFF_FOOD))
            {
                JalroNia.Inventory.Transactions.frmStaffFood frmStaffFood = new JalroNia.Inventory.Transactions.frmStaffFood("SF", "", "", "1", "STAFF FOOD");
                frmStaffFood.Show();
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Access Denied (No Sufficient Rights)", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Runs one BACKUP DATABASE into the first listed folder, then copies that file into each
        /// later folder. Any exception ends the whole run with a message, so folders after the failing
        /// one get no copy.
        /// </summary>
        private void DoDBBackups(object IsInServer)
        {
            // Returns without a message when the force close flag is set.
            if (ZenbeVia.General.IsForce_Close)
                return;
            string strBackUpPath = ZenbeVia.Settings.MainSettings.backUpPath;
            // The backup path setting may list folders separated by commas or semicolons. For
            // example, "A;;B" splits into "A", "" and "B": the blank entry is skipped, the backup
            // is written in A and then copied into B.
            string[] strPath = strBackUpPath.Split(',', ';');
            string localDBBackFileName = "";
            bool isFirst = true;
            bool isBackedUp = false;

            try
            {
                // isFirst is cleared after the first non-blank entry, so blank entries (a leading
                // separator) are skipped and the first path takes the backup.
                foreach (var item in strPath)
                {
                    if (item.Trim() != "")
                    {
                        // DateTime.Now is read again for each folder, so a copy's name can carry a
                        // later second than the backup it came from.
                        string dirLocation = item + @"\" + ZenbeVia.DB.Dbname + "_" + System.DateTime.Now.ToString("dd_MM_yyyy HH_mm_ss") + ".bak";

                        if (isFirst)
                        {
                            localDBBackFileName = dirLocation;
                            // Doubling ] keeps the database name inside its brackets, and doubling
                            // ' keeps the path inside the N'...' literal.
                            string safeDbName = ZenbeVia.DB.Dbname.Replace("]", "]]");
                            string safeLocation = dirLocation.Replace("'", "''");

                            // Both branches run the same BACKUP DATABASE; when IsInServer is true
                            // it is preceded by USE [master], and btnBackup_Click always passes
                            // true.
                            if (Convert.ToBoolean(IsInServer))
                            {
                                ZenbeVia.DB.ExecuteQuery(@"USE [master] BACKUP DATABASE [" + safeDbName + "] TO DISK = N'" + safeLocation + "' WITH NOFORMAT, INIT, NAME = N'" + safeLocation + @"', SKIP, NOREWIND, NOUNLOAD");
                                isBackedUp = true;
                            }
                            else
                            {
                                ZenbeVia.DB.ExecuteQuery(@"BACKUP DATABASE [" + safeDbName + "] TO DISK = N'" + safeLocation + "' WITH NOFORMAT, INIT, NAME = N'" + safeLocation + @"', SKIP, NOREWIND, NOUNLOAD");
                                isBackedUp = true;
                            }

                            // When compression succeeds, the raw .bak is deleted and the copies
                            // use the .cmp file; when it fails, the uncompressed .bak stays as the
                            // source.
                            if (ZenbeVia.Settings.MainSettings.CompressBackupFiles & isBackedUp)
                            {
                                if (ZenbeVia.CompressDecompress.CompressFile(dirLocation))
                                {
                                    System.IO.File.Delete(dirLocation);
                                    localDBBackFileName = localDBBackFileName + ".cmp";
                                }
                            }
                        }
                        else
                        {
                            if (isBackedUp)
                            {
                                // Copies overwrite an existing file of the same name, and ".cmp"
                                // is appended to the target when the source was compressed.
                                System.IO.File.Copy(localDBBackFileName, localDBBackFileName.EndsWith(".cmp") ? dirLocation + ".cmp" : dirLocation, true);
                            }
                        }
                        isFirst = false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("Backup failed: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnBackup_Click(object sender, System.EventArgs e)
        {
            // Runs on the UI thread, so this window stays unresponsive until the backup and every
            // copy finish.
            this.DoDBBackups(true);
        }

        private void btnKitchenProduction_Click(object sender, System.EventArgs e)
        {
            // Opens the kitchen production list as a modal dialog; the button is visible only
            // under the database id check in the constructor.
            new frmCookingList(true).ShowDialog();
        }
    }
}
