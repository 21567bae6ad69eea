/*
 * A van-sales administration form that fetches a master database ID from a remote web service
 * using a product serial, then loads device, route, employee, bill-number and client data into its
 * controls and shows licence expiry. When the form is shown, frmVanSales_Shown calls
 * InitializeForm, which calls GetMasterDBID; a zero ID stops every later step. Afterwards a
 * BackgroundWorker can run a polling loop that processes pending requests. The loop depends on two
 * pieces of shared state: the string flag ServerRequestRunning, written on the UI thread and read
 * by the worker, and the chkAutoUpdate checkbox, which controls both starting the loop and whether
 * each pass does work.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.BriterelP_POS.PPOSMaster.Class;

namespace JalroNia.BriterelP_POS
{
    using General = ZenbeVia.General;
    public partial class frmVanSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Acts as the polling switch: "1" keeps CheckRequest looping and "0" makes it exit at its
        /// next check. Only StartServerRequestChecking and StopServerRequestChecking write it.
        /// </summary>
        string ServerRequestRunning = "0";
        /// <summary>
        /// Passed by ref to LoadClientDeviceToDropdown in RefreshCombo, so its contents are
        /// whatever that call last produced.
        /// </summary>
        DataSet dsDevices = new DataSet();

        Uploads objUpload = new Uploads();
        DeviceMaster objDeviceMaster = new DeviceMaster();
        DeviceRoutes objDeviceRoutes = new DeviceRoutes();
        DevicesEmployees objDeviceEmployees = new DevicesEmployees();
        DownloadTransactions objDownloadTrans = new DownloadTransactions();
        BillNos objBillNos = new BillNos();
        public bool IsCellEnter = false;
        CllentInfo objClientInfo = new CllentInfo();
        int ClickCount = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl btnLoadVehiclesFromLocal;
        /// <summary>
        /// Worker for the request-polling loop. Its DoWork handler below runs CheckRequest, and its
        /// completed handler decides whether to start again.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwServerHandler;
        private ZenbeVia.Windows.Forms.Panel pnlExpiry;
        private System.Windows.Forms.Button btnRefreshExpiry;
        private ZenbeVia.Windows.Forms.Label lblExpiryDays;
        private ZenbeVia.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btnCloseExpiry;
        private ZenbeVia.Windows.Forms.Label lblExpiryDate;
        private System.Windows.Forms.TabPage tbpgUpload_Download;
        private ZenbeVia.Windows.Forms.Panel pnlServerView;
        private ZenbeVia.Windows.Forms.TabControl tbcServerView;
        private System.Windows.Forms.TabPage tbpgMasters;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator4;
        private ZenbeVia.Windows.Forms.DataGridView dgvMasters;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.ShowButton btnShowMasters;
        private ZenbeVia.Windows.Forms.ComboBox cbMasterType;
        private System.Windows.Forms.TabPage tabPage2;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenbeVia.Windows.Forms.Label label38;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.Label label35;
        private ZenbeVia.Windows.Forms.Label label34;
        private ZenbeVia.Windows.Forms.Label label33;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.ComboBox cbFormType;
        private ZenbeVia.Windows.Forms.DataGridView dgvTransDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvTransMaster;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator3;
        private ZenbeVia.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnNotDownloaded;
        private ZenbeVia.Windows.Forms.ComboBox cbVoucherType;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.ShowButton btnShowTransaction;
        private ZenbeVia.Windows.Forms.Panel pnlUploadDownload;
        private ZenbeVia.Windows.Forms.CheckBox chkPrices;
        private ZenbeVia.Windows.Forms.CheckBox chkLastSalesRate;
        private ZenbeVia.Windows.Forms.ProgressBar pBar;
        private ZenbeVia.Windows.Forms.ComboBox cbDevice_UploadDownload;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator7;
        private ZenbeVia.Windows.Forms.Button btnDownload;
        private ZenbeVia.Windows.Forms.CheckBox chkSelectAllDownloads;
        private ZenbeVia.Windows.Forms.CheckBox chkBillNos;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesmanVisitArea;
        private ZenbeVia.Windows.Forms.CheckBox chkShift;
        private ZenbeVia.Windows.Forms.CheckBox chkAccounts;
        private ZenbeVia.Windows.Forms.CheckBox chkInventory;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel2;
        private ZenbeVia.Windows.Forms.CheckBox chkPriceCategory;
        private ZenbeVia.Windows.Forms.CheckBox chkDevices;
        private ZenbeVia.Windows.Forms.CheckBox chkLastTransaction;
        private ZenbeVia.Windows.Forms.CheckBox chkSelectAllUploads;
        private ZenbeVia.Windows.Forms.Button btnUpload;
        private ZenbeVia.Windows.Forms.CheckBox chkVanStock;
        private ZenbeVia.Windows.Forms.CheckBox chkUsers;
        private ZenbeVia.Windows.Forms.CheckBox chkUnits;
        private ZenbeVia.Windows.Forms.CheckBox chkEmployee;
        private ZenbeVia.Windows.Forms.CheckBox chkBrands;
        private ZenbeVia.Windows.Forms.CheckBox chkProducts;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesmanRoutes;
        private ZenbeVia.Windows.Forms.CheckBox chkLedgers;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.ComboBox cbDeviceName;
        private ZenbeVia.Windows.Forms.ComboBox cbRouteName;
        private ZenbeVia.Windows.Forms.Label lblRouteName;
        private System.Windows.Forms.TabPage tbpgSettings;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbpgClientDevices;
        private ZenbeVia.Windows.Forms.ProgressBar pBar2;
        private ZenbeVia.Windows.Forms.ClearButton btnClearClientDevices;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel4;
        private ZenleTo.costCenterCombo cbCostcenter;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator9;
        private ZenleTo.AccLedgerCombo cbCashLedger;
        private ZenbeVia.Windows.Forms.SaveButton btnSaveClientDevices;
        private ZenleTo.AccLedgerCombo cbBankLedger;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.TextBox txtDeviceName;
        private ZenbeVia.Windows.Forms.TextBox txtDeviceNameID;
        private ZenbeVia.Windows.Forms.TextBox txtDeviceCode;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator8;
        private ZenbeVia.Windows.Forms.Panel pnldgvClientDevices;
        private ZenbeVia.Windows.Forms.DataGridView dgvDevices;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceNameID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descriptions;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn DeviceID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CashLedger;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankLedgerID;
        private System.Windows.Forms.DataGridViewLinkColumn Delete;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarehouseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostCentreID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CashLedgerID;
        private System.Windows.Forms.TabPage tbpgBillNos;
        private ZenbeVia.Windows.Forms.ComboBox cbDeviceName_Billnos;
        private ZenbeVia.Windows.Forms.Button btnLoadBillNosFromLocal;
        private System.Windows.Forms.TextBox txtPrefix;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.Panel pnldgvBillNos;
        private ZenbeVia.Windows.Forms.DataGridView dgvBillNos;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.ComboBox cbDevice_DeviceBillNos;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.ComboBox cbBillNos_TransType;
        private ZenbeVia.Windows.Forms.ComboBox cbBillNos_FormType;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtBillNo;
        private ZenbeVia.Windows.Forms.Label lblBillNo;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator10;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel5;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator11;
        private ZenbeVia.Windows.Forms.ClearButton btnBillNoClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSaveBillNos;
        private System.Windows.Forms.TabPage tbpgDevicesEmployees;
        private ZenbeVia.Windows.Forms.ComboBox cbDeviceName_Employees;
        private ZenbeVia.Windows.Forms.Button btnLoadEmployeesFromLocal;
        private ZenbeVia.Windows.Forms.ClearButton btnClearDevicesEmployees;
        private ZenbeVia.Windows.Forms.SaveButton btnSaveDevicesEmployees;
        private ZenbeVia.Windows.Forms.Panel pnldgvDevicesEmployees;
        private ZenbeVia.Windows.Forms.DataGridView dgvDevicesEmployees;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceEmpSlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Employees;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvDeviceEmpSel;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn EmpID;
        private ZenbeVia.Windows.Forms.ComboBox cbDevice_DeviceEmployees;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel7;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator13;
        private System.Windows.Forms.TabPage tbpgDevicesRoutes;
        private ZenbeVia.Windows.Forms.ComboBox cbDeviceName_Routes;
        private ZenbeVia.Windows.Forms.Button btnLoadRoutesFromLocal;
        private ZenbeVia.Windows.Forms.ClearButton btnClearDevicesRoutes;
        private ZenbeVia.Windows.Forms.SaveButton btnSaveDevicesRoutes;
        private ZenbeVia.Windows.Forms.Panel panel9;
        private ZenbeVia.Windows.Forms.DataGridView dgvDevicesRoutes;
        private System.Windows.Forms.DataGridViewTextBoxColumn SlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Routes;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Sel;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn RouteID;
        private ZenbeVia.Windows.Forms.ComboBox cbDevice_DeviceRoutes;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel6;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator12;
        private System.Windows.Forms.TabPage tbpgClientInfo;
        private ZenbeVia.Windows.Forms.Panel pnlClientInfo;
        private ZenbeVia.Windows.Forms.CheckBox chkCustomerSalesDiscount;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator15;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintCollection;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintSI;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintSR;
        /// <summary>
        /// Public, and read from both threads: the UI thread uses it to start or stop polling, and
        /// the worker thread checks it on every loop pass.
        /// </summary>
        public ZenbeVia.Windows.Forms.CheckBox chkAutoUpdate;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintSO;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator5;
        private System.Windows.Forms.ComboBox cbTaxType;
        private System.Windows.Forms.ComboBox cbCustomerSelection;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMaxPricePercentage;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.CheckBox chkBlockAboveMaxPrice;
        private ZenbeVia.Windows.Forms.CheckBox chkBlockBelowMinSalesPrice;
        private ZenbeVia.Windows.Forms.CheckBox chkHideNonStockItems;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundInvoiceAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkBlockOnCreditLimit;
        private ZenbeVia.Windows.Forms.CheckBox chkBlockFreeEditing;
        private ZenbeVia.Windows.Forms.CheckBox chkBlockBillDiscEditing;
        private ZenbeVia.Windows.Forms.CheckBox chkBlockItemDiscEditing;
        private ZenbeVia.Windows.Forms.CheckBox chkBlockPriceEditing;
        private ZenbeVia.Windows.Forms.TextBox txtEmail;
        private ZenbeVia.Windows.Forms.TextBox txtEmailPassword;
        private ZenbeVia.Windows.Forms.CheckBox chkSendEmail;
        private ZenbeVia.Windows.Forms.CheckBox chkSendSMS;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoSync;
        private ZenbeVia.Windows.Forms.TextBox txtFooter;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.TextBox txtMobile;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label lblAstric;
        private ZenbeVia.Windows.Forms.TextBox txtPhone;
        private ZenbeVia.Windows.Forms.Label lblPhone;
        private ZenbeVia.Windows.Forms.TextBox txtTIN;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.TextBox txtAddress1;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.SaveButton btnSaveClientInfo;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel3;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator6;
        private System.Windows.Forms.TabPage tbpgHelp;
        private ZenbeVia.Windows.Forms.Panel pnlKeyGenerator;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btnShowKey;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lblKey;
        private ZenbeVia.Windows.Forms.Label lblDispMasterDbid;
        private ZenbeVia.Windows.Forms.Label lblMasterDbid;
        private ZenbeVia.Windows.Forms.Label label32;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator14;
        private System.Windows.Forms.Button btnRefresh;
        private ZenbeVia.Windows.Forms.Label lblDspValidUpTo;
        private ZenbeVia.Windows.Forms.Label lblValidUpTo;
        private ZenbeVia.Windows.Forms.Label lblDspProductSerial;
        private ZenbeVia.Windows.Forms.Label lblPrdSerial;
        private System.Windows.Forms.Panel pnlBackground;
        private ZenbeVia.Windows.Forms.CheckBox chkBlockCustomerCreation;
        private ZenbeVia.Windows.Forms.CheckBox chkBlockDiscCollection;
        private ZenbeVia.Windows.Forms.CheckBox chkKSAEInvoice;
        private System.Windows.Forms.LinkLabel btnConnectedDbs;
        private ZenbeVia.Windows.Forms.CheckBox chkTaxExlusive;
        private System.Windows.Forms.TabPage tabReset;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.TextBox txtEmailAddress;
        private ZenbeVia.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label label31;
        private ZenbeVia.Windows.Forms.Button btnResetServer;
        private ZenbeVia.Windows.Forms.TextBox txtProductSerial;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenbeVia.Windows.Forms.Panel pnlReset;
        private ZenbeVia.Windows.Forms.CheckBox chkRpiriceCategory;
        private ZenbeVia.Windows.Forms.CheckBox chkRdevicesEmployees;
        private ZenbeVia.Windows.Forms.CheckBox chkRdeviceRoutes;
        private ZenbeVia.Windows.Forms.CheckBox chkRusers;
        private ZenbeVia.Windows.Forms.CheckBox chkRvanStocks;
        private ZenbeVia.Windows.Forms.CheckBox chkRclientDevices;
        private ZenbeVia.Windows.Forms.CheckBox chkRbillNo;
        private ZenbeVia.Windows.Forms.CheckBox chkRvisitedArea;
        private ZenbeVia.Windows.Forms.CheckBox chkRunits;
        private ZenbeVia.Windows.Forms.CheckBox chkRroutes;
        private ZenbeVia.Windows.Forms.CheckBox chkRemployee;
        private ZenbeVia.Windows.Forms.CheckBox chkRbrands;
        private ZenbeVia.Windows.Forms.CheckBox chkRproducts;
        private ZenbeVia.Windows.Forms.CheckBox chkRledgers;
        private ZenbeVia.Windows.Forms.Button btnResetSelectedInServer;
        private ZenbeVia.Windows.Forms.CheckBox chkSelectAll;
        private ZenbeVia.Windows.Forms.Button btnBillNosRefresh;

        /// <summary>
        /// Only builds the controls. Server calls and data loading wait until the Shown event, so
        /// the window is on screen before the web service is contacted.
        /// </summary>
        public frmVanSales()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the full start-up sequence once the form is visible: master-ID lookup and data
        /// loading, then the expiry check, optional polling and the background image.
        /// </summary>
        private void frmVanSales_Shown(object sender, EventArgs e)
        {
            InitializeForm();
            // InitializeForm leaves the ID at zero when the lookup fails or the serial is empty.
            // In that case GetMasterDBID has already reported the problem, so the expiry check,
            // polling and background image are skipped.
            if (General.VanSaleMasterDBID == 0) return;
            ShowExpiryMessage();
            // Polling starts only if the checkbox is already checked at start-up. Later changes go
            // through chkAutoUpdate_CheckedChanged.
            if(chkAutoUpdate.Checked)StartServerRequestChecking();
            pnlBackground.BackgroundImage = JalroNia.Properties.Resources.VanSaleImage;
        }

        #region Methods

        /// <summary>
        /// GetMasterDBID must run first, because every load after it is skipped when it leaves the
        /// master ID at zero.
        /// </summary>
        private void InitializeForm()
        {
            GetMasterDBID();
            if (General.VanSaleMasterDBID == 0) return;

            // Client info is loaded here and not in NewDeviceAddRefresh, so a device refresh does
            // not reload the client settings.
            LoadClientInfo();
            RefreshCombo();
            LoadAllRoutes();
            LoadAllEmployees();
            LoadDeviceGrid();
            LoadBillNosGrid();
            LoadAboutInfo();
            // Settings are loaded after the grids and combos, as the last general step before the
            // optional bill-number combo.
            Settings.LoadAllSettings();
            // The form-type values for the bill-number combo are loaded only when the
            // global-application flag is set. Otherwise that combo keeps whatever the designer or
            // other code gave it.
            if (General.IS_APP_GLOBAL)
                loadBillNosFormTypeComboValues();
        }

        /// <summary>
        /// Repeats the same load order as InitializeForm, without client info and settings, and
        /// reports progress on the given bar at 15, 25, 35, 55, 75 and 100. The parameter has the
        /// same name as the pBar2 field, so the method uses whichever bar is passed in.
        /// </summary>
        void NewDeviceAddRefresh(ZenbeVia.Windows.Forms.ProgressBar pBar2)
        {
            // The separator is hidden while the bar is visible and restored at the end, so the two
            // take turns in the same area.
            lineSeprator8.Visible = false;
            pBar2.Visible = true;
            RefreshCombo();
            DeviceProgressBarFunction(pBar2,15);
            LoadAllRoutes();
            DeviceProgressBarFunction(pBar2, 25);
            LoadAllEmployees();
            DeviceProgressBarFunction(pBar2, 35);
            LoadDeviceGrid();
            DeviceProgressBarFunction(pBar2, 55);
            LoadBillNosGrid();
            DeviceProgressBarFunction(pBar2, 75);
            LoadAboutInfo();
            DeviceProgressBarFunction(pBar2, 100);

            pBar2.Visible = false;
            lineSeprator8.Visible = true;
        }

        /// <summary>
        /// Sets the bar's value and then paints that number straight onto the bar's surface. The
        /// value must lie within the bar's Minimum and Maximum, otherwise ProgressBar.Value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        void DeviceProgressBarFunction(ZenbeVia.Windows.Forms.ProgressBar pr, int value)
        {
            pr.Value = value;
            // Text drawn through CreateGraphics is not kept, so it disappears the next time the
            // bar repaints itself. The position uses integer arithmetic: a 200×20 bar puts the
            // text at (200*30/100, 20*20/100) = (60, 4).
            pr.CreateGraphics().DrawString("" +
                pr.Value.ToString(), new Font("Arial", (float)8.5, FontStyle.Regular), Brushes.Black,
                       new PointF(pr.Width * 30 / 100 , pr.Height * 20 / 100));
        }

        /// <summary>
        /// Fills the shared values in General: the branch ID on every call, the product serial only
        /// while it is still empty, and the master DB ID from the web service only when a serial
        /// exists.
        /// </summary>
        public  void GetMasterDBID()
        {
            try
            {
                JalroNia.com.briterel.ppos3.WebService obj = new JalroNia.com.briterel.ppos3.WebService();
                General.VanSaleBranchID = new CllentInfo().GetClientBranchID();
                // Once a non-empty serial has been stored, later calls keep it and do not read it
                // locally again.
                if (General.VanSalePRODUCTSERIAL == "") General.VanSalePRODUCTSERIAL = new CllentInfo().GetProductSerial();
                // With an empty serial the web service is not called, so the ID keeps its earlier
                // value and the check below rejects the empty serial.
                if(General.VanSalePRODUCTSERIAL != "")General.VanSaleMasterDBID = obj.GetMasterDBID(General.VanSalePRODUCTSERIAL);
                // Either failure condition ends the session. For example, an empty serial or a
                // service result of 0 shows the message and closes the form.
                if(General.VanSaleMasterDBID == 0 || General.VanSalePRODUCTSERIAL == "")
                {
                    General.ShowMessageBox("Invalid Application.Please contact Briterel Sales. \nMail to : sales@briterel.example \nWebsite : www.briterel.example",
                        "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    // Close is called inside the Shown sequence, so the caller must still check
                    // the ID and return, which frmVanSales_Shown does.
                    this.Close();
                }
            }
            catch (Exception e)
            {
                // On any exception, the exception text is shown first and then a generic
                // connection message. The ID is left unchanged and the form is not closed, so with
                // a zero ID the form stays open with nothing loaded.
                General.ShowMessageBox(e.ToString(), "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                    System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                General.ShowMessageBox("Unable to connect to server.", "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                    System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Reads ValidUpTo from the first client-info row and always writes the expiry date label.
        /// It also shows the expiry panel and disables two tabs once that date is in the past.
        /// </summary>
        void ShowExpiryMessage()
        {
            DataSet dsClientInfo = new DataSet();
            try
            {
                dsClientInfo = new CllentInfo().LoadClientInfo();
                // An empty table leaves the panel hidden and both labels unchanged.
                if (dsClientInfo.Tables[0].Rows.Count > 0)
                {
                    // The comparison is strict and uses dates only, so a licence that expires
                    // today is still valid. For example, if ValidUpTo was ten days ago, the label
                    // reads "Expired about 10 day(s) ago".
                    if (Convert.ToDateTime(dsClientInfo.Tables[0].Rows[0]["ValidUpTo"]) < DateTime.Now.Date)
                    {
                        pnlExpiry.Visible = true;
                        pnlExpiry.BringToFront();
                        // Disabling the upload/download and settings tab pages blocks transfers
                        // and configuration, while the other tabs stay usable.
                        tbpgUpload_Download.Enabled = tbpgSettings.Enabled = false;
                        lblExpiryDays.Text = "Expired about " + Convert.ToInt32(DateTime.Now.Date.Subtract(
                                                (Convert.ToDateTime(dsClientInfo.Tables[0].Rows[0]["ValidUpTo"])).Date).TotalDays)
                                                + " day(s) ago";
                    }
                    // This line runs whether or not the licence has expired, so the date is shown
                    // in both cases.
                    lblExpiryDate.Text = "License expiry is on " + Convert.ToDateTime(dsClientInfo.Tables[0].Rows[0]["ValidUpTo"]).ToShortDateString();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Reloads the ledger, warehouse and cost-centre combos, then loads the same client device
        /// list into four combo pairs, one for each tab that selects a device.
        /// </summary>
        void RefreshCombo()
        {
            cbCashLedger.refreshAccountLedgers();
            cbBankLedger.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            cbCostcenter.RefreshCostCentres();

            new DeviceMaster().LoadClientDeviceNameToDropdown(ref cbDevice_UploadDownload, cbDeviceName);
            new DeviceMaster().LoadClientDeviceNameToDropdown(ref cbDevice_DeviceBillNos, cbDeviceName_Billnos);
            new DeviceMaster().LoadClientDeviceNameToDropdown(ref cbDevice_DeviceEmployees, cbDeviceName_Employees);
            new DeviceMaster().LoadClientDeviceNameToDropdown(ref cbDevice_DeviceRoutes, cbDeviceName_Routes);
            // Fills the dsDevices field through ref, so the field reflects the device list as of
            // the most recent refresh.
            new DeviceMaster().LoadClientDeviceToDropdown(ref dsDevices);
        }

        /// <summary>
        /// The IsBusy check keeps to one run at a time, because RunWorkerAsync throws
        /// InvalidOperationException on a worker that is already busy.
        /// </summary>
        void StartServerRequestChecking()
        {
            if (!bwServerHandler.IsBusy)
            {
                bwServerHandler.RunWorkerAsync();
                ServerRequestRunning = "1";
            }
        }

        /// <summary>
        /// Only clears the flag. The worker stops once CheckRequest next tests the flag and exits,
        /// which ends DoWork and raises RunWorkerCompleted.
        /// </summary>
        void StopServerRequestChecking()
        {
            if (bwServerHandler.IsBusy)
            {
                ServerRequestRunning = "0";
            }
        }
        #endregion


        #region Events
        /// <summary>
        /// Cancellation is checked once, before the loop starts. After CheckRequest begins, only
        /// the ServerRequestRunning flag ends the run.
        /// </summary>
        private void bwServerHandler_DoWork(object sender, DoWorkEventArgs e)
        {
            if (bwServerHandler.CancellationPending)
            {
                e.Cancel = true;
            }
            else CheckRequest();
        }
        
        /// <summary>
        /// Runs on the worker thread until the flag becomes "0". Each pass creates a fresh
        /// DBRequest and processes pending requests only while chkAutoUpdate is checked.
        /// </summary>
        void CheckRequest()
        {
            while (ServerRequestRunning == "1")
            {

                if (chkAutoUpdate.Checked) new DBRequest().ProcessPendingRequests();
                
            }
        }
        
        /// <summary>
        /// Runs after DoWork returns. IsBusy is already false at this point, so the Stop call here
        /// changes nothing, while a checked box restarts polling. For example, if the user unchecks
        /// and then rechecks before the loop exits, the recheck's Start is ignored because the
        /// worker is still busy, and this handler starts the new run.
        /// </summary>
        private void bwServerHandler_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if(chkAutoUpdate.Checked)StartServerRequestChecking();
            if (!chkAutoUpdate.Checked)StopServerRequestChecking();
        }
        #endregion

        /// <summary>
        /// Makes toggling the checkbox take effect at once: checking it starts the worker if idle,
        /// and unchecking it sets the flag so the current loop ends.
        /// </summary>
        private void chkAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoUpdate.Checked) StartServerRequestChecking();
            if (!chkAutoUpdate.Checked) StopServerRequestChecking();
        }
    }
}
