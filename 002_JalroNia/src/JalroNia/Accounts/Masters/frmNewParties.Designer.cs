using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    public partial class frmNewParties : ZenbeVia.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewParties));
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
            this.BtnValidateApi = new ZenbeVia.Windows.Forms.Button();
            this.gbCustomerInfo = new ZenbeVia.Windows.Forms.GroupBox();
            this.txtPostalCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label37 = new ZenbeVia.Windows.Forms.Label();
            this.cbPartyCare = new ZenbeVia.Windows.Forms.ComboBox();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.txtIFSC = new ZenbeVia.Windows.Forms.TextBox();
            this.lblIFCCode = new ZenbeVia.Windows.Forms.Label();
            this.txtAadharNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label44 = new ZenbeVia.Windows.Forms.Label();
            this.txtPANNo = new ZenbeVia.Windows.Forms.TextBox();
            this.txtTAN = new ZenbeVia.Windows.Forms.TextBox();
            this.label45 = new ZenbeVia.Windows.Forms.Label();
            this.label43 = new ZenbeVia.Windows.Forms.Label();
            this.cbRegistrationType = new ZenbeVia.Windows.Forms.ComboBox();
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
            this.lblTaxNo = new ZenbeVia.Windows.Forms.Label();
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
            this.txtFormType = new ZenbeVia.Windows.Forms.TextBox();
            this.label33 = new ZenbeVia.Windows.Forms.Label();
            this.chkCollectionDay = new ZenbeVia.Windows.Forms.CheckBox();
            this.ChlCollectionDay = new ZenbeVia.Windows.Forms.CheckedListBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cbStates = new ZenleTo.StateCombo();
            this.txtStateCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label41 = new ZenbeVia.Windows.Forms.Label();
            this.label42 = new ZenbeVia.Windows.Forms.Label();
            this.chkCTS = new ZenbeVia.Windows.Forms.CheckBox();
            this.label39 = new ZenbeVia.Windows.Forms.Label();
            this.cbTCS = new ZenleTo.TCSCategoryCombo();
            this.txttradename = new ZenbeVia.Windows.Forms.TextBox();
            this.lbltradename = new ZenbeVia.Windows.Forms.Label();
            this.txtlegalName = new ZenbeVia.Windows.Forms.TextBox();
            this.labelleagelname = new ZenbeVia.Windows.Forms.Label();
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
            this.txtContactPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblContactPhone = new ZenbeVia.Windows.Forms.Label();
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
            this.txtProjectAddress2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label28 = new ZenbeVia.Windows.Forms.Label();
            this.txtProjectAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.label29 = new ZenbeVia.Windows.Forms.Label();
            this.txtProjectAddress3 = new ZenbeVia.Windows.Forms.TextBox();
            this.label30 = new ZenbeVia.Windows.Forms.Label();
            this.txtProjectName = new ZenbeVia.Windows.Forms.TextBox();
            this.label31 = new ZenbeVia.Windows.Forms.Label();
            this.gdProject = new DevExpress.XtraGrid.GridControl();
            this.dgvProject = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.chkActive.Location = new System.Drawing.Point(441, 266);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(67, 19);
            this.chkActive.TabIndex = 20;
            this.chkActive.Tag = "CHK/NNLL";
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
            this.txtEmail.Location = new System.Drawing.Point(192, 132);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(391, 21);
            this.txtEmail.TabIndex = 24;
            this.txtEmail.Tag = "";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.ControlCode = null;
            this.lblEmail.Location = new System.Drawing.Point(14, 135);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(39, 15);
            this.lblEmail.TabIndex = 96;
            this.lblEmail.Tag = "";
            this.lblEmail.Text = "Email";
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
            this.txtWebsite.Location = new System.Drawing.Point(192, 157);
            this.txtWebsite.MaxLength = 100;
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Size = new System.Drawing.Size(391, 21);
            this.txtWebsite.TabIndex = 25;
            this.txtWebsite.Tag = "";
            // 
            // lblWebsite
            // 
            this.lblWebsite.AutoSize = true;
            this.lblWebsite.ControlCode = null;
            this.lblWebsite.Location = new System.Drawing.Point(14, 160);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(53, 15);
            this.lblWebsite.TabIndex = 124;
            this.lblWebsite.Tag = "";
            this.lblWebsite.Text = "Website";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(662, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 15);
            this.label3.TabIndex = 136;
            this.label3.Tag = "";
            this.label3.Text = "Price Category";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(662, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 15);
            this.label4.TabIndex = 138;
            this.label4.Tag = "";
            this.label4.Text = "Form Type Default";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.AutoFoucsToNextControl = true;
            this.dtpStartDate.ControlCode = null;
            this.dtpStartDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(192, 185);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(141, 21);
            this.dtpStartDate.TabIndex = 26;
            this.dtpStartDate.Tag = "";
            // 
            // dtpExpiryDate
            // 
            this.dtpExpiryDate.AutoFoucsToNextControl = true;
            this.dtpExpiryDate.ControlCode = null;
            this.dtpExpiryDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpiryDate.Location = new System.Drawing.Point(192, 210);
            this.dtpExpiryDate.Name = "dtpExpiryDate";
            this.dtpExpiryDate.Size = new System.Drawing.Size(141, 21);
            this.dtpExpiryDate.TabIndex = 27;
            this.dtpExpiryDate.Tag = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(15, 185);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 15);
            this.label8.TabIndex = 145;
            this.label8.Tag = "";
            this.label8.Text = "Start Date";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(15, 210);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 15);
            this.label9.TabIndex = 146;
            this.label9.Tag = "";
            this.label9.Text = "End Date";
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
            this.btnClear.Location = new System.Drawing.Point(442, 565);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 34;
            this.btnClear.Tag = "BTN/NNLE";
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
            this.btnClose.Location = new System.Drawing.Point(524, 565);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 35;
            this.btnClose.Tag = "BTN/NLLE";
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
            this.btnSave.Location = new System.Drawing.Point(359, 565);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 21;
            this.btnSave.Tag = "BTN/NNLE";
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
            this.designButton1.Location = new System.Drawing.Point(9, 554);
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
            this.label20.Location = new System.Drawing.Point(13, 163);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(86, 15);
            this.label20.TabIndex = 175;
            this.label20.Tag = "";
            this.label20.Text = "Category Name";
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
            this.cbPartyCategory.Location = new System.Drawing.Point(119, 159);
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
            this.cbpriceCategory1.Location = new System.Drawing.Point(768, 9);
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
            this.cbformType1.Location = new System.Drawing.Point(768, 36);
            this.cbformType1.Name = "cbformType1";
            this.cbformType1.RefreshOnFocus = false;
            this.cbformType1.Size = new System.Drawing.Size(147, 23);
            this.cbformType1.TabIndex = 29;
            this.cbformType1.SelectedIndexChanged += new System.EventHandler(this.cbformType1_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(13, 266);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 15);
            this.label5.TabIndex = 176;
            this.label5.Text = "Sales Routes";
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
            this.cbSalesRoute.Location = new System.Drawing.Point(119, 259);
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
            this.tabMain.Size = new System.Drawing.Size(957, 544);
            this.tabMain.TabIndex = 177;
            // 
            // tbCustomer
            // 
            this.tbCustomer.Controls.Add(this.BtnValidateApi);
            this.tbCustomer.Controls.Add(this.gbCustomerInfo);
            this.tbCustomer.Controls.Add(this.cbPartyCare);
            this.tbCustomer.Controls.Add(this.label11);
            this.tbCustomer.Controls.Add(this.txtIFSC);
            this.tbCustomer.Controls.Add(this.lblIFCCode);
            this.tbCustomer.Controls.Add(this.txtAadharNo);
            this.tbCustomer.Controls.Add(this.label44);
            this.tbCustomer.Controls.Add(this.txtPANNo);
            this.tbCustomer.Controls.Add(this.txtTAN);
            this.tbCustomer.Controls.Add(this.label45);
            this.tbCustomer.Controls.Add(this.label43);
            this.tbCustomer.Controls.Add(this.cbRegistrationType);
            this.tbCustomer.Controls.Add(this.gbBankInfo);
            this.tbCustomer.Controls.Add(this.btnPrintLabel);
            this.tbCustomer.Controls.Add(this.chkIsCommon);
            this.tbCustomer.Controls.Add(this.txtCRNumber);
            this.tbCustomer.Controls.Add(this.label13);
            this.tbCustomer.Controls.Add(this.txtTAX);
            this.tbCustomer.Controls.Add(this.lblTaxNo);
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
            this.tbCustomer.Size = new System.Drawing.Size(949, 516);
            this.tbCustomer.TabIndex = 0;
            this.tbCustomer.Text = "Party Master";
            this.tbCustomer.UseVisualStyleBackColor = true;
            this.tbCustomer.Click += new System.EventHandler(this.tbCustomer_Click);
            // 
            // BtnValidateApi
            // 
            this.BtnValidateApi.BackColor = System.Drawing.Color.Gainsboro;
            this.BtnValidateApi.ButtonValue = null;
            this.BtnValidateApi.ControlCode = null;
            this.BtnValidateApi.Enabled = false;
            this.BtnValidateApi.Location = new System.Drawing.Point(334, 284);
            this.BtnValidateApi.Name = "BtnValidateApi";
            this.BtnValidateApi.Size = new System.Drawing.Size(96, 23);
            this.BtnValidateApi.TabIndex = 241;
            this.BtnValidateApi.Text = "Validate API";
            this.BtnValidateApi.UseVisualStyleBackColor = false;
            this.BtnValidateApi.Click += new System.EventHandler(this.BtnValidateApi_Click);
            // 
            // gbCustomerInfo
            // 
            this.gbCustomerInfo.ControlCode = null;
            this.gbCustomerInfo.Controls.Add(this.txtPostalCode);
            this.gbCustomerInfo.Controls.Add(this.label37);
            this.gbCustomerInfo.Location = new System.Drawing.Point(581, 229);
            this.gbCustomerInfo.Name = "gbCustomerInfo";
            this.gbCustomerInfo.Size = new System.Drawing.Size(360, 101);
            this.gbCustomerInfo.TabIndex = 240;
            this.gbCustomerInfo.TabStop = false;
            this.gbCustomerInfo.Text = "Customer information";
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
            this.txtPostalCode.Location = new System.Drawing.Point(94, 35);
            this.txtPostalCode.MaxLength = 6;
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Size = new System.Drawing.Size(244, 21);
            this.txtPostalCode.TabIndex = 26;
            this.txtPostalCode.Tag = "";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ControlCode = null;
            this.label37.Location = new System.Drawing.Point(13, 38);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(75, 15);
            this.label37.TabIndex = 220;
            this.label37.Tag = "";
            this.label37.Text = "Postal Code";
            // 
            // cbPartyCare
            // 
            this.cbPartyCare.AllowDrop = true;
            this.cbPartyCare.AllowEmptyString = true;
            this.cbPartyCare.AllowNonListItem = true;
            this.cbPartyCare.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPartyCare.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPartyCare.AutoFocusToPreviousControl = true;
            this.cbPartyCare.AutoFoucsToNextControl = true;
            this.cbPartyCare.ControlCode = null;
            this.cbPartyCare.ControlValue = null;
            this.cbPartyCare.FormattingEnabled = true;
            this.cbPartyCare.HasControlKeyPressed = false;
            this.cbPartyCare.IsValueChanged = false;
            this.cbPartyCare.Location = new System.Drawing.Point(119, 185);
            this.cbPartyCare.Name = "cbPartyCare";
            this.cbPartyCare.Size = new System.Drawing.Size(377, 23);
            this.cbPartyCare.TabIndex = 239;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(13, 190);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 15);
            this.label11.TabIndex = 238;
            this.label11.Tag = "";
            this.label11.Text = "Delivery At";
            // 
            // txtIFSC
            // 
            this.txtIFSC.AllowEmptyString = true;
            this.txtIFSC.AutoFocusToPreviousControl = true;
            this.txtIFSC.AutoFoucsToNextControl = true;
            this.txtIFSC.BackColor = System.Drawing.Color.White;
            this.txtIFSC.ControlCode = null;
            this.txtIFSC.ControlValue = null;
            this.txtIFSC.EnableSpecialChar = true;
            this.txtIFSC.HideSelection = false;
            this.txtIFSC.IsValueChanged = false;
            this.txtIFSC.Location = new System.Drawing.Point(119, 405);
            this.txtIFSC.MaxLength = 30;
            this.txtIFSC.Name = "txtIFSC";
            this.txtIFSC.Size = new System.Drawing.Size(171, 21);
            this.txtIFSC.TabIndex = 235;
            this.txtIFSC.Tag = "";
            // 
            // lblIFCCode
            // 
            this.lblIFCCode.AutoSize = true;
            this.lblIFCCode.ControlCode = null;
            this.lblIFCCode.Location = new System.Drawing.Point(13, 412);
            this.lblIFCCode.Name = "lblIFCCode";
            this.lblIFCCode.Size = new System.Drawing.Size(34, 15);
            this.lblIFCCode.TabIndex = 236;
            this.lblIFCCode.Tag = "";
            this.lblIFCCode.Text = "IFSC";
            // 
            // txtAadharNo
            // 
            this.txtAadharNo.AllowEmptyString = true;
            this.txtAadharNo.AutoFocusToPreviousControl = true;
            this.txtAadharNo.AutoFoucsToNextControl = true;
            this.txtAadharNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtAadharNo.ControlCode = null;
            this.txtAadharNo.ControlValue = null;
            this.txtAadharNo.EnableSpecialChar = true;
            this.txtAadharNo.HideSelection = false;
            this.txtAadharNo.IsValueChanged = false;
            this.txtAadharNo.Location = new System.Drawing.Point(119, 453);
            this.txtAadharNo.MaxLength = 20;
            this.txtAadharNo.Name = "txtAadharNo";
            this.txtAadharNo.Size = new System.Drawing.Size(171, 21);
            this.txtAadharNo.TabIndex = 17;
            this.txtAadharNo.Tag = "";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ControlCode = null;
            this.label44.Location = new System.Drawing.Point(13, 457);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(65, 15);
            this.label44.TabIndex = 233;
            this.label44.Tag = "";
            this.label44.Text = "Aadhar No";
            // 
            // txtPANNo
            // 
            this.txtPANNo.AllowEmptyString = true;
            this.txtPANNo.AutoFocusToPreviousControl = true;
            this.txtPANNo.AutoFoucsToNextControl = true;
            this.txtPANNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtPANNo.ControlCode = null;
            this.txtPANNo.ControlValue = null;
            this.txtPANNo.EnableSpecialChar = true;
            this.txtPANNo.HideSelection = false;
            this.txtPANNo.IsValueChanged = false;
            this.txtPANNo.Location = new System.Drawing.Point(119, 429);
            this.txtPANNo.MaxLength = 20;
            this.txtPANNo.Name = "txtPANNo";
            this.txtPANNo.Size = new System.Drawing.Size(171, 21);
            this.txtPANNo.TabIndex = 16;
            this.txtPANNo.Tag = "";
            // 
            // txtTAN
            // 
            this.txtTAN.Location = new System.Drawing.Point(296, 429);
            this.txtTAN.MaxLength = 20;
            this.txtTAN.Name = "txtTAN";
            this.txtTAN.Size = new System.Drawing.Size(120, 21);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ControlCode = null;
            this.label45.Location = new System.Drawing.Point(13, 434);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(49, 15);
            this.label45.TabIndex = 234;
            this.label45.Tag = "";
            this.label45.Text = "PAN No";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ControlCode = null;
            this.label43.Location = new System.Drawing.Point(13, 481);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(102, 15);
            this.label43.TabIndex = 230;
            this.label43.Tag = "";
            this.label43.Text = "Registration Type";
            // 
            // cbRegistrationType
            // 
            this.cbRegistrationType.AllowDrop = true;
            this.cbRegistrationType.AllowEmptyString = true;
            this.cbRegistrationType.AllowNonListItem = false;
            this.cbRegistrationType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRegistrationType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRegistrationType.AutoFocusToPreviousControl = true;
            this.cbRegistrationType.AutoFoucsToNextControl = true;
            this.cbRegistrationType.ControlCode = null;
            this.cbRegistrationType.ControlValue = null;
            this.cbRegistrationType.FormattingEnabled = true;
            this.cbRegistrationType.HasControlKeyPressed = false;
            this.cbRegistrationType.IsValueChanged = false;
            this.cbRegistrationType.Items.AddRange(new object[] {
            "UnRegistered",
            "Consumer",
            "Registered",
            "Composition",
            "UIN",
            "GST",
            "SEZ",
            "Sez Development",
            "Deemed",
            "Overseas",
            "Govt",
            "Others",
            "Unknown",
            "URP"});
            this.cbRegistrationType.Location = new System.Drawing.Point(119, 477);
            this.cbRegistrationType.Name = "cbRegistrationType";
            this.cbRegistrationType.Size = new System.Drawing.Size(172, 23);
            this.cbRegistrationType.TabIndex = 18;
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
            this.gbBankInfo.Text = "Bank information";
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
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label15.Location = new System.Drawing.Point(0, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 15);
            this.label15.TabIndex = 212;
            this.label15.Tag = "";
            this.label15.Text = "Account No 1";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label25.Location = new System.Drawing.Point(0, 110);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(89, 15);
            this.label25.TabIndex = 225;
            this.label25.Tag = "";
            this.label25.Text = "Account No 2";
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
            this.label16.Text = "Acount No";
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
            this.label19.Text = "Acc Name";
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
            this.label22.Text = "Remarks";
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
            this.label21.Text = "Remarks";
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
            this.label23.Text = "Acc Name";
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
            this.label24.Text = "Acount No";
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPrintLabel.ButtonValue = null;
            this.btnPrintLabel.ControlCode = null;
            this.btnPrintLabel.Image = global::JalroNia.Properties.Resources.Label_Design;
            this.btnPrintLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintLabel.Location = new System.Drawing.Point(441, 316);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(96, 29);
            this.btnPrintLabel.TabIndex = 226;
            this.btnPrintLabel.Text = " Print Label";
            this.btnPrintLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintLabel.UseVisualStyleBackColor = false;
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
            this.chkIsCommon.Location = new System.Drawing.Point(441, 290);
            this.chkIsCommon.Name = "chkIsCommon";
            this.chkIsCommon.Size = new System.Drawing.Size(91, 19);
            this.chkIsCommon.TabIndex = 21;
            this.chkIsCommon.Tag = "CHK/NNLL";
            this.chkIsCommon.Text = "Is Common";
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
            this.txtCRNumber.Location = new System.Drawing.Point(119, 309);
            this.txtCRNumber.MaxLength = 20;
            this.txtCRNumber.Name = "txtCRNumber";
            this.txtCRNumber.Size = new System.Drawing.Size(209, 21);
            this.txtCRNumber.TabIndex = 11;
            this.txtCRNumber.Tag = "TXT/ACCNNL";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(13, 316);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 15);
            this.label13.TabIndex = 210;
            this.label13.Tag = "";
            this.label13.Text = "DL No";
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
            this.txtTAX.Location = new System.Drawing.Point(119, 285);
            this.txtTAX.MaxLength = 20;
            this.txtTAX.Name = "txtTAX";
            this.txtTAX.Size = new System.Drawing.Size(209, 21);
            this.txtTAX.TabIndex = 10;
            this.txtTAX.Tag = "";
            // 
            // lblTaxNo
            // 
            this.lblTaxNo.AutoSize = true;
            this.lblTaxNo.ControlCode = null;
            this.lblTaxNo.Location = new System.Drawing.Point(13, 291);
            this.lblTaxNo.Name = "lblTaxNo";
            this.lblTaxNo.Size = new System.Drawing.Size(43, 15);
            this.lblTaxNo.TabIndex = 209;
            this.lblTaxNo.Tag = "";
            this.lblTaxNo.Text = "GST No";
            // 
            // chkBillwiseApplicable
            // 
            this.chkBillwiseApplicable.AutoFoucsToNextControl = true;
            this.chkBillwiseApplicable.AutoSize = true;
            this.chkBillwiseApplicable.ControlCode = null;
            this.chkBillwiseApplicable.ControlValue = null;
            this.chkBillwiseApplicable.IsValueChanged = false;
            this.chkBillwiseApplicable.Location = new System.Drawing.Point(441, 241);
            this.chkBillwiseApplicable.Name = "chkBillwiseApplicable";
            this.chkBillwiseApplicable.Size = new System.Drawing.Size(131, 19);
            this.chkBillwiseApplicable.TabIndex = 19;
            this.chkBillwiseApplicable.Tag = "";
            this.chkBillwiseApplicable.Text = "Billwise Applicable";
            this.chkBillwiseApplicable.UseVisualStyleBackColor = true;
            // 
            // btnPartCat
            // 
            this.btnPartCat.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPartCat.ButtonValue = null;
            this.btnPartCat.ControlCode = null;
            this.btnPartCat.Location = new System.Drawing.Point(497, 159);
            this.btnPartCat.Name = "btnPartCat";
            this.btnPartCat.Size = new System.Drawing.Size(45, 23);
            this.btnPartCat.TabIndex = 206;
            this.btnPartCat.TabStop = false;
            this.btnPartCat.Text = "+";
            this.btnPartCat.UseVisualStyleBackColor = false;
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
            this.cbDr.Location = new System.Drawing.Point(213, 381);
            this.cbDr.Name = "cbDr";
            this.cbDr.Size = new System.Drawing.Size(55, 23);
            this.cbDr.TabIndex = 15;
            this.cbDr.Text = "Dr";
            // 
            // lblOB
            // 
            this.lblOB.AutoSize = true;
            this.lblOB.ControlCode = null;
            this.lblOB.Location = new System.Drawing.Point(13, 389);
            this.lblOB.Name = "lblOB";
            this.lblOB.Size = new System.Drawing.Size(71, 15);
            this.lblOB.TabIndex = 205;
            this.lblOB.Tag = "";
            this.lblOB.Text = "Opening Bal";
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
            this.txtOpeningBalance.Location = new System.Drawing.Point(119, 381);
            this.txtOpeningBalance.Name = "txtOpeningBalance";
            this.txtOpeningBalance.Size = new System.Drawing.Size(88, 21);
            this.txtOpeningBalance.TabIndex = 14;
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
            this.txtCreditAmount.Location = new System.Drawing.Point(119, 357);
            this.txtCreditAmount.Name = "txtCreditAmount";
            this.txtCreditAmount.Size = new System.Drawing.Size(88, 21);
            this.txtCreditAmount.TabIndex = 13;
            this.txtCreditAmount.Tag = "";
            this.txtCreditAmount.Text = "0";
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
            this.txtCreditDay.Location = new System.Drawing.Point(119, 333);
            this.txtCreditDay.Name = "txtCreditDay";
            this.txtCreditDay.Size = new System.Drawing.Size(88, 21);
            this.txtCreditDay.TabIndex = 12;
            this.txtCreditDay.Tag = "";
            this.txtCreditDay.Text = "30";
            this.txtCreditDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(13, 365);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 15);
            this.label2.TabIndex = 204;
            this.label2.Tag = "";
            this.label2.Text = "CR (Allowed)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(13, 341);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 15);
            this.label1.TabIndex = 203;
            this.label1.Tag = "";
            this.label1.Text = "CR Days/Nos";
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
            this.txtMobilePhone.Location = new System.Drawing.Point(119, 235);
            this.txtMobilePhone.MaxLength = 15;
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Size = new System.Drawing.Size(209, 21);
            this.txtMobilePhone.TabIndex = 8;
            this.txtMobilePhone.Tag = "";
            // 
            // lblMobilePhone
            // 
            this.lblMobilePhone.AutoSize = true;
            this.lblMobilePhone.ControlCode = null;
            this.lblMobilePhone.Location = new System.Drawing.Point(13, 241);
            this.lblMobilePhone.Name = "lblMobilePhone";
            this.lblMobilePhone.Size = new System.Drawing.Size(82, 15);
            this.lblMobilePhone.TabIndex = 195;
            this.lblMobilePhone.Tag = "";
            this.lblMobilePhone.Text = "Mobile Phone";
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
            this.txtAddress1.Location = new System.Drawing.Point(119, 211);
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
            this.lblAddress1.Location = new System.Drawing.Point(13, 216);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(88, 15);
            this.lblAddress1.TabIndex = 189;
            this.lblAddress1.Tag = "";
            this.lblAddress1.Text = "Address Line 1";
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
            this.cbLedger.DisplayMember = "LEDGER_NAME";
            this.cbLedger.Enabled = false;
            this.cbLedger.FormattingEnabled = true;
            this.cbLedger.HasControlKeyPressed = false;
            this.cbLedger.IsValueChanged = false;
            this.cbLedger.Location = new System.Drawing.Point(119, 107);
            this.cbLedger.MaxDropDownItems = 15;
            this.cbLedger.Name = "cbLedger";
            this.cbLedger.RefreshOnFocus = true;
            this.cbLedger.Size = new System.Drawing.Size(427, 23);
            this.cbLedger.TabIndex = 4;
            this.cbLedger.ValueMember = "LEDGER_ID";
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
            this.cbGroups.Location = new System.Drawing.Point(119, 133);
            this.cbGroups.Name = "cbGroups";
            this.cbGroups.Size = new System.Drawing.Size(427, 23);
            this.cbGroups.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(100, 139);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(12, 15);
            this.label12.TabIndex = 185;
            this.label12.Text = "*";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Location = new System.Drawing.Point(13, 138);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 15);
            this.label18.TabIndex = 184;
            this.label18.Tag = "";
            this.label18.Text = "Group Under";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(100, 108);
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
            this.txtArabicName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtArabicName.HideSelection = false;
            this.txtArabicName.IsValueChanged = false;
            this.txtArabicName.Location = new System.Drawing.Point(119, 82);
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
            this.label32.Location = new System.Drawing.Point(13, 86);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(78, 15);
            this.label32.TabIndex = 182;
            this.label32.Tag = "";
            this.label32.Text = "Arabic Name";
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
            this.txtDisplayName.Location = new System.Drawing.Point(119, 58);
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
            this.lblDisplayName.Location = new System.Drawing.Point(13, 62);
            this.lblDisplayName.Name = "lblDisplayName";
            this.lblDisplayName.Size = new System.Drawing.Size(85, 15);
            this.lblDisplayName.TabIndex = 182;
            this.lblDisplayName.Tag = "";
            this.lblDisplayName.Text = "Display  Name";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(100, 37);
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
            this.txtName.Location = new System.Drawing.Point(119, 34);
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
            this.lblName.Location = new System.Drawing.Point(13, 37);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 15);
            this.lblName.TabIndex = 180;
            this.lblName.Tag = "";
            this.lblName.Text = "Name";
            // 
            // lblLedgerName
            // 
            this.lblLedgerName.AutoSize = true;
            this.lblLedgerName.ControlCode = null;
            this.lblLedgerName.Location = new System.Drawing.Point(13, 112);
            this.lblLedgerName.Name = "lblLedgerName";
            this.lblLedgerName.Size = new System.Drawing.Size(83, 15);
            this.lblLedgerName.TabIndex = 179;
            this.lblLedgerName.Tag = "";
            this.lblLedgerName.Text = "Ledger Name";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(100, 13);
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
            this.txtCode.Location = new System.Drawing.Point(119, 10);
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
            this.lblCode.Location = new System.Drawing.Point(13, 12);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(37, 15);
            this.lblCode.TabIndex = 177;
            this.lblCode.Tag = "";
            this.lblCode.Text = "Code";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtFormType);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.chkCollectionDay);
            this.tabPage2.Controls.Add(this.ChlCollectionDay);
            this.tabPage2.Controls.Add(this.label40);
            this.tabPage2.Controls.Add(this.cbStates);
            this.tabPage2.Controls.Add(this.txtStateCode);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.chkCTS);
            this.tabPage2.Controls.Add(this.label39);
            this.tabPage2.Controls.Add(this.cbTCS);
            this.tabPage2.Controls.Add(this.txttradename);
            this.tabPage2.Controls.Add(this.lbltradename);
            this.tabPage2.Controls.Add(this.txtlegalName);
            this.tabPage2.Controls.Add(this.labelleagelname);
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
            this.tabPage2.Controls.Add(this.cbformType1);
            this.tabPage2.Controls.Add(this.cbpriceCategory1);
            this.tabPage2.Controls.Add(this.txtContactPhone);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.lblContactPhone);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.txtWebsite);
            this.tabPage2.Controls.Add(this.lblWebsite);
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
            this.tabPage2.Size = new System.Drawing.Size(949, 516);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Others";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtFormType
            // 
            this.txtFormType.AllowEmptyString = true;
            this.txtFormType.AutoFocusToPreviousControl = true;
            this.txtFormType.AutoFoucsToNextControl = true;
            this.txtFormType.ControlCode = null;
            this.txtFormType.ControlValue = null;
            this.txtFormType.Enabled = false;
            this.txtFormType.EnableSpecialChar = true;
            this.txtFormType.HideSelection = false;
            this.txtFormType.IsValueChanged = false;
            this.txtFormType.Location = new System.Drawing.Point(768, 63);
            this.txtFormType.MaxLength = 30;
            this.txtFormType.Name = "txtFormType";
            this.txtFormType.Size = new System.Drawing.Size(147, 21);
            this.txtFormType.TabIndex = 247;
            this.txtFormType.Tag = "";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ControlCode = null;
            this.label33.Location = new System.Drawing.Point(662, 64);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(64, 15);
            this.label33.TabIndex = 248;
            this.label33.Tag = "";
            this.label33.Text = "Form Type";
            // 
            // chkCollectionDay
            // 
            this.chkCollectionDay.AutoFoucsToNextControl = true;
            this.chkCollectionDay.AutoSize = true;
            this.chkCollectionDay.ControlCode = null;
            this.chkCollectionDay.ControlValue = null;
            this.chkCollectionDay.IsValueChanged = false;
            this.chkCollectionDay.Location = new System.Drawing.Point(18, 297);
            this.chkCollectionDay.Name = "chkCollectionDay";
            this.chkCollectionDay.Size = new System.Drawing.Size(98, 19);
            this.chkCollectionDay.TabIndex = 246;
            this.chkCollectionDay.Text = "Collection Day";
            this.chkCollectionDay.UseVisualStyleBackColor = true;
            this.chkCollectionDay.Visible = false;
            // 
            // ChlCollectionDay
            // 
            this.ChlCollectionDay.Enabled = false;
            this.ChlCollectionDay.FormattingEnabled = true;
            this.ChlCollectionDay.Items.AddRange(new object[] {
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
            this.ChlCollectionDay.Location = new System.Drawing.Point(14, 318);
            this.ChlCollectionDay.Name = "ChlCollectionDay";
            this.ChlCollectionDay.Size = new System.Drawing.Size(171, 116);
            this.ChlCollectionDay.TabIndex = 245;
            this.ChlCollectionDay.Visible = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Red;
            this.label40.Location = new System.Drawing.Point(426, 244);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(12, 15);
            this.label40.TabIndex = 244;
            this.label40.Text = "*";
            // 
            // cbStates
            // 
            this.cbStates.AllowDrop = true;
            this.cbStates.AllowEmptyString = false;
            this.cbStates.AllowNonListItem = false;
            this.cbStates.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStates.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStates.AutoFocusToPreviousControl = true;
            this.cbStates.AutoFoucsToNextControl = true;
            this.cbStates.ControlCode = null;
            this.cbStates.ControlValue = null;
            this.cbStates.FormattingEnabled = true;
            this.cbStates.HasControlKeyPressed = false;
            this.cbStates.IsValueChanged = false;
            this.cbStates.Location = new System.Drawing.Point(442, 243);
            this.cbStates.Name = "cbStates";
            this.cbStates.Size = new System.Drawing.Size(141, 23);
            this.cbStates.TabIndex = 36;
            this.cbStates.SelectedIndexChanged += new System.EventHandler(this.cbStates_SelectedIndexChanged);
            // 
            // txtStateCode
            // 
            this.txtStateCode.AllowEmptyString = true;
            this.txtStateCode.AutoFocusToPreviousControl = true;
            this.txtStateCode.AutoFoucsToNextControl = true;
            this.txtStateCode.ControlCode = null;
            this.txtStateCode.ControlValue = null;
            this.txtStateCode.EnableSpecialChar = true;
            this.txtStateCode.HideSelection = false;
            this.txtStateCode.IsValueChanged = false;
            this.txtStateCode.Location = new System.Drawing.Point(442, 270);
            this.txtStateCode.MaxLength = 100;
            this.txtStateCode.Name = "txtStateCode";
            this.txtStateCode.ReadOnly = true;
            this.txtStateCode.Size = new System.Drawing.Size(141, 21);
            this.txtStateCode.TabIndex = 37;
            this.txtStateCode.Tag = "";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ControlCode = null;
            this.label41.Location = new System.Drawing.Point(356, 273);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(68, 15);
            this.label41.TabIndex = 242;
            this.label41.Tag = "";
            this.label41.Text = "State Code";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ControlCode = null;
            this.label42.Location = new System.Drawing.Point(356, 247);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(72, 15);
            this.label42.TabIndex = 243;
            this.label42.Tag = "";
            this.label42.Text = "State Name";
            // 
            // chkCTS
            // 
            this.chkCTS.AutoFoucsToNextControl = true;
            this.chkCTS.AutoSize = true;
            this.chkCTS.ControlCode = null;
            this.chkCTS.ControlValue = null;
            this.chkCTS.IsValueChanged = false;
            this.chkCTS.Location = new System.Drawing.Point(368, 188);
            this.chkCTS.Name = "chkCTS";
            this.chkCTS.Size = new System.Drawing.Size(122, 19);
            this.chkCTS.TabIndex = 34;
            this.chkCTS.Tag = "";
            this.chkCTS.Text = "Claim TCS Refund";
            this.chkCTS.UseVisualStyleBackColor = true;
            this.chkCTS.CheckedChanged += new System.EventHandler(this.chkCTS_CheckedChanged_1);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ControlCode = null;
            this.label39.Location = new System.Drawing.Point(353, 216);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(83, 15);
            this.label39.TabIndex = 238;
            this.label39.Tag = "";
            this.label39.Text = "TCS Category";
            // 
            // cbTCS
            // 
            this.cbTCS.AllowDrop = true;
            this.cbTCS.AllowEmptyString = false;
            this.cbTCS.AllowNonListItem = false;
            this.cbTCS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTCS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTCS.AutoFocusToPreviousControl = true;
            this.cbTCS.AutoFoucsToNextControl = true;
            this.cbTCS.ControlCode = null;
            this.cbTCS.ControlValue = null;
            this.cbTCS.Enabled = false;
            this.cbTCS.FormattingEnabled = true;
            this.cbTCS.HasControlKeyPressed = false;
            this.cbTCS.IsValueChanged = false;
            this.cbTCS.Location = new System.Drawing.Point(442, 213);
            this.cbTCS.Name = "cbTCS";
            this.cbTCS.RefreshOnFocus = false;
            this.cbTCS.Size = new System.Drawing.Size(141, 23);
            this.cbTCS.TabIndex = 35;
            // 
            // txttradename
            // 
            this.txttradename.AllowEmptyString = true;
            this.txttradename.AutoFocusToPreviousControl = true;
            this.txttradename.AutoFoucsToNextControl = true;
            this.txttradename.ControlCode = null;
            this.txttradename.ControlValue = null;
            this.txttradename.EnableSpecialChar = true;
            this.txttradename.HideSelection = false;
            this.txttradename.IsValueChanged = false;
            this.txttradename.Location = new System.Drawing.Point(768, 138);
            this.txttradename.MaxLength = 30;
            this.txttradename.Name = "txttradename";
            this.txttradename.Size = new System.Drawing.Size(147, 21);
            this.txttradename.TabIndex = 32;
            this.txttradename.Tag = "";
            // 
            // lbltradename
            // 
            this.lbltradename.AutoSize = true;
            this.lbltradename.ControlCode = null;
            this.lbltradename.Location = new System.Drawing.Point(662, 142);
            this.lbltradename.Name = "lbltradename";
            this.lbltradename.Size = new System.Drawing.Size(73, 15);
            this.lbltradename.TabIndex = 236;
            this.lbltradename.Tag = "";
            this.lbltradename.Text = "Trade Name";
            // 
            // txtlegalName
            // 
            this.txtlegalName.AllowEmptyString = true;
            this.txtlegalName.AutoFocusToPreviousControl = true;
            this.txtlegalName.AutoFoucsToNextControl = true;
            this.txtlegalName.ControlCode = null;
            this.txtlegalName.ControlValue = null;
            this.txtlegalName.EnableSpecialChar = true;
            this.txtlegalName.HideSelection = false;
            this.txtlegalName.IsValueChanged = false;
            this.txtlegalName.Location = new System.Drawing.Point(768, 113);
            this.txtlegalName.MaxLength = 30;
            this.txtlegalName.Name = "txtlegalName";
            this.txtlegalName.Size = new System.Drawing.Size(147, 21);
            this.txtlegalName.TabIndex = 31;
            this.txtlegalName.Tag = "";
            // 
            // labelleagelname
            // 
            this.labelleagelname.AutoSize = true;
            this.labelleagelname.ControlCode = null;
            this.labelleagelname.Location = new System.Drawing.Point(662, 116);
            this.labelleagelname.Name = "labelleagelname";
            this.labelleagelname.Size = new System.Drawing.Size(75, 15);
            this.labelleagelname.TabIndex = 234;
            this.labelleagelname.Tag = "";
            this.labelleagelname.Text = "Legal Name";
            // 
            // chkStopCredit
            // 
            this.chkStopCredit.AutoFoucsToNextControl = true;
            this.chkStopCredit.AutoSize = true;
            this.chkStopCredit.ControlCode = null;
            this.chkStopCredit.ControlValue = null;
            this.chkStopCredit.IsValueChanged = false;
            this.chkStopCredit.Location = new System.Drawing.Point(495, 297);
            this.chkStopCredit.Name = "chkStopCredit";
            this.chkStopCredit.Size = new System.Drawing.Size(87, 19);
            this.chkStopCredit.TabIndex = 227;
            this.chkStopCredit.Tag = "CHK/NNLL";
            this.chkStopCredit.Text = "Stop Credit";
            this.chkStopCredit.UseVisualStyleBackColor = true;
            // 
            // lnkDocument2
            // 
            this.lnkDocument2.AutoSize = true;
            this.lnkDocument2.ControlCode = null;
            this.lnkDocument2.Location = new System.Drawing.Point(107, 258);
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
            this.lnkDocument1.Location = new System.Drawing.Point(107, 232);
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
            this.btnBrowseDocument2.Location = new System.Drawing.Point(267, 263);
            this.btnBrowseDocument2.Name = "btnBrowseDocument2";
            this.btnBrowseDocument2.Size = new System.Drawing.Size(64, 22);
            this.btnBrowseDocument2.TabIndex = 1;
            this.btnBrowseDocument2.Text = "Browse";
            this.btnBrowseDocument2.UseVisualStyleBackColor = true;
            this.btnBrowseDocument2.Click += new System.EventHandler(this.btnBrowseDocument2_Click);
            // 
            // btnBrowseDocument1
            // 
            this.btnBrowseDocument1.ButtonValue = null;
            this.btnBrowseDocument1.ControlCode = null;
            this.btnBrowseDocument1.Location = new System.Drawing.Point(267, 235);
            this.btnBrowseDocument1.Name = "btnBrowseDocument1";
            this.btnBrowseDocument1.Size = new System.Drawing.Size(64, 22);
            this.btnBrowseDocument1.TabIndex = 0;
            this.btnBrowseDocument1.Text = "Browse";
            this.btnBrowseDocument1.UseVisualStyleBackColor = true;
            this.btnBrowseDocument1.Click += new System.EventHandler(this.btnBrowseDocument1_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Location = new System.Drawing.Point(14, 260);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(74, 15);
            this.label27.TabIndex = 204;
            this.label27.Tag = "";
            this.label27.Text = "Document 2";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Location = new System.Drawing.Point(15, 235);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(74, 15);
            this.label26.TabIndex = 202;
            this.label26.Tag = "";
            this.label26.Text = "Document 1";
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
            this.txtVisitSequence.Location = new System.Drawing.Point(768, 88);
            this.txtVisitSequence.Name = "txtVisitSequence";
            this.txtVisitSequence.Size = new System.Drawing.Size(79, 21);
            this.txtVisitSequence.TabIndex = 30;
            this.txtVisitSequence.Text = "0";
            this.txtVisitSequence.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(662, 90);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 15);
            this.label6.TabIndex = 200;
            this.label6.Text = "Visit Sequence";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Location = new System.Drawing.Point(798, 351);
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
            this.lblUploadPhoto.Location = new System.Drawing.Point(771, 333);
            this.lblUploadPhoto.Name = "lblUploadPhoto";
            this.lblUploadPhoto.Size = new System.Drawing.Size(82, 15);
            this.lblUploadPhoto.TabIndex = 2;
            this.lblUploadPhoto.TabStop = true;
            this.lblUploadPhoto.Tag = "";
            this.lblUploadPhoto.Text = "Upload Photo";
            this.lblUploadPhoto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblUploadPhoto_LinkClicked);
            // 
            // lnkWebCam
            // 
            this.lnkWebCam.AutoSize = true;
            this.lnkWebCam.ControlCode = null;
            this.lnkWebCam.Location = new System.Drawing.Point(781, 366);
            this.lnkWebCam.Name = "lnkWebCam";
            this.lnkWebCam.Size = new System.Drawing.Size(62, 15);
            this.lnkWebCam.TabIndex = 3;
            this.lnkWebCam.TabStop = true;
            this.lnkWebCam.Tag = "";
            this.lnkWebCam.Text = "WebCam";
            this.lnkWebCam.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebCam_LinkClicked);
            // 
            // PbPartyImg
            // 
            this.PbPartyImg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PbPartyImg.BackgroundImage")));
            this.PbPartyImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PbPartyImg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PbPartyImg.InitialImage = null;
            this.PbPartyImg.Location = new System.Drawing.Point(756, 209);
            this.PbPartyImg.Name = "PbPartyImg";
            this.PbPartyImg.Size = new System.Drawing.Size(120, 115);
            this.PbPartyImg.TabIndex = 196;
            this.PbPartyImg.TabStop = false;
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
            this.txtContactPhone.Location = new System.Drawing.Point(192, 106);
            this.txtContactPhone.MaxLength = 15;
            this.txtContactPhone.Name = "txtContactPhone";
            this.txtContactPhone.Size = new System.Drawing.Size(391, 21);
            this.txtContactPhone.TabIndex = 22;
            this.txtContactPhone.Tag = "";
            // 
            // lblContactPhone
            // 
            this.lblContactPhone.AutoSize = true;
            this.lblContactPhone.ControlCode = null;
            this.lblContactPhone.Location = new System.Drawing.Point(14, 109);
            this.lblContactPhone.Name = "lblContactPhone";
            this.lblContactPhone.Size = new System.Drawing.Size(88, 15);
            this.lblContactPhone.TabIndex = 194;
            this.lblContactPhone.Tag = "";
            this.lblContactPhone.Text = "Contact Person";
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
            this.txtAddress3.Size = new System.Drawing.Size(391, 21);
            this.txtAddress3.TabIndex = 18;
            this.txtAddress3.Tag = "";
            // 
            // lblAddress3
            // 
            this.lblAddress3.AutoSize = true;
            this.lblAddress3.ControlCode = null;
            this.lblAddress3.Location = new System.Drawing.Point(14, 34);
            this.lblAddress3.Name = "lblAddress3";
            this.lblAddress3.Size = new System.Drawing.Size(130, 15);
            this.lblAddress3.TabIndex = 191;
            this.lblAddress3.Tag = "";
            this.lblAddress3.Text = "Address Line 3  (Street)";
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
            this.txtWorkPhone.Location = new System.Drawing.Point(192, 81);
            this.txtWorkPhone.MaxLength = 15;
            this.txtWorkPhone.Name = "txtWorkPhone";
            this.txtWorkPhone.Size = new System.Drawing.Size(391, 21);
            this.txtWorkPhone.TabIndex = 21;
            this.txtWorkPhone.Tag = "";
            // 
            // lblWorkPhone
            // 
            this.lblWorkPhone.AutoSize = true;
            this.lblWorkPhone.ControlCode = null;
            this.lblWorkPhone.Location = new System.Drawing.Point(14, 84);
            this.lblWorkPhone.Name = "lblWorkPhone";
            this.lblWorkPhone.Size = new System.Drawing.Size(74, 15);
            this.lblWorkPhone.TabIndex = 190;
            this.lblWorkPhone.Tag = "";
            this.lblWorkPhone.Text = "Work Phone";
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
            this.txtOfficePhone.Location = new System.Drawing.Point(192, 56);
            this.txtOfficePhone.MaxLength = 15;
            this.txtOfficePhone.Name = "txtOfficePhone";
            this.txtOfficePhone.Size = new System.Drawing.Size(391, 21);
            this.txtOfficePhone.TabIndex = 20;
            this.txtOfficePhone.Tag = "";
            // 
            // lblOfficePhone
            // 
            this.lblOfficePhone.AutoSize = true;
            this.lblOfficePhone.ControlCode = null;
            this.lblOfficePhone.Location = new System.Drawing.Point(14, 59);
            this.lblOfficePhone.Name = "lblOfficePhone";
            this.lblOfficePhone.Size = new System.Drawing.Size(77, 15);
            this.lblOfficePhone.TabIndex = 189;
            this.lblOfficePhone.Tag = "";
            this.lblOfficePhone.Text = "Office Phone";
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
            this.txtAddress2.Size = new System.Drawing.Size(391, 21);
            this.txtAddress2.TabIndex = 17;
            this.txtAddress2.Tag = "";
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.ControlCode = null;
            this.lblAddress2.Location = new System.Drawing.Point(14, 9);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(139, 15);
            this.lblAddress2.TabIndex = 188;
            this.lblAddress2.Tag = "";
            this.lblAddress2.Text = "Address Line 2  (Location)";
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
            this.tabProjects.Size = new System.Drawing.Size(949, 516);
            this.tabProjects.TabIndex = 2;
            this.tabProjects.Text = "Transport & G-Pay";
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
            this.btnClearProject.Tag = "BTN/NNLE";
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
            this.btnSaveProject.Tag = "BTN/NNLE";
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
            this.btnDeleteProject.Tag = "BTN/NNLL";
            this.btnDeleteProject.Text = "Delete";
            this.btnDeleteProject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteProject.UseVisualStyleBackColor = true;
            this.btnDeleteProject.Click += new System.EventHandler(this.btnDeleteProject_Click);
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
            this.label28.Text = "Address  2";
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
            this.label29.Text = "Address  1";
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
            this.label30.Text = "Address  3";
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
            this.label31.Text = "Project  Name";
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
            // frmNewParties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(962, 608);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.designButton1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "PPR/F203";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmNewParties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add New Client";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNewParties_FormClosing);
            this.Load += new System.EventHandler(this.frmNewParties_Load);
            this.Shown += new System.EventHandler(this.frmNewParties_Shown);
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

        #endregion
    }
}
