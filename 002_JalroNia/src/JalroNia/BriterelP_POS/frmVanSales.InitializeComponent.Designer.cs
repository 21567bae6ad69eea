namespace JalroNia.BriterelP_POS
{
    partial class frmVanSales
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVanSales));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();

            this.btnLoadVehiclesFromLocal = new System.Windows.Forms.TabControl();
            this.tbpgUpload_Download = new System.Windows.Forms.TabPage();
            this.pnlServerView = new ZenbeVia.Windows.Forms.Panel();
            this.tbcServerView = new ZenbeVia.Windows.Forms.TabControl();
            this.tbpgMasters = new System.Windows.Forms.TabPage();
            this.cbRouteName = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblRouteName = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator4 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dgvMasters = new ZenbeVia.Windows.Forms.DataGridView();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.btnShowMasters = new ZenbeVia.Windows.Forms.ShowButton();
            this.cbMasterType = new ZenbeVia.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label37 = new ZenbeVia.Windows.Forms.Label();
            this.label38 = new ZenbeVia.Windows.Forms.Label();
            this.label36 = new ZenbeVia.Windows.Forms.Label();
            this.label35 = new ZenbeVia.Windows.Forms.Label();
            this.label34 = new ZenbeVia.Windows.Forms.Label();
            this.label33 = new ZenbeVia.Windows.Forms.Label();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.cbFormType = new ZenbeVia.Windows.Forms.ComboBox();
            this.dgvTransDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvTransMaster = new ZenbeVia.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lineSeprator3 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.btnNotDownloaded = new System.Windows.Forms.Button();
            this.cbVoucherType = new ZenbeVia.Windows.Forms.ComboBox();
            this.dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnShowTransaction = new ZenbeVia.Windows.Forms.ShowButton();
            this.pnlUploadDownload = new ZenbeVia.Windows.Forms.Panel();
            this.cbDeviceName = new ZenbeVia.Windows.Forms.ComboBox();
            this.chkPrices = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkLastSalesRate = new ZenbeVia.Windows.Forms.CheckBox();
            this.pBar = new ZenbeVia.Windows.Forms.ProgressBar();
            this.cbDevice_UploadDownload = new ZenbeVia.Windows.Forms.ComboBox();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator7 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnDownload = new ZenbeVia.Windows.Forms.Button();
            this.chkSelectAllDownloads = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBillNos = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSalesmanVisitArea = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShift = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAccounts = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkInventory = new ZenbeVia.Windows.Forms.CheckBox();
            this.titleLabel2 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.chkPriceCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDevices = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkLastTransaction = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSelectAllUploads = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnUpload = new ZenbeVia.Windows.Forms.Button();
            this.chkVanStock = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUsers = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUnits = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEmployee = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBrands = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProducts = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSalesmanRoutes = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkLedgers = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.tbpgSettings = new System.Windows.Forms.TabPage();
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
            this.tabControl1 = new ZenbeVia.Windows.Forms.TabControl();
            this.tbpgClientDevices = new System.Windows.Forms.TabPage();
            this.pBar2 = new ZenbeVia.Windows.Forms.ProgressBar();
            this.btnClearClientDevices = new ZenbeVia.Windows.Forms.ClearButton();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.titleLabel4 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.cbCostcenter = new ZenleTo.costCenterCombo();
            this.lineSeprator9 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbCashLedger = new ZenleTo.AccLedgerCombo();
            this.btnSaveClientDevices = new ZenbeVia.Windows.Forms.SaveButton();
            this.cbBankLedger = new ZenleTo.AccLedgerCombo();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.txtDeviceName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtDeviceNameID = new ZenbeVia.Windows.Forms.TextBox();
            this.txtDeviceCode = new ZenbeVia.Windows.Forms.TextBox();
            this.lineSeprator8 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.pnldgvClientDevices = new ZenbeVia.Windows.Forms.Panel();
            this.dgvDevices = new ZenbeVia.Windows.Forms.DataGridView();
            this.DeviceCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceNameID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descriptions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            this.CashLedger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BankLedgerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.WarehouseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostCentreID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CashLedgerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbpgBillNos = new System.Windows.Forms.TabPage();
            this.btnBillNosRefresh = new ZenbeVia.Windows.Forms.Button();
            this.cbDeviceName_Billnos = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnLoadBillNosFromLocal = new ZenbeVia.Windows.Forms.Button();
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.label21 = new ZenbeVia.Windows.Forms.Label();
            this.pnldgvBillNos = new ZenbeVia.Windows.Forms.Panel();
            this.dgvBillNos = new ZenbeVia.Windows.Forms.DataGridView();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.cbDevice_DeviceBillNos = new ZenbeVia.Windows.Forms.ComboBox();
            this.label23 = new ZenbeVia.Windows.Forms.Label();
            this.cbBillNos_TransType = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbBillNos_FormType = new ZenbeVia.Windows.Forms.ComboBox();
            this.label24 = new ZenbeVia.Windows.Forms.Label();
            this.txtBillNo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.lblBillNo = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator10 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.titleLabel5 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator11 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnBillNoClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSaveBillNos = new ZenbeVia.Windows.Forms.SaveButton();
            this.tbpgDevicesEmployees = new System.Windows.Forms.TabPage();
            this.cbDeviceName_Employees = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnLoadEmployeesFromLocal = new ZenbeVia.Windows.Forms.Button();
            this.btnClearDevicesEmployees = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSaveDevicesEmployees = new ZenbeVia.Windows.Forms.SaveButton();
            this.pnldgvDevicesEmployees = new ZenbeVia.Windows.Forms.Panel();
            this.dgvDevicesEmployees = new ZenbeVia.Windows.Forms.DataGridView();
            this.DeviceEmpSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Employees = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceEmpSel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.EmpID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            this.cbDevice_DeviceEmployees = new ZenbeVia.Windows.Forms.ComboBox();
            this.label26 = new ZenbeVia.Windows.Forms.Label();
            this.titleLabel7 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator13 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.tbpgDevicesRoutes = new System.Windows.Forms.TabPage();
            this.cbDeviceName_Routes = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnLoadRoutesFromLocal = new ZenbeVia.Windows.Forms.Button();
            this.btnClearDevicesRoutes = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSaveDevicesRoutes = new ZenbeVia.Windows.Forms.SaveButton();
            this.panel9 = new ZenbeVia.Windows.Forms.Panel();
            this.dgvDevicesRoutes = new ZenbeVia.Windows.Forms.DataGridView();
            this.SlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Routes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RouteID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            this.cbDevice_DeviceRoutes = new ZenbeVia.Windows.Forms.ComboBox();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.titleLabel6 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator12 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.tbpgClientInfo = new System.Windows.Forms.TabPage();
            this.pnlClientInfo = new ZenbeVia.Windows.Forms.Panel();
            this.btnConnectedDbs = new System.Windows.Forms.LinkLabel();
            this.chkTaxExlusive = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBlockCustomerCreation = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBlockDiscCollection = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkKSAEInvoice = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCustomerSalesDiscount = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator15 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.chkPrintCollection = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPrintSI = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPrintSR = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAutoUpdate = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPrintSO = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator5 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbTaxType = new System.Windows.Forms.ComboBox();
            this.cbCustomerSelection = new System.Windows.Forms.ComboBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.txtMaxPricePercentage = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.chkBlockAboveMaxPrice = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBlockBelowMinSalesPrice = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkHideNonStockItems = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRoundInvoiceAmount = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBlockOnCreditLimit = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBlockFreeEditing = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBlockBillDiscEditing = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBlockItemDiscEditing = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBlockPriceEditing = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtEmail = new ZenbeVia.Windows.Forms.TextBox();
            this.txtEmailPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.chkSendEmail = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSendSMS = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAutoSync = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtFooter = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtMobile = new ZenbeVia.Windows.Forms.TextBox();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.lblAstric = new ZenbeVia.Windows.Forms.Label();
            this.txtPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPhone = new ZenbeVia.Windows.Forms.Label();
            this.txtTIN = new ZenbeVia.Windows.Forms.TextBox();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.btnSaveClientInfo = new ZenbeVia.Windows.Forms.SaveButton();
            this.titleLabel3 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator6 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.tabReset = new System.Windows.Forms.TabPage();
            this.btnResetSelectedInServer = new ZenbeVia.Windows.Forms.Button();
            this.chkSelectAll = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlReset = new ZenbeVia.Windows.Forms.Panel();
            this.chkRpiriceCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRdevicesEmployees = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRdeviceRoutes = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRusers = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRvanStocks = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRclientDevices = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRbillNo = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRvisitedArea = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRunits = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRroutes = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRemployee = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRbrands = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRproducts = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRledgers = new ZenbeVia.Windows.Forms.CheckBox();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.txtEmailAddress = new ZenbeVia.Windows.Forms.TextBox();
            this.lblEmail = new ZenbeVia.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.btnResetServer = new ZenbeVia.Windows.Forms.Button();
            this.txtProductSerial = new ZenbeVia.Windows.Forms.TextBox();
            this.label28 = new ZenbeVia.Windows.Forms.Label();
            this.tbpgHelp = new System.Windows.Forms.TabPage();
            this.pnlKeyGenerator = new ZenbeVia.Windows.Forms.Panel();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.btnShowKey = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.lblKey = new System.Windows.Forms.Label();
            this.lblDispMasterDbid = new ZenbeVia.Windows.Forms.Label();
            this.lblMasterDbid = new ZenbeVia.Windows.Forms.Label();
            this.label32 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator14 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.lblDspValidUpTo = new ZenbeVia.Windows.Forms.Label();
            this.lblValidUpTo = new ZenbeVia.Windows.Forms.Label();
            this.lblDspProductSerial = new ZenbeVia.Windows.Forms.Label();
            this.lblPrdSerial = new ZenbeVia.Windows.Forms.Label();
            this.bwServerHandler = new System.ComponentModel.BackgroundWorker();
            this.pnlExpiry = new ZenbeVia.Windows.Forms.Panel();
            this.btnRefreshExpiry = new System.Windows.Forms.Button();
            this.lblExpiryDays = new ZenbeVia.Windows.Forms.Label();
            this.label27 = new ZenbeVia.Windows.Forms.Label();
            this.btnCloseExpiry = new System.Windows.Forms.Button();
            this.lblExpiryDate = new ZenbeVia.Windows.Forms.Label();
            this.btnLoadVehiclesFromLocal.SuspendLayout();
            this.tbpgUpload_Download.SuspendLayout();
            this.pnlServerView.SuspendLayout();
            this.tbcServerView.SuspendLayout();
            this.tbpgMasters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMasters)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransMaster)).BeginInit();
            this.pnlUploadDownload.SuspendLayout();
            this.tbpgSettings.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tbpgClientDevices.SuspendLayout();
            this.pnldgvClientDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevices)).BeginInit();
            this.tbpgBillNos.SuspendLayout();
            this.pnldgvBillNos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillNos)).BeginInit();
            this.tbpgDevicesEmployees.SuspendLayout();
            this.pnldgvDevicesEmployees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevicesEmployees)).BeginInit();
            this.tbpgDevicesRoutes.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevicesRoutes)).BeginInit();
            this.tbpgClientInfo.SuspendLayout();
            this.pnlClientInfo.SuspendLayout();
            this.tabReset.SuspendLayout();
            this.pnlReset.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbpgHelp.SuspendLayout();
            this.pnlKeyGenerator.SuspendLayout();
            this.pnlExpiry.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLoadVehiclesFromLocal
            // 
            this.btnLoadVehiclesFromLocal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnLoadVehiclesFromLocal.Controls.Add(this.tbpgUpload_Download);
            this.btnLoadVehiclesFromLocal.Controls.Add(this.tbpgSettings);
            this.btnLoadVehiclesFromLocal.Location = new System.Drawing.Point(0, 1);
            this.btnLoadVehiclesFromLocal.Name = StringTable.Get(unchecked(-(952653700)) ^ -953058106);
            this.btnLoadVehiclesFromLocal.SelectedIndex = 0;
            this.btnLoadVehiclesFromLocal.Size = new System.Drawing.Size(1084, 544);
            this.btnLoadVehiclesFromLocal.TabIndex = 0;
            // 
            // tbpgUpload_Download
            // 
            this.tbpgUpload_Download.Controls.Add(this.pnlServerView);
            this.tbpgUpload_Download.Controls.Add(this.pnlUploadDownload);
            this.tbpgUpload_Download.Location = new System.Drawing.Point(4, 22);
            this.tbpgUpload_Download.Name = StringTable.Get(-8560699 ^ -8680661);
            this.tbpgUpload_Download.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgUpload_Download.Size = new System.Drawing.Size(1076, 518);
            this.tbpgUpload_Download.TabIndex = 0;
            this.tbpgUpload_Download.Text = StringTable.Get(-466986250 >> 3 ^ -58483130);
            this.tbpgUpload_Download.UseVisualStyleBackColor = true;
            // 
            // pnlServerView
            // 
            this.pnlServerView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlServerView.ControlCode = null;
            this.pnlServerView.Controls.Add(this.tbcServerView);
            this.pnlServerView.Location = new System.Drawing.Point(264, 3);
            this.pnlServerView.Name = StringTable.Get(unchecked(-96740235 + 902581806) ^ 806289309);
            this.pnlServerView.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlServerView.Size = new System.Drawing.Size(808, 512);
            this.pnlServerView.TabIndex = 2;
            // 
            // tbcServerView
            // 
            this.tbcServerView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbcServerView.Controls.Add(this.tbpgMasters);
            this.tbcServerView.Controls.Add(this.tabPage2);
            this.tbcServerView.Location = new System.Drawing.Point(3, 3);
            this.tbcServerView.Name = StringTable.Get(unchecked(-27657778 + -558395309) ^ -585670787);
            this.tbcServerView.SelectedIndex = 0;
            this.tbcServerView.Size = new System.Drawing.Size(800, 506);
            this.tbcServerView.TabIndex = 55;
            // 
            // tbpgMasters
            // 
            this.tbpgMasters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbpgMasters.Controls.Add(this.cbRouteName);
            this.tbpgMasters.Controls.Add(this.lblRouteName);
            this.tbpgMasters.Controls.Add(this.lineSeprator4);
            this.tbpgMasters.Controls.Add(this.dgvMasters);
            this.tbpgMasters.Controls.Add(this.label4);
            this.tbpgMasters.Controls.Add(this.btnShowMasters);
            this.tbpgMasters.Controls.Add(this.cbMasterType);
            this.tbpgMasters.Location = new System.Drawing.Point(4, 22);
            this.tbpgMasters.Name = StringTable.Get(2108609659 >> 1 ^ 1053933383);
            this.tbpgMasters.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgMasters.Size = new System.Drawing.Size(792, 480);
            this.tbpgMasters.TabIndex = 0;
            this.tbpgMasters.Text = StringTable.Get(~910394460 ^ -910566981);
            this.tbpgMasters.UseVisualStyleBackColor = true;
            // 
            // cbRouteName
            // 
            this.cbRouteName.AllowDrop = true;
            this.cbRouteName.AllowEmptyString = true;
            this.cbRouteName.AllowNonListItem = false;
            this.cbRouteName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRouteName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRouteName.AutoFocusToPreviousControl = true;
            this.cbRouteName.AutoFoucsToNextControl = true;
            this.cbRouteName.ControlCode = null;
            this.cbRouteName.ControlValue = null;
            this.cbRouteName.FormattingEnabled = true;
            this.cbRouteName.HasControlKeyPressed = false;
            this.cbRouteName.IsValueChanged = false;
            this.cbRouteName.Location = new System.Drawing.Point(657, 11);
            this.cbRouteName.Name = StringTable.Get(-126446096 ^ -126861212);
            this.cbRouteName.Size = new System.Drawing.Size(121, 21);
            this.cbRouteName.TabIndex = 87;
            this.cbRouteName.Visible = false;
            this.cbRouteName.SelectedIndexChanged += new System.EventHandler(this.cbRouteName_SelectedIndexChanged);
            // 
            // lblRouteName
            // 
            this.lblRouteName.AutoSize = true;
            this.lblRouteName.ControlCode = null;
            this.lblRouteName.Location = new System.Drawing.Point(584, 14);
            this.lblRouteName.Name = StringTable.Get(39388003 ^ 39835341);
            this.lblRouteName.Size = new System.Drawing.Size(67, 13);
            this.lblRouteName.TabIndex = 86;
            this.lblRouteName.Text = StringTable.Get(1510450214 ^ 1510044140);
            this.lblRouteName.Visible = false;
            // 
            // lineSeprator4
            // 
            this.lineSeprator4.Location = new System.Drawing.Point(6, 38);
            this.lineSeprator4.Name = StringTable.Get(unchecked(183129106 - 1692083001) ^ -1509300933);
            this.lineSeprator4.Size = new System.Drawing.Size(780, 11);
            this.lineSeprator4.TabIndex = 85;
            this.lineSeprator4.TabStop = false;
            // 
            // dgvMasters
            // 
            this.dgvMasters.AllowUserToAddRows = false;
            this.dgvMasters.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvMasters.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMasters.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvMasters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMasters.ControlCode = null;
            this.dgvMasters.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.Get(unchecked(-(1609997132)) ^ -1609992808), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = (System.IFormatProvider)resources.GetObject(StringTable.Get(243122935 ^ 243100639));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMasters.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMasters.FirstVisibleWritableColumnIndex = 0;
            this.dgvMasters.GridViewCode = StringTable.Get(-2052138431 ^ -2052584383);
            this.dgvMasters.LastKey = System.Windows.Forms.Keys.None;
            this.dgvMasters.Location = new System.Drawing.Point(3, 52);
            this.dgvMasters.MoveToNextOnEnterKey = true;
            this.dgvMasters.Name = StringTable.Get(1815530799 ^ -723279904 ^ -1194042683);
            this.dgvMasters.RequiredColumnIndex = 0;
            this.dgvMasters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMasters.ShowAutoSummary = false;
            this.dgvMasters.ShowInserRowButton = false;
            this.dgvMasters.ShowSummaryRow = true;
            this.dgvMasters.Size = new System.Drawing.Size(784, 420);
            this.dgvMasters.TabIndex = 59;
            this.dgvMasters.UserNavigation = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(24, 14);
            this.label4.Name = StringTable.Get(-91424430 ^ -91429220);
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 58;
            this.label4.Text = StringTable.Get(-191598498 ^ -191715762);
            // 
            // btnShowMasters
            // 
            this.btnShowMasters.ButtonValue = null;
            this.btnShowMasters.ControlCode = null;
            this.btnShowMasters.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(-2116240102 ^ -2116392144));
            this.btnShowMasters.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowMasters.Location = new System.Drawing.Point(266, 9);
            this.btnShowMasters.Name = StringTable.Get(-8560699 ^ -8681069);
            this.btnShowMasters.Size = new System.Drawing.Size(80, 28);
            this.btnShowMasters.TabIndex = 55;
            this.btnShowMasters.Tag = StringTable.Get(-1625176894 ^ -1625114320);
            this.btnShowMasters.Text = StringTable.Get(59820040 ^ 60012012);
            this.btnShowMasters.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowMasters.UseVisualStyleBackColor = true;
            this.btnShowMasters.Click += new System.EventHandler(this.btnShowMasters_Click);
            // 
            // cbMasterType
            // 
            this.cbMasterType.AllowDrop = true;
            this.cbMasterType.AllowEmptyString = true;
            this.cbMasterType.AllowNonListItem = false;
            this.cbMasterType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMasterType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMasterType.AutoFocusToPreviousControl = true;
            this.cbMasterType.AutoFoucsToNextControl = true;
            this.cbMasterType.BackColor = System.Drawing.Color.FromArgb(238, 244, 255);
            this.cbMasterType.ControlCode = null;
            this.cbMasterType.ControlValue = null;
            this.cbMasterType.FormattingEnabled = true;
            this.cbMasterType.HasControlKeyPressed = false;
            this.cbMasterType.IsValueChanged = false;
            this.cbMasterType.Items.AddRange(new object[] {
                StringTable.Get(2034860183 ^ -766179166 ^ -1424216945),
                StringTable.Get(2034860183 ^ -766179166 ^ -1424342729),
                StringTable.Get(-126446096 ^ -126719056),
                StringTable.Get(1906668682 + -561083772 ^ 1345497634),
                StringTable.Get(-(-1667425760) ^ 1667506880),
                StringTable.Get(1708483368 ^ 1708235464),
                StringTable.Get(79750235 ^ 80096591),
                StringTable.Get(-1812836950 ^ -1268641849 ^ 664177483)});
            this.cbMasterType.Location = new System.Drawing.Point(96, 11);
            this.cbMasterType.Name = StringTable.Get(~1949540789 ^ -1949661124);
            this.cbMasterType.Size = new System.Drawing.Size(132, 21);
            this.cbMasterType.TabIndex = 51;
            this.cbMasterType.SelectedIndexChanged += new System.EventHandler(this.cbMasterType_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.cbFormType);
            this.tabPage2.Controls.Add(this.dgvTransDetails);
            this.tabPage2.Controls.Add(this.dgvTransMaster);
            this.tabPage2.Controls.Add(this.lineSeprator3);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.btnNotDownloaded);
            this.tabPage2.Controls.Add(this.cbVoucherType);
            this.tabPage2.Controls.Add(this.dtpDate);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.btnShowTransaction);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = StringTable.Get(1800436463 ^ 1800431675);
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(792, 480);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = StringTable.Get(unchecked(912116824 + 961402393) ^ 1873712691);
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ControlCode = null;
            this.label37.Location = new System.Drawing.Point(561, 5);
            this.label37.Name = StringTable.Get(-271879303 ^ -271852409);
            this.label37.Size = new System.Drawing.Size(87, 13);
            this.label37.TabIndex = 99;
            this.label37.Text = StringTable.Get(-755190306 ^ -2003241532 ^ 1516407356);
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.GreenYellow;
            this.label38.ControlCode = null;
            this.label38.Location = new System.Drawing.Point(545, 8);
            this.label38.Name = StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558283232);
            this.label38.Size = new System.Drawing.Size(10, 13);
            this.label38.TabIndex = 98;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ControlCode = null;
            this.label36.Location = new System.Drawing.Point(561, 40);
            this.label36.Name = StringTable.Get(262680825 ^ 262707363);
            this.label36.Size = new System.Drawing.Size(76, 13);
            this.label36.TabIndex = 97;
            this.label36.Text = StringTable.Get(-1807952099 >> 6 ^ -27908658);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ControlCode = null;
            this.label35.Location = new System.Drawing.Point(561, 23);
            this.label35.Name = StringTable.Get(-1911658935 ^ -1911630225);
            this.label35.Size = new System.Drawing.Size(98, 13);
            this.label35.TabIndex = 96;
            this.label35.Text = StringTable.Get(unchecked(-(1360328099)) ^ -1360143123);
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.Yellow;
            this.label34.ControlCode = null;
            this.label34.Location = new System.Drawing.Point(545, 43);
            this.label34.Name = StringTable.Get(286761954 ^ 286726436);
            this.label34.Size = new System.Drawing.Size(10, 13);
            this.label34.TabIndex = 95;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.OrangeRed;
            this.label33.ControlCode = null;
            this.label33.Location = new System.Drawing.Point(545, 26);
            this.label33.Name = StringTable.Get(unchecked(1766477426 - -238587437) ^ 2005036245);
            this.label33.Size = new System.Drawing.Size(10, 13);
            this.label33.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(164, 10);
            this.label13.Name = StringTable.Get(unchecked(2073105008 + -520479411) ^ 1552673543);
            this.label13.Size = new System.Drawing.Size(61, 13);
            this.label13.TabIndex = 93;
            this.label13.Text = StringTable.Get(-31178817 ^ -1937841127 ^ 1918635390);
            // 
            // cbFormType
            // 
            this.cbFormType.AllowDrop = true;
            this.cbFormType.AllowEmptyString = true;
            this.cbFormType.AllowNonListItem = false;
            this.cbFormType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFormType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFormType.AutoFocusToPreviousControl = true;
            this.cbFormType.AutoFoucsToNextControl = true;
            this.cbFormType.ControlCode = null;
            this.cbFormType.ControlValue = null;
            this.cbFormType.FormattingEnabled = true;
            this.cbFormType.HasControlKeyPressed = false;
            this.cbFormType.IsValueChanged = false;
            this.cbFormType.Items.AddRange(new object[] {
                "",
                StringTable.Get(-417510666 ^ -417523006),
                StringTable.Get(-1450003793 << 5 ^ 844503152),
                StringTable.Get(576487734 ^ 576346054),
                StringTable.Get(unchecked(-(1609997132)) ^ -1609583694)});
            this.cbFormType.Location = new System.Drawing.Point(231, 29);
            this.cbFormType.Name = StringTable.Get(1598712467 >> 4 ^ 100013623);
            this.cbFormType.Size = new System.Drawing.Size(97, 21);
            this.cbFormType.TabIndex = 92;
            // 
            // dgvTransDetails
            // 
            this.dgvTransDetails.AllowUserToAddRows = false;
            this.dgvTransDetails.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvTransDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTransDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvTransDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTransDetails.ControlCode = null;
            this.dgvTransDetails.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(StringTable.Get(-521263519 << 4 ^ 249722684), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = (System.IFormatProvider)resources.GetObject(StringTable.Get(unchecked(-96740235 + 902581806) ^ 805863855));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTransDetails.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTransDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvTransDetails.GridViewCode = StringTable.Get(~1949540789 ^ -1949660842);
            this.dgvTransDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvTransDetails.Location = new System.Drawing.Point(515, 69);
            this.dgvTransDetails.MoveToNextOnEnterKey = true;
            this.dgvTransDetails.Name = StringTable.Get(-466986250 >> 3 ^ -58483600);
            this.dgvTransDetails.RequiredColumnIndex = 0;
            this.dgvTransDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTransDetails.ShowAutoSummary = false;
            this.dgvTransDetails.ShowInserRowButton = false;
            this.dgvTransDetails.ShowSummaryRow = true;
            this.dgvTransDetails.Size = new System.Drawing.Size(267, 405);
            this.dgvTransDetails.TabIndex = 91;
            this.dgvTransDetails.UserNavigation = false;
            // 
            // dgvTransMaster
            // 
            this.dgvTransMaster.AllowUserToAddRows = false;
            this.dgvTransMaster.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvTransMaster.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvTransMaster.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvTransMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTransMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Select});
            this.dgvTransMaster.ControlCode = null;
            this.dgvTransMaster.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font(StringTable.Get(unchecked(-232493870 - 168314871) ^ -400804361), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.FormatProvider = (System.IFormatProvider)resources.GetObject(StringTable.Get(1048395396 ^ 1048414342));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTransMaster.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvTransMaster.FirstVisibleWritableColumnIndex = 0;
            this.dgvTransMaster.GridViewCode = StringTable.Get(-1242324669 ^ -1242204653);
            this.dgvTransMaster.LastKey = System.Windows.Forms.Keys.None;
            this.dgvTransMaster.Location = new System.Drawing.Point(3, 69);
            this.dgvTransMaster.MoveToNextOnEnterKey = true;
            this.dgvTransMaster.Name = StringTable.Get(unchecked(-(1609997132)) ^ -1609583664);
            this.dgvTransMaster.RequiredColumnIndex = 0;
            this.dgvTransMaster.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTransMaster.ShowAutoSummary = false;
            this.dgvTransMaster.ShowInserRowButton = false;
            this.dgvTransMaster.ShowSummaryRow = true;
            this.dgvTransMaster.Size = new System.Drawing.Size(502, 405);
            this.dgvTransMaster.TabIndex = 90;
            this.dgvTransMaster.UserNavigation = false;
            this.dgvTransMaster.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransMaster_CellClick);
            // 
            // Select
            // 
            this.Select.HeaderText = StringTable.Get(-354613127 >> 4 ^ -22206571);
            this.Select.Name = StringTable.Get(-1058078017 ^ -1058015827);
            // 
            // lineSeprator3
            // 
            this.lineSeprator3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lineSeprator3.Location = new System.Drawing.Point(0, 54);
            this.lineSeprator3.Name = StringTable.Get(unchecked(-(1609426823)) ^ -1609248771);
            this.lineSeprator3.Size = new System.Drawing.Size(788, 11);
            this.lineSeprator3.TabIndex = 85;
            this.lineSeprator3.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(165, 33);
            this.label3.Name = StringTable.Get(-56279581 >> 5 ^ -1754041);
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 57;
            this.label3.Text = StringTable.Get(1279623877 ^ 1279481191);
            // 
            // btnNotDownloaded
            // 
            this.btnNotDownloaded.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNotDownloaded.Location = new System.Drawing.Point(661, 6);
            this.btnNotDownloaded.Name = StringTable.Get(unchecked(-1014409550 + 671832952) ^ -342727268);
            this.btnNotDownloaded.Size = new System.Drawing.Size(124, 30);
            this.btnNotDownloaded.TabIndex = 56;
            this.btnNotDownloaded.Text = StringTable.Get(unchecked(-1844429539 + -1283821419) ^ 1166834280);
            this.btnNotDownloaded.UseVisualStyleBackColor = true;
            this.btnNotDownloaded.Click += new System.EventHandler(this.btnNotDownloaded_Click);
            // 
            // cbVoucherType
            // 
            this.cbVoucherType.AllowDrop = true;
            this.cbVoucherType.AllowEmptyString = true;
            this.cbVoucherType.AllowNonListItem = false;
            this.cbVoucherType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVoucherType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVoucherType.AutoFocusToPreviousControl = true;
            this.cbVoucherType.AutoFoucsToNextControl = true;
            this.cbVoucherType.ControlCode = null;
            this.cbVoucherType.ControlValue = null;
            this.cbVoucherType.FormattingEnabled = true;
            this.cbVoucherType.HasControlKeyPressed = false;
            this.cbVoucherType.IsValueChanged = false;
            this.cbVoucherType.Items.AddRange(new object[] {
                StringTable.Get(789150892 << 5 ^ -516958156),
                StringTable.Get(~1833125638 ^ -1833110169),
                StringTable.Get(-1426562324 << 4 ^ -1350152812),
                StringTable.Get(2034860183 ^ -766179166 ^ -1424223287),
                StringTable.Get(-335091477 >> 5 ^ -10441917),
                StringTable.Get(-27657778 + -558395309 ^ -585935801),
                StringTable.Get(-(1609997132) ^ -1610012170),
                StringTable.Get(308414799 ^ 308719043)});
            this.cbVoucherType.Location = new System.Drawing.Point(231, 6);
            this.cbVoucherType.Name = StringTable.Get(unchecked(-563389756 + -172089044) ^ -735339692);
            this.cbVoucherType.Size = new System.Drawing.Size(97, 21);
            this.cbVoucherType.TabIndex = 55;
            // 
            // dtpDate
            // 
            this.dtpDate.AutoFoucsToNextControl = true;
            this.dtpDate.ControlCode = null;
            this.dtpDate.CustomFormat = StringTable.Get(-367282090 ^ -882059229 ^ 561373315);
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(44, 6);
            this.dtpDate.Name = StringTable.Get(308414799 ^ 308432881);
            this.dtpDate.Size = new System.Drawing.Size(101, 20);
            this.dtpDate.TabIndex = 51;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(10, 8);
            this.label1.Name = StringTable.Get(1880535598 ^ 1880532944);
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = StringTable.Get(-258839518 ^ -258824120);
            // 
            // btnShowTransaction
            // 
            this.btnShowTransaction.ButtonValue = null;
            this.btnShowTransaction.ControlCode = null;
            this.btnShowTransaction.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(unchecked(-(1609997132)) ^ -1609581390));
            this.btnShowTransaction.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowTransaction.Location = new System.Drawing.Point(352, 6);
            this.btnShowTransaction.Name = StringTable.Get(-1514709704 ^ -1515092734);
            this.btnShowTransaction.Size = new System.Drawing.Size(80, 28);
            this.btnShowTransaction.TabIndex = 54;
            this.btnShowTransaction.Tag = StringTable.Get(1880535598 ^ 1880477660);
            this.btnShowTransaction.Text = StringTable.Get(2039350254 >> 5 ^ 63901179);
            this.btnShowTransaction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowTransaction.UseVisualStyleBackColor = true;
            this.btnShowTransaction.Click += new System.EventHandler(this.btnShowTransaction_Click);
            // 
            // pnlUploadDownload
            // 
            this.pnlUploadDownload.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.pnlUploadDownload.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlUploadDownload.ControlCode = null;
            this.pnlUploadDownload.Controls.Add(this.cbDeviceName);
            this.pnlUploadDownload.Controls.Add(this.chkPrices);
            this.pnlUploadDownload.Controls.Add(this.chkLastSalesRate);
            this.pnlUploadDownload.Controls.Add(this.pBar);
            this.pnlUploadDownload.Controls.Add(this.cbDevice_UploadDownload);
            this.pnlUploadDownload.Controls.Add(this.label14);
            this.pnlUploadDownload.Controls.Add(this.lineSeprator7);
            this.pnlUploadDownload.Controls.Add(this.btnDownload);
            this.pnlUploadDownload.Controls.Add(this.chkSelectAllDownloads);
            this.pnlUploadDownload.Controls.Add(this.chkBillNos);
            this.pnlUploadDownload.Controls.Add(this.chkSalesmanVisitArea);
            this.pnlUploadDownload.Controls.Add(this.chkShift);
            this.pnlUploadDownload.Controls.Add(this.chkAccounts);
            this.pnlUploadDownload.Controls.Add(this.chkInventory);
            this.pnlUploadDownload.Controls.Add(this.titleLabel2);
            this.pnlUploadDownload.Controls.Add(this.chkPriceCategory);
            this.pnlUploadDownload.Controls.Add(this.chkDevices);
            this.pnlUploadDownload.Controls.Add(this.chkLastTransaction);
            this.pnlUploadDownload.Controls.Add(this.chkSelectAllUploads);
            this.pnlUploadDownload.Controls.Add(this.btnUpload);
            this.pnlUploadDownload.Controls.Add(this.chkVanStock);
            this.pnlUploadDownload.Controls.Add(this.chkUsers);
            this.pnlUploadDownload.Controls.Add(this.chkUnits);
            this.pnlUploadDownload.Controls.Add(this.chkEmployee);
            this.pnlUploadDownload.Controls.Add(this.chkBrands);
            this.pnlUploadDownload.Controls.Add(this.chkProducts);
            this.pnlUploadDownload.Controls.Add(this.chkSalesmanRoutes);
            this.pnlUploadDownload.Controls.Add(this.chkLedgers);
            this.pnlUploadDownload.Controls.Add(this.lineSeprator2);
            this.pnlUploadDownload.Controls.Add(this.titleLabel1);
            this.pnlUploadDownload.Controls.Add(this.lineSeprator1);
            this.pnlUploadDownload.Location = new System.Drawing.Point(3, 3);
            this.pnlUploadDownload.Name = StringTable.Get(unchecked(-6258476 + 1426700704) ^ 1420616214);
            this.pnlUploadDownload.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlUploadDownload.Size = new System.Drawing.Size(255, 512);
            this.pnlUploadDownload.TabIndex = 0;
            // 
            // cbDeviceName
            // 
            this.cbDeviceName.AllowDrop = true;
            this.cbDeviceName.AllowEmptyString = true;
            this.cbDeviceName.AllowNonListItem = false;
            this.cbDeviceName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDeviceName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDeviceName.AutoFocusToPreviousControl = true;
            this.cbDeviceName.AutoFoucsToNextControl = true;
            this.cbDeviceName.ControlCode = null;
            this.cbDeviceName.ControlValue = null;
            this.cbDeviceName.FormattingEnabled = true;
            this.cbDeviceName.HasControlKeyPressed = false;
            this.cbDeviceName.IsValueChanged = false;
            this.cbDeviceName.Location = new System.Drawing.Point(63, 48);
            this.cbDeviceName.Name = StringTable.Get(unchecked(-96740235 + 902581806) ^ 806285867);
            this.cbDeviceName.Size = new System.Drawing.Size(172, 21);
            this.cbDeviceName.TabIndex = 118;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
