/*
 * Handles the main form's branch, user and company switching, and opens child windows and reports
 * as MDI children of this form. Picking an item in cbBranch enables the set buttons. btnBranchSet
 * then either loads that branch's users (for two DBID_VALUE values) or commits the branch to
 * ZenbeVia.General and reloads menus, settings, counter and versions. btnSetUser then stores the
 * user, reloads the company profile and checks serial registration. Company switching reads four
 * lines from ConnectNextDB.txt, compares them with the current DB server and name, and logs in
 * again, putting the old names back if login fails.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;

using ZenbeVia;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using System.Diagnostics;
using ValraTo.Masters;
using System.Drawing.Imaging;
using System.Drawing;
using DevExpress.XtraReports.UI;
using JalroNia.Inventory.Reports.GridviewReports;
using JalroNia.General.Classes;




namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the product price settings form inside this MDI parent; any exception while
        /// creating or showing it is caught and dropped, so the menu click then has no visible
        /// effect.
        /// </summary>
        private void MnuProductPriceSettings_Click(object sender, EventArgs e)
        {
            try
            {
                JalroNia.Inventory.Masters.frmProductPriceSettings f = new JalroNia.Inventory.Masters.frmProductPriceSettings();
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Sets the same group of menus and reports all disabled when BRANCHID is 0 and all enabled
        /// otherwise. MnuTrailBalance is assigned only in the enabling branch, so moving to branch
        /// 0 leaves its Enabled state as it was. btnBranchSet calls this after it has stored the
        /// new BRANCHID.
        /// </summary>
        private void SetupAllBranch()
        {
            bool b = false;

            if (ZenbeVia.General.BRANCHID == 0)
            {

                b = false;

                this.mnuSystem.Enabled = b;
                this.mastersToolStripMenuItem.Enabled = b;
                this.transactionsToolStripMenuItem.Enabled = b;
                this.mnuMore.Enabled = b;
                this.transactionsToolStripMenuItem1.Enabled = b;
                this.MnuHRHeader.Enabled = b;
                this.MnuManufacture.Enabled = b;
                this.windowsMenu.Enabled = b;
                this.MnuBalanceSheet.Enabled = b;
                this.MnuProfitLossReport.Enabled = b;
                this.mnuGroupBalanceReport.Enabled = b;
                this.MnuPartySummary.Enabled = b;

                this.MnuSalesRegisterRpt.Enabled = b;
                this.MnuSaleReturnRegister.Enabled = b;
                this.MnuPurchaseRegisterRpt.Enabled = b;
                this.MnuPurchaseReturnRegRpt.Enabled = b;
                MnuProfitReport.Enabled = b;
            }
            else
            {
                b = true;
                this.mnuSystem.Enabled = b;
                this.mastersToolStripMenuItem.Enabled = b;
                this.transactionsToolStripMenuItem.Enabled = b;
                this.mnuMore.Enabled = b;
                this.transactionsToolStripMenuItem1.Enabled = b;
                this.MnuHRHeader.Enabled = b;
                this.MnuManufacture.Enabled = b;
                this.windowsMenu.Enabled = b;
                this.MnuBalanceSheet.Enabled = b;
                this.MnuProfitLossReport.Enabled = b;
                this.MnuTrailBalance.Enabled = b;
                this.mnuGroupBalanceReport.Enabled = b;
                this.MnuPartySummary.Enabled = b;

                this.MnuSalesRegisterRpt.Enabled = b;
                this.MnuSaleReturnRegister.Enabled = b;
                this.MnuPurchaseRegisterRpt.Enabled = b;
                this.MnuPurchaseReturnRegRpt.Enabled = b;
                MnuProfitReport.Enabled = b;
            }
        }
        /// <summary>
        /// Fills cbUsers with the users of the branch picked in cbBranch without storing that
        /// branch in ZenbeVia.General.BRANCHID, so the global branch is still the previous one when
        /// the user is later set.
        /// </summary>
        private void ShowUserNameAndPasswordForChangeBranch()
        {
            // Prefixing "0" to the selected value makes any empty selection still parse; a value
            // of 5 becomes "05", so the user list is requested for branch 5.
            LoadComboUsers(Convert.ToInt32("0" + cbBranch.SelectedValue));
            cbUsers.Focus();
            // The set-user button is turned on only when at least one user came back; with an
            // empty list it keeps whatever state it had.
            if (cbUsers.Items.Count > 0) this.btnSetUser.Enabled = true;
        }
        // CHANGE THE BRANCH ID // 
        private void btnBranchSet_Click(object sender, EventArgs e)
        {
            // For these two DBID_VALUE values the branch is not committed here, and only the user
            // list is loaded; every other value goes through the full commit below.
            if(ZenbeVia.General.DBID_VALUE == "4999")
            {
                ShowUserNameAndPasswordForChangeBranch();
            }
            else if (ZenbeVia.General.DBID_VALUE == "3073")
            {
                ShowUserNameAndPasswordForChangeBranch();
            }
            else
            {
                // BRANCHID must be stored first because LoadComboUsers() reads it for its query.
                // Convert.ToInt64 turns a null selection into 0, and SetupAllBranch then disables
                // the menus.
                ZenbeVia.General.BRANCHID = Convert.ToInt64(cbBranch.SelectedValue);
                // Stays disabled until cbBranch_SelectedIndexChanged fires again and turns it back
                // on.
                btnBranchSet.Enabled = false;
                ZenbeVia.General.getGeneralValues();

                // The window title becomes the product name, a space, and the branch's display
                // text.
                this.Text = ZenbeVia.Ini.GetProductName() + " " + cbBranch.Text;
                ZenbeVia.General.BRANCHNAME = cbBranch.Text;

                SetupAllBranch();
                LoadComboUsers();
                btnSetUser.Enabled = true;

                ZenbeVia.Settings.LoadAllSettings();

                ShowMenu();
                SetupCounter();

                SetupVersions();
            }
        }

        /// <summary>
        /// Takes the first row of GetSystemCounterID and stores the counter id, name and shift flag
        /// in ZenbeVia.General. If there is no row, all three globals keep their earlier values.
        /// CS_MAINTAIN_SHIFT must read "True" or "False" (any case) for Convert.ToBoolean on a
        /// string to accept it.
        /// </summary>
        private void SetupCounter()
        {
            DataSet ds = ZenbeVia.General.GetSystemCounterID();

            if (ds.Tables[0].Rows.Count > 0)
            {
                ZenbeVia.General.COUNTERID = Convert.ToInt64(ds.Tables[0].Rows[0]["COUNTER_ID"].ToString());
                ZenbeVia.General.COUNTERNAME = ds.Tables[0].Rows[0]["COUNTER_NAME"].ToString();
                ZenbeVia.General.IsMaintainshift = Convert.ToBoolean(ds.Tables[0].Rows[0]["CS_MAINTAIN_SHIFT"].ToString());

                // A counter id of 0 or below skips the shift lookup, so COUNTERSHIFTID keeps its
                // earlier value. Only the first shift row is used.
                if (ZenbeVia.General.COUNTERID > 0)
                {

                    DataTable dt = new DataTable();
                    JalroNia.General.Classes.CounterShift cshift = new JalroNia.General.Classes.CounterShift();
                    dt = cshift.LoadCounterShift();

                    if (dt.Rows.Count > 0)
                    {
                        // The "0" prefix keeps a shift id of 7 as 7, and an empty column
                        // becomes 0 rather than a parse failure.
                        ZenbeVia.General.COUNTERSHIFTID = Convert.ToInt64("0" + dt.Rows[0]["COUNTERSHIFT_ID"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Binds cbUsers to the first table that PRC_USER_LIST returns for the global BRANCHID,
        /// showing USERNAME and keeping USER_ID as the value. An exception in the query happens
        /// before the combo is cleared and is swallowed, so the old list stays on screen.
        /// </summary>
        private void LoadComboUsers()
        {

            DataSet tb = new DataSet();
            object[,] parameters = {{"@BRANCH_ID", ZenbeVia.General.BRANCHID}, {"@USER_ID", "-1"}};

            try
            {
                tb = DB.ExecuteQuery_SP("PRC_USER_LIST", parameters);

                // Clearing before rebinding means a result with no tables leaves the combo empty
                // instead of showing the previous branch's users.
                cbUsers.DataSource = null;
                if (tb.Tables.Count > 0)
                {
                    cbUsers.DataSource = tb.Tables[0];
                    cbUsers.DisplayMember = "USERNAME";
                    cbUsers.ValueMember = "USER_ID";
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same binding as the parameterless overload, but for an explicit branch id.
        /// ShowUserNameAndPasswordForChangeBranch uses it before any branch is committed.
        /// </summary>
        private void LoadComboUsers(int BranchID)
        {

            DataSet tb = new DataSet();
            object[,] parameters = { { "@BRANCH_ID", BranchID }, { "@USER_ID", "-1" } };

            try
            {
                tb = DB.ExecuteQuery_SP("PRC_USER_LIST", parameters);

                cbUsers.DataSource = null;
                if (tb.Tables.Count > 0)
                {
                    cbUsers.DataSource = tb.Tables[0];
                    cbUsers.DisplayMember = "USERNAME";
                    cbUsers.ValueMember = "USER_ID";
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Whenever the combo has items, both buttons are turned back on, including after
        /// btnBranchSet or btnSetUser disabled themselves. With no items only btnBranchSet is
        /// disabled and btnSetUser is left as it was.
        /// </summary>
        private void cbBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbBranch.Items.Count > 0)
            {
                btnBranchSet.Enabled = true;
                btnSetUser.Enabled = true;
            }
            else
                btnBranchSet.Enabled = false;
        }

        /// <summary>
        /// Fills a ProductRegistration with product code, serial, system code, database name,
        /// server and branch, then calls UpdateLastOnlineSystems. The version comes from
        /// DEMOPRODUCTVERSION or PRODUCTVERSION depending on IsDemoVersion. BRANCHID is narrowed to
        /// int by the cast.
        /// </summary>
        private void SetSystemOnline()
        {
            ProductRegistrations.ProductRegistration objProductRegistration = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE);
            objProductRegistration.ProductSerial = ZenbeVia.General.PRODUCTSERIAL;
            objProductRegistration.SystemCode = ZenbeVia.General.SYSTEMCODE;

            if (ZenbeVia.General.IsDemoVersion)
            {
                objProductRegistration.PRODUCTVERSION = ZenbeVia.General.DEMOPRODUCTVERSION;
            }
            else
            {
                objProductRegistration.PRODUCTVERSION = ZenbeVia.General.PRODUCTVERSION;
            }

            objProductRegistration.VERSIONNUMBER = "909";
            objProductRegistration.DBName = DB.Dbname;
            objProductRegistration.DBServerName = DB.Server;
            objProductRegistration.DBBranchID = (int)ZenbeVia.General.BRANCHID;
            objProductRegistration.ReleaseNumber = "109";

            objProductRegistration.UpdateLastOnlineSystems();
        }

        /// <summary>
        /// On a cloud database each tick asks CloudDBBackup to download an automatic backup if
        /// backup is enabled on this system and its interval has passed. Otherwise the timer
        /// switches itself off on its first tick and does not fire again unless re-enabled
        /// elsewhere.
        /// </summary>
        private void tmrBackup_Tick(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IS_CLOUD_DB)
            {
                if (ZenbeVia.General.CloudDBBackup.IsAutoBakcupEnabledInThisSystem())
                {
                    ZenbeVia.General.CloudDBBackup.DoAutoBackupDownloadIfTimeElapsed();
                }
            }
            else
            {
                tmrBackup.Enabled = false;
            }
        }

        /// <summary>
        /// Converts the scalar from PRC_CLOUDSHAREBACKUPELAPSEDTIME to long. A null result gives 0,
        /// while a DBNull or non-numeric result makes Convert throw, which returns -1.
        /// </summary>
        private long LastBackupElapsedTime()
        {
            try
            {
                return Convert.ToInt64(DB.ExecuteScalar_SP("PRC_CLOUDSHAREBACKUPELAPSEDTIME"));
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// The button's Tag holds the toggle state, compared upper-cased so "off" also counts. Tag
        /// must be set before the first click because ToString is called on it. Each branch shows
        /// the image for the opposite action.
        /// </summary>
        private void btnBranchShow_Click(object sender, EventArgs e)
        {
            if (this.btnBranchShow.Tag.ToString().ToUpper() == "OFF")
            {
                this.pnlBranch.Visible = true;
                this.btnBranchShow.Tag = "ON";
                this.btnBranchShow.BackgroundImage = Properties.Resources.OFF_BUTTON1;
            }
            else
            {
                this.pnlBranch.Visible = false;
                this.btnBranchShow.Tag = "OFF";
                this.btnBranchShow.BackgroundImage = Properties.Resources.ON_BUTTON_1;
            }
        }

        /// <summary>
        /// Stores the chosen user, reloads the company profile, menus and versions, and then runs
        /// the serial-registration check and the password prompt for the current BRANCHID.
        /// </summary>
        private void btnSetUser_Click(object sender, EventArgs e)
        {
            // Convert.ToInt64 maps a null selection to 0, so having no selection passes this test
            // and USERID ends up 0.
            if (Convert.ToInt64(cbUsers.SelectedValue) >= 0)
            {
                // Reached only when the selected value parsed as zero or more; "0" is prefixed,
                // so user 12 is stored as 12 and an empty selection as 0.
                ZenbeVia.General.USERID = Convert.ToInt64("0" + cbUsers.SelectedValue);
            }
            else
            {
                ZenbeVia.General.USERID = 0;
            }

            btnSetUser.Enabled = false;
            CompanyProfile.LoadCompanyProfile();
            ShowMenu();

            SetupVersions();

            General.Classes.Registration bObj = new General.Classes.Registration();

            // Runs only for a registered copy on a real branch. If the serial is missing from this
            // branch but present in another, the session is flagged as a remote connection and the
            // label is shown.
            if (ZenbeVia.General.IsRegistredVersion && ZenbeVia.General.BRANCHID > 0)
            {
                if (!bObj.CheckProductSerialRegistredInCurrentBranch(ZenbeVia.General.PRODUCTSERIAL, (int) ZenbeVia.General.BRANCHID))
                {
                    if (bObj.CheckProductSerialRegistredInOtherBranches(ZenbeVia.General.PRODUCTSERIAL, (int)ZenbeVia.General.BRANCHID))
                    {
                        ZenbeVia.General.IsRDPConnection = true;

                        lblRemoteConnection.Text = "Remote Connection";
                        lblRemoteConnection.Visible = true;

                        // Right-aligns the label 10 pixels inside the form's width; for example, a
                        // 1024-wide form and a 120-wide label give Left = 894.
                        lblRemoteConnection.Left = this.Width - lblRemoteConnection.Width - 10;
                    }
                }
            }

            // For the first DBID value, focus moves to the password box only while
            // BranchClickCount is below 11. For the second, the password box and its button are
            // made visible and enabled before focusing.
            if (ZenbeVia.General.DBID_VALUE == "4999" && BranchClickCount < 11)
            {
                txtPassword.Focus();
            }
            else if (ZenbeVia.General.DBID_VALUE == "3073")
            {
                txtPassword.Enabled = this.txtPassword.Visible = true;
                btnSetPassword.Visible = btnSetPassword.Enabled = true;

                txtPassword.Focus();
            }
        }

        private void mnuSalesForm8_Click(object sender, EventArgs e)
        {
            ShowSalesInvoice("VT01");
        }

        private void tsToolbar_Click(object sender, EventArgs e)
        {
            // Flips the menu check mark and makes the status strip's visibility follow it.
            tsToolbar.Checked = !tsToolbar.Checked;
            statusStrip.Visible = tsToolbar.Checked;
        }
        private void MnuCashFlow_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmCashFlowMonthWiseViewRpt c = new JalroNia.Accounts.GridviewReports.frmCashFlowMonthWiseViewRpt();
            c.MdiParent = this;
            c.Show();
        }

        private void calculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts the system calculator and blocks this UI thread until the new process is idle
            // and waiting for input.
            Process oProc = System.Diagnostics.Process.Start("calc.exe");
            oProc.WaitForInputIdle();
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            Process oProc = System.Diagnostics.Process.Start("calc.exe");
            oProc.WaitForInputIdle();
        }

        private void MnuInventyAnalysisRpt_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmTransactionAnalysisReport frmTRAnalysis = new JalroNia.Inventory.Reports.GridviewReports.frmTransactionAnalysisReport();
            frmTRAnalysis.MdiParent = this;
            frmTRAnalysis.Show();
        }

        private void MnuPrivilageCardAdd_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Masters.frmPrivilageCard frm = new JalroNia.Accounts.Masters.frmPrivilageCard();
            frm.MdiParent = this;
            frm.Show();
        }

        private void tsSalesInv_Click(object sender, EventArgs e)
        {
            // The condition reduces to: user type "0", or any other type holding the show right on
            // MnuTransactions. A type "2" user without that right gets no invoice form.
            if ((ZenbeVia.UserRights.HasShowRight("MnuTransactions") && ZenbeVia.General.USERTYPECODE != "0") || ZenbeVia.General.USERTYPECODE == "0")
                ShowSalesInvoice("");
        }

        /// <summary>
        /// Reads four lines in order (source server, source database, target server, target
        /// database) and upper-cases each. The file name is relative, so it resolves against the
        /// current working directory. If the file is absent, the four fields keep their previous
        /// values. The file needs at least four lines, since ReadLine returns null past the end.
        /// </summary>
        private void ReadNextCompany()
        {
            FileInfo fileInfo = new FileInfo("ConnectNextDB.txt");

            if (fileInfo.Exists)
            {
                StreamReader sr = new StreamReader("ConnectNextDB.txt");

                FROM_SERVER = sr.ReadLine().ToString().ToUpper();
                FROM_DB = sr.ReadLine().ToString().ToUpper();
                TO_SERVER = sr.ReadLine().ToString().ToUpper();
                TO_DB = sr.ReadLine().ToString().ToUpper();

                sr.Close();
            }
        }

        /// <summary>
        /// Switches only when the current server and database, upper-cased, equal the source pair
        /// from the file. It sets the switch targets and shows frmSwitchCompany modally, then logs
        /// in with NextCompanyUserName and NextCompanyPassword. Success shows the indicator button
        /// and hides the switch menu; failure clears the targets and puts back the saved names.
        /// </summary>
        private void SwitchToNextCompany()
        {
            ReadNextCompany();

            if (FROM_SERVER != "" && FROM_DB != "")
            {
                // Captured before the switch targets are set so they can be restored if the new
                // login fails.
                string DB1 = DB.GetDBName().ToUpper();
                string SERVER1 = DB.GetServerName().ToUpper();

                if (SERVER1 == FROM_SERVER && DB1 == FROM_DB)
                {
                    DB.SWITCHDB = TO_DB;
                    DB.SWITCHSERVER = TO_SERVER;

                    JalroNia.General.frmSwitchCompany objfsc = new JalroNia.General.frmSwitchCompany(this);
                    objfsc.ShowDialog();

                    if (LoginSwitchCompany(NextCompanyUserName, NextCompanyPassword))
                    {
                        btnIndicator.Visible = true;
                        switchToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        DB.SWITCHDB = "";
                        DB.SWITCHSERVER = "";

                        DB.SetDBName(DB1);
                        DB.SetServerName(SERVER1);
                    }
                }
            }
        }

        /// <summary>
        /// The reverse of SwitchToNextCompany. It acts only when the current server and database
        /// equal the target pair, points the switch back to the source pair and logs in again with
        /// the credentials saved at first login, without showing a dialog.
        /// </summary>
        private void SwitchToPrevCompany()
        {
            ReadNextCompany();

            if (FROM_SERVER != "" && FROM_DB != "")
            {
                string DB1 = DB.GetDBName().ToUpper();
                string SERVER1 = DB.GetServerName().ToUpper();

                if (SERVER1 == TO_SERVER && DB1 == TO_DB)
                {
                    DB.SWITCHDB = FROM_DB;
                    DB.SWITCHSERVER = FROM_SERVER;

                    if (LoginSwitchCompany(ZenbeVia.General.LOGGED_USERNAME, ZenbeVia.General.LOGGED_PASSWORED))
                    {
                        btnIndicator.Visible = false;
                        switchToolStripMenuItem.Visible = true;
                    }
                    else
                    {
                        DB.SWITCHDB = "";
                        DB.SWITCHSERVER = "";

                        DB.SetDBName(DB1);
                        DB.SetServerName(SERVER1);
                    }
                }
            }
        }

        /// <summary>
        /// Closes the current connection and tries loginUser with the given credentials. On success
        /// it reloads settings and general values, re-initialises the form, optionally shows
        /// reminders, updates the status panels, registers this form as objFrmMain and reruns
        /// frmMain_Load. Returns false without reloading anything when login fails.
        /// </summary>
        private Boolean LoginSwitchCompany(String UserName, String Password)
        {
            bool status = true;

            Users user = new Users();
            user.UserName = UserName;
            user.Passwd = Password;
            String CUR_USERNAME = UserName;

            DB.CloseDBConection();

            if (user.loginUser(""))
            {
                ZenbeVia.Settings.LoadAllSettings();

                VersionUpdator IS11 = new VersionUpdator(Path.GetDirectoryName(Application.ExecutablePath));
                ZenbeVia.General.getGeneralValues();
                InitializeForm();

                if (ZenbeVia.Settings.MainSettings.ShowReminders)
                {
                    ShowReminders();
                }

                PUser.Text = userName.ToString();
                PDate.Text = DateTime.Today.ToShortDateString();
                ZenbeVia.General.objFrmMain = this;

                // Called with null sender and event args, so frmMain_Load must not rely on either.
                frmMain_Load(null, null);
            }
            else
            {
                status = false;
            }

            return status;
        }

        private void switchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchToNextCompany();
        }

        private void btnIndicator_Click(object sender, EventArgs e)
        {
            SwitchToPrevCompany();
        }

        private void MnuProductSumm_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt frmPS = new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt();
            frmPS.MdiParent = this;
            frmPS.Show();
        }

        private void MnuPartySummary_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmPartySummaryReport frmPS = new JalroNia.Accounts.GridviewReports.frmPartySummaryReport();
            frmPS.MdiParent = this;
            frmPS.Show();
        }

        /// <summary>
        /// Both ends of the range are the software date, so the summary covers a single day.
        /// </summary>
        private void MnuDailySummary_Click(object sender, EventArgs e)
        {
            frmDailySatatementSumReport frmDS = new frmDailySatatementSumReport();
            frmDS.DateFrom = ZenbeVia.General.SoftwareDate;
            frmDS.DateTo = ZenbeVia.General.SoftwareDate;
            frmDS.MdiParent = this;
            frmDS.Show();
        }

        /// <summary>
        /// Opens the daily statement report for voucher type VT01 under the name SALES, limited to
        /// the software date.
        /// </summary>
        private void MnuDailyStatementsSales_Click(object sender, EventArgs e)
        {
            frmDailyStatementVTypeRpt frmDSTSales = new frmDailyStatementVTypeRpt();
            frmDSTSales.VoucherType = "VT01";
            frmDSTSales.VoucherTypeName = "SALES";
            frmDSTSales.DateFrom = ZenbeVia.General.SoftwareDate;
            frmDSTSales.DateTo = ZenbeVia.General.SoftwareDate;
            frmDSTSales.MdiParent = this;
            frmDSTSales.Show();
        }

        /// <summary>
        /// Same report as the sales statement, but for voucher type VT04 named PURCHASE.
        /// </summary>
        private void MnuDailyStatementsPurchase_Click(object sender, EventArgs e)
        {
            frmDailyStatementVTypeRpt frmDSTPurchase = new frmDailyStatementVTypeRpt();
            frmDSTPurchase.VoucherType = "VT04";
            frmDSTPurchase.VoucherTypeName = "PURCHASE";
            frmDSTPurchase.DateFrom = ZenbeVia.General.SoftwareDate;
            frmDSTPurchase.DateTo = ZenbeVia.General.SoftwareDate;
            frmDSTPurchase.MdiParent = this;
            frmDSTPurchase.Show();
        }

        private void MnuDailyStatementsAll_Click(object sender, EventArgs e)
        {
            frmDailyStatementAllReport frmDSTAll = new frmDailyStatementAllReport();
            frmDSTAll.DateFrom = ZenbeVia.General.SoftwareDate;
            frmDSTAll.DateTo = ZenbeVia.General.SoftwareDate;
            frmDSTAll.MdiParent = this;
            frmDSTAll.Show();
        }

        private void MnuBillofMaterials_Click(object sender, EventArgs e)
        {
            JalroNia.Production.frmBillofMaterials frmBOm = new JalroNia.Production.frmBillofMaterials();
            frmBOm.MdiParent = this;
            frmBOm.Show();
        }

        private void MnuStockFlowRpt_Click(object sender, EventArgs e)
        {
            frmStockFlowDialoge frmSFlowDIalog = new frmStockFlowDialoge();
            frmSFlowDIalog.MdiParent = this;
            frmSFlowDIalog.Show();
        }

        private void MnuRemainderAdd_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmRemainders frm = new JalroNia.General.frmRemainders();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Moves the notification panel up 5 pixels per tick while its Y is 380 or more. Starting
        /// at 400 it passes 395, 390, 385 and 380, then stops at 375.
        /// </summary>
        private void tmrRemiander_Tick(object sender, EventArgs e)
        {
            if (pnlNotification.Location.Y >= 380)
                pnlNotification.Location = new Point(pnlNotification.Location.X, pnlNotification.Location.Y - 5);
        }

        /// <summary>
        /// Only hides the panel; the slide timer is not stopped here.
        /// </summary>
        private void label5_Click(object sender, EventArgs e)
        {
            pnlNotification.Visible = false;
        }

        /// <summary>
        /// Opens the chart dialog for voucher type VT01; exceptions while opening are swallowed.
        /// </summary>
        private void salesSummaryToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                JalroNia.Inventory.Reports.Charts.frmChartViewDialog f = new JalroNia.Inventory.Reports.Charts.frmChartViewDialog();
                f.VoucherType = "VT01";
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception xd)
            {

            }
        }

        /// <summary>
        /// Same chart dialog as the sales summary, but for voucher type VT14.
        /// </summary>
        private void incomeExpenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                JalroNia.Inventory.Reports.Charts.frmChartViewDialog f = new JalroNia.Inventory.Reports.Charts.frmChartViewDialog();
                f.VoucherType = "VT14";
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception xd)
            {

            }
        }

        private void MnuBarcodePrint_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmBarcodePrint frm = new JalroNia.General.frmBarcodePrint();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mailTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Templates.frmMailTemplates frm = new JalroNia.Templates.frmMailTemplates();
            frm.MdiParent = this;
            frm.Show();
        }

        private void sMSTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmSMSTemplate frm = new JalroNia.General.frmSMSTemplate();
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuInventorySummary_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmInventorySummaryReport frm = new JalroNia.Inventory.Reports.GridviewReports.frmInventorySummaryReport();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The outstanding report defaults to the range from the start of the financial period to
        /// the current software date.
        /// </summary>
        private void MnuBillWiseOutStanding_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmBillwiseOutStandingDlg frm = new JalroNia.Accounts.GridviewReports.frmBillwiseOutStandingDlg();
            frm.dtpFrom.Value = ZenbeVia.General.FINANCIALPERIODFROM;
            frm.dtpTo.Value = ZenbeVia.General.SoftwareDate;
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Keeps the shortcut box 50 pixels above the form's bottom edge; with Bottom 800 and a
        /// height of 20, Top becomes 730.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            txtShortCut.Top = this.Bottom - txtShortCut.Height - 50;
        }

        private void EnableFirwallPorts()
        {
        }
    }
}
