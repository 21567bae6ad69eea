/*
 * The main MDI window of the application. When built with a user name, it loads the user, the
 * default branch, the user type and the financial year into the shared ZenbeVia.General fields. It
 * then fills the status bar, picks the icon and background by product version, and sets which
 * menus are visible. When the database id is "2" it also shows the min/max stock and warehouse
 * alerts. Later steps read values that SetUserDetails writes, so InitializeForm must run before
 * them. CreateParams can switch the window to composited, double-buffered painting.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.ServiceProcess;
using System.Net.NetworkInformation;
using ZenbeVia;
using JalroNia.General.Classes;

namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Registers this form as the global main form and the MDI form and marks the app as
        /// global, without loading user details or alerts.
        /// </summary>
        public frmMainGlobal()
        {
            InitializeComponent();

            ZenbeVia.General.objFrmMain = this;
            GeneralClass.frmMdi = this;
            cbPurchaser.RefreshEmployees();
            ZenbeVia.General.IS_APP_GLOBAL = true;
           
        }
        /// <summary>
        /// Only the five listed versions move the status strip to the top and use the resource
        /// background; every other version keeps the designer layout.
        /// </summary>
        private void ChangeBackGroundImage()
        {
            string pgname = ZenbeVia.General.PRODUCTVERSION;
            switch (pgname)
            {
                case "XPHONE":
                case "XPHONE2":
                case "XPOS":
                case "XPOS2":
                case "XPOSM5":
                    statusStrip.Dock = DockStyle.Top;
                    statusStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
                    this.BackgroundImage = JalroNia.Properties.Resources.EBZ_bg;
 
                    break;
                
            }
        }

        /// <summary>
        /// Checks that apl_bg.png sits beside the executable before loading it; any exception while
        /// loading leaves the current background unchanged.
        /// </summary>
        private void ChangeWLImage()
        {
            try
            {
                FileInfo FleInfo = new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\apl_bg.png");
                if (FleInfo.Exists)
                {
                    this.BackgroundImage = Image.FromFile(Path.GetDirectoryName(Application.ExecutablePath) + "\\apl_bg.png");
                }
            }
            catch (Exception excep)
            { }

        }


        /// <summary>
        /// Fills two panels from two sources: expired employee documents go into dgvReminder, and
        /// popup reminders go into dgvNotification.
        /// </summary>
        public void ShowReminders()
        {
            try
            {
                DataSet ds = new DataSet();
     
                ds = (new PopupReminders().GetExpiredEmpDocumentLists());
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        pnlRemainder.Visible = true;

                        // Clearing DataSource first drops the binding left by an earlier call
                        // before the new table is bound.
                        dgvReminder.DataSource = null;
                        dgvReminder.DataSource = ds.Tables[0];
                    }
                }

                // This result is indexed without a table count check, so an empty DataSet throws
                // and the outer catch ends the method without showing the notification panel.
                ds = new Remainders().LoadRemaindersForPopUp();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The timer starts only when the document grid already has rows, whether from
                    // the block above or from an earlier call.
                    if (dgvReminder.Rows.Count > 0)
                        tmrRemiander.Start();
                    pnlNotification.Visible = true;
                    dgvNotification.DataSource = null;
                    dgvNotification.DataSource = ds.Tables[0];
                    // The fixed widths assume at least two columns; fewer columns throw into the
                    // outer catch.
                    dgvNotification.Columns[0].Width = 100;
                    dgvNotification.Columns[1].Width = 150;
                }


            }
            catch (Exception excep)
            {

            }
        }

        /// <summary>
        /// Runs only when the marker file System\WStockalert.txt exists. A new instance is built to
        /// get the form's Name.
        /// </summary>
        private void LoadWarehouseAlert()
        {
            try
            {
                if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\System\\WStockalert.txt"))
                {
                    JalroNia.Inventory.Reports.GridviewReports.frmWarehouseStockAlert objForm = new JalroNia.Inventory.Reports.GridviewReports.frmWarehouseStockAlert();
                    // When ActivateIfOpened reports true, LoadProductList is called on the new
                    // instance objForm; otherwise that instance becomes an MDI child and is shown.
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
        /// Runs only when System\Minmax.txt exists and the user type is ADM, TADM, MGT or PRCH;
        /// both labels are reset to "0" first.
        /// </summary>
        private void LoadMinAndMaxStockReminder()
        {
            try
            {
                if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\System\\Minmax.txt"))
                {
                    DataSet _Minmax = new DataSet();
                    lblMinStock.Text = "0";
                    lblMaxStock.Text = "0";
                    if (ZenbeVia.General.USERTYPECODE == "ADM" || ZenbeVia.General.USERTYPECODE == "TADM" || ZenbeVia.General.USERTYPECODE == "MGT"
                        || ZenbeVia.General.USERTYPECODE == "PRCH")
                    {
                        // A value of -1 is passed when the logged-in user has no employee id.
                        int empid = -1;
                        if (ZenbeVia.General.EMPLOYEEID > 0)
                        {
                            try
                            {
                                // For a user linked to an employee, the purchaser filter is
                                // ticked, locked to that employee, and its selected value becomes
                                // the filter.
                                chkPurchaser.Checked = true;
                                cbPurchaser.Enabled = false;
                                cbPurchaser.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                                empid = Convert.ToInt32(cbPurchaser.SelectedValue);
                            }
                            catch (Exception exc)
                            { }
                        }
                        _Minmax = new Remainders().LoadMinimumAndMaximumStockRemainder(empid);
                        // Table 0 holds the below-minimum count in its first row; a "count" of "3"
                        // sets lblMinStock to "3" and shows the panel.
                        if ((_Minmax.Tables.Count > 0) && (_Minmax.Tables[0].Rows.Count > 0) && (Convert.ToInt32(_Minmax.Tables[0].Rows[0]["count"].ToString()) > 0))
                        {
                            lblMinStock.Text = _Minmax.Tables[0].Rows[0]["count"].ToString();
                            pnlMinAndMaxStockAlert.Visible = true;

                            try
                            {
                                string str = "";
                                // The first line of MinStockAlert.txt decides whether the
                                // below-minimum list opens at once. "True" opens it; a null line
                                // converts to false; any unparsable text throws into the local
                                // catch.
                                StreamReader objreader = new StreamReader(System.Windows.Forms.Application.StartupPath + "\\System\\MinStockAlert.txt");                 
                              
                                str = objreader.ReadLine();
                               
                                objreader.Close();
                                if (Convert.ToBoolean(str))
                                {
                                    // Both arguments are null because this is a direct call and
                                    // not a real click.
                                    lblMinStock_Click(null, null);
                                }
                            }
                            catch (Exception exc)
                            {}
                        }

                        // Table 1 holds the above-maximum count. With only one result table,
                        // Tables[1] throws into the outer catch and lblMaxStock stays "0".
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
        /// Every branch sets the same icon; only XPOS2 changes the caption, adding "Access
        /// Version".
        /// </summary>
        private void SetIcons()
        {
            try
            {
                string pgname = ZenbeVia.General.PRODUCTVERSION;
                switch (pgname)
                {
                    case "XPHONE":
                    case "XPHONE2":
                        this.Icon = JalroNia.Properties.Resources.EasyBiz_icon;
                        pProduct.Text = "Business Simple - Point Of Sale";
                        break;
                    case "XPOS":
                        this.Icon = JalroNia.Properties.Resources.EasyBiz_icon;
                        pProduct.Text = "Business Simple - Point Of Sale";
                        break;
                    case "XPOS2":
                        this.Icon = JalroNia.Properties.Resources.EasyBiz_icon;
                        pProduct.Text = "Business Simple - Point Of Sale- Access Version";
                        break;
                    case "XPOSM5":
                        this.Icon = JalroNia.Properties.Resources.EasyBiz_icon;
                        pProduct.Text = "Business Simple - Point Of Sale";
                        break;
                    default:
                        this.Icon = JalroNia.Properties.Resources.EasyBiz_icon;
                        pProduct.Text = "Business Simple - Point Of Sale";
                        break;
                }
            }
            catch (Exception excep)
            { }
        }

        /// <summary>
        /// The user name, country flag and a 24-hour login time such as "14:05:09" are stored
        /// before the controls are built.
        /// </summary>
        public frmMainGlobal(string usr, bool Isset)
        {
            userName = usr;
            ISsetCountry = Isset;
            loggedInTime = DateTime.Now.ToString("HH:mm:ss");
            InitializeComponent();
            // Must come before the checks below, because SetUserDetails replaces BRANCHID and
            // USERTYPECODE.
            InitializeForm();
            SetIcons();
            PUser.Text = userName.ToString();
            PDate.Text = DateTime.Today.ToShortDateString();
            stBranchID.Text = "BranchCode : " + ZenbeVia.General.BRANCHID.ToString();
            stProgress.Text = "App DB :" + ZenbeVia.DB.GetDBName();


            ZenbeVia.General.objFrmMain = this;
            // At branch 1 the refresh-all-branches menu depends on the common inventory setting;
            // at other branches only TADM users see it.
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

            ChangeBackGroundImage();

            // The stock alerts are loaded only for database id "2", the same id that keeps the
            // sales summary menu visible.
            if (ZenbeVia.General.DBID_VALUE == "2")
            {
                LoadMinAndMaxStockReminder();
                LoadWarehouseAlert();
            }
        }

        public void InitializeForm()
        {
            //Load user detailss
            cbBranch.RefreshBranch(1);
            cbPurchaser.RefreshEmployees();
            SetUserDetails(); 

            if (ZenbeVia.General.DBID_VALUE != "2")
            {
                salesSummaryReport1ToolStripMenuItem.Visible = false;
            }

            long defaultPurchaseAccount = ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount;
                       
            // The switch menu is hidden unless ftp\Address.xml exists under the startup folder.
            FileInfo ftpExists = new FileInfo(System.Windows.Forms.Application.StartupPath + "\\ftp\\Address.xml");
            if(!ftpExists.Exists)
                switchToolStripMenuItem.Visible = false;       
        }

        /// <summary>
        /// Runs three stored procedures in sequence and has no catch: an unknown user name returns
        /// no row, and Rows[0] throws out to the caller.
        /// </summary>
        public void SetUserDetails()
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataSet ds2 = new DataSet();
            object[,] sqlParam;

            sqlParam = new object[,]{{"username", userName}};
            ds = DB.ExecuteQuery_SP("EAZ_SP_GET_USER_BY_USERNAME", sqlParam);
            ZenbeVia.General.USERID = Convert.ToInt64(ds.Tables[0].Rows[0]["userid"]);

            //Get Default Branch
            sqlParam = new object[,]{{"userid", ZenbeVia.General.USERID}, {"branchid", ZenbeVia.General.BRANCHID}};
            ds1 = DB.ExecuteQuery_SP("EAZ_SP_SEL_USER_LOGIN_DEF_BRANCH", sqlParam);
            ZenbeVia.General.BRANCHID = Convert.ToInt64(ds1.Tables[0].Rows[0]["branchid"]);
            ZenbeVia.General.USERTYPECODE = ds1.Tables[0].Rows[0]["usertypecode"].ToString();

            // These parameters are used only by the financial year query below.
            sqlParam = new object[,]{{"branchid", ZenbeVia.General.BRANCHID}};
            //Display Financial Year
            PFinacialYear.Text = "FY " + ZenbeVia.General.FINANCIALPERIODFROM.ToShortDateString() + " - " + ZenbeVia.General.FINANCIALPERIODTO.ToShortDateString();

            // Non-admin users with no financial year chosen take it from the branch settings. The
            // label then shows "from - to" in short date form without the "FY " prefix. With no
            // rows, the label keeps the global period.
            if (ZenbeVia.General.USERTYPECODE != "ADM" && ZenbeVia.General.FINANCIALYEARID == 0)
            {
                ds2 = DB.ExecuteQuery_SP("EAZ_SP_SEL_FIN_YEAR_SETTINGS", sqlParam);
                if (ds2.Tables[0].Rows.Count > 0)
                {
                    ZenbeVia.General.FINANCIALYEARID = Convert.ToInt32(ds2.Tables[0].Rows[0]["FINANCIALYEARID"]);
                    DateTime fFrom = Convert.ToDateTime(ds2.Tables[0].Rows[0]["periodfrom"]);
                    DateTime fTo = Convert.ToDateTime(ds2.Tables[0].Rows[0]["periodto"]);
                    string str = fFrom.ToShortDateString() + " - " + fTo.ToShortDateString();
                    PFinacialYear.Text = str.ToString();
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Windows Forms reads this property when it creates the handle, so a change to the flag
        /// takes effect only when the handle is created again.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // The base ExStyle is kept the first time, using -1 as the not-yet-captured mark,
                // so that turning buffering off restores the exact original style.
                if (originalExStyle == -1)
                    originalExStyle = base.CreateParams.ExStyle;

                CreateParams createParams = base.CreateParams;

                if (enableFormLevelDoubleBuffering)
                    createParams.ExStyle |= 0x02000000;// WS_EX_COMPOSITED 
                else
                    createParams.ExStyle = originalExStyle;

                return createParams;
            }
        }
    }
}
