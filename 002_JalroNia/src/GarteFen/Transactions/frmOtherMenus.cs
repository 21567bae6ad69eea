/*
 * Shows a panel of buttons that open other forms, run a two-way sync with a remote server, or back
 * up the database. The constructor decides which buttons are enabled or visible from user rights,
 * main settings and edition flags held in the shared General and Settings classes. Several
 * handlers check those same rights again when clicked. The sync handler sets General.SYNCSTATUS
 * while it runs so a second click is turned away, downloads and then uploads, starts DoDbRefresh
 * on a worker thread and then shows a modal result dialog. DoDBBackups has the database write one
 * backup file and copies it into any further folders.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using ZenbeVia;

namespace GarteFen.Transactions
{
    public class frmOtherMenus : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// True while DoDbRefresh runs on its worker thread. It is set at the start of that method
        /// and cleared just before its closing message.
        /// </summary>
        private bool blnDbRefreshStarted = false;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Button btnFinishedProducts;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.Button btnRefund;
        private ZenbeVia.Windows.Forms.Button btnReturn;
        private ZenbeVia.Windows.Forms.Button btnSettings;
        private ZenbeVia.Windows.Forms.Button btnReservation;
        private ZenbeVia.Windows.Forms.Button btnProducts;
        private ZenbeVia.Windows.Forms.Button btnReservationReport;
        private ZenbeVia.Windows.Forms.Button btnShiftCloseOpen;
        private ZenbeVia.Windows.Forms.Button btnCashBalanceReport;
        private ZenbeVia.Windows.Forms.Button btnCashPayment;
        private ZenbeVia.Windows.Forms.Button btnCashReceipt;
        private ZenbeVia.Windows.Forms.Button btnSync;
        private ZenbeVia.Windows.Forms.Button mnuStaffFoods;
        private ZenbeVia.Windows.Forms.Button btnBackup;
        private ZenbeVia.Windows.Forms.Button btnKitchenProduction;

        public frmOtherMenus()
        {
            InitializeComponent();
            // InitializeComponent has already run, so these checks adjust its defaults. Receipt
            // and payment start disabled there, so they are enabled only when their right check
            // passes. The balance report starts enabled and is switched off when its check fails.
            if (!UserRights.HasShowRight(Encryption.Decrypt_String("VSb8aYHvXo"))) btnCashBalanceReport.Enabled = false;
            if (UserRights.HasShowRight(Encryption.Decrypt_String("VSb8aYHvXo"))) btnCashReceipt.Enabled = true;
            if (UserRights.HasShowRight(Encryption.Decrypt_String("VSb8aYHvXo"))) btnCashPayment.Enabled = true;

            // btnSync starts hidden. It becomes visible only when synchronization is maintained,
            // this database is not the sync server, and neither SoftBill edition flag is set.
            if (Settings.MainSettings.MaintainSynchronization)
                if (!General.IsSyncServerDB)
                    if(!General.ISSOFTBILLVERSION && !General.ISSOFTBILLPLUSVERSION) //Sync is also disabled for soft bill
                        btnSync.Visible = true;

            //For SoftBill version - disable staff food and sync
            if (General.ISSOFTBILLVERSION)
            {
                // In this edition btnSync already stays hidden because of the check above;
                // disabling it here is in addition to that.
                mnuStaffFoods.Enabled = btnSync.Enabled = false;                
            }

            //Show Kitchen production for a specific database
            if (General.DBID_VALUE == Encryption.Decrypt_String("VSb8aYHvXo")) 
                btnKitchenProduction.Visible = true; 

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is only hidden by Close, so the Dispose call also
            // releases it in that case.
            this.Close();
            this.Dispose();
        }
        private void btnFinishedProducts_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks this menu until the stock form closes.
            new frmDailyFinishedStocks().ShowDialog();
        }
        
        private void frmOtherMenus_Load(object sender, EventArgs e)
        {

        }
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // The two branches differ only in the third constructor argument, which is left blank
            // when taxes are not maintained.
            if (Settings.MainSettings.MaintainTaxes)
            {
                JalroNia.Inventory.Transactions.frmSalesReturns frmSalesReturn = new JalroNia.Inventory.Transactions.frmSalesReturns(Encryption.Decrypt_String("VSb8aYHvXo"), "", Encryption.Decrypt_String("VSb8aYHvXo"), Encryption.Decrypt_String("VSb8aYHvXo"), Encryption.Decrypt_String("VSb8aYHvXo"));
                frmSalesReturn.Show();

            }
            else
            {
                JalroNia.Inventory.Transactions.frmSalesReturns frmSalesReturn = new JalroNia.Inventory.Transactions.frmSalesReturns(Encryption.Decrypt_String("VSb8aYHvXo"), "", "", Encryption.Decrypt_String("VSb8aYHvXo"), Encryption.Decrypt_String("VSb8aYHvXo"));
                frmSalesReturn.Show();
            }

            

        }
        private void btnRefund_Click(object sender, EventArgs e)
        {
            // Refund reuses the sales-return form with the non-tax arguments and replaces its
            // caption before it is shown.
            JalroNia.Inventory.Transactions.frmSalesReturns frmSalesReturn = new JalroNia.Inventory.Transactions.frmSalesReturns(Encryption.Decrypt_String("VSb8aYHvXo"), "", "", Encryption.Decrypt_String("VSb8aYHvXo"), Encryption.Decrypt_String("VSb8aYHvXo"));
            frmSalesReturn.Text = Encryption.Decrypt_String("VSb8aYHvXo");
            frmSalesReturn.Show();
        }
        private void btnSettings_Click(object sender, EventArgs e)
        {
            // When the user type does not match, the click does nothing and shows no message.
            if (General.USERTYPECODE == Encryption.Decrypt_String("VSb8aYHvXo"))
            {
                new JalroNia.General.frmSettings().ShowDialog();
            }
        }
        private void btnReservation_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmReservation objFrm = new JalroNia.Inventory.Transactions.frmReservation(Encryption.Decrypt_String("VSb8aYHvXo"), "", "", Encryption.Decrypt_String("VSb8aYHvXo"), Encryption.Decrypt_String("VSb8aYHvXo"));
            objFrm.Show();
        }
        private void btnProducts_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmItems objFrm = new JalroNia.Inventory.Masters.frmItems();
            // A new frmItems is created only so its Name can be passed to ActivateIfOpened. When
            // that call returns true, the new instance is never shown.
            if (!ActivateIfOpened(objFrm.Name, ""))
            {
                objFrm.Show();
            }
        }

        private void btnReservationReport_Click(object sender, EventArgs e)
        {
            new GarteFen.Report.frmReservationReport().Show();
        }

        private void btnShiftCloseOpen_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmCounterShift objFrm = new JalroNia.General.frmCounterShift();
            objFrm.Show();
        }

        private void BtnCashBalanceReport_Click(object sender, EventArgs e)
        {
            new GarteFen.Report.frmDailyCashBalanceReport().Show();
        }

        private void btnCashPayment_Click(object sender, EventArgs e)
        {
            // The right is checked again at click time, on top of the constructor's enabling of
            // the button.
            if (UserRights.HasShowRight(Encryption.Decrypt_String("VSb8aYHvXo")))
            {
                JalroNia.Accounts.Transactions.frmAccTransaction frm = new JalroNia.Accounts.Transactions.frmAccTransaction(Encryption.Decrypt_String("VSb8aYHvXo"), "", "", Encryption.Decrypt_String("VSb8aYHvXo"), Encryption.Decrypt_String("VSb8aYHvXo"), Encryption.Decrypt_String("VSb8aYHvXo"));
                frm.Show();
            }
        }

        private void btnCashReceipt_Click(object sender, EventArgs e)
        {
            if(UserRights.HasShowRight(Encryption.Decrypt_String("VSb8aYHvXo")))
            {
                JalroNia.Accounts.Transactions.frmAccTransaction frm = new JalroNia.Accounts.Transactions.frmAccTransaction(Encryption.Decrypt_String("VSb8aYHvXo"), "", "", Encryption.Decrypt_String("VSb8aYHvXo"), Encryption.Decrypt_String("VSb8aYHvXo"), Encryption.Decrypt_String("VSb8aYHvXo"));
                frm.Show();
            }
        }
        //Running synchronization will process the Dayend in thread. after sync completion Daily refresh method called
        private void DoDbRefresh()
        {
            // Runs on the thread started by btnSync_Click. Each of the two plain statements has
            // its own try, so a failure in the first still lets the second and the stored
            // procedures run.
            blnDbRefreshStarted = true;
            try
            {
                new IxdeNex.Masters.Products().RefreshStocks();
                try
                {
                    DB.ExecuteNonQuery(Encryption.Decrypt_String("VSb8aYHvXo"));
                }
                catch (Exception Ex) { }
                try
                {
                    DB.ExecuteNonQuery(Encryption.Decrypt_String("VSb8aYHvXo"));
                }
                catch (Exception Ex) { }
                try
                {
                    // Rows of name and value pairs: a 2x2 array holding the branch and the
                    // financial year.
                    object[,] strParams = { { Encryption.Decrypt_String("VSb8aYHvXo"), General.BRANCHID }, { Encryption.Decrypt_String("VSb8aYHvXo"), General.FINANCIALYEARID } };
                    string strSql = DB.ExecuteNonQuery_SP(Encryption.Decrypt_String("VSb8aYHvXo"), strParams).ToString();
                    // Both procedures get the same branch and year parameters, and the second
                    // starts only after the first returns.
                    strSql = DB.ExecuteNonQuery_SP(Encryption.Decrypt_String("VSb8aYHvXo"), strParams).ToString();
                    if (!Settings.MainSettings.MaintainSynchronization)
                    {
                        // The parameter array is rebuilt as 1x2 with only the branch for this
                        // third procedure, which runs only when synchronization is off.
                        strParams = new object[,] { { Encryption.Decrypt_String("VSb8aYHvXo"), General.BRANCHID } };
                        strSql = DB.ExecuteNonQuery_SP(Encryption.Decrypt_String("VSb8aYHvXo"), strParams).ToString();
                    }
                }
                catch (Exception Ex) { }
            }
            catch (Exception Ex) { }
            // This point is reached even when RefreshStocks or any later step threw, because every
            // failure is caught above. The flag is always reset and the closing message always
            // shows.
            blnDbRefreshStarted = false;
            General.ShowMessageBox(Encryption.Decrypt_String("VSb8aYHvXo"), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }

        private void btnSync_Click(object sender, EventArgs e)
        {
            // The sync server database never syncs from here. Branch 1 also falls through with no
            // action.
            if (General.IsSyncServerDB) return;
            //Sync in HO branch not allowed
            if (General.BRANCHID == 1)
            {
            }
            else
            {
                // A non-empty SYNCSTATUS means a sync is already running, so this click only shows
                // a message.
                if (General.SYNCSTATUS != "")
                {
                    General.ShowMessageBox(Encryption.Decrypt_String("VSb8aYHvXo"), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    // Setting the status blocks re-entry. It is cleared at the time-zone exit and
                    // at the end, after the result dialog or the not-connected message.
                    General.SYNCSTATUS = Encryption.Decrypt_String("VSb8aYHvXo");//Download from Online server
                    General.GridDesignSynched = false;
                    SyncFramework objSync = new SyncFramework();
                    if (objSync.CheckServerConnected())
                    {
                        // On a time-zone mismatch, the message is followed by the server's zone,
                        // taken from a fresh SyncFramework instance. The status is cleared and the
                        // handler returns before any download.
                        if (!objSync.IsServerTimeZoneEqual())
                        {
                            General.ShowMessageBox(Encryption.Decrypt_String("VSb8aYHvXo") + new SyncFramework().GetServerTimeZone(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            General.SYNCSTATUS = "";
                            return;
                        }
                        string SyncMsg = "";
                        objSync.ShowProgressWindow = true;
                        // SyncMsg starts empty, so assigning or appending the download result
                        // gives the same text. The upload result is appended after it. For
                        // example, a successful download and a failed upload yield the
                        // download-success text followed by the upload-failure text.
                        if (objSync.Download())
                        {
                            SyncMsg = Encryption.Decrypt_String("VSb8aYHvXo");
                        }
                        else
                        {
                            SyncMsg += Encryption.Decrypt_String("VSb8aYHvXo");
                        }

                        objSync.ShowProgressWindow = true;
                        // The upload runs whatever the download returned.
                        if (objSync.Upload())
                        {
                            SyncMsg += Encryption.Decrypt_String("VSb8aYHvXo");
                        }
                        else
                        {
                            SyncMsg += Encryption.Decrypt_String("VSb8aYHvXo");
                        }
                        //Run db refresh in thread
                        System.Threading.Thread t = new System.Threading.Thread(DoDbRefresh);
                        // The refresh thread starts before the modal analysis dialog opens, so the
                        // database refresh runs while the user reads SyncMsg.
                        t.Start();

                        General.SYNCSERVERCONNECTED = true;
                        JalroNia.General.frmSyncAnalysis frm = new JalroNia.General.frmSyncAnalysis(SyncMsg);
                        frm.ShowDialog();

                    }
                    else
                    {
                        General.SYNCSERVERCONNECTED = false;
                        General.ShowMessageBox(Encryption.Decrypt_String("VSb8aYHvXo"), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    // This runs only after frmSyncAnalysis closes, so new sync clicks stay blocked
                    // until then.
                    General.SYNCSTATUS = "";
                }
            }

        }
        private void mnuStaffFoods_Click(object sender, EventArgs e)
        {
            // Without the right, a message is shown and no form is created.
            if (UserRights.HasShowRight(Encryption.Decrypt_String("VSb8aYHvXo")))
            {
                JalroNia.Inventory.Transactions.frmStaffFood frm = new JalroNia.Inventory.Transactions.frmStaffFood(Encryption.Decrypt_String("VSb8aYHvXo"), "", "", Encryption.Decrypt_String("VSb8aYHvXo"), Encryption.Decrypt_String("VSb8aYHvXo"));
                frm.Show();
            }
            else
            {
                General.ShowMessageBox(Encryption.Decrypt_String("VSb8aYHvXo"), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

        }
        /// <summary>
        /// Backs up the database to every folder listed in backUpPath, separated by ',' or ';'.
        /// Only the first entry is written by the database itself; each later entry gets a copy of
        /// that first file. Any exception ends the run and its message is shown, so the folders after
        /// a failure get no copy.
        /// </summary>
        private void DoDBBackups(object IsInServer)
        {
            // Returns at once, writing nothing, when General.IsForce_Close is set.
            if (General.IsForce_Close) return;
            string DBPath = Settings.MainSettings.backUpPath;
            // Blank entries are skipped by the Trim test, but the untrimmed entry is used in the
            // path. For example, "A; B" gives the entries "A" and " B", and the second file path
            // starts with the space.
            string[] filenames = DBPath.Split(new char[] { ',', ';' });
            string FileName = "";
            int FirstLength = 0;
            bool IsFrstTime = true;
            bool IsInSqlserver = false;
            try
            {
                foreach (string filename in filenames)
                {
                    if (filename.Trim() != "")
                    {
                        // The timestamp is formatted again for each entry, so each folder's name
                        // carries the time of its own iteration.
                        string FileStr = filename + Encryption.Decrypt_String("VSb8aYHvXo") + DB.Dbname + Encryption.Decrypt_String("VSb8aYHvXo") + DateTime.Now.ToString(Encryption.Decrypt_String("VSb8aYHvXo")) + Encryption.Decrypt_String("VSb8aYHvXo");
                        // IsFrstTime drops to false after the first non-blank entry of the list, so
                        // only that entry can produce the source file.
                        if (IsFrstTime)
                        {
                            FileName = FileStr;
                            // FirstLength records the path length before any compression suffix.
                            // The copies use it to take back only that suffix. For example, with a
                            // 20-character FileStr and a suffix added at 307,
                            // FileName.Substring(20) returns just the suffix, or "" when nothing
                            // was appended.
                            FirstLength = FileStr.Length;

                            // IsInServer arrives as an object and is converted to bool. Both
                            // branches run a query built from the database name and FileStr, and
                            // both set IsInSqlserver.
                            if (Convert.ToBoolean(IsInServer))
                            {
                                DB.ExecuteQuery(Encryption.Decrypt_String("VSb8aYHvXo") + DB.Dbname + Encryption.Decrypt_String("VSb8aYHvXo") + FileStr + Encryption.Decrypt_String("VSb8aYHvXo") + FileStr + Encryption.Decrypt_String("VSb8aYHvXo"));
                                IsInSqlserver = true;
                            }
                            else
                            {
                                DB.ExecuteQuery(Encryption.Decrypt_String("VSb8aYHvXo") + DB.Dbname + Encryption.Decrypt_String("VSb8aYHvXo") + FileStr + Encryption.Decrypt_String("VSb8aYHvXo") + FileStr + Encryption.Decrypt_String("VSb8aYHvXo"));

                                IsInSqlserver = true;
                            }

                            // The non-short-circuit & evaluates both flags. If compression fails,
                            // the uncompressed file stays and FileName keeps its plain path, so
                            // the copies are uncompressed too.
                            if (Settings.MainSettings.CompressBackupFiles & IsInSqlserver)
                            {
                                if (CompressDecompress.CompressFile(FileStr))
                                {
                                    //Delete the actual file , so only compressed file will exist in backup path
                                    File.Delete(FileStr);
                                    FileName += Encryption.Decrypt_String("VSb8aYHvXo");
                                }
                            }
                        }
                        else
                        {
                            // Copies are made only once the first backup query has run; each keeps
                            // the suffix that compression gave the first file, and they overwrite
                            // any file of the same name.
                            if (IsInSqlserver)
                            {
                                File.Copy(FileName, FileStr + FileName.Substring(FirstLength), true);
                            }
                        }
                        IsFrstTime = false;
                    }
                }
            }
            catch (Exception Ex)
            {
                // Only the exception's message is shown, as an error box. The method then returns
                // with no result value.
                General.ShowMessageBox(Ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // Passing true selects the first query branch in DoDBBackups.
            DoDBBackups(true);
        }

        private void btnKitchenProduction_Click(object sender, EventArgs e)
        {
            // Opens frmCookingList with true as its constructor argument, modally. The button is
            // visible only when the constructor's database-id check matched.
            new frmCookingList(true).ShowDialog();
        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null here and only
        /// base.Dispose does any work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out 128x37 buttons in three columns, at x 5, 143 and 277, in rows from y 8 to 223,
        /// and wires each button's Click event. btnCashPayment and btnCashReceipt start disabled,
        /// and btnSync and btnKitchenProduction start hidden. The constructor relies on these
        /// defaults, so it must call this method before its own checks.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnFinishedProducts = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.btnRefund = new ZenbeVia.Windows.Forms.Button();
            this.btnReturn = new ZenbeVia.Windows.Forms.Button();
            this.btnSettings = new ZenbeVia.Windows.Forms.Button();
            this.btnReservation = new ZenbeVia.Windows.Forms.Button();
            this.btnProducts = new ZenbeVia.Windows.Forms.Button();
            this.btnReservationReport = new ZenbeVia.Windows.Forms.Button();
            this.btnShiftCloseOpen = new ZenbeVia.Windows.Forms.Button();
            this.btnCashBalanceReport = new ZenbeVia.Windows.Forms.Button();
            this.btnCashPayment = new ZenbeVia.Windows.Forms.Button();
            this.btnCashReceipt = new ZenbeVia.Windows.Forms.Button();
            this.btnSync = new ZenbeVia.Windows.Forms.Button();
            this.mnuStaffFoods = new ZenbeVia.Windows.Forms.Button();
            this.btnBackup = new ZenbeVia.Windows.Forms.Button();
            this.btnKitchenProduction = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnFinishedProducts
            // 
            this.btnFinishedProducts.ButtonValue = null;
            this.btnFinishedProducts.ControlCode = null;
            this.btnFinishedProducts.Location = new System.Drawing.Point(5, 8);
            this.btnFinishedProducts.Name = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnFinishedProducts.Size = new System.Drawing.Size(128, 37);
            this.btnFinishedProducts.TabIndex = 0;
            this.btnFinishedProducts.Text = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnFinishedProducts.UseVisualStyleBackColor = true;
            this.btnFinishedProducts.Click += new System.EventHandler(this.btnFinishedProducts_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Location = new System.Drawing.Point(277, 137);
            this.btnClose.Name = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnClose.Size = new System.Drawing.Size(128, 37);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRefund
            // 
            this.btnRefund.ButtonValue = null;
            this.btnRefund.ControlCode = null;
            this.btnRefund.Location = new System.Drawing.Point(143, 8);
            this.btnRefund.Name = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnRefund.Size = new System.Drawing.Size(128, 37);
            this.btnRefund.TabIndex = 2;
            this.btnRefund.Text = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnRefund.UseVisualStyleBackColor = true;
            this.btnRefund.Click += new System.EventHandler(this.btnRefund_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.ButtonValue = null;
            this.btnReturn.ControlCode = null;
            this.btnReturn.Location = new System.Drawing.Point(277, 8);
            this.btnReturn.Name = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnReturn.Size = new System.Drawing.Size(128, 37);
            this.btnReturn.TabIndex = 3;
            this.btnReturn.Text = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.ButtonValue = null;
            this.btnSettings.ControlCode = null;
            this.btnSettings.Location = new System.Drawing.Point(5, 137);
            this.btnSettings.Name = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnSettings.Size = new System.Drawing.Size(128, 37);
            this.btnSettings.TabIndex = 4;
            this.btnSettings.Text = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnReservation
            // 
            this.btnReservation.ButtonValue = null;
            this.btnReservation.ControlCode = null;
            this.btnReservation.Location = new System.Drawing.Point(5, 51);
            this.btnReservation.Name = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnReservation.Size = new System.Drawing.Size(128, 37);
            this.btnReservation.TabIndex = 5;
            this.btnReservation.Text = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnReservation.UseVisualStyleBackColor = true;
            this.btnReservation.Click += new System.EventHandler(this.btnReservation_Click);
            // 
            // btnProducts
            // 
            this.btnProducts.ButtonValue = null;
            this.btnProducts.ControlCode = null;
            this.btnProducts.Location = new System.Drawing.Point(277, 94);
            this.btnProducts.Name = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnProducts.Size = new System.Drawing.Size(128, 37);
            this.btnProducts.TabIndex = 6;
            this.btnProducts.Text = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnProducts.UseVisualStyleBackColor = true;
            this.btnProducts.Click += new System.EventHandler(this.btnProducts_Click);
            // 
            // btnReservationReport
            // 
            this.btnReservationReport.ButtonValue = null;
            this.btnReservationReport.ControlCode = null;
            this.btnReservationReport.Location = new System.Drawing.Point(143, 51);
            this.btnReservationReport.Name = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnReservationReport.Size = new System.Drawing.Size(128, 37);
            this.btnReservationReport.TabIndex = 7;
            this.btnReservationReport.Text = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnReservationReport.UseVisualStyleBackColor = true;
            this.btnReservationReport.Click += new System.EventHandler(this.btnReservationReport_Click);
            // 
            // btnShiftCloseOpen
            // 
            this.btnShiftCloseOpen.ButtonValue = null;
            this.btnShiftCloseOpen.ControlCode = null;
            this.btnShiftCloseOpen.Location = new System.Drawing.Point(143, 137);
            this.btnShiftCloseOpen.Name = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnShiftCloseOpen.Size = new System.Drawing.Size(128, 37);
            this.btnShiftCloseOpen.TabIndex = 8;
            this.btnShiftCloseOpen.Text = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnShiftCloseOpen.UseVisualStyleBackColor = true;
            this.btnShiftCloseOpen.Click += new System.EventHandler(this.btnShiftCloseOpen_Click);
            // 
            // btnCashBalanceReport
            // 
            this.btnCashBalanceReport.ButtonValue = null;
            this.btnCashBalanceReport.ControlCode = null;
            this.btnCashBalanceReport.Location = new System.Drawing.Point(277, 51);
            this.btnCashBalanceReport.Name = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnCashBalanceReport.Size = new System.Drawing.Size(128, 37);
            this.btnCashBalanceReport.TabIndex = 9;
            this.btnCashBalanceReport.Text = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnCashBalanceReport.UseVisualStyleBackColor = true;
            this.btnCashBalanceReport.Click += new System.EventHandler(this.BtnCashBalanceReport_Click);
            // 
            // btnCashPayment
            // 
            this.btnCashPayment.ButtonValue = null;
            this.btnCashPayment.ControlCode = null;
            this.btnCashPayment.Enabled = false;
            this.btnCashPayment.Location = new System.Drawing.Point(5, 94);
            this.btnCashPayment.Name = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnCashPayment.Size = new System.Drawing.Size(128, 37);
            this.btnCashPayment.TabIndex = 12;
            this.btnCashPayment.Text = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnCashPayment.UseVisualStyleBackColor = true;
            this.btnCashPayment.Click += new System.EventHandler(this.btnCashPayment_Click);
            // 
            // btnCashReceipt
            // 
            this.btnCashReceipt.ButtonValue = null;
            this.btnCashReceipt.ControlCode = null;
            this.btnCashReceipt.Enabled = false;
            this.btnCashReceipt.Location = new System.Drawing.Point(143, 94);
            this.btnCashReceipt.Name = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnCashReceipt.Size = new System.Drawing.Size(128, 37);
            this.btnCashReceipt.TabIndex = 13;
            this.btnCashReceipt.Text = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnCashReceipt.UseVisualStyleBackColor = true;
            this.btnCashReceipt.Click += new System.EventHandler(this.btnCashReceipt_Click);
            // 
            // btnSync
            // 
            this.btnSync.ButtonValue = null;
            this.btnSync.ControlCode = null;
            this.btnSync.Location = new System.Drawing.Point(277, 180);
            this.btnSync.Name = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnSync.Size = new System.Drawing.Size(128, 37);
            this.btnSync.TabIndex = 14;
            this.btnSync.Text = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnSync.UseVisualStyleBackColor = true;
            this.btnSync.Visible = false;
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            // 
            // mnuStaffFoods
            // 
            this.mnuStaffFoods.ButtonValue = null;
            this.mnuStaffFoods.ControlCode = null;
            this.mnuStaffFoods.Location = new System.Drawing.Point(5, 180);
            this.mnuStaffFoods.Name = Encryption.Decrypt_String("VSb8aYHvXo");
            this.mnuStaffFoods.Size = new System.Drawing.Size(128, 37);
            this.mnuStaffFoods.TabIndex = 6;
            this.mnuStaffFoods.Text = Encryption.Decrypt_String("VSb8aYHvXo");
            this.mnuStaffFoods.UseVisualStyleBackColor = true;
            this.mnuStaffFoods.Click += new System.EventHandler(this.mnuStaffFoods_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.ButtonValue = null;
            this.btnBackup.ControlCode = null;
            this.btnBackup.Location = new System.Drawing.Point(143, 180);
            this.btnBackup.Name = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnBackup.Size = new System.Drawing.Size(128, 37);
            this.btnBackup.TabIndex = 14;
            this.btnBackup.Text = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnKitchenProduction
            // 
            this.btnKitchenProduction.ButtonValue = null;
            this.btnKitchenProduction.ControlCode = null;
            this.btnKitchenProduction.Location = new System.Drawing.Point(5, 223);
            this.btnKitchenProduction.Name = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnKitchenProduction.Size = new System.Drawing.Size(128, 37);
            this.btnKitchenProduction.TabIndex = 6;
            this.btnKitchenProduction.Text = Encryption.Decrypt_String("VSb8aYHvXo");
            this.btnKitchenProduction.UseVisualStyleBackColor = true;
            this.btnKitchenProduction.Visible = false;
            this.btnKitchenProduction.Click += new System.EventHandler(this.btnKitchenProduction_Click);
            // 
            // frmOtherMenus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 270);
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.btnSync);
            this.Controls.Add(this.btnCashPayment);
            this.Controls.Add(this.btnCashReceipt);
            this.Controls.Add(this.btnCashBalanceReport);
            this.Controls.Add(this.btnShiftCloseOpen);
            this.Controls.Add(this.btnReservationReport);
            this.Controls.Add(this.btnKitchenProduction);
            this.Controls.Add(this.mnuStaffFoods);
            this.Controls.Add(this.btnProducts);
            this.Controls.Add(this.btnReservation);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnRefund);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnFinishedProducts);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Encryption.Decrypt_String("VSb8aYHvXo");
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Encryption.Decrypt_String("VSb8aYHvXo");
            this.Load += new System.EventHandler(this.frmOtherMenus_Load);
            this.ResumeLayout(false);
        }
    }
}
