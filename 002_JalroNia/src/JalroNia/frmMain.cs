/*
 * Builds the main MDI window and fills the application's shared session state when it opens. The
 * string constructor stores the login name and builds the controls. It then calls InitializeForm,
 * whose SetUserDetails chains three stored-procedure lookups: user id, default branch and user
 * type, and financial year. The results go into static members of ZenbeVia.General. After that,
 * the constructor writes the status bar panels and sets menu visibility from those same statics,
 * so the order of these steps matters. ShowReminders, LoadWarehouseAlert and
 * LoadMinAndMaxStockReminder are separate entry points that fill alert grids and panels. The last
 * two run only when marker files exist under the System folder of the startup path, and any
 * exception they raise is caught and dropped.
 */
using System;
using System.Data;
using Microsoft.AspNet.SignalR.Client;

namespace JalroNia
{
    /// <summary>
    /// Main Form Class
    /// </summary>
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        #region Class Variables
        private int childFormNumber = 0;
        /// <summary>
        /// Public and set only by the string constructor; the parameterless constructor never
        /// assigns it, so on that path it stays null.
        /// </summary>
        public string userName;
        /// <summary>
        /// Holds the 24-hour clock time at which the form object was constructed, as text with no
        /// date part; a form built at 2:05:09 in the afternoon stores "14:05:09".
        /// </summary>
        public string loggedInTime;
        /// <summary>
        /// These two DateTime fields and the plan string have no initializers, so they read
        /// DateTime.MinValue and null until something assigns them.
        /// </summary>
        private DateTime _AMCExpiryDate;
        private DateTime _PlanExpiryDate;
        private string _SubscriptionPlan;
        private string VersionCode;
        /// <summary>
        /// SignalR client handles. In that client library a hub proxy is created from a
        /// HubConnection and only carries calls once the connection has been started, so the proxy
        /// and connection fields are used as a pair; the connection id beside them is held as a
        /// plain string.
        /// </summary>
        IHubProxy _hubProxyBriterel;
        HubConnection _connectionBriterelHub;
        string _connectionIdBriterelHub;
        string _selectedImageBase64;

        int originalExStyle = -1;
        bool enableFormLevelDoubleBuffering = true;
        #endregion
        /// <summary>
        /// Created by a field initializer, so it exists before InitializeComponent runs in either
        /// constructor. The control fields declared further down have no initializers and are null
        /// until assigned.
        /// </summary>
        System.Windows.Forms.ToolTip amcToolTip = new System.Windows.Forms.ToolTip();
        /// <summary>
        /// Field initializers run before any constructor body, so this copies the saved
        /// BranchShowClickCount setting once per form instance; later changes to the setting do not
        /// reach this int.
        /// </summary>
        int BranchClickCount = Properties.Settings.Default.BranchShowClickCount;
        int BackupMinCount;
        /// <summary>
        /// Four server and database name strings with no initializers; each is null until assigned.
        /// </summary>
        string FROM_SERVER;
        string FROM_DB;
        string TO_SERVER;
        string TO_DB;
        /// <summary>
        /// Public, so code outside the class can set these credentials on the form instance
        /// directly.
        /// </summary>
        public string NextCompanyUserName;
        public string NextCompanyPassword;
        bool blnDbRefreshStarted;
        /// <summary>
        /// Created empty with the form, so code reading dsBTI_BTO.Tables sees a count of 0 rather
        /// than a null reference before any table is added.
        /// </summary>
        DataSet dsBTI_BTO = new DataSet();
        private bool BTONotificationThreadStarted = false;
        int BToInterval = 0;
        /// <summary>
        /// Unlike dsBTI_BTO, ds_STT has no initializer; it is null until assigned, and reading its
        /// Tables before then throws NullReferenceException.
        /// </summary>
        DataSet ds_STT;
        /// <summary>
        /// Public flag that starts true; other code can read or clear it on this instance.
        /// </summary>
        public bool IsMinmizeMsg = true;
        bool ClosingClicked=false;
        /// <summary>
        /// Static, so one value is shared by every frmMain instance in the process instead of one
        /// per window; it is a plain bool with no lock around it here.
        /// </summary>
        private static bool IsEinvoiceSyncing;

