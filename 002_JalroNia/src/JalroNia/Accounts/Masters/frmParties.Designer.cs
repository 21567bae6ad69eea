namespace JalroNia.Accounts.Masters
{
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using ZenleTo;
    using ZenbeVia.Windows.Forms;
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class frmParties
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParties));
            this.chkActive = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.txtEmail = new ZenbeVia.Windows.Forms.TextBox();
            this.lblEmail = new ZenbeVia.Windows.Forms.Label();
            this.txtWebsite = new ZenbeVia.Windows.Forms.TextBox();
            this.lblWebsite = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.dtpStartDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpExpiryDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.cbPartyCategory = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbpriceCategory1 = new ZenleTo.PriceCategoryCombo();
            this.cbformType1 = new ZenleTo.FormTypeCombo();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.tabMain = new ZenbeVia.Windows.Forms.TabControl();
            this.tbCustomer = new System.Windows.Forms.TabPage();
            this.cbCostCenter = new ZenleTo.costCenterCombo();
            this.lblCostCentre = new ZenbeVia.Windows.Forms.Label();
            this.gbCustomerInfo = new ZenbeVia.Windows.Forms.GroupBox();
            this.cbCountrySub = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbCountry = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblCountry = new ZenbeVia.Windows.Forms.Label();
            this.cbIdType = new ZenbeVia.Windows.Forms.ComboBox();
            this.label33 = new ZenbeVia.Windows.Forms.Label();
            this.txtPostalCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label37 = new ZenbeVia.Windows.Forms.Label();
            this.txtCitySubDivision = new ZenbeVia.Windows.Forms.TextBox();
            this.label36 = new ZenbeVia.Windows.Forms.Label();
            this.txtBuildingNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPlotIdentification = new ZenbeVia.Windows.Forms.TextBox();
            this.label35 = new ZenbeVia.Windows.Forms.Label();
            this.label38 = new ZenbeVia.Windows.Forms.Label();
            this.txtIdNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.label34 = new ZenbeVia.Windows.Forms.Label();
            this.gbBankInfo = new ZenbeVia.Windows.Forms.GroupBox();
            this.txtBankAccNumber1 = new ZenbeVia.Windows.Forms.TextBox();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.txtBankRemarks2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.txtbankAccName1 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtbankAccName2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label21 = new ZenbeVia.Windows.Forms.Label();
            this.label23 = new ZenbeVia.Windows.Forms.Label();
            this.txtBankRemarks1 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtBankAccNumber2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label24 = new ZenbeVia.Windows.Forms.Label();
            this.btnPrintLabel = new ZenbeVia.Windows.Forms.Button();
            this.chkIsCommon = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtCRNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.txtTAX = new ZenbeVia.Windows.Forms.TextBox();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.chkBillwiseApplicable = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnPartCat = new ZenbeVia.Windows.Forms.Button();
            this.cbDr = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblOB = new ZenbeVia.Windows.Forms.Label();
            this.txtOpeningBalance = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtCreditAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtCreditDay = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtMobilePhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblMobilePhone = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress1 = new ZenbeVia.Windows.Forms.Label();
            this.cbLedger = new ZenleTo.AccLedgerCombo();
            this.cbGroups = new ZenbeVia.Windows.Forms.ComboBox();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.txtArabicName = new ZenbeVia.Windows.Forms.TextBox();
            this.label32 = new ZenbeVia.Windows.Forms.Label();
            this.txtDisplayName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblDisplayName = new ZenbeVia.Windows.Forms.Label();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.lblLedgerName = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtCode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCode = new ZenbeVia.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chkStopCredit = new ZenbeVia.Windows.Forms.CheckBox();
            this.lnkDocument2 = new ZenbeVia.Windows.Forms.LinkLabel();
            this.lnkDocument1 = new ZenbeVia.Windows.Forms.LinkLabel();
            this.btnBrowseDocument2 = new ZenbeVia.Windows.Forms.Button();
            this.btnBrowseDocument1 = new ZenbeVia.Windows.Forms.Button();
            this.label27 = new ZenbeVia.Windows.Forms.Label();
            this.label26 = new ZenbeVia.Windows.Forms.Label();
            this.txtVisitSequence = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.lblUploadPhoto = new ZenbeVia.Windows.Forms.LinkLabel();
            this.lnkWebCam = new ZenbeVia.Windows.Forms.LinkLabel();
            this.PbPartyImg = new ZenbeVia.Windows.Forms.PictureBox();
            this.txtFax = new ZenbeVia.Windows.Forms.TextBox();
            this.lblFax = new ZenbeVia.Windows.Forms.Label();
            this.txtContactPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblContactPhone = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress4 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress4 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress3 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress3 = new ZenbeVia.Windows.Forms.Label();
            this.txtWorkPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblWorkPhone = new ZenbeVia.Windows.Forms.Label();
            this.txtOfficePhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblOfficePhone = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress2 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress2 = new ZenbeVia.Windows.Forms.Label();
            this.tabProjects = new System.Windows.Forms.TabPage();
            this.btnClearProject = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSaveProject = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnDeleteProject = new ZenbeVia.Windows.Forms.DeleteButton();
            this.gdProject = new DevExpress.XtraGrid.GridControl();
            this.dgvProject = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtProjectAddress2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label28 = new ZenbeVia.Windows.Forms.Label();
            this.txtProjectAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.label29 = new ZenbeVia.Windows.Forms.Label();
            this.txtProjectAddress3 = new ZenbeVia.Windows.Forms.TextBox();
            this.label30 = new ZenbeVia.Windows.Forms.Label();
            this.txtProjectName = new ZenbeVia.Windows.Forms.TextBox();
            this.label31 = new ZenbeVia.Windows.Forms.Label();
            this.tabMain.SuspendLayout();
            this.tbCustomer.SuspendLayout();
            this.gbCustomerInfo.SuspendLayout();
            this.gbBankInfo.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbPartyImg)).BeginInit();
            this.tabProjects.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).BeginInit();
            this.SuspendLayout();
            // 
            // chkActive
            // 
            this.chkActive.AutoFoucsToNextControl = true;
            this.chkActive.AutoSize = true;
            this.chkActive.Checked = true;
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.ControlCode = null;
            this.chkActive.ControlValue = null;
            this.chkActive.IsValueChanged = false;
            this.chkActive.Location = new System.Drawing.Point(159, 483);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(67, 19);
            this.chkActive.TabIndex = 14;
            this.chkActive.Tag = "";
            this.chkActive.Text = "Active";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-10, 430);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(864, 11);
            this.lineSeprator2.TabIndex = 101;
            this.lineSeprator2.TabStop = false;
            // 
            // txtEmail
            // 
            this.txtEmail.AllowEmptyString = true;
            this.txtEmail.AutoFocusToPreviousControl = true;
            this.txtEmail.AutoFoucsToNextControl = true;
            this.txtEmail.ControlCode = null;
            this.txtEmail.ControlValue = null;
            this.txtEmail.EnableSpecialChar = true;
            this.txtEmail.HideSelection = false;
            this.txtEmail.IsValueChanged = false;
            this.txtEmail.Location = new System.Drawing.Point(192, 181);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(364, 21);
            this.txtEmail.TabIndex = 24;
            this.txtEmail.Tag = "";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.ControlCode = null;
            this.lblEmail.Location = new System.Drawing.Point(14, 184);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(39, 15);
            this.lblEmail.TabIndex = 96;
            this.lblEmail.Tag = "";
            this.lblEmail.Text = "Email:";
            // 
            // txtWebsite
            // 
            this.txtWebsite.AllowEmptyString = true;
            this.txtWebsite.AutoFocusToPreviousControl = true;
            this.txtWebsite.AutoFoucsToNextControl = true;
            this.txtWebsite.ControlCode = null;
            this.txtWebsite.ControlValue = null;
            this.txtWebsite.EnableSpecialChar = true;
            this.txtWebsite.HideSelection = false;
            this.txtWebsite.IsValueChanged = false;
            this.txtWebsite.Location = new System.Drawing.Point(192, 206);
            this.txtWebsite.MaxLength = 100;
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Size = new System.Drawing.Size(364, 21);
            this.txtWebsite.TabIndex = 25;
            this.txtWebsite.Tag = "";
            // 
            // lblWebsite
            // 
            this.lblWebsite.AutoSize = true;
            this.lblWebsite.ControlCode = null;
            this.lblWebsite.Location = new System.Drawing.Point(14, 209);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(53, 15);
            this.lblWebsite.TabIndex = 124;
            this.lblWebsite.Tag = "";
            this.lblWebsite.Text = "Website:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(665, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 15);
            this.label3.TabIndex = 136;
            this.label3.Tag = "";
            this.label3.Text = "Price Category:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(666, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 15);
            this.label4.TabIndex = 138;
            this.label4.Tag = "";
            this.label4.Text = "Form Type:";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.AutoFoucsToNextControl = true;
            this.dtpStartDate.ControlCode = null;
            this.dtpStartDate.CustomFormat = "dd-MM-yyyy";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(193, 231);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(141, 21);
            this.dtpStartDate.TabIndex = 26;
            this.dtpStartDate.Tag = "";
            // 
            // dtpExpiryDate
            // 
            this.dtpExpiryDate.AutoFoucsToNextControl = true;
            this.dtpExpiryDate.ControlCode = null;
            this.dtpExpiryDate.CustomFormat = "dd-MM-yyyy";
            this.dtpExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpiryDate.Location = new System.Drawing.Point(193, 256);
            this.dtpExpiryDate.Name = "dtpExpiryDate";
            this.dtpExpiryDate.Size = new System.Drawing.Size(141, 21);
            this.dtpExpiryDate.TabIndex = 27;
            this.dtpExpiryDate.Tag = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(14, 234);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 15);
            this.label8.TabIndex = 145;
            this.label8.Tag = "";
            this.label8.Text = "Start date:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(14, 259);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 15);
            this.label9.TabIndex = 146;
            this.label9.Tag = "";
            this.label9.Text = "End date:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(293, 547);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 34;
            this.btnClear.Tag = "";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(375, 547);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 35;
            this.btnClose.Tag = "";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(210, 547);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 21;
            this.btnSave.Tag = "";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(9, 546);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 90;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            this.designButton1.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Location = new System.Drawing.Point(11, 163);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(86, 15);
            this.label20.TabIndex = 175;
            this.label20.Tag = "";
            this.label20.Text = "Party Category:";
            // 
            // cbPartyCategory
            // 
            this.cbPartyCategory.AllowDrop = true;
            this.cbPartyCategory.AllowEmptyString = false;
            this.cbPartyCategory.AllowNonListItem = false;
            this.cbPartyCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPartyCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPartyCategory.AutoFocusToPreviousControl = true;
            this.cbPartyCategory.AutoFoucsToNextControl = true;
            this.cbPartyCategory.BackColor = System.Drawing.Color.White;
            this.cbPartyCategory.ControlCode = null;
            this.cbPartyCategory.ControlValue = null;
            this.cbPartyCategory.FormattingEnabled = true;
            this.cbPartyCategory.HasControlKeyPressed = false;
            this.cbPartyCategory.IsValueChanged = false;
            this.cbPartyCategory.Location = new System.Drawing.Point(112, 160);
            this.cbPartyCategory.Name = "cbPartyCategory";
            this.cbPartyCategory.Size = new System.Drawing.Size(377, 23);
            this.cbPartyCategory.TabIndex = 6;
            this.cbPartyCategory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbPartyCategory_KeyDown);
            // 
            // cbpriceCategory1
            // 
            this.cbpriceCategory1.AllowDrop = true;
            this.cbpriceCategory1.AllowEmptyString = true;
            this.cbpriceCategory1.AllowNonListItem = false;
            this.cbpriceCategory1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbpriceCategory1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbpriceCategory1.AutoFocusToPreviousControl = true;
            this.cbpriceCategory1.AutoFoucsToNextControl = true;
            this.cbpriceCategory1.ControlCode = null;
            this.cbpriceCategory1.ControlValue = null;
            this.cbpriceCategory1.FormattingEnabled = true;
            this.cbpriceCategory1.HasControlKeyPressed = false;
            this.cbpriceCategory1.IsValueChanged = false;
            this.cbpriceCategory1.Location = new System.Drawing.Point(756, 9);
            this.cbpriceCategory1.Name = "cbpriceCategory1";
            this.cbpriceCategory1.RefreshOnFocus = false;
            this.cbpriceCategory1.Size = new System.Drawing.Size(147, 23);
            this.cbpriceCategory1.TabIndex = 28;
            // 
            // cbformType1
            // 
            this.cbformType1.AllowDrop = true;
            this.cbformType1.AllowEmptyString = true;
            this.cbformType1.AllowNonListItem = false;
            this.cbformType1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbformType1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbformType1.AutoFocusToPreviousControl = true;
            this.cbformType1.AutoFoucsToNextControl = true;
            this.cbformType1.ControlCode = null;
            this.cbformType1.ControlValue = null;
            this.cbformType1.FormattingEnabled = true;
            this.cbformType1.HasControlKeyPressed = false;
            this.cbformType1.IsValueChanged = false;
            this.cbformType1.Location = new System.Drawing.Point(756, 34);
            this.cbformType1.Name = "cbformType1";
            this.cbformType1.RefreshOnFocus = false;
            this.cbformType1.Size = new System.Drawing.Size(147, 23);
            this.cbformType1.TabIndex = 29;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(11, 238);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 15);
            this.label5.TabIndex = 176;
            this.label5.Text = "Sales Route:";
            // 
            // cbSalesRoute
            // 
            this.cbSalesRoute.AllowDrop = true;
            this.cbSalesRoute.AllowEmptyString = true;
            this.cbSalesRoute.AllowNonListItem = false;
            this.cbSalesRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSalesRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSalesRoute.AutoFocusToPreviousControl = true;
            this.cbSalesRoute.AutoFoucsToNextControl = true;
            this.cbSalesRoute.ControlCode = null;
            this.cbSalesRoute.ControlValue = null;
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.IsValueChanged = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(112, 233);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(209, 23);
            this.cbSalesRoute.TabIndex = 9;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tbCustomer);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Controls.Add(this.tabProjects);
            this.tabMain.Location = new System.Drawing.Point(5, 4);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(957, 536);
            this.tabMain.TabIndex = 177;
            // 
            // tbCustomer
            // 
            this.tbCustomer.Controls.Add(this.cbCostCenter);
            this.tbCustomer.Controls.Add(this.lblCostCentre);
            this.tbCustomer.Controls.Add(this.gbCustomerInfo);
            this.tbCustomer.Controls.Add(this.gbBankInfo);
            this.tbCustomer.Controls.Add(this.btnPrintLabel);
            this.tbCustomer.Controls.Add(this.chkIsCommon);
            this.tbCustomer.Controls.Add(this.txtCRNumber);
            this.tbCustomer.Controls.Add(this.label13);
            this.tbCustomer.Controls.Add(this.txtTAX);
            this.tbCustomer.Controls.Add(this.label11);
            this.tbCustomer.Controls.Add(this.chkBillwiseApplicable);
            this.tbCustomer.Controls.Add(this.btnPartCat);
            this.tbCustomer.Controls.Add(this.cbDr);
            this.tbCustomer.Controls.Add(this.lblOB);
            this.tbCustomer.Controls.Add(this.txtOpeningBalance);
            this.tbCustomer.Controls.Add(this.txtCreditAmount);
            this.tbCustomer.Controls.Add(this.txtCreditDay);
            this.tbCustomer.Controls.Add(this.label2);
            this.tbCustomer.Controls.Add(this.label1);
            this.tbCustomer.Controls.Add(this.txtMobilePhone);
            this.tbCustomer.Controls.Add(this.lblMobilePhone);
            this.tbCustomer.Controls.Add(this.txtAddress1);
            this.tbCustomer.Controls.Add(this.lblAddress1);
            this.tbCustomer.Controls.Add(this.cbLedger);
            this.tbCustomer.Controls.Add(this.cbSalesRoute);
            this.tbCustomer.Controls.Add(this.label5);
            this.tbCustomer.Controls.Add(this.cbGroups);
            this.tbCustomer.Controls.Add(this.label12);
            this.tbCustomer.Controls.Add(this.label18);
            this.tbCustomer.Controls.Add(this.label17);
            this.tbCustomer.Controls.Add(this.label20);
            this.tbCustomer.Controls.Add(this.cbPartyCategory);
            this.tbCustomer.Controls.Add(this.txtArabicName);
            this.tbCustomer.Controls.Add(this.label32);
            this.tbCustomer.Controls.Add(this.txtDisplayName);
            this.tbCustomer.Controls.Add(this.lblDisplayName);
            this.tbCustomer.Controls.Add(this.label10);
            this.tbCustomer.Controls.Add(this.txtName);
            this.tbCustomer.Controls.Add(this.lblName);
            this.tbCustomer.Controls.Add(this.lblLedgerName);
            this.tbCustomer.Controls.Add(this.label7);
            this.tbCustomer.Controls.Add(this.chkActive);
            this.tbCustomer.Controls.Add(this.txtCode);
            this.tbCustomer.Controls.Add(this.lblCode);
            this.tbCustomer.Location = new System.Drawing.Point(4, 24);
            this.tbCustomer.Name = "tbCustomer";
            this.tbCustomer.Padding = new System.Windows.Forms.Padding(3);
            this.tbCustomer.Size = new System.Drawing.Size(949, 508);
            this.tbCustomer.TabIndex = 0;
            this.tbCustomer.Text = "Basic Info";
            this.tbCustomer.UseVisualStyleBackColor = true;
            this.tbCustomer.Click += new System.EventHandler(this.tbCustomer_Click);
            // 
            // cbCostCenter
            // 
            this.cbCostCenter.AllowDrop = true;
            this.cbCostCenter.AllowEmptyString = true;
            this.cbCostCenter.AllowNonListItem = false;
            this.cbCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostCenter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostCenter.AutoFocusToPreviousControl = false;
            this.cbCostCenter.AutoFoucsToNextControl = false;
            this.cbCostCenter.ControlCode = null;
            this.cbCostCenter.ControlValue = null;
            this.cbCostCenter.FormattingEnabled = true;
            this.cbCostCenter.HasControlKeyPressed = false;
            this.cbCostCenter.IsValueChanged = false;
            this.cbCostCenter.Location = new System.Drawing.Point(112, 393);
            this.cbCostCenter.Name = "cbCostCenter";
            this.cbCostCenter.RefreshOnFocus = false;
            this.cbCostCenter.Size = new System.Drawing.Size(209, 23);
            this.cbCostCenter.TabIndex = 231;
            this.cbCostCenter.Visible = false;
            // 
            // lblCostCentre
            // 
            this.lblCostCentre.AutoSize = true;
            this.lblCostCentre.ControlCode = null;
            this.lblCostCentre.Location = new System.Drawing.Point(11, 398);
            this.lblCostCentre.Name = "lblCostCentre";
            this.lblCostCentre.Size = new System.Drawing.Size(73, 15);
            this.lblCostCentre.TabIndex = 230;
            this.lblCostCentre.Tag = "";
            this.lblCostCentre.Text = "Cost Centre:";
            this.lblCostCentre.Visible = false;
            // 
            // gbCustomerInfo
            // 
            this.gbCustomerInfo.ControlCode = null;
            this.gbCustomerInfo.Controls.Add(this.cbCountrySub);
            this.gbCustomerInfo.Controls.Add(this.cbCountry);
            this.gbCustomerInfo.Controls.Add(this.lblCountry);
            this.gbCustomerInfo.Controls.Add(this.cbIdType);
            this.gbCustomerInfo.Controls.Add(this.label33);
            this.gbCustomerInfo.Controls.Add(this.txtPostalCode);
            this.gbCustomerInfo.Controls.Add(this.label37);
            this.gbCustomerInfo.Controls.Add(this.txtCitySubDivision);
            this.gbCustomerInfo.Controls.Add(this.label36);
            this.gbCustomerInfo.Controls.Add(this.txtBuildingNumber);
            this.gbCustomerInfo.Controls.Add(this.txtPlotIdentification);
            this.gbCustomerInfo.Controls.Add(this.label35);
            this.gbCustomerInfo.Controls.Add(this.label38);
            this.gbCustomerInfo.Controls.Add(this.txtIdNumber);
            this.gbCustomerInfo.Controls.Add(this.label34);
            this.gbCustomerInfo.Location = new System.Drawing.Point(581, 212);
            this.gbCustomerInfo.Name = "gbCustomerInfo";
            this.gbCustomerInfo.Size = new System.Drawing.Size(360, 215);
            this.gbCustomerInfo.TabIndex = 228;
            this.gbCustomerInfo.TabStop = false;
            this.gbCustomerInfo.Text = "e-Invoices";
            this.gbCustomerInfo.Visible = false;
            // 
            // cbCountrySub
            // 
            this.cbCountrySub.AllowDrop = true;
            this.cbCountrySub.AllowEmptyString = true;
            this.cbCountrySub.AllowNonListItem = false;
            this.cbCountrySub.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCountrySub.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCountrySub.AutoFocusToPreviousControl = true;
            this.cbCountrySub.AutoFoucsToNextControl = true;
            this.cbCountrySub.ControlCode = null;
            this.cbCountrySub.ControlValue = null;
            this.cbCountrySub.FormattingEnabled = true;
            this.cbCountrySub.HasControlKeyPressed = false;
            this.cbCountrySub.IsValueChanged = false;
            this.cbCountrySub.Location = new System.Drawing.Point(155, 185);
            this.cbCountrySub.Name = "cbCountrySub";
            this.cbCountrySub.Size = new System.Drawing.Size(183, 23);
            this.cbCountrySub.TabIndex = 28;
            // 
            // cbCountry
            // 
            this.cbCountry.AllowDrop = true;
            this.cbCountry.AllowEmptyString = true;
            this.cbCountry.AllowNonListItem = false;
            this.cbCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCountry.AutoFocusToPreviousControl = true;
            this.cbCountry.AutoFoucsToNextControl = true;
            this.cbCountry.ControlCode = null;
            this.cbCountry.ControlValue = "IN";
            this.cbCountry.FormattingEnabled = true;
            this.cbCountry.HasControlKeyPressed = false;
            this.cbCountry.IsValueChanged = false;
            this.cbCountry.Location = new System.Drawing.Point(155, 156);
            this.cbCountry.Name = "cbCountry";
            this.cbCountry.Size = new System.Drawing.Size(183, 23);
            this.cbCountry.TabIndex = 27;
            this.cbCountry.Tag = "C000018";
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.ControlCode = null;
            this.lblCountry.Location = new System.Drawing.Point(9, 160);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(86, 15);
            this.lblCountry.TabIndex = 224;
            this.lblCountry.Text = "Country Code:";
            // 
            // cbIdType
            // 
            this.cbIdType.AllowDrop = true;
            this.cbIdType.AllowEmptyString = true;
            this.cbIdType.AllowNonListItem = false;
            this.cbIdType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbIdType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbIdType.AutoFocusToPreviousControl = true;
            this.cbIdType.AutoFoucsToNextControl = true;
            this.cbIdType.ControlCode = null;
            this.cbIdType.ControlValue = null;
            this.cbIdType.FormattingEnabled = true;
            this.cbIdType.HasControlKeyPressed = false;
            this.cbIdType.IsValueChanged = false;
            this.cbIdType.Items.AddRange(new object[] {
            "GSTIN",
            "ARN",
            "TCS",
            "ISD",
            "CPC",
            "TEM",
            "RFD",
            "CPC_BANK",
            "CPIO",
            "RFD-06"});
            this.cbIdType.Location = new System.Drawing.Point(94, 23);
            this.cbIdType.Name = "cbIdType";
            this.cbIdType.Size = new System.Drawing.Size(55, 23);
            this.cbIdType.TabIndex = 21;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ControlCode = null;
            this.label33.Location = new System.Drawing.Point(9, 26);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(47, 15);
            this.label33.TabIndex = 222;
            this.label33.Tag = "";
            this.label33.Text = "ID Type Code:";
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.AllowEmptyString = true;
            this.txtPostalCode.AutoFocusToPreviousControl = true;
            this.txtPostalCode.AutoFoucsToNextControl = true;
            this.txtPostalCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPostalCode.ControlCode = null;
            this.txtPostalCode.ControlValue = null;
            this.txtPostalCode.EnableSpecialChar = true;
            this.txtPostalCode.HideSelection = false;
            this.txtPostalCode.IsValueChanged = false;
            this.txtPostalCode.Location = new System.Drawing.Point(155, 129);
            this.txtPostalCode.MaxLength = 6;
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Size = new System.Drawing.Size(183, 21);
            this.txtPostalCode.TabIndex = 26;
            this.txtPostalCode.Tag = "";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ControlCode = null;
            this.label37.Location = new System.Drawing.Point(9, 133);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(75, 15);
            this.label37.TabIndex = 220;
            this.label37.Tag = "";
            this.label37.Text = "Postal Code:";
            // 
            // txtCitySubDivision
            // 
            this.txtCitySubDivision.AllowEmptyString = true;
            this.txtCitySubDivision.AutoFocusToPreviousControl = true;
            this.txtCitySubDivision.AutoFoucsToNextControl = true;
            this.txtCitySubDivision.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCitySubDivision.ControlCode = null;
            this.txtCitySubDivision.ControlValue = null;
            this.txtCitySubDivision.EnableSpecialChar = true;
            this.txtCitySubDivision.HideSelection = false;
            this.txtCitySubDivision.IsValueChanged = false;
            this.txtCitySubDivision.Location = new System.Drawing.Point(155, 103);
            this.txtCitySubDivision.MaxLength = 30;
            this.txtCitySubDivision.Name = "txtCitySubDivision";
            this.txtCitySubDivision.Size = new System.Drawing.Size(183, 21);
            this.txtCitySubDivision.TabIndex = 25;
            this.txtCitySubDivision.Tag = "";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ControlCode = null;
            this.label36.Location = new System.Drawing.Point(9, 189);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(121, 15);
            this.label36.TabIndex = 220;
            this.label36.Tag = "";
            this.label36.Text = "Country Subdivision:";
            // 
            // txtBuildingNumber
            // 
            this.txtBuildingNumber.AllowEmptyString = true;
            this.txtBuildingNumber.AutoFocusToPreviousControl = true;
            this.txtBuildingNumber.AutoFoucsToNextControl = true;
            this.txtBuildingNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBuildingNumber.ControlCode = null;
            this.txtBuildingNumber.ControlValue = null;
            this.txtBuildingNumber.EnableSpecialChar = true;
            this.txtBuildingNumber.HideSelection = false;
            this.txtBuildingNumber.IsValueChanged = false;
            this.txtBuildingNumber.Location = new System.Drawing.Point(155, 49);
            this.txtBuildingNumber.MaxLength = 30;
            this.txtBuildingNumber.Name = "txtBuildingNumber";
            this.txtBuildingNumber.Size = new System.Drawing.Size(183, 21);
            this.txtBuildingNumber.TabIndex = 23;
            this.txtBuildingNumber.Tag = "";
            // 
            // txtPlotIdentification
            // 
            this.txtPlotIdentification.AllowEmptyString = true;
            this.txtPlotIdentification.AutoFocusToPreviousControl = true;
            this.txtPlotIdentification.AutoFoucsToNextControl = true;
            this.txtPlotIdentification.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlotIdentification.ControlCode = null;
            this.txtPlotIdentification.ControlValue = null;
            this.txtPlotIdentification.EnableSpecialChar = true;
            this.txtPlotIdentification.HideSelection = false;
            this.txtPlotIdentification.IsValueChanged = false;
            this.txtPlotIdentification.Location = new System.Drawing.Point(155, 77);
            this.txtPlotIdentification.MaxLength = 30;
            this.txtPlotIdentification.Name = "txtPlotIdentification";
            this.txtPlotIdentification.Size = new System.Drawing.Size(183, 21);
            this.txtPlotIdentification.TabIndex = 24;
            this.txtPlotIdentification.Tag = "";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ControlCode = null;
            this.label35.Location = new System.Drawing.Point(9, 107);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(99, 15);
            this.label35.TabIndex = 220;
            this.label35.Tag = "";
            this.label35.Text = "City Subdivision:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ControlCode = null;
            this.label38.Location = new System.Drawing.Point(9, 55);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(100, 15);
            this.label38.TabIndex = 220;
            this.label38.Tag = "";
            this.label38.Text = "Building Number:";
            // 
            // txtIdNumber
            // 
            this.txtIdNumber.AllowEmptyString = true;
            this.txtIdNumber.AutoFocusToPreviousControl = true;
            this.txtIdNumber.AutoFoucsToNextControl = true;
            this.txtIdNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIdNumber.ControlCode = null;
            this.txtIdNumber.ControlValue = null;
            this.txtIdNumber.EnableSpecialChar = true;
            this.txtIdNumber.HideSelection = false;
            this.txtIdNumber.IsValueChanged = false;
            this.txtIdNumber.Location = new System.Drawing.Point(155, 23);
            this.txtIdNumber.MaxLength = 30;
            this.txtIdNumber.Name = "txtIdNumber";
            this.txtIdNumber.Size = new System.Drawing.Size(183, 21);
            this.txtIdNumber.TabIndex = 22;
            this.txtIdNumber.Tag = "";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ControlCode = null;
            this.label34.Location = new System.Drawing.Point(9, 83);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(109, 15);
            this.label34.TabIndex = 220;
            this.label34.Tag = "";
            this.label34.Text = "Plot Identification:";
            // 
            // gbBankInfo
            // 
            this.gbBankInfo.ControlCode = null;
            this.gbBankInfo.Controls.Add(this.txtBankAccNumber1);
            this.gbBankInfo.Controls.Add(this.label15);
            this.gbBankInfo.Controls.Add(this.label25);
            this.gbBankInfo.Controls.Add(this.label16);
            this.gbBankInfo.Controls.Add(this.txtBankRemarks2);
            this.gbBankInfo.Controls.Add(this.label19);
            this.gbBankInfo.Controls.Add(this.label22);
            this.gbBankInfo.Controls.Add(this.txtbankAccName1);
            this.gbBankInfo.Controls.Add(this.txtbankAccName2);
            this.gbBankInfo.Controls.Add(this.label21);
            this.gbBankInfo.Controls.Add(this.label23);
            this.gbBankInfo.Controls.Add(this.txtBankRemarks1);
            this.gbBankInfo.Controls.Add(this.txtBankAccNumber2);
            this.gbBankInfo.Controls.Add(this.label24);
            this.gbBankInfo.Location = new System.Drawing.Point(581, 10);
            this.gbBankInfo.Name = "gbBankInfo";
            this.gbBankInfo.Size = new System.Drawing.Size(360, 203);
            this.gbBankInfo.TabIndex = 227;
            this.gbBankInfo.TabStop = false;
            this.gbBankInfo.Text = "Bank Details:";
            // 
            // txtBankAccNumber1
            // 
            this.txtBankAccNumber1.AllowEmptyString = true;
            this.txtBankAccNumber1.AutoFocusToPreviousControl = true;
            this.txtBankAccNumber1.AutoFoucsToNextControl = true;
            this.txtBankAccNumber1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBankAccNumber1.ControlCode = null;
            this.txtBankAccNumber1.ControlValue = null;
            this.txtBankAccNumber1.EnableSpecialChar = true;
            this.txtBankAccNumber1.HideSelection = false;
            this.txtBankAccNumber1.IsValueChanged = false;
            this.txtBankAccNumber1.Location = new System.Drawing.Point(94, 32);
            this.txtBankAccNumber1.MaxLength = 30;
            this.txtBankAccNumber1.Name = "txtBankAccNumber1";
            this.txtBankAccNumber1.Size = new System.Drawing.Size(244, 21);
            this.txtBankAccNumber1.TabIndex = 15;
            this.txtBankAccNumber1.Tag = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label15.Location = new System.Drawing.Point(0, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 15);
            this.label15.TabIndex = 212;
            this.label15.Tag = "";
            this.label15.Text = "Account 1 Details";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label25.Location = new System.Drawing.Point(0, 110);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(89, 15);
            this.label25.TabIndex = 225;
            this.label25.Tag = "";
            this.label25.Text = "Account 2 Details";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(14, 35);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(74, 15);
            this.label16.TabIndex = 214;
            this.label16.Tag = "";
            this.label16.Text = "Account No:";
            // 
            // txtBankRemarks2
            // 
            this.txtBankRemarks2.AllowEmptyString = true;
            this.txtBankRemarks2.AutoFocusToPreviousControl = true;
            this.txtBankRemarks2.AutoFoucsToNextControl = true;
            this.txtBankRemarks2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBankRemarks2.ControlCode = null;
            this.txtBankRemarks2.ControlValue = null;
            this.txtBankRemarks2.EnableSpecialChar = true;
            this.txtBankRemarks2.HideSelection = false;
            this.txtBankRemarks2.IsValueChanged = false;
            this.txtBankRemarks2.Location = new System.Drawing.Point(94, 177);
            this.txtBankRemarks2.MaxLength = 100;
            this.txtBankRemarks2.Name = "txtBankRemarks2";
            this.txtBankRemarks2.Size = new System.Drawing.Size(244, 21);
            this.txtBankRemarks2.TabIndex = 20;
            this.txtBankRemarks2.Tag = "";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Location = new System.Drawing.Point(14, 60);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(63, 15);
            this.label19.TabIndex = 216;
            this.label19.Tag = "";
            this.label19.Text = "Acc Info:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ControlCode = null;
            this.label22.Location = new System.Drawing.Point(14, 182);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(58, 15);
            this.label22.TabIndex = 224;
            this.label22.Tag = "";
            this.label22.Text = "Remarks2:";
            // 
            // txtbankAccName1
            // 
            this.txtbankAccName1.AllowEmptyString = true;
            this.txtbankAccName1.AutoFocusToPreviousControl = true;
            this.txtbankAccName1.AutoFoucsToNextControl = true;
            this.txtbankAccName1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtbankAccName1.ControlCode = null;
            this.txtbankAccName1.ControlValue = null;
            this.txtbankAccName1.EnableSpecialChar = true;
            this.txtbankAccName1.HideSelection = false;
            this.txtbankAccName1.IsValueChanged = false;
            this.txtbankAccName1.Location = new System.Drawing.Point(94, 56);
            this.txtbankAccName1.MaxLength = 100;
            this.txtbankAccName1.Name = "txtbankAccName1";
            this.txtbankAccName1.Size = new System.Drawing.Size(244, 21);
            this.txtbankAccName1.TabIndex = 16;
            this.txtbankAccName1.Tag = "";
            // 
            // txtbankAccName2
            // 
            this.txtbankAccName2.AllowEmptyString = true;
            this.txtbankAccName2.AutoFocusToPreviousControl = true;
            this.txtbankAccName2.AutoFoucsToNextControl = true;
            this.txtbankAccName2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtbankAccName2.ControlCode = null;
            this.txtbankAccName2.ControlValue = null;
            this.txtbankAccName2.EnableSpecialChar = true;
            this.txtbankAccName2.HideSelection = false;
            this.txtbankAccName2.IsValueChanged = false;
            this.txtbankAccName2.Location = new System.Drawing.Point(94, 153);
            this.txtbankAccName2.MaxLength = 100;
            this.txtbankAccName2.Name = "txtbankAccName2";
            this.txtbankAccName2.Size = new System.Drawing.Size(244, 21);
            this.txtbankAccName2.TabIndex = 19;
            this.txtbankAccName2.Tag = "";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ControlCode = null;
            this.label21.Location = new System.Drawing.Point(14, 85);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(58, 15);
            this.label21.TabIndex = 218;
            this.label21.Tag = "";
            this.label21.Text = "Remarks1";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ControlCode = null;
            this.label23.Location = new System.Drawing.Point(14, 157);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(63, 15);
            this.label23.TabIndex = 222;
            this.label23.Tag = "";
            this.label23.Text = "Ac Name2:";
            // 
            // txtBankRemarks1
            // 
            this.txtBankRemarks1.AllowEmptyString = true;
            this.txtBankRemarks1.AutoFocusToPreviousControl = true;
            this.txtBankRemarks1.AutoFoucsToNextControl = true;
            this.txtBankRemarks1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBankRemarks1.ControlCode = null;
            this.txtBankRemarks1.ControlValue = null;
            this.txtBankRemarks1.EnableSpecialChar = true;
            this.txtBankRemarks1.HideSelection = false;
            this.txtBankRemarks1.IsValueChanged = false;
            this.txtBankRemarks1.Location = new System.Drawing.Point(94, 80);
            this.txtBankRemarks1.MaxLength = 100;
            this.txtBankRemarks1.Name = "txtBankRemarks1";
            this.txtBankRemarks1.Size = new System.Drawing.Size(244, 21);
            this.txtBankRemarks1.TabIndex = 17;
            this.txtBankRemarks1.Tag = "";
            // 
            // txtBankAccNumber2
            // 
            this.txtBankAccNumber2.AllowEmptyString = true;
            this.txtBankAccNumber2.AutoFocusToPreviousControl = true;
            this.txtBankAccNumber2.AutoFoucsToNextControl = true;
            this.txtBankAccNumber2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBankAccNumber2.ControlCode = null;
            this.txtBankAccNumber2.ControlValue = null;
            this.txtBankAccNumber2.EnableSpecialChar = true;
            this.txtBankAccNumber2.HideSelection = false;
            this.txtBankAccNumber2.IsValueChanged = false;
            this.txtBankAccNumber2.Location = new System.Drawing.Point(94, 129);
            this.txtBankAccNumber2.MaxLength = 30;
            this.txtBankAccNumber2.Name = "txtBankAccNumber2";
            this.txtBankAccNumber2.Size = new System.Drawing.Size(244, 21);
            this.txtBankAccNumber2.TabIndex = 18;
            this.txtBankAccNumber2.Tag = "";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ControlCode = null;
            this.label24.Location = new System.Drawing.Point(14, 132);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(74, 15);
            this.label24.TabIndex = 220;
            this.label24.Tag = "";
            this.label24.Text = "Account No:";
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.ButtonValue = null;
            this.btnPrintLabel.ControlCode = null;
            this.btnPrintLabel.Location = new System.Drawing.Point(393, 480);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(96, 22);
            this.btnPrintLabel.TabIndex = 226;
            this.btnPrintLabel.Text = "Print Label";
            this.btnPrintLabel.UseVisualStyleBackColor = true;
            this.btnPrintLabel.Visible = false;
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            // 
            // chkIsCommon
            // 
            this.chkIsCommon.AutoFoucsToNextControl = true;
            this.chkIsCommon.AutoSize = true;
            this.chkIsCommon.ControlCode = null;
            this.chkIsCommon.ControlValue = null;
            this.chkIsCommon.IsValueChanged = false;
            this.chkIsCommon.Location = new System.Drawing.Point(241, 483);
            this.chkIsCommon.Name = "chkIsCommon";
            this.chkIsCommon.Size = new System.Drawing.Size(91, 19);
            this.chkIsCommon.TabIndex = 211;
            this.chkIsCommon.Tag = "";
            this.chkIsCommon.Text = "Sales/Cash";
            this.chkIsCommon.UseVisualStyleBackColor = true;
            // 
            // txtCRNumber
            // 
            this.txtCRNumber.AllowEmptyString = true;
            this.txtCRNumber.AutoFocusToPreviousControl = true;
            this.txtCRNumber.AutoFoucsToNextControl = true;
            this.txtCRNumber.ControlCode = null;
            this.txtCRNumber.ControlValue = null;
            this.txtCRNumber.EnableSpecialChar = true;
            this.txtCRNumber.HideSelection = false;
            this.txtCRNumber.IsValueChanged = false;
            this.txtCRNumber.Location = new System.Drawing.Point(112, 363);
            this.txtCRNumber.MaxLength = 20;
            this.txtCRNumber.Name = "txtCRNumber";
            this.txtCRNumber.Size = new System.Drawing.Size(209, 21);
            this.txtCRNumber.TabIndex = 15;
            this.txtCRNumber.Tag = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(11, 364);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 15);
            this.label13.TabIndex = 210;
            this.label13.Tag = "";
            this.label13.Text = "CR No:";
            // 
            // txtTAX
            // 
            this.txtTAX.AllowEmptyString = true;
            this.txtTAX.AutoFocusToPreviousControl = true;
            this.txtTAX.AutoFoucsToNextControl = true;
            this.txtTAX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtTAX.ControlCode = null;
            this.txtTAX.ControlValue = null;
            this.txtTAX.EnableSpecialChar = true;
            this.txtTAX.HideSelection = false;
            this.txtTAX.IsValueChanged = false;
            this.txtTAX.Location = new System.Drawing.Point(112, 338);
            this.txtTAX.MaxLength = 20;
            this.txtTAX.Name = "txtTAX";
            this.txtTAX.Size = new System.Drawing.Size(209, 21);
            this.txtTAX.TabIndex = 14;
            this.txtTAX.Tag = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(11, 337);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 15);
            this.label11.TabIndex = 209;
            this.label11.Tag = "";
            this.label11.Text = "TIN:";
            // 
            // chkBillwiseApplicable
            // 
            this.chkBillwiseApplicable.AutoFoucsToNextControl = true;
            this.chkBillwiseApplicable.AutoSize = true;
            this.chkBillwiseApplicable.ControlCode = null;
            this.chkBillwiseApplicable.ControlValue = null;
            this.chkBillwiseApplicable.IsValueChanged = false;
            this.chkBillwiseApplicable.Location = new System.Drawing.Point(8, 483);
            this.chkBillwiseApplicable.Name = "chkBillwiseApplicable";
            this.chkBillwiseApplicable.Size = new System.Drawing.Size(131, 19);
            this.chkBillwiseApplicable.TabIndex = 16;
            this.chkBillwiseApplicable.Tag = "";
            this.chkBillwiseApplicable.Text = "Billwise Transaction";
            this.chkBillwiseApplicable.UseVisualStyleBackColor = true;
            // 
            // btnPartCat
            // 
            this.btnPartCat.ButtonValue = null;
            this.btnPartCat.ControlCode = null;
            this.btnPartCat.Location = new System.Drawing.Point(495, 159);
            this.btnPartCat.Name = "btnPartCat";
            this.btnPartCat.Size = new System.Drawing.Size(45, 23);
            this.btnPartCat.TabIndex = 206;
            this.btnPartCat.TabStop = false;
            this.btnPartCat.Text = "New";
            this.btnPartCat.UseVisualStyleBackColor = true;
            this.btnPartCat.Click += new System.EventHandler(this.btnPartCat_Click);
            // 
            // cbDr
            // 
            this.cbDr.AllowDrop = true;
            this.cbDr.AllowEmptyString = true;
            this.cbDr.AllowNonListItem = false;
            this.cbDr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDr.AutoFocusToPreviousControl = true;
            this.cbDr.AutoFoucsToNextControl = true;
            this.cbDr.ControlCode = null;
            this.cbDr.ControlValue = null;
            this.cbDr.FormattingEnabled = true;
            this.cbDr.HasControlKeyPressed = false;
            this.cbDr.IsValueChanged = false;
            this.cbDr.Items.AddRange(new object[] {
            "Dr",
            "Cr"});
            this.cbDr.Location = new System.Drawing.Point(266, 311);
            this.cbDr.Name = "cbDr";
            this.cbDr.Size = new System.Drawing.Size(55, 23);
            this.cbDr.TabIndex = 13;
            this.cbDr.Text = "Dr";
            // 
            // lblOB
            // 
            this.lblOB.AutoSize = true;
            this.lblOB.ControlCode = null;
            this.lblOB.Location = new System.Drawing.Point(11, 313);
            this.lblOB.Name = "lblOB";
            this.lblOB.Size = new System.Drawing.Size(71, 15);
            this.lblOB.TabIndex = 205;
            this.lblOB.Tag = "";
            this.lblOB.Text = "Opening Bal:";
            // 
            // txtOpeningBalance
            // 
            this.txtOpeningBalance.AllowEmptyString = true;
            this.txtOpeningBalance.AutoFocusToPreviousControl = true;
            this.txtOpeningBalance.AutoFoucsToNextControl = true;
            this.txtOpeningBalance.ControlCode = null;
            this.txtOpeningBalance.ControlValue = null;
            this.txtOpeningBalance.EnableSpecialChar = true;
            this.txtOpeningBalance.HideSelection = false;
            this.txtOpeningBalance.IsValueChanged = false;
            this.txtOpeningBalance.Location = new System.Drawing.Point(112, 311);
            this.txtOpeningBalance.Name = "txtOpeningBalance";
            this.txtOpeningBalance.Size = new System.Drawing.Size(148, 21);
            this.txtOpeningBalance.TabIndex = 12;
            this.txtOpeningBalance.Tag = "";
            this.txtOpeningBalance.Text = "0.00";
            this.txtOpeningBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCreditAmount
            // 
            this.txtCreditAmount.AllowEmptyString = true;
            this.txtCreditAmount.AutoFocusToPreviousControl = true;
            this.txtCreditAmount.AutoFoucsToNextControl = true;
            this.txtCreditAmount.ControlCode = null;
            this.txtCreditAmount.ControlValue = null;
            this.txtCreditAmount.EnableSpecialChar = true;
            this.txtCreditAmount.HideSelection = false;
            this.txtCreditAmount.IsValueChanged = false;
            this.txtCreditAmount.Location = new System.Drawing.Point(112, 287);
            this.txtCreditAmount.Name = "txtCreditAmount";
            this.txtCreditAmount.Size = new System.Drawing.Size(148, 21);
            this.txtCreditAmount.TabIndex = 11;
            this.txtCreditAmount.Tag = "";
            this.txtCreditAmount.Text = "0.00";
            this.txtCreditAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCreditDay
            // 
            this.txtCreditDay.AllowEmptyString = true;
            this.txtCreditDay.AutoFocusToPreviousControl = true;
            this.txtCreditDay.AutoFoucsToNextControl = true;
            this.txtCreditDay.ControlCode = null;
            this.txtCreditDay.ControlValue = null;
            this.txtCreditDay.EnableSpecialChar = true;
            this.txtCreditDay.HideSelection = false;
            this.txtCreditDay.IsValueChanged = false;
            this.txtCreditDay.Location = new System.Drawing.Point(112, 262);
            this.txtCreditDay.Name = "txtCreditDay";
            this.txtCreditDay.Size = new System.Drawing.Size(148, 21);
            this.txtCreditDay.TabIndex = 10;
            this.txtCreditDay.Tag = "";
            this.txtCreditDay.Text = "0";
            this.txtCreditDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(11, 289);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 15);
            this.label2.TabIndex = 204;
            this.label2.Tag = "";
            this.label2.Text = "Credit Amount:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(11, 265);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 15);
            this.label1.TabIndex = 203;
            this.label1.Tag = "";
            this.label1.Text = "Credit Days:";
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.AllowEmptyString = true;
            this.txtMobilePhone.AutoFocusToPreviousControl = true;
            this.txtMobilePhone.AutoFoucsToNextControl = true;
            this.txtMobilePhone.ControlCode = null;
            this.txtMobilePhone.ControlValue = null;
            this.txtMobilePhone.EnableSpecialChar = true;
            this.txtMobilePhone.HideSelection = false;
            this.txtMobilePhone.IsValueChanged = false;
            this.txtMobilePhone.Location = new System.Drawing.Point(112, 210);
            this.txtMobilePhone.MaxLength = 30;
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Size = new System.Drawing.Size(209, 21);
            this.txtMobilePhone.TabIndex = 8;
            this.txtMobilePhone.Tag = "";
            // 
            // lblMobilePhone
            // 
            this.lblMobilePhone.AutoSize = true;
            this.lblMobilePhone.ControlCode = null;
            this.lblMobilePhone.Location = new System.Drawing.Point(11, 213);
            this.lblMobilePhone.Name = "lblMobilePhone";
            this.lblMobilePhone.Size = new System.Drawing.Size(82, 15);
            this.lblMobilePhone.TabIndex = 195;
            this.lblMobilePhone.Tag = "";
            this.lblMobilePhone.Text = "Mobile Phone:";
            // 
            // txtAddress1
            // 
            this.txtAddress1.AllowEmptyString = true;
            this.txtAddress1.AutoFocusToPreviousControl = true;
            this.txtAddress1.AutoFoucsToNextControl = true;
            this.txtAddress1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtAddress1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress1.ControlCode = null;
            this.txtAddress1.ControlValue = null;
            this.txtAddress1.EnableSpecialChar = true;
            this.txtAddress1.HideSelection = false;
            this.txtAddress1.IsValueChanged = false;
            this.txtAddress1.Location = new System.Drawing.Point(112, 186);
            this.txtAddress1.MaxLength = 100;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(377, 21);
            this.txtAddress1.TabIndex = 7;
            this.txtAddress1.Tag = "";
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.ControlCode = null;
            this.lblAddress1.Location = new System.Drawing.Point(11, 188);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(88, 15);
            this.lblAddress1.TabIndex = 189;
            this.lblAddress1.Tag = "";
            this.lblAddress1.Text = "Address Line 1:";
            // 
            // cbLedger
            // 
            this.cbLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbLedger.AllowDrop = true;
            this.cbLedger.AllowEmptyString = true;
            this.cbLedger.AllowNonListItem = true;
            this.cbLedger.AutoFocusToPreviousControl = true;
            this.cbLedger.AutoFoucsToNextControl = true;
            this.cbLedger.ControlCode = null;
            this.cbLedger.ControlValue = null;
            this.cbLedger.DisplayMember = "LedgerName";
            this.cbLedger.Enabled = false;
            this.cbLedger.FormattingEnabled = true;
            this.cbLedger.HasControlKeyPressed = false;
            this.cbLedger.IsValueChanged = false;
            this.cbLedger.Location = new System.Drawing.Point(112, 107);
            this.cbLedger.MaxDropDownItems = 15;
            this.cbLedger.Name = "cbLedger";
            this.cbLedger.RefreshOnFocus = true;
            this.cbLedger.Size = new System.Drawing.Size(427, 23);
            this.cbLedger.TabIndex = 4;
            this.cbLedger.ValueMember = "LedgerId";
            // 
            // cbGroups
            // 
            this.cbGroups.AllowDrop = true;
            this.cbGroups.AllowEmptyString = true;
            this.cbGroups.AllowNonListItem = false;
            this.cbGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGroups.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGroups.AutoFocusToPreviousControl = true;
            this.cbGroups.AutoFoucsToNextControl = true;
            this.cbGroups.ControlCode = null;
            this.cbGroups.ControlValue = null;
            this.cbGroups.Enabled = false;
            this.cbGroups.FormattingEnabled = true;
            this.cbGroups.HasControlKeyPressed = false;
            this.cbGroups.IsValueChanged = false;
            this.cbGroups.Location = new System.Drawing.Point(112, 134);
            this.cbGroups.Name = "cbGroups";
            this.cbGroups.Size = new System.Drawing.Size(427, 23);
            this.cbGroups.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(98, 139);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(12, 15);
            this.label12.TabIndex = 185;
            this.label12.Text = "*";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Location = new System.Drawing.Point(11, 138);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 15);
            this.label18.TabIndex = 184;
            this.label18.Tag = "";
            this.label18.Text = "Group Name:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(98, 108);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(12, 15);
            this.label17.TabIndex = 183;
            this.label17.Text = "*";
            // 
            // txtArabicName
            // 
            this.txtArabicName.AllowEmptyString = true;
            this.txtArabicName.AutoFocusToPreviousControl = true;
            this.txtArabicName.AutoFoucsToNextControl = true;
            this.txtArabicName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtArabicName.ControlCode = null;
            this.txtArabicName.ControlValue = null;
            this.txtArabicName.EnableSpecialChar = true;
            this.txtArabicName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtArabicName.HideSelection = false;
            this.txtArabicName.IsValueChanged = false;
            this.txtArabicName.Location = new System.Drawing.Point(112, 82);
            this.txtArabicName.MaxLength = 80;
            this.txtArabicName.Name = "txtArabicName";
            this.txtArabicName.Size = new System.Drawing.Size(427, 22);
            this.txtArabicName.TabIndex = 3;
            this.txtArabicName.Tag = "";
            this.txtArabicName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ControlCode = null;
            this.label32.Location = new System.Drawing.Point(11, 86);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(78, 15);
            this.label32.TabIndex = 182;
            this.label32.Tag = "";
            this.label32.Text = "Arabic Name:";
            // 
            // txtDisplayName
            // 
            this.txtDisplayName.AllowEmptyString = true;
            this.txtDisplayName.AutoFocusToPreviousControl = true;
            this.txtDisplayName.AutoFoucsToNextControl = true;
            this.txtDisplayName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDisplayName.ControlCode = null;
            this.txtDisplayName.ControlValue = null;
            this.txtDisplayName.EnableSpecialChar = true;
            this.txtDisplayName.HideSelection = false;
            this.txtDisplayName.IsValueChanged = false;
            this.txtDisplayName.Location = new System.Drawing.Point(112, 58);
            this.txtDisplayName.MaxLength = 80;
            this.txtDisplayName.Name = "txtDisplayName";
            this.txtDisplayName.Size = new System.Drawing.Size(427, 21);
            this.txtDisplayName.TabIndex = 3;
            this.txtDisplayName.Tag = "";
            // 
            // lblDisplayName
            // 
            this.lblDisplayName.AutoSize = true;
            this.lblDisplayName.ControlCode = null;
            this.lblDisplayName.Location = new System.Drawing.Point(11, 62);
            this.lblDisplayName.Name = "lblDisplayName";
            this.lblDisplayName.Size = new System.Drawing.Size(85, 15);
            this.lblDisplayName.TabIndex = 182;
            this.lblDisplayName.Tag = "";
            this.lblDisplayName.Text = "Display Name:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(98, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(12, 15);
            this.label10.TabIndex = 181;
            this.label10.Text = "*";
            // 
            // txtName
            // 
            this.txtName.AllowEmptyString = true;
            this.txtName.AutoFocusToPreviousControl = true;
            this.txtName.AutoFoucsToNextControl = true;
            this.txtName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtName.ControlCode = null;
            this.txtName.ControlValue = null;
            this.txtName.EnableSpecialChar = true;
            this.txtName.HideSelection = false;
            this.txtName.IsValueChanged = false;
            this.txtName.Location = new System.Drawing.Point(112, 34);
            this.txtName.MaxLength = 80;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(427, 21);
            this.txtName.TabIndex = 2;
            this.txtName.Tag = "";
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Location = new System.Drawing.Point(11, 37);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 15);
            this.lblName.TabIndex = 180;
            this.lblName.Tag = "";
            this.lblName.Text = "Name:";
            // 
            // lblLedgerName
            // 
            this.lblLedgerName.AutoSize = true;
            this.lblLedgerName.ControlCode = null;
            this.lblLedgerName.Location = new System.Drawing.Point(11, 112);
            this.lblLedgerName.Name = "lblLedgerName";
            this.lblLedgerName.Size = new System.Drawing.Size(83, 15);
            this.lblLedgerName.TabIndex = 179;
            this.lblLedgerName.Tag = "";
            this.lblLedgerName.Text = "Ledger Name:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(98, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(12, 15);
            this.label7.TabIndex = 178;
            this.label7.Text = "*";
            // 
            // txtCode
            // 
            this.txtCode.AllowEmptyString = true;
            this.txtCode.AutoFocusToPreviousControl = true;
            this.txtCode.AutoFoucsToNextControl = true;
            this.txtCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtCode.ControlCode = null;
            this.txtCode.ControlValue = null;
            this.txtCode.EnableSpecialChar = true;
            this.txtCode.HideSelection = false;
            this.txtCode.IsValueChanged = true;
            this.txtCode.Location = new System.Drawing.Point(112, 10);
            this.txtCode.MaxLength = 20;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(169, 21);
            this.txtCode.TabIndex = 0;
            this.txtCode.Tag = "";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Location = new System.Drawing.Point(11, 12);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(37, 15);
            this.lblCode.TabIndex = 177;
            this.lblCode.Tag = "";
            this.lblCode.Text = "Code:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chkStopCredit);
            this.tabPage2.Controls.Add(this.lnkDocument2);
            this.tabPage2.Controls.Add(this.lnkDocument1);
            this.tabPage2.Controls.Add(this.btnBrowseDocument2);
            this.tabPage2.Controls.Add(this.btnBrowseDocument1);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.txtVisitSequence);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.lblUploadPhoto);
            this.tabPage2.Controls.Add(this.lnkWebCam);
            this.tabPage2.Controls.Add(this.PbPartyImg);
            this.tabPage2.Controls.Add(this.txtFax);
            this.tabPage2.Controls.Add(this.cbformType1);
            this.tabPage2.Controls.Add(this.cbpriceCategory1);
            this.tabPage2.Controls.Add(this.lblFax);
            this.tabPage2.Controls.Add(this.txtContactPhone);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.lblContactPhone);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.txtWebsite);
            this.tabPage2.Controls.Add(this.txtAddress4);
            this.tabPage2.Controls.Add(this.lblWebsite);
            this.tabPage2.Controls.Add(this.lblAddress4);
            this.tabPage2.Controls.Add(this.txtAddress3);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.txtEmail);
            this.tabPage2.Controls.Add(this.lblAddress3);
            this.tabPage2.Controls.Add(this.lblEmail);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.txtWorkPhone);
            this.tabPage2.Controls.Add(this.dtpExpiryDate);
            this.tabPage2.Controls.Add(this.lblWorkPhone);
            this.tabPage2.Controls.Add(this.dtpStartDate);
            this.tabPage2.Controls.Add(this.txtOfficePhone);
            this.tabPage2.Controls.Add(this.lblOfficePhone);
            this.tabPage2.Controls.Add(this.txtAddress2);
            this.tabPage2.Controls.Add(this.lblAddress2);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(949, 508);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Other Info";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chkStopCredit
            // 
            this.chkStopCredit.AutoFoucsToNextControl = true;
            this.chkStopCredit.AutoSize = true;
            this.chkStopCredit.ControlCode = null;
            this.chkStopCredit.ControlValue = null;
            this.chkStopCredit.IsValueChanged = false;
            this.chkStopCredit.Location = new System.Drawing.Point(18, 352);
            this.chkStopCredit.Name = "chkStopCredit";
            this.chkStopCredit.Size = new System.Drawing.Size(87, 19);
            this.chkStopCredit.TabIndex = 227;
            this.chkStopCredit.Tag = "";
            this.chkStopCredit.Text = "Stop Sales";
            this.chkStopCredit.UseVisualStyleBackColor = true;
            // 
            // lnkDocument2
            // 
            this.lnkDocument2.AutoSize = true;
            this.lnkDocument2.ControlCode = null;
            this.lnkDocument2.Location = new System.Drawing.Point(106, 317);
            this.lnkDocument2.Name = "lnkDocument2";
            this.lnkDocument2.Size = new System.Drawing.Size(16, 15);
            this.lnkDocument2.TabIndex = 208;
            this.lnkDocument2.TabStop = true;
            this.lnkDocument2.Tag = "";
            this.lnkDocument2.Text = "...";
            this.lnkDocument2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDocument2_LinkClicked);
            // 
            // lnkDocument1
            // 
            this.lnkDocument1.AutoSize = true;
            this.lnkDocument1.ControlCode = null;
            this.lnkDocument1.Location = new System.Drawing.Point(106, 286);
            this.lnkDocument1.Name = "lnkDocument1";
            this.lnkDocument1.Size = new System.Drawing.Size(16, 15);
            this.lnkDocument1.TabIndex = 207;
            this.lnkDocument1.TabStop = true;
            this.lnkDocument1.Tag = "";
            this.lnkDocument1.Text = "...";
            this.lnkDocument1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDocument1_LinkClicked);
            // 
            // btnBrowseDocument2
            // 
            this.btnBrowseDocument2.ButtonValue = null;
            this.btnBrowseDocument2.ControlCode = null;
            this.btnBrowseDocument2.Location = new System.Drawing.Point(270, 310);
            this.btnBrowseDocument2.Name = "btnBrowseDocument2";
            this.btnBrowseDocument2.Size = new System.Drawing.Size(64, 22);
            this.btnBrowseDocument2.TabIndex = 206;
            this.btnBrowseDocument2.Text = "Browse";
            this.btnBrowseDocument2.UseVisualStyleBackColor = true;
            this.btnBrowseDocument2.Click += new System.EventHandler(this.btnBrowseDocument2_Click);
            // 
            // btnBrowseDocument1
            // 
            this.btnBrowseDocument1.ButtonValue = null;
            this.btnBrowseDocument1.ControlCode = null;
            this.btnBrowseDocument1.Location = new System.Drawing.Point(270, 282);
            this.btnBrowseDocument1.Name = "btnBrowseDocument1";
            this.btnBrowseDocument1.Size = new System.Drawing.Size(64, 22);
            this.btnBrowseDocument1.TabIndex = 205;
            this.btnBrowseDocument1.Text = "Browse";
            this.btnBrowseDocument1.UseVisualStyleBackColor = true;
            this.btnBrowseDocument1.Click += new System.EventHandler(this.btnBrowseDocument1_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Location = new System.Drawing.Point(15, 313);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(74, 15);
            this.label27.TabIndex = 204;
            this.label27.Tag = "";
            this.label27.Text = "Document 2 :";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Location = new System.Drawing.Point(14, 286);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(74, 15);
            this.label26.TabIndex = 202;
            this.label26.Tag = "";
            this.label26.Text = "Document 1 :";
            // 
            // txtVisitSequence
            // 
            this.txtVisitSequence.AllowEmptyString = true;
            this.txtVisitSequence.AutoFocusToPreviousControl = true;
            this.txtVisitSequence.AutoFoucsToNextControl = true;
            this.txtVisitSequence.ControlCode = null;
            this.txtVisitSequence.ControlValue = null;
            this.txtVisitSequence.EnableSpecialChar = true;
            this.txtVisitSequence.HideSelection = false;
            this.txtVisitSequence.IsValueChanged = false;
            this.txtVisitSequence.Location = new System.Drawing.Point(756, 60);
            this.txtVisitSequence.Name = "txtVisitSequence";
            this.txtVisitSequence.Size = new System.Drawing.Size(79, 21);
            this.txtVisitSequence.TabIndex = 30;
            this.txtVisitSequence.Text = "0.00";
            this.txtVisitSequence.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(666, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 15);
            this.label6.TabIndex = 200;
            this.label6.Text = "Visit Sequence:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Location = new System.Drawing.Point(798, 230);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 15);
            this.label14.TabIndex = 199;
            this.label14.Tag = "";
            this.label14.Text = "OR";
            // 
            // lblUploadPhoto
            // 
            this.lblUploadPhoto.AutoSize = true;
            this.lblUploadPhoto.ControlCode = null;
            this.lblUploadPhoto.Location = new System.Drawing.Point(771, 212);
            this.lblUploadPhoto.Name = "lblUploadPhoto";
            this.lblUploadPhoto.Size = new System.Drawing.Size(82, 15);
            this.lblUploadPhoto.TabIndex = 31;
            this.lblUploadPhoto.TabStop = true;
            this.lblUploadPhoto.Tag = "";
            this.lblUploadPhoto.Text = "Load from Gallery";
            this.lblUploadPhoto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblUploadPhoto_LinkClicked);
            // 
            // lnkWebCam
            // 
            this.lnkWebCam.AutoSize = true;
            this.lnkWebCam.ControlCode = null;
            this.lnkWebCam.Location = new System.Drawing.Point(781, 245);
            this.lnkWebCam.Name = "lnkWebCam";
            this.lnkWebCam.Size = new System.Drawing.Size(62, 15);
            this.lnkWebCam.TabIndex = 32;
            this.lnkWebCam.TabStop = true;
            this.lnkWebCam.Tag = "";
            this.lnkWebCam.Text = "Web Cam";
            this.lnkWebCam.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebCam_LinkClicked);
            // 
            // PbPartyImg
            // 
            this.PbPartyImg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PbPartyImg.BackgroundImage")));
            this.PbPartyImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PbPartyImg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PbPartyImg.InitialImage = null;
            this.PbPartyImg.Location = new System.Drawing.Point(756, 88);
            this.PbPartyImg.Name = "PbPartyImg";
            this.PbPartyImg.Size = new System.Drawing.Size(120, 115);
            this.PbPartyImg.TabIndex = 196;
            this.PbPartyImg.TabStop = false;
            // 
            // txtFax
            // 
            this.txtFax.AllowEmptyString = true;
            this.txtFax.AutoFocusToPreviousControl = true;
            this.txtFax.AutoFoucsToNextControl = true;
            this.txtFax.ControlCode = null;
            this.txtFax.ControlValue = null;
            this.txtFax.EnableSpecialChar = true;
            this.txtFax.HideSelection = false;
            this.txtFax.IsValueChanged = false;
            this.txtFax.Location = new System.Drawing.Point(192, 156);
            this.txtFax.MaxLength = 30;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(364, 21);
            this.txtFax.TabIndex = 23;
            this.txtFax.Tag = "";
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.ControlCode = null;
            this.lblFax.Location = new System.Drawing.Point(14, 159);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(65, 15);
            this.lblFax.TabIndex = 195;
            this.lblFax.Tag = "";
            this.lblFax.Text = "Fax:";
            // 
            // txtContactPhone
            // 
            this.txtContactPhone.AllowEmptyString = true;
            this.txtContactPhone.AutoFocusToPreviousControl = true;
            this.txtContactPhone.AutoFoucsToNextControl = true;
            this.txtContactPhone.ControlCode = null;
            this.txtContactPhone.ControlValue = null;
            this.txtContactPhone.EnableSpecialChar = true;
            this.txtContactPhone.HideSelection = false;
            this.txtContactPhone.IsValueChanged = false;
            this.txtContactPhone.Location = new System.Drawing.Point(192, 131);
            this.txtContactPhone.MaxLength = 30;
            this.txtContactPhone.Name = "txtContactPhone";
            this.txtContactPhone.Size = new System.Drawing.Size(364, 21);
            this.txtContactPhone.TabIndex = 22;
            this.txtContactPhone.Tag = "";
            // 
            // lblContactPhone
            // 
            this.lblContactPhone.AutoSize = true;
            this.lblContactPhone.ControlCode = null;
            this.lblContactPhone.Location = new System.Drawing.Point(14, 134);
            this.lblContactPhone.Name = "lblContactPhone";
            this.lblContactPhone.Size = new System.Drawing.Size(88, 15);
            this.lblContactPhone.TabIndex = 194;
            this.lblContactPhone.Tag = "";
            this.lblContactPhone.Text = "Contact Phone:";
            // 
            // txtAddress4
            // 
            this.txtAddress4.AllowEmptyString = true;
            this.txtAddress4.AutoFocusToPreviousControl = true;
            this.txtAddress4.AutoFoucsToNextControl = true;
            this.txtAddress4.ControlCode = null;
            this.txtAddress4.ControlValue = null;
            this.txtAddress4.EnableSpecialChar = true;
            this.txtAddress4.HideSelection = false;
            this.txtAddress4.IsValueChanged = false;
            this.txtAddress4.Location = new System.Drawing.Point(192, 56);
            this.txtAddress4.MaxLength = 100;
            this.txtAddress4.Name = "txtAddress4";
            this.txtAddress4.Size = new System.Drawing.Size(364, 21);
            this.txtAddress4.TabIndex = 19;
            this.txtAddress4.Tag = "";
            // 
            // lblAddress4
            // 
            this.lblAddress4.AutoSize = true;
            this.lblAddress4.ControlCode = null;
            this.lblAddress4.Location = new System.Drawing.Point(14, 59);
            this.lblAddress4.Name = "lblAddress4";
            this.lblAddress4.Size = new System.Drawing.Size(130, 15);
            this.lblAddress4.TabIndex = 192;
            this.lblAddress4.Tag = "";
            this.lblAddress4.Text = "Address Line 4:";
            // 
            // txtAddress3
            // 
            this.txtAddress3.AllowEmptyString = true;
            this.txtAddress3.AutoFocusToPreviousControl = true;
            this.txtAddress3.AutoFoucsToNextControl = true;
            this.txtAddress3.ControlCode = null;
            this.txtAddress3.ControlValue = null;
            this.txtAddress3.EnableSpecialChar = true;
            this.txtAddress3.HideSelection = false;
            this.txtAddress3.IsValueChanged = false;
            this.txtAddress3.Location = new System.Drawing.Point(192, 31);
            this.txtAddress3.MaxLength = 100;
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(364, 21);
            this.txtAddress3.TabIndex = 18;
            this.txtAddress3.Tag = "";
            // 
            // lblAddress3
            // 
            this.lblAddress3.AutoSize = true;
            this.lblAddress3.ControlCode = null;
            this.lblAddress3.Location = new System.Drawing.Point(14, 34);
            this.lblAddress3.Name = "lblAddress3";
            this.lblAddress3.Size = new System.Drawing.Size(104, 15);
            this.lblAddress3.TabIndex = 191;
            this.lblAddress3.Tag = "";
            this.lblAddress3.Text = "Address Line 3:";
            // 
            // txtWorkPhone
            // 
            this.txtWorkPhone.AllowEmptyString = true;
            this.txtWorkPhone.AutoFocusToPreviousControl = true;
            this.txtWorkPhone.AutoFoucsToNextControl = true;
            this.txtWorkPhone.ControlCode = null;
            this.txtWorkPhone.ControlValue = null;
            this.txtWorkPhone.EnableSpecialChar = true;
            this.txtWorkPhone.HideSelection = false;
            this.txtWorkPhone.IsValueChanged = false;
            this.txtWorkPhone.Location = new System.Drawing.Point(192, 106);
            this.txtWorkPhone.MaxLength = 30;
            this.txtWorkPhone.Name = "txtWorkPhone";
            this.txtWorkPhone.Size = new System.Drawing.Size(364, 21);
            this.txtWorkPhone.TabIndex = 21;
            this.txtWorkPhone.Tag = "";
            // 
            // lblWorkPhone
            // 
            this.lblWorkPhone.AutoSize = true;
            this.lblWorkPhone.ControlCode = null;
            this.lblWorkPhone.Location = new System.Drawing.Point(14, 109);
            this.lblWorkPhone.Name = "lblWorkPhone";
            this.lblWorkPhone.Size = new System.Drawing.Size(74, 15);
            this.lblWorkPhone.TabIndex = 190;
            this.lblWorkPhone.Tag = "";
            this.lblWorkPhone.Text = "Work Phone:";
            // 
            // txtOfficePhone
            // 
            this.txtOfficePhone.AllowEmptyString = true;
            this.txtOfficePhone.AutoFocusToPreviousControl = true;
            this.txtOfficePhone.AutoFoucsToNextControl = true;
            this.txtOfficePhone.ControlCode = null;
            this.txtOfficePhone.ControlValue = null;
            this.txtOfficePhone.EnableSpecialChar = true;
            this.txtOfficePhone.HideSelection = false;
            this.txtOfficePhone.IsValueChanged = false;
            this.txtOfficePhone.Location = new System.Drawing.Point(192, 81);
            this.txtOfficePhone.MaxLength = 30;
            this.txtOfficePhone.Name = "txtOfficePhone";
            this.txtOfficePhone.Size = new System.Drawing.Size(364, 21);
            this.txtOfficePhone.TabIndex = 20;
            this.txtOfficePhone.Tag = "";
            // 
            // lblOfficePhone
            // 
            this.lblOfficePhone.AutoSize = true;
            this.lblOfficePhone.ControlCode = null;
            this.lblOfficePhone.Location = new System.Drawing.Point(14, 84);
            this.lblOfficePhone.Name = "lblOfficePhone";
            this.lblOfficePhone.Size = new System.Drawing.Size(77, 15);
            this.lblOfficePhone.TabIndex = 189;
            this.lblOfficePhone.Tag = "";
            this.lblOfficePhone.Text = "Office Phone:";
            // 
            // txtAddress2
            // 
            this.txtAddress2.AllowEmptyString = true;
            this.txtAddress2.AutoFocusToPreviousControl = true;
            this.txtAddress2.AutoFoucsToNextControl = true;
            this.txtAddress2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtAddress2.ControlCode = null;
            this.txtAddress2.ControlValue = null;
            this.txtAddress2.EnableSpecialChar = true;
            this.txtAddress2.HideSelection = false;
            this.txtAddress2.IsValueChanged = true;
            this.txtAddress2.Location = new System.Drawing.Point(192, 6);
            this.txtAddress2.MaxLength = 100;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(364, 21);
            this.txtAddress2.TabIndex = 17;
            this.txtAddress2.Tag = "";
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.ControlCode = null;
            this.lblAddress2.Location = new System.Drawing.Point(14, 9);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(86, 15);
            this.lblAddress2.TabIndex = 188;
            this.lblAddress2.Tag = "";
            this.lblAddress2.Text = "Address Line 2:";
            // 
            // tabProjects
            // 
            this.tabProjects.Controls.Add(this.btnClearProject);
            this.tabProjects.Controls.Add(this.btnSaveProject);
            this.tabProjects.Controls.Add(this.btnDeleteProject);
            this.tabProjects.Controls.Add(this.gdProject);
            this.tabProjects.Controls.Add(this.txtProjectAddress2);
            this.tabProjects.Controls.Add(this.label28);
            this.tabProjects.Controls.Add(this.txtProjectAddress1);
            this.tabProjects.Controls.Add(this.label29);
            this.tabProjects.Controls.Add(this.txtProjectAddress3);
            this.tabProjects.Controls.Add(this.label30);
            this.tabProjects.Controls.Add(this.txtProjectName);
            this.tabProjects.Controls.Add(this.label31);
            this.tabProjects.Location = new System.Drawing.Point(4, 24);
            this.tabProjects.Name = "tabProjects";
            this.tabProjects.Padding = new System.Windows.Forms.Padding(3);
            this.tabProjects.Size = new System.Drawing.Size(949, 508);
            this.tabProjects.TabIndex = 2;
            this.tabProjects.Text = "Projects";
            this.tabProjects.UseVisualStyleBackColor = true;
            // 
            // btnClearProject
            // 
            this.btnClearProject.ButtonValue = null;
            this.btnClearProject.ControlCode = null;
            this.btnClearProject.Image = ((System.Drawing.Image)(resources.GetObject("btnClearProject.Image")));
            this.btnClearProject.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearProject.Location = new System.Drawing.Point(252, 136);
            this.btnClearProject.Name = "btnClearProject";
            this.btnClearProject.Size = new System.Drawing.Size(80, 28);
            this.btnClearProject.TabIndex = 205;
            this.btnClearProject.Tag = "";
            this.btnClearProject.Text = "Clear";
            this.btnClearProject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClearProject.UseVisualStyleBackColor = true;
            this.btnClearProject.Click += new System.EventHandler(this.btnClearProject_Click);
            // 
            // btnSaveProject
            // 
            this.btnSaveProject.ButtonValue = null;
            this.btnSaveProject.ControlCode = null;
            this.btnSaveProject.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveProject.Image")));
            this.btnSaveProject.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveProject.Location = new System.Drawing.Point(80, 136);
            this.btnSaveProject.Name = "btnSaveProject";
            this.btnSaveProject.Size = new System.Drawing.Size(80, 28);
            this.btnSaveProject.TabIndex = 204;
            this.btnSaveProject.Tag = "";
            this.btnSaveProject.Text = "Save";
            this.btnSaveProject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveProject.UseVisualStyleBackColor = true;
            this.btnSaveProject.Click += new System.EventHandler(this.btnSaveProject_Click);
            // 
            // btnDeleteProject
            // 
            this.btnDeleteProject.ButtonValue = null;
            this.btnDeleteProject.ControlCode = null;
            this.btnDeleteProject.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteProject.Image")));
            this.btnDeleteProject.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteProject.Location = new System.Drawing.Point(166, 136);
            this.btnDeleteProject.Name = "btnDeleteProject";
            this.btnDeleteProject.Size = new System.Drawing.Size(80, 28);
            this.btnDeleteProject.TabIndex = 202;
            this.btnDeleteProject.Tag = "";
            this.btnDeleteProject.Text = "Delete";
            this.btnDeleteProject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteProject.UseVisualStyleBackColor = true;
            this.btnDeleteProject.Click += new System.EventHandler(this.btnDeleteProject_Click);
            // 
            // gdProject
            // 
            this.gdProject.Location = new System.Drawing.Point(481, 6);
            this.gdProject.MainView = this.dgvProject;
            this.gdProject.Name = "gdProject";
            this.gdProject.Size = new System.Drawing.Size(427, 379);
            this.gdProject.TabIndex = 201;
            this.gdProject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvProject});
            // 
            // dgvProject
            // 
            this.dgvProject.GridControl = this.gdProject;
            this.dgvProject.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvProject.Name = "dgvProject";
            this.dgvProject.OptionsBehavior.AutoExpandAllGroups = true;
            this.dgvProject.OptionsBehavior.ReadOnly = true;
            this.dgvProject.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.dgvProject.OptionsMenu.ShowFooterItem = true;
            this.dgvProject.OptionsPrint.AllowMultilineHeaders = true;
            this.dgvProject.OptionsPrint.PrintPreview = true;
            this.dgvProject.OptionsView.ColumnAutoWidth = false;
            this.dgvProject.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.dgvProject.OptionsView.ShowAutoFilterRow = true;
            this.dgvProject.OptionsView.ShowChildrenInGroupPanel = true;
            this.dgvProject.OptionsView.ShowFooter = true;
            this.dgvProject.OptionsView.ShowGroupedColumns = true;
            this.dgvProject.OptionsView.ShowGroupPanel = false;
            this.dgvProject.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgvProject_FocusedRowChanged);
            this.dgvProject.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.dgvProject_FocusedColumnChanged);
            this.dgvProject.Click += new System.EventHandler(this.dgvProject_Click);
            // 
            // txtProjectAddress2
            // 
            this.txtProjectAddress2.AllowEmptyString = true;
            this.txtProjectAddress2.AutoFocusToPreviousControl = true;
            this.txtProjectAddress2.AutoFoucsToNextControl = true;
            this.txtProjectAddress2.ControlCode = null;
            this.txtProjectAddress2.ControlValue = null;
            this.txtProjectAddress2.EnableSpecialChar = true;
            this.txtProjectAddress2.HideSelection = false;
            this.txtProjectAddress2.IsValueChanged = false;
            this.txtProjectAddress2.Location = new System.Drawing.Point(106, 67);
            this.txtProjectAddress2.MaxLength = 100;
            this.txtProjectAddress2.Name = "txtProjectAddress2";
            this.txtProjectAddress2.Size = new System.Drawing.Size(355, 21);
            this.txtProjectAddress2.TabIndex = 195;
            this.txtProjectAddress2.Tag = "";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Location = new System.Drawing.Point(12, 70);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(60, 15);
            this.label28.TabIndex = 200;
            this.label28.Tag = "";
            this.label28.Text = "Address2";
            // 
            // txtProjectAddress1
            // 
            this.txtProjectAddress1.AllowEmptyString = true;
            this.txtProjectAddress1.AutoFocusToPreviousControl = true;
            this.txtProjectAddress1.AutoFoucsToNextControl = true;
            this.txtProjectAddress1.ControlCode = null;
            this.txtProjectAddress1.ControlValue = null;
            this.txtProjectAddress1.EnableSpecialChar = true;
            this.txtProjectAddress1.HideSelection = false;
            this.txtProjectAddress1.IsValueChanged = false;
            this.txtProjectAddress1.Location = new System.Drawing.Point(106, 42);
            this.txtProjectAddress1.MaxLength = 100;
            this.txtProjectAddress1.Name = "txtProjectAddress1";
            this.txtProjectAddress1.Size = new System.Drawing.Size(355, 21);
            this.txtProjectAddress1.TabIndex = 194;
            this.txtProjectAddress1.Tag = "";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ControlCode = null;
            this.label29.Location = new System.Drawing.Point(12, 45);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(60, 15);
            this.label29.TabIndex = 199;
            this.label29.Tag = "";
            this.label29.Text = "Address1";
            // 
            // txtProjectAddress3
            // 
            this.txtProjectAddress3.AllowEmptyString = true;
            this.txtProjectAddress3.AutoFocusToPreviousControl = true;
            this.txtProjectAddress3.AutoFoucsToNextControl = true;
            this.txtProjectAddress3.ControlCode = null;
            this.txtProjectAddress3.ControlValue = null;
            this.txtProjectAddress3.EnableSpecialChar = true;
            this.txtProjectAddress3.HideSelection = false;
            this.txtProjectAddress3.IsValueChanged = false;
            this.txtProjectAddress3.Location = new System.Drawing.Point(106, 92);
            this.txtProjectAddress3.MaxLength = 30;
            this.txtProjectAddress3.Name = "txtProjectAddress3";
            this.txtProjectAddress3.Size = new System.Drawing.Size(355, 21);
            this.txtProjectAddress3.TabIndex = 196;
            this.txtProjectAddress3.Tag = "";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ControlCode = null;
            this.label30.Location = new System.Drawing.Point(12, 95);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(60, 15);
            this.label30.TabIndex = 198;
            this.label30.Tag = "";
            this.label30.Text = "Address3";
            // 
            // txtProjectName
            // 
            this.txtProjectName.AllowEmptyString = true;
            this.txtProjectName.AutoFocusToPreviousControl = true;
            this.txtProjectName.AutoFoucsToNextControl = true;
            this.txtProjectName.BackColor = System.Drawing.Color.White;
            this.txtProjectName.ControlCode = null;
            this.txtProjectName.ControlValue = null;
            this.txtProjectName.EnableSpecialChar = true;
            this.txtProjectName.HideSelection = false;
            this.txtProjectName.IsValueChanged = true;
            this.txtProjectName.Location = new System.Drawing.Point(106, 17);
            this.txtProjectName.MaxLength = 100;
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(355, 21);
            this.txtProjectName.TabIndex = 193;
            this.txtProjectName.Tag = "";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ControlCode = null;
            this.label31.Location = new System.Drawing.Point(12, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(82, 15);
            this.label31.TabIndex = 197;
            this.label31.Tag = "";
            this.label31.Text = "Project Name:";
            // 
            // frmParties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 586);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.designButton1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "PARTIES";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmParties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Partners";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmParties_FormClosing);
            this.Load += new System.EventHandler(this.frmParties_Load);
            this.Shown += new System.EventHandler(this.frmParties_Shown);
            this.tabMain.ResumeLayout(false);
            this.tbCustomer.ResumeLayout(false);
            this.tbCustomer.PerformLayout();
            this.gbCustomerInfo.ResumeLayout(false);
            this.gbCustomerInfo.PerformLayout();
            this.gbBankInfo.ResumeLayout(false);
            this.gbBankInfo.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbPartyImg)).EndInit();
            this.tabProjects.ResumeLayout(false);
            this.tabProjects.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