        /// <summary>
        /// Construction path without a user. It builds the controls and registers this instance as
        /// ZenbeVia.General.objFrmMain and GeneralClass.frmMdi. It never calls InitializeForm, so
        /// no user, branch or financial-year lookup runs, and the status panels keep whatever text
        /// the designer gave them.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            ZenbeVia.General.objFrmMain = this;
            GeneralClass.frmMdi = this;
            // Refreshed here directly because InitializeForm, which refreshes the same combo on
            // the other path, is not called by this constructor.
            cbPurchaser.RefreshEmployees();
        }

        /// <summary>
        /// Normal startup path taking the login name. Once InitializeForm returns, BRANCHID and
        /// USERTYPECODE hold the values returned by the default-branch procedure. The status text
        /// and the menu checks below therefore reflect that branch, not the branch id that was set
        /// before construction.
        /// </summary>
        public frmMain(string usr)
        {
            userName = usr;
            loggedInTime = DateTime.Now.ToString("HH:mm:ss");
            // The user name must be set before InitializeForm, because SetUserDetails looks the
            // user up by userName.
            InitializeComponent();
            InitializeForm();
            // PUser and PDate are written once here and not refreshed later. PDate uses the
            // current culture's short date format, so its text differs between machines with
            // different regional settings.
            PUser.Text = userName.ToString();
            PDate.Text = DateTime.Today.ToShortDateString();
            // Reads BRANCHID after SetUserDetails has replaced it, so the panel shows the user's
            // default branch, e.g. "BranchCode : 3" when the procedure returned branch 3.
            stBranchID.Text = "BranchCode : " + ZenbeVia.General.BRANCHID.ToString();
            // stProgress starts out showing the name returned by ZenbeVia.DB.GetDBName behind the
            // "App DB :" prefix.
            stProgress.Text = "App DB :" + ZenbeVia.DB.GetDBName();

            // Registered as the shared main form only after initialization has finished; this path
            // does not assign GeneralClass.frmMdi, unlike the parameterless constructor.
            ZenbeVia.General.objFrmMain = this;
            // The code only ever sets Visible to true here. At branch 1 with the common-inventory
            // setting on, the item shows; with that setting off, it keeps its designer value. At
            // any other branch, e.g. branch 3, it shows only for user type "TADM"; an "ADM" user
            // there keeps the designer value.
            if (ZenbeVia.General.BRANCHID == 1)
            {
                if (ZenbeVia.Settings.InventorySettings.MaintainAllBranchWithCommonInventory)
                    MnuRefreshAllBranches.Visible = true;
            }
            else
            {
                if (ZenbeVia.General.USERTYPECODE == "TADM")
                {
                    MnuRefreshAllBranches.Visible = true;
                }
            }
        }

        /// <summary>
        /// Fills two notification areas from two separate loaders. The expired-document data is
        /// bound only when its first table has rows; otherwise dgvReminder keeps whatever it was
        /// bound to before and pnlRemainder keeps its visibility. Popup reminders are bound to
        /// dgvNotification in the same way. Every exception is caught and dropped, so a failure in
        /// the second loader leaves the first panel already shown.
        /// </summary>
        public void ShowReminders()
        {
            try
            {
                DataSet ds = new DataSet();
     
                ds = (new JalroNia.General.Classes.PopupReminders().GetExpiredEmpDocumentLists());
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        pnlRemainder.Visible = true;

                        // Clearing DataSource before assigning the new table makes the grid drop
                        // the columns it generated for the previous source and rebind, even when
                        // the loader hands back an equal-looking table.
                        dgvReminder.DataSource = null;
                        dgvReminder.DataSource = ds.Tables[0];
                    }
                }

                // The ds variable is reused, so from here on it refers only to the popup-reminder
                // result; the expired-document table is still reachable through dgvReminder's
                // binding.
                ds = new JalroNia.General.Classes.Remainders().LoadRemaindersForPopUp();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The timer starts only when there are popup reminders and dgvReminder also
                    // has rows. With notifications but no document reminders, the notification
                    // panel still shows, but tmrRemiander is not started.
                    if (dgvReminder.Rows.Count > 0)
                        tmrRemiander.Start();
                    pnlNotification.Visible = true;
                    dgvNotification.DataSource = null;
                    dgvNotification.DataSource = ds.Tables[0];
                    dgvNotification.Columns[0].Width = 100;
                    dgvNotification.Columns[1].Width = 150;
                }


            }
            catch (Exception excep)
            {

            }
        }

        /// <summary>
        /// Shows the warehouse stock alert form when its marker file is present. A new form object
        /// is built first so that its Name can be passed to ActivateIfOpened. When that returns
        /// true, LoadProductList is called on the new object, which is not shown. Otherwise the new
        /// object becomes an MDI child of this window and is shown. Any exception is swallowed.
        /// </summary>
        private void LoadWarehouseAlert()
        {
            try
            {
                // Only the file's existence is checked and its contents are never read, so
                // creating or deleting WStockalert.txt under the System folder turns this alert on
                // or off.
                if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\System\\WStockalert.txt"))
                {
                    JalroNia.Inventory.Reports.GridviewReports.frmWarehouseStockAlert objForm = new JalroNia.Inventory.Reports.GridviewReports.frmWarehouseStockAlert();
                    if (ActivateIfOpened(objForm.Name, ""))
                    {
                        objForm.LoadProductList();
                    }
                    else
                    {
                        objForm.MdiParent = this;
                        objForm.Show();
                    }
                }
            }
            catch (Exception excep)
            {

            }
        }

        /// <summary>
        /// Shows counts of products that crossed their stock limits. It runs only when Minmax.txt
        /// exists under the System folder and the user type is ADM, TADM, MGT or PRCH; for any
        /// other user type, the labels are set to "0" and the panel is left alone. If
        /// MinStockAlert.txt holds true on its first line, the minimum-stock list is also opened at
        /// once through the label's click handler.
        /// </summary>
        private void LoadMinAndMaxStockReminder()
        {
            try
            {
                if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\System\\Minmax.txt"))
                {
                    DataSet _Minmax = new DataSet();
                    // Reset before querying, so counts from an earlier call do not linger when the
                    // new query returns zero rows or fails partway.
                    lblMinStock.Text = "0";
                    lblMaxStock.Text = "0";
                    if (ZenbeVia.General.USERTYPECODE == "ADM" || ZenbeVia.General.USERTYPECODE == "TADM" || ZenbeVia.General.USERTYPECODE == "MGT"
                        || ZenbeVia.General.USERTYPECODE == "PRCH")
                    {
                        // The loader receives -1 when the user has no positive employee id.
                        // Otherwise the purchaser checkbox is ticked, the combo is locked, the
                        // combo is selected to the id's string form, and empid is read back from
                        // the combo. If that readback throws, empid keeps -1, the exception is
                        // ignored, and the checkbox and combo changes stay in place.
                        int empid = -1;
                        if (ZenbeVia.General.EMPLOYEEID > 0)
                        {
                            try
                            {
                                chkPurchaser.Checked = true;
                                cbPurchaser.Enabled = false;
                                cbPurchaser.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                                empid = Convert.ToInt32(cbPurchaser.SelectedValue);
                            }
                            catch (Exception exc)
                            { }
                        }
                        // Table 0's first "count" value feeds lblMinStock and table 1's feeds
                        // lblMaxStock. For example, counts "4" and "0" give lblMinStock "4", leave
                        // lblMaxStock at "0", and make the panel visible.
                        _Minmax = new JalroNia.General.Classes.Remainders().LoadMinimumAndMaximumStockRemainder(empid);
                        // The count is read as text and converted, so only a value above zero
                        // shows the panel; a count of "0" leaves it hidden unless the maximum
                        // check below shows it.
                        if ((_Minmax.Tables.Count > 0) && (_Minmax.Tables[0].Rows.Count > 0) && (Convert.ToInt32(_Minmax.Tables[0].Rows[0]["count"].ToString()) > 0))
                        {
                            lblMinStock.Text = _Minmax.Tables[0].Rows[0]["count"].ToString();
                            pnlMinAndMaxStockAlert.Visible = true;

                            try
                            {
                                string str = "";
                                // Only the first line is read. Convert.ToBoolean accepts "True" or
                                // "false" in any case, with surrounding whitespace trimmed. An
                                // empty file gives a null line, which converts to false. Any other
                                // text throws FormatException, which the inner catch swallows; the
                                // panel stays visible, but the handler is not called.
                                System.IO.StreamReader objreader = new System.IO.StreamReader(System.Windows.Forms.Application.StartupPath + "\\System\\MinStockAlert.txt");                 
                              
                                str = objreader.ReadLine();
                               
                                objreader.Close();
                                if (Convert.ToBoolean(str))
                                {
                                    // Calls the label's click handler directly with null sender
                                    // and arguments, so that handler has to work without using
                                    // either of them.
                                    lblMinStock_Click(null, null);
                                }
                            }
                            catch (Exception exc)
                            {}
                        }

                        // Checked independently of the minimum branch, so both counts can be shown
                        // at once on the same panel.
                        if ((_Minmax.Tables.Count > 0) && (_Minmax.Tables[1].Rows.Count > 0) && (Convert.ToInt32(_Minmax.Tables[1].Rows[0]["count"].ToString()) > 0))
                        {
                            lblMaxStock.Text = _Minmax.Tables[1].Rows[0]["count"].ToString();
                            pnlMinAndMaxStockAlert.Visible = true;
                        }
                    }
                }
            }
            catch (Exception exc)
            {}
        }

        /// <summary>
        /// Must run after InitializeComponent because it touches controls. Both combos are
        /// refreshed before SetUserDetails, and cbBranch is refreshed with the fixed argument 1
        /// while BRANCHID still holds its value from before login. The menu visibility checks that
        /// follow use state that SetUserDetails may have just changed.
        /// </summary>
        public void InitializeForm()
        {
            //Load user detailss
            cbBranch.RefreshBranch(1);
            cbPurchaser.RefreshEmployees();
            SetUserDetails(); 

            // DBID_VALUE is compared as text, so only exactly "2" keeps the report item visible;
            // "02" or " 2" would hide it.
            if (ZenbeVia.General.DBID_VALUE != "2")
            {
                salesSummaryReport1ToolStripMenuItem.Visible = false;
            }

            long defaultPurchaseAccount = ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount;
                       
            // Only hides the switch item when ftp\Address.xml is absent under the startup folder;
            // it never sets the item visible, so the designer value applies when the file exists.
            System.IO.FileInfo ftpExists = new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath + "\\ftp\\Address.xml");
            if(!ftpExists.Exists)
                switchToolStripMenuItem.Visible = false;       
        }

        /// <summary>
        /// Chains three stored-procedure lookups, each feeding the next: user id from userName,
        /// then default branch and user type for that user and the current branch, then the
        /// financial year for the resulting branch. The results go into static members of
        /// ZenbeVia.General, where every later reader sees them. The first two lookups read Rows[0]
        /// directly, so an empty result throws out of this method and, through InitializeForm, out
        /// of the constructor.
        /// </summary>
        public void SetUserDetails()
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataSet ds2 = new DataSet();
            // Each call takes a two-dimensional array of name/value pairs, one row per parameter,
            // e.g. {{"userid", 7}, {"branchid", 1}}; it is rebuilt before every call.
            object[,] sqlParam;

            sqlParam = new object[,]{{"username", userName}};
            ds = ZenbeVia.DB.ExecuteQuery_SP("EAZ_SP_GET_USER_BY_USERNAME", sqlParam);
            ZenbeVia.General.USERID = Convert.ToInt64(ds.Tables[0].Rows[0]["userid"]);

            //Get Default Branch
            sqlParam = new object[,]{{"userid", ZenbeVia.General.USERID}, {"branchid", ZenbeVia.General.BRANCHID}};
            // The current BRANCHID goes in as a parameter and the returned branchid overwrites it,
            // together with USERTYPECODE; everything after this line uses the new values.
            ds1 = ZenbeVia.DB.ExecuteQuery_SP("EAZ_SP_SEL_USER_LOGIN_DEF_BRANCH", sqlParam);
            ZenbeVia.General.BRANCHID = Convert.ToInt64(ds1.Tables[0].Rows[0]["branchid"]);
            ZenbeVia.General.USERTYPECODE = ds1.Tables[0].Rows[0]["usertypecode"].ToString();

            // Built after BRANCHID was replaced, so the financial year below is fetched for the
            // user's default branch.
            sqlParam = new object[,]{{"branchid", ZenbeVia.General.BRANCHID}};
            //Display Financial Year
            PFinacialYear.Text = "FY " + ZenbeVia.General.FINANCIALPERIODFROM.ToShortDateString() + " - " + ZenbeVia.General.FINANCIALPERIODTO.ToShortDateString();

            // Only non-ADM users whose FINANCIALYEARID is still 0 get a lookup; for ADM users, or
            // when an id is already set, the panel keeps the text built from FINANCIALPERIODFROM
            // and FINANCIALPERIODTO.
            if (ZenbeVia.General.USERTYPECODE != "ADM" && ZenbeVia.General.FINANCIALYEARID == 0)
            {
                ds2 = ZenbeVia.DB.ExecuteQuery_SP("EAZ_SP_SEL_FIN_YEAR_SETTINGS", sqlParam);
                // With no row, FINANCIALYEARID stays 0 and the panel keeps the "FY " text built
                // just above.
                if (ds2.Tables[0].Rows.Count > 0)
                {
                    ZenbeVia.General.FINANCIALYEARID = Convert.ToInt32(ds2.Tables[0].Rows[0]["FINANCIALYEARID"]);
                    DateTime fFrom = Convert.ToDateTime(ds2.Tables[0].Rows[0]["periodfrom"]);
                    DateTime fTo = Convert.ToDateTime(ds2.Tables[0].Rows[0]["periodto"]);
                    string str = fFrom.ToShortDateString() + " - " + fTo.ToShortDateString();
                    // The replacement text is the two short dates joined by " - " without the "FY
                    // " prefix used on the default path, so the panel's format depends on which
                    // branch ran.
                    PFinacialYear.Text = str.ToString();
                }
                else
                {
                }
            }
        }

        #region Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuTileHorizontal;
        private System.Windows.Forms.ToolStripMenuItem windowsMenu;
        private System.Windows.Forms.ToolStripMenuItem newWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileVerticalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrangeIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripButton btnSales;
        private System.Windows.Forms.ToolStripButton btnProducts;
        private System.Windows.Forms.ToolStripButton btnLedger;
        private System.Windows.Forms.ToolStripButton btnCashBook;
        private System.Windows.Forms.ToolStripButton btnSalesReturn;
        private System.Windows.Forms.ToolStripButton btnPayment;
        private System.Windows.Forms.ToolStripButton btnReciept;
        private System.Windows.Forms.ToolStripButton btnStock;
        private System.Windows.Forms.ToolStripButton btnLock;
        private System.Windows.Forms.ToolStripButton btnBackup;
        private System.Windows.Forms.ToolStripButton btnPurchaseRetrn;
        private System.Windows.Forms.ToolStripButton btnQuit;
        private System.Windows.Forms.ToolStripMenuItem mnuSystem;
        private System.Windows.Forms.ToolStripMenuItem MnuUsers;
        private System.Windows.Forms.ToolStripMenuItem MnuUserRights;
        private System.Windows.Forms.ToolStripMenuItem MnuExportImport;
        private System.Windows.Forms.ToolStripSeparator tSep1;
        private System.Windows.Forms.ToolStripMenuItem MnuApplicationSettings;
        private System.Windows.Forms.ToolStripMenuItem MnuResetDB;
        private System.Windows.Forms.ToolStripMenuItem MnuPeriodClosing;
        private System.Windows.Forms.ToolStripSeparator tSep2;
        private System.Windows.Forms.ToolStripMenuItem MnuCounter;
        private System.Windows.Forms.ToolStripMenuItem MnuShiftTool;
        private System.Windows.Forms.ToolStripSeparator tSep3;
        private System.Windows.Forms.ToolStripMenuItem MnuDepartments;
        private System.Windows.Forms.ToolStripMenuItem MnuVisualSettingsTools;
        private System.Windows.Forms.ToolStripMenuItem MnuVouchers;
        private System.Windows.Forms.ToolStripMenuItem MnuFinancialYear;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mastersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transactionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accountGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuAccledgers;
        private System.Windows.Forms.ToolStripMenuItem MnuCostCenter;
        private System.Windows.Forms.ToolStripMenuItem MnuProjectSites;
        private System.Windows.Forms.ToolStripMenuItem MnuPartyCategory;
        private System.Windows.Forms.ToolStripMenuItem customersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuSuppliers;
        private System.Windows.Forms.ToolStripMenuItem cashPaymentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuCashRcpt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem bankPaymentContraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankRecieptContraToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem mnuOpeningBalance;
        private System.Windows.Forms.ToolStripMenuItem journalEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem debitNoteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem creditNoteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem postDatedChequesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paymentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recieptsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MnuBankReconcillation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem fundTransferToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closingBalanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuLedgerReport;
        private System.Windows.Forms.ToolStripMenuItem MnuCashBook;
        private System.Windows.Forms.ToolStripMenuItem MnuDayBook;
        private System.Windows.Forms.ToolStripMenuItem MnuPaymentReport;
        private System.Windows.Forms.ToolStripMenuItem MnuCollectionReport;
        private System.Windows.Forms.ToolStripMenuItem MnuTransactionReport;
        private System.Windows.Forms.ToolStripMenuItem MnuOutStandingReport;
        private System.Windows.Forms.ToolStripMenuItem MnuBillWiseOutStanding;
        private System.Windows.Forms.ToolStripMenuItem MnuCashFlow;
        private System.Windows.Forms.ToolStripSeparator tsep26;
        private System.Windows.Forms.ToolStripSeparator tsep27;
        private System.Windows.Forms.ToolStripMenuItem budgetToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tsep28;
        private System.Windows.Forms.ToolStripMenuItem MnuExpenceReport;
        private System.Windows.Forms.ToolStripMenuItem MnuIncomeReport;
        private System.Windows.Forms.ToolStripSeparator tsep29;
        private System.Windows.Forms.ToolStripMenuItem MnuAccountStatement;
        private System.Windows.Forms.ToolStripMenuItem MnuTrailBalance;
        private System.Windows.Forms.ToolStripMenuItem MnuBalanceSheet;
        private System.Windows.Forms.ToolStripMenuItem MnuPostDatedChequesRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuProfitLossReport;
        private System.Windows.Forms.ToolStripMenuItem MnuInventory;
        private System.Windows.Forms.ToolStripMenuItem mnuMore;
        private System.Windows.Forms.ToolStripMenuItem MnuProducts;
        private System.Windows.Forms.ToolStripMenuItem MnuProductGroups;
        private System.Windows.Forms.ToolStripMenuItem MnuProductCategory;
        private System.Windows.Forms.ToolStripMenuItem MnuBrands;
        private System.Windows.Forms.ToolStripMenuItem MnuPriceCategory;
        private System.Windows.Forms.ToolStripMenuItem MnuUnitofMesures;
        private System.Windows.Forms.ToolStripMenuItem shelfsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuVehicles;
        private System.Windows.Forms.ToolStripMenuItem MnuWareHouse;
        private System.Windows.Forms.ToolStripMenuItem transactionsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseInvoice;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseReturn;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseEstimate;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseOrder;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseQuotation;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesReturn;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesOrder;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesQuotation;
        private System.Windows.Forms.ToolStripMenuItem MnuStockJournal;
        private System.Windows.Forms.ToolStripMenuItem MnuStockTransfer;
        private System.Windows.Forms.ToolStripMenuItem MnuDamageEntry;
        private System.Windows.Forms.ToolStripMenuItem MnuExcessAddStock;
        private System.Windows.Forms.ToolStripMenuItem MnuShortagelessStock;
        private System.Windows.Forms.ToolStripMenuItem MnuStockAdjuster;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem productListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem currenciesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem MnuReferalAgent;
        private System.Windows.Forms.ToolStripMenuItem mnuAccProjectSiteAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuProjectSitesEditAndDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuInvShelfsAdd;
        private System.Windows.Forms.ToolStripMenuItem MnuHRHeader;
        private System.Windows.Forms.ToolStripMenuItem MnuHRMaster;
        private System.Windows.Forms.ToolStripMenuItem MnuBenifitAndDeductions;
        private System.Windows.Forms.ToolStripMenuItem MnuEmployee;
        private System.Windows.Forms.ToolStripMenuItem MnuEmpDesignation;
        private System.Windows.Forms.ToolStripMenuItem MnuLeaveType;
        private System.Windows.Forms.ToolStripMenuItem MnuHRTransactions;
        private System.Windows.Forms.ToolStripMenuItem MnuEmpBenifitDeduction;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editDeleteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem EditDeleteShelfs;
        private System.Windows.Forms.ToolStripMenuItem MnuAddDepartment;
        private System.Windows.Forms.ToolStripMenuItem MnuDepartmentsEditAndDelete;
        /// <summary>
        /// A ZenbeVia status bar. The StatusBarPanel fields further down are what the constructors
        /// and SetUserDetails write into.
        /// </summary>
        private ZenbeVia.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.ToolStripMenuItem MnuHeadersAndFooters;
        private System.Windows.Forms.ToolStripMenuItem MnuInvoiceDesigner;
        private System.Windows.Forms.StatusBarPanel pProduct;
        /// <summary>
        /// Written by SetUserDetails, either as "FY " plus the static period dates or replaced by
        /// the period looked up for the branch.
        /// </summary>
        private System.Windows.Forms.StatusBarPanel PFinacialYear;
        /// <summary>
        /// Set once in the string constructor; PDate is not updated later, so it keeps the start
        /// day if the application runs past midnight.
        /// </summary>
        private System.Windows.Forms.StatusBarPanel PUser;
        private System.Windows.Forms.StatusBarPanel PDate;
        private System.Windows.Forms.ToolStripMenuItem MnuTaxCategory;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesView;
        private System.Windows.Forms.ToolStripMenuItem MnuEmpTimeManagement;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesReceipt;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesHeaderRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesSummaryRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseHeaderRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseSummaryRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesRegisterRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPartyWiseSalesRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesTaxRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesReturnSumRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuSaleReturnRegister;
        private System.Windows.Forms.ToolStripMenuItem MnuOrderSummaryRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuAreaWiseSalesRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseRegisterRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPartyWisePurchaseRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseTaxReport;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseReturnSumRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseReturnRegRpt;
        private System.Windows.Forms.ToolStripMenuItem accountPayableToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem accountReceivableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuStockReport;
        private System.Windows.Forms.ToolStripMenuItem MnuStockLedgerReport;
        private System.Windows.Forms.ToolStripMenuItem stockListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuCommands;
        private System.Windows.Forms.ToolStripMenuItem mnuItemwiseSummaryReport;
        private System.Windows.Forms.ToolStripMenuItem MnuItemSalesRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuitemSalesReturn;
        private System.Windows.Forms.ToolStripMenuItem MnuItemPurchaseRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuItemPurchaseReturnRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuItemSalesOrder;
        private System.Windows.Forms.ToolStripMenuItem purchaseOrderToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salesQuataionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesEstimateToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem purchaseEstimateToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MnuDashBoard;
        private System.Windows.Forms.ToolStripMenuItem summaryReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesSummaryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salesReturnSummaryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salesOrderToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem purchaseToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem purhcaseReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itemWiseReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem salesReturnToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem salesOrderToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem purchaseToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem purchaseReturnToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem purchaseOrderToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem MnuLeaveEntry;
        private System.Windows.Forms.ToolStripMenuItem MnuSalaryProcess;
        private System.Windows.Forms.ToolStripMenuItem MnuManufacture;
        private System.Windows.Forms.ToolStripMenuItem MnuProduction;
        private System.Windows.Forms.ToolStripMenuItem MnuLanguages;
        private System.Windows.Forms.ToolStripMenuItem tsArabic;
        private System.Windows.Forms.ToolStripMenuItem tsEnglish;
        private System.Windows.Forms.ToolStripMenuItem tsMalayalam;
        private System.Windows.Forms.ToolStripMenuItem MnuDailyBalanceRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuCashSummaryRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuExchangeRates;
        private System.Windows.Forms.ToolStripMenuItem MnuUserActionsRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuTransactionHistory;
        private System.Windows.Forms.ToolStripMenuItem testFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuEmpDocuments;
        private System.Windows.Forms.ToolStripMenuItem MnuJobWorkEntry;
        private System.Windows.Forms.ToolStripMenuItem MnuJobWroks;
        /// <summary>
        /// Bound by ShowReminders to the expired-document table; its row count also decides whether
        /// the reminder timer starts.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvReminder;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        /// <summary>
        /// Public so code outside this class can show or hide it; ShowReminders only ever makes it
        /// visible.
        /// </summary>
        public ZenbeVia.Windows.Forms.Panel pnlRemainder;
        private System.Windows.Forms.ToolStripMenuItem MnuDailySummaryMaster;
        private System.Windows.Forms.ToolStripMenuItem MnuBillManagement;
        private System.Windows.Forms.ToolStripSeparator tsepSalesRoute;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesRoute;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesmanRoute;
        private System.Windows.Forms.ToolStripMenuItem MnuUserTypes;
        private System.Windows.Forms.ToolStripMenuItem MnuOpeningStock;
        private System.Windows.Forms.ToolStripMenuItem MnuStockJournalsRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuStockTransferRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuDamageStockRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuExcessStockRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuShortageStockRpt;
        private System.Windows.Forms.ToolStripMenuItem reportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuProductionRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuProfitReport;
        private System.Windows.Forms.ToolStripMenuItem MnuProductPriceSettings;
        private ZenbeVia.Windows.Forms.Panel pnlBranch;
        private ZenbeVia.Windows.Forms.Button btnBranchSet;
        /// <summary>
        /// Refreshed with argument 1 in InitializeForm before SetUserDetails changes BRANCHID.
        /// </summary>
        private ZenleTo.BranchCombo cbBranch;
        private ZenbeVia.Windows.Forms.Label lblSelectBranch;
        /// <summary>
        /// A ZenbeVia timer, while tmrRemiander below is a System.Windows.Forms.Timer, which raises
        /// Tick on the UI thread and only while the message loop is running.
        /// </summary>
        private ZenbeVia.Windows.Forms.Timer tmrBackup;
        private ZenbeVia.Windows.Forms.Button btnBranchShow;
        private ZenbeVia.Windows.Forms.Button btnSetUser;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.ComboBox cbUsers;
        private System.Windows.Forms.ToolStripMenuItem tsToolbar;
        private System.Windows.Forms.ToolStripMenuItem calculatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnCalc;
        private System.Windows.Forms.ToolStripMenuItem MnuTransactionAnalysisRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPrivilageCards;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesNormal;
        private ZenbeVia.Windows.Forms.Button btnIndicator;
        private System.Windows.Forms.ToolStripMenuItem switchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuPartySummary;
        private System.Windows.Forms.ToolStripMenuItem MnuDailyStatementRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuDailySummary;
        private System.Windows.Forms.ToolStripMenuItem MnuDailyStatementsSales;
        private System.Windows.Forms.ToolStripMenuItem MnuDailyStatementsPurchase;
        private System.Windows.Forms.ToolStripMenuItem MnuDailyStatementsAll;
        private System.Windows.Forms.ToolStripMenuItem MnuBarcodeLabelDesign;
        private System.Windows.Forms.ToolStripMenuItem MnuThermalBarcodeDesign;
        private System.Windows.Forms.ToolStripMenuItem MnuLaserBarcodeDesign;
        private System.Windows.Forms.ToolStripMenuItem MnuEmployeeCardDesign;
        private System.Windows.Forms.ToolStripMenuItem MnuBillofMaterials;
        private System.Windows.Forms.ToolStripMenuItem MnuStockFlowRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuRemainders;
        /// <summary>
        /// Public; ShowReminders makes it visible when popup reminders exist and never hides it.
        /// </summary>
        public ZenbeVia.Windows.Forms.Panel pnlNotification;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.DataGridView dgvNotification;
        /// <summary>
        /// Started by ShowReminders only when both the reminder and notification grids have rows.
        /// </summary>
        private System.Windows.Forms.Timer tmrRemiander;
        private System.Windows.Forms.ToolStripMenuItem MnuGharphicalReport;
        private System.Windows.Forms.ToolStripMenuItem salesSummaryToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem incomeExpenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tsep30;
        private System.Windows.Forms.ToolStripMenuItem MnuBarcodePrint;
        private System.Windows.Forms.ToolStripMenuItem MnuTemplates;
        private System.Windows.Forms.ToolStripMenuItem mailTemplateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sMSTemplateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuInventorySummary;
        private ZenbeVia.Windows.Forms.TextBox txtShortCut;
        private System.Windows.Forms.ToolStripMenuItem shortCutsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuBranchTransOut;
        private System.Windows.Forms.ToolStripMenuItem MnuBranchTransferIn;
        private System.Windows.Forms.ToolStripMenuItem MnuDashBoard1;
        private System.Windows.Forms.ToolStripMenuItem MnuPostTransactions;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesmanIncentive;
        private System.Windows.Forms.ToolStripMenuItem MnuPrivilageCardRpt;
        /// <summary>
        /// Made visible by the string constructor at branch 1 when common inventory is on, or for
        /// TADM users elsewhere; the code shown never hides it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MnuRefreshAllBranches;
        private System.Windows.Forms.StatusBarPanel stBranchID;
        private System.Windows.Forms.ToolStripMenuItem generalPrinterSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        /// <summary>
        /// Public; starts out as "App DB :" plus the database name written by the string
        /// constructor.
        /// </summary>
        public System.Windows.Forms.StatusBarPanel stProgress;
        private ZenbeVia.Windows.Forms.Timer tmrSync;
        private System.Windows.Forms.StatusBarPanel stSyncDownloadTime;
        private System.Windows.Forms.TextBox txtSyncTime;
        private System.Windows.Forms.StatusBarPanel stSyncUploadTime1;
        private System.Windows.Forms.ToolStripMenuItem MnuBranchLedger;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesSalesReturnReport;
        public System.Windows.Forms.ToolStripMenuItem MnuProductSumm;
        private System.Windows.Forms.ToolStripMenuItem MnuSustitute;
        private System.Windows.Forms.ToolStripMenuItem MnuBranchTransferOutRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuBranchTransferINRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuIncentiveProcess;
        private System.Windows.Forms.ToolStripMenuItem stockTransferToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuServiceTransaction;
        private System.Windows.Forms.ToolStripMenuItem salesEstimateSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesQuotationSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseEstimateSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseOrderSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem offerProductsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem daysFromLastTransToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem substituteReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transactionSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inventoryRegisterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openingStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesSalesReturnToolStripMenuItem;
        private System.Windows.Forms.Button btnSync;
        private System.Windows.Forms.ToolStripMenuItem agingReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fOCRegisterReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem totalVisitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lastVisitDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem discountReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inventoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem collectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuHRReport;
        private System.Windows.Forms.ToolStripMenuItem employeeDocumentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem daywiseSammaryWithProfitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankFlowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dayCloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuARAgingReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAPAgingReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuitemsUsedForService;
        private System.Windows.Forms.ToolStripMenuItem purchaseImportToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Label lblProductActivationDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuGenralMaster;
        public ZenbeVia.Windows.Forms.Panel pnlBTO;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Timer tmrBTO;
        private ZenbeVia.Windows.Forms.Label lblAutoSyncProgress;
        private ZenbeVia.Windows.Forms.Timer tmr_AutoSyncProgess;
        private System.Windows.Forms.Button btnPendingBTO;
        private System.Windows.Forms.ToolStripMenuItem mnuServiceReport;
        private System.Windows.Forms.ToolStripSplitButton btnPurchase;
        private System.Windows.Forms.ToolStripMenuItem btnPurchaseReturn;
        private System.Windows.Forms.ToolStripMenuItem purchaseQuotationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openingStockSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem substituteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem branchTransferOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem branchTransferInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excessStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shortageStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem damageStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuPDC;
        private System.Windows.Forms.ToolStripMenuItem advanceOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuGoodsDelivery;
        private System.Windows.Forms.ToolStripMenuItem mnuGoodsDeliveryReturn;
        private System.Windows.Forms.ToolStripMenuItem mnuGoodsReceipts;
        private System.Windows.Forms.ToolStripMenuItem mnuGoodsReceiptReturn;
        private System.Windows.Forms.ToolStripMenuItem goodsDeliveryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodsDeliveryReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodsReceiptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodsRecieptReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAdvancedReports;
        private System.Windows.Forms.ToolStripMenuItem fastMovingProductsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unsoldProductsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lPOReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem schemesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem schemeSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAuthorisation;
        private System.Windows.Forms.ToolStripMenuItem counterSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem counterReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnCounterShift;
        private System.Windows.Forms.Button btnExportPendingBTO;
        private ZenbeVia.Windows.Forms.Label lblRemoteConnection;
        private System.Windows.Forms.ToolStripMenuItem MnuEmployeeDetails;
        private System.Windows.Forms.ToolStripMenuItem MnuSalarySlip;
        private System.Windows.Forms.ToolStripMenuItem MnuSalaryReport;
        private System.Windows.Forms.ToolStripMenuItem mnuGroupBalanceReport;
        private System.Windows.Forms.ToolStripMenuItem mnuBankBook;
        private System.Windows.Forms.ToolStripMenuItem mnuExpiryReport;
        private System.Windows.Forms.ToolStripMenuItem mnuGroupwiseSalesSummaryReport;
        private System.Windows.Forms.ToolStripMenuItem mnuCounterShiftReport;
        private System.Windows.Forms.ToolStripMenuItem mnubranchInventoryRequestPendingReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuCustomerwisePriceList;
        private System.Windows.Forms.ToolStripMenuItem salesmanWiseSalesAndCollectionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem periodwiseAccountReceivableReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nonInvoicedGoodsDeliveryReportToolStripMenuItem;
        private ZenbeVia.Windows.Forms.TextBox txtPassword;
        private ZenbeVia.Windows.Forms.Label lblPassword;
        private ZenbeVia.Windows.Forms.Button btnSetPassword;
        private System.Windows.Forms.ToolStripMenuItem salesBookingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bookingSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnucustomerSupplierLedger;
        private System.Windows.Forms.ToolStripMenuItem mnuBankStatement;
        private System.Windows.Forms.ToolStripMenuItem StmnupendingOrderReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuGroupCategory;
        private System.Windows.Forms.ToolStripMenuItem MnuSections;
        private System.Windows.Forms.ToolStripMenuItem mnuNetSalesReport;
        private System.Windows.Forms.ToolStripMenuItem mnuGenerateLPO;
        private System.Windows.Forms.ToolStripMenuItem mnuDiscountScheme;
        private System.Windows.Forms.ToolStripMenuItem mnuSpecialSchemes;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesCash;
        /// <summary>
        /// Shown by LoadMinAndMaxStockReminder when either count is above zero; that method never
        /// hides it.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlMinAndMaxStockAlert;
        private ZenbeVia.Windows.Forms.Label maxstock;
        private ZenbeVia.Windows.Forms.Label minstock;
        private ZenbeVia.Windows.Forms.Button btnPnlStockAlertClose;
        /// <summary>
        /// Both labels hold counts as text, are reset to "0" on each load, and lblMinStock's click
        /// handler is also called directly when MinStockAlert.txt says true.
        /// </summary>
        private ZenbeVia.Windows.Forms.Label lblMaxStock;
        private ZenbeVia.Windows.Forms.Label lblMinStock;
        private System.Windows.Forms.ToolStripMenuItem mnuPunchDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesReturnCN;
        private System.Windows.Forms.ToolStripMenuItem mnuPromotionalsalesReport;
        private System.Windows.Forms.ToolStripMenuItem mnuBrandwiseSalesReport;
        private System.Windows.Forms.ToolStripMenuItem mnuBrandwiseItemwisesalesReport;
        private System.Windows.Forms.ToolStripMenuItem mnuHourlyWageTransaction;
        private ZenbeVia.Windows.Forms.Button btnTempStockTransfer;
        private ZenbeVia.Windows.Forms.Panel pnlTempStockTransfer;
        private ZenbeVia.Windows.Forms.Button btnCloseTempStockTransfer;
        private ZenbeVia.Windows.Forms.DataGridView dgvTempStockTransfer;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Timer tmrInitiatedStockTransfer;
        private System.Windows.Forms.ToolStripMenuItem mnuJobTrackReport;
        private System.Windows.Forms.ToolStripMenuItem mnuCreditPurchaseSummary;
        private System.Windows.Forms.ToolStripMenuItem mnuSIMonthWiseSummary;
        private System.Windows.Forms.ToolStripMenuItem mnuSearchInvoice;
        private System.Windows.Forms.ToolStripMenuItem mnuMoreMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuEmployeeProduct;
        private System.Windows.Forms.ToolStripMenuItem mnuHoldItem;
        private System.Windows.Forms.ToolStripMenuItem mnuSubstituteItem;
        private System.Windows.Forms.ToolStripMenuItem stockAlertToolStripMenuItem;
        /// <summary>
        /// Ticked, and cbPurchaser disabled, only when the logged-in user has a positive employee
        /// id; otherwise both keep their designer state.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkPurchaser;
        /// <summary>
        /// Refreshed in both constructor paths; LoadMinAndMaxStockReminder sets SelectedValue to
        /// the employee id's string form and converts it back with Convert.ToInt32.
        /// </summary>
        private ZenleTo.EmployeeCombo cbPurchaser;
        private ZenbeVia.Windows.Forms.Panel pnlUserMessages;
        private ZenbeVia.Windows.Forms.DataGridView dgvUserMessages;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Button btnSendMessage;
        private ZenbeVia.Windows.Forms.TextBox txtUserMessage;
        private ZenleTo.UserCombo cbMsgUsersTo;
        private ZenbeVia.Windows.Forms.Timer tmrUserMessages;
        private System.Windows.Forms.DataGridViewTextBoxColumn User;
        private System.Windows.Forms.DataGridViewTextBoxColumn Message;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn FromUserID;
        private ZenbeVia.Windows.Forms.Button btnMsgMinimize;
        private ZenbeVia.Windows.Forms.Button btnShowUsrMsg;
        private System.Windows.Forms.ToolStripMenuItem mnuJobTrack;
        private System.Windows.Forms.ToolStripMenuItem mnuCashConterTender;
        private System.Windows.Forms.ToolStripMenuItem mnuStckTransferTransit;
        private System.Windows.Forms.ToolStripButton btnDashboard;
        private System.Windows.Forms.ToolStripMenuItem mnuPartyMonthWiseSummary;
        private System.Windows.Forms.ToolStripMenuItem MnuMonthWiseLedgerSummary;
        private System.Windows.Forms.ToolStripMenuItem mnuBranchTransferSummary;
        private System.Windows.Forms.ToolStripMenuItem mnuBranchTransferInSummary;
        private System.Windows.Forms.ToolStripMenuItem mnuOnlinePaidservice;
        private System.Windows.Forms.ToolStripMenuItem monthWisePartySummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuVatSalesInvoice;
        private System.Windows.Forms.ToolStripMenuItem mnuVatPurchaseInvoice;
        private ZenbeVia.Windows.Forms.Timer tmrLoad;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.Windows.Forms.ToolStripMenuItem mnuOnlyJobtarck;
        private System.Windows.Forms.ToolStripMenuItem mnuOnlyDelivery;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesReturnVAT;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchaseReturnVAT;
        private System.Windows.Forms.ToolStripMenuItem dateChangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuStockTransferToBranch;
        private System.Windows.Forms.ToolStripMenuItem mnuStockTransferFromBranch;
        private ZenbeVia.Windows.Forms.Timer tmrMinAndMaxStockAlert;
        private System.Windows.Forms.ToolStripMenuItem mnuImportPunchDetails;
        private System.Windows.Forms.ToolStripButton btnCashTender;
        private System.Windows.Forms.ToolStripMenuItem mnuStockTransitAlert;
        private System.Windows.Forms.ToolStripMenuItem mnuTaxReports;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesTaxReport;
        private System.Windows.Forms.ToolStripMenuItem mnuNonJobAssignedInvoices;
        private System.Windows.Forms.ToolStripMenuItem mnuVATReturnForm;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchaseTaxRtnReport;
        private System.Windows.Forms.ToolStripMenuItem mnuWarehouseStockAlert;
        private System.Windows.Forms.ToolStripMenuItem mnuStockTransferTransit;
        private System.Windows.Forms.ToolStripMenuItem mnuWarehouseAndEmployees;
        private System.Windows.Forms.ToolStripMenuItem mnuUsersAndLedgers;
        private System.Windows.Forms.ToolStripMenuItem mnuVATReturnFormArabic;
        private System.Windows.Forms.ToolStripMenuItem mnuUpdateBriterelERP;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchaseOrderTransit;
        private System.Windows.Forms.ToolStripMenuItem mnuDialyClosingReport;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchaseOrderTransitReport;
        private System.Windows.Forms.ToolStripMenuItem mnuFAM;
        private System.Windows.Forms.ToolStripMenuItem addressLabelDesignToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuServiceInvoice;
        private System.Windows.Forms.ToolStripMenuItem mnumultiJournalEntry;
        private System.Windows.Forms.ToolStripMenuItem mnuTemplateDesign;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.ToolStripButton btnCashSales;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesOtherReports;
        private System.Windows.Forms.ToolStripMenuItem mnuCouponSalesReports;
        private System.Windows.Forms.ToolStripMenuItem mnuRequestForQuotation;
        private System.Windows.Forms.ToolStripMenuItem mnuItemLoadRequest;
        private System.Windows.Forms.ToolStripMenuItem mnuStockCountTransactions;
        private System.Windows.Forms.ToolStripMenuItem mnuInventoryStatusReport;
        private System.Windows.Forms.ToolStripMenuItem MnuTaxOnExp;
        private System.Windows.Forms.ToolStripMenuItem MnuTOECashPayment;
        private System.Windows.Forms.ToolStripMenuItem MnuTOEDebitNote;
        private System.Windows.Forms.ToolStripMenuItem MnuTOECreditNote;
        private System.Windows.Forms.ToolStripMenuItem MnuTOEBankPayment;
        private System.Windows.Forms.ToolStripMenuItem MnuTOEExpenses;
        private System.Windows.Forms.ToolStripMenuItem MnuTOEIncome;
        private System.Windows.Forms.ToolStripMenuItem MnuTOEPayments;
        private System.Windows.Forms.ToolStripMenuItem mnuFAMReports;
        private System.Windows.Forms.ToolStripMenuItem mnuDepreciationReports;
        private System.Windows.Forms.ToolStripMenuItem MnuFAMMasters;
        private System.Windows.Forms.ToolStripMenuItem MnuAssetTypes;
        private System.Windows.Forms.ToolStripMenuItem MnuAssetDepartment;
        private System.Windows.Forms.ToolStripMenuItem mnuFixedAssetRegister;
        private System.Windows.Forms.ToolStripMenuItem MnuFAMTransaction;
        private System.Windows.Forms.ToolStripMenuItem mnuDepreciationProcessing;
        private System.Windows.Forms.ToolStripMenuItem MnIncomeExpenseStatement;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseVATtransactionSummaryReport;
        private System.Windows.Forms.ToolStripMenuItem mnuUpdateLanguageDictionary;
        private System.Windows.Forms.ToolStripMenuItem mnuCustomesTaxEntry;
        private System.Windows.Forms.ToolStripMenuItem MnuListedProductPrices;
        private ZenbeVia.Windows.Forms.TabControl tabNotificationForApproval;
        private System.Windows.Forms.TabPage tabPendingBTO;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingBTO;
        private System.Windows.Forms.TabPage tabPendingSO;
        private System.Windows.Forms.TabPage tabPendingST;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingSO;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingST;
        private System.Windows.Forms.ToolStripMenuItem mnuRestaurant;
        private System.Windows.Forms.ToolStripMenuItem Mnu_kitchens;
        private System.Windows.Forms.ToolStripMenuItem Mnu_tables;
        private System.Windows.Forms.ToolStripMenuItem MnuproductDescription;
        private System.Windows.Forms.ToolStripMenuItem mnuChartOfAccounts;
        private System.Windows.Forms.TabPage tabRejectedST;
        private ZenbeVia.Windows.Forms.DataGridView dgvRejectedSt;
        private System.Windows.Forms.ToolStripMenuItem mnuGoodsRequest;
        private System.Windows.Forms.ToolStripMenuItem mnuItemwiseGoodsRequestReport;
        private System.Windows.Forms.TabPage tabNonApprovedBTI;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingBTI;
        private System.Windows.Forms.ToolStripMenuItem mnuHRMore;
        private System.Windows.Forms.ToolStripMenuItem mnuM_BenefitsAndDeducts;
        private System.Windows.Forms.ToolStripMenuItem mnuEmpDeducts;
        private System.Windows.Forms.ToolStripMenuItem employeeLoanMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuLoanProcess;
        private System.Windows.Forms.ToolStripMenuItem mnuLoanReport;
        private System.Windows.Forms.ToolStripMenuItem mnuPDTRegistration;
        private System.Windows.Forms.ToolStripDropDownButton toolstripHotelReport;
        private System.Windows.Forms.ToolStripMenuItem dailySammaryReportDSRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dailySummaryReportDSR2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem consolidateSummaryReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuSchemewiseSalesreport;
        private System.Windows.Forms.TabPage tabRejectedBTI;
        private ZenbeVia.Windows.Forms.DataGridView dgvRejectedBTI;
        /// <summary>
        /// A NotifyIcon puts an icon in the notification area of the taskbar, and the icon stays
        /// there until it is made invisible or disposed.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem mnuAddons;
        private System.Windows.Forms.Label lblHelpLineNumbers;
        private ZenbeVia.Windows.Forms.Timer tmrStatusChecking;
        private System.Windows.Forms.ToolStripMenuItem mnuRoutewiseSalesAndCollections;
        private System.Windows.Forms.ToolStripMenuItem mnuCounterChange;
        private ZenbeVia.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem mnuAccountReceivableProjectwise;
        /// <summary>
        /// BackgroundWorker runs DoWork on a thread-pool thread, so controls declared here may be
        /// touched only from its ProgressChanged or RunWorkerCompleted handlers, or through Invoke.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripMenuItem mnuSyncCentralizedCards;
        private System.Windows.Forms.ToolStripMenuItem mnuSubscriptionInfo;
        private System.Windows.Forms.ToolStripMenuItem mnuChangePassword;
        private System.Windows.Forms.ToolStripMenuItem dashBoardDesignerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem companyProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuBranches;
        private System.Windows.Forms.ToolStripMenuItem mnuBranchInfo;
        private System.Windows.Forms.ToolStripMenuItem mnuDashBoardviewer;
        private System.Windows.Forms.ToolStripMenuItem mnuCheckForUpdate;
        private System.Windows.Forms.ToolStripMenuItem mnuDiagnosisReport;
        /// <summary>
        /// Hidden by InitializeForm unless DBID_VALUE is exactly "2".
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem salesSummaryReport1ToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Timer tmrGeneral;
        private System.Windows.Forms.ToolStripMenuItem masterMergeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteInactiveTrans;
        private System.ComponentModel.BackgroundWorker backgroundWorkerSync;
        private System.Windows.Forms.ToolStripMenuItem mnuSync;
        private System.Windows.Forms.ToolStripMenuItem mnuCloudDbBackup;
        private System.Windows.Forms.ToolStripMenuItem bOMReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuBankPosSettings;
        /// <summary>
        /// Another BackgroundWorker, so the same thread rule applies; the static IsEinvoiceSyncing
        /// field is shared across all form instances.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgWorkedKsaEinvoiceSync;
        private System.Windows.Forms.ToolStripMenuItem mnueInvoiceIntegrationReport;
        private System.Windows.Forms.ToolStripMenuItem vanSalesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuSendToZATCA;
        private System.Windows.Forms.ToolStripMenuItem mnuSendToZATCARetryFailed;
        private System.Windows.Forms.ToolStripMenuItem qRPayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankCardsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multiPaymentReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuPackingSlips;
        private System.Windows.Forms.ToolStripMenuItem quntitySlabToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshConnectionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuHideLedgers;
        private System.Windows.Forms.ToolStripMenuItem mnuStartStopZatcaAutoSync;
        /// <summary>
        /// Like every control field here, it has no initializer and is null until assigned; both
        /// constructors call InitializeComponent before any control is touched.
        /// </summary>
        private ZenbeVia.Windows.Forms.Label lblZatcaSyncStatus;
        private System.Windows.Forms.ToolStripMenuItem voidReportToolStripMenuItem;
        #endregion
    }
}
