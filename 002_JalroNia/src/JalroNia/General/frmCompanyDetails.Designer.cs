namespace JalroNia.General
{
    partial class frmCompanyDetails
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCountry = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtFssai = new ZenbeVia.Windows.Forms.TextBox();
            this.lblFssai = new ZenbeVia.Windows.Forms.Label();
            this.lblStarCompanyName = new ZenbeVia.Windows.Forms.Label();
            this.txtPin = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPin = new ZenbeVia.Windows.Forms.Label();
            this.lblState = new ZenbeVia.Windows.Forms.Label();
            this.txtDistrict = new ZenbeVia.Windows.Forms.TextBox();
            this.lblDistrict = new ZenbeVia.Windows.Forms.Label();
            this.txtCity = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCity = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress2 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress2 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.txtCompanyName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCompanyName = new ZenbeVia.Windows.Forms.Label();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.txtAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress1 = new ZenbeVia.Windows.Forms.Label();
            this.txtRegistrationName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRegistrationName = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress4 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress4 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress3 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress3 = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxRegNo1 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRegisNo1 = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxRegNo2 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRegisNo2 = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxRegNo4 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRegisNo4 = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxRegNo3 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRegisNo3 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtStateCode = new ZenbeVia.Windows.Forms.TextBox();
            this.cbStates = new ZenleTo.StateCombo();
            this.txtLeagelName = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtTradename = new ZenbeVia.Windows.Forms.TextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtEmail = new ZenbeVia.Windows.Forms.TextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtContactPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblContactPhone = new ZenbeVia.Windows.Forms.Label();
            this.txtWorkPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblMobile = new ZenbeVia.Windows.Forms.Label();
            this.txtOfficePhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblOfficePhone = new ZenbeVia.Windows.Forms.Label();
            this.lblIfsc = new ZenbeVia.Windows.Forms.Label();
            this.txtIfsc = new ZenbeVia.Windows.Forms.TextBox();
            this.lblBranchName = new ZenbeVia.Windows.Forms.Label();
            this.txtBranchName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblBankName = new ZenbeVia.Windows.Forms.Label();
            this.txtBankName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtAccntNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAccntNo = new ZenbeVia.Windows.Forms.Label();
            this.txtFax = new ZenbeVia.Windows.Forms.TextBox();
            this.lblFax = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtCountry = new ZenbeVia.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.ControlCode = null;
            this.lblCountry.Location = new System.Drawing.Point(20, 316);
            this.lblCountry.Size = new System.Drawing.Size(49, 15);
            this.lblCountry.TabIndex = 152;
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(511, 187);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Size = new System.Drawing.Size(161, 21);
            this.txtRemarks.TabIndex = 20;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Location = new System.Drawing.Point(398, 190);
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 147;
            // 
            // txtFssai
            // 
            this.txtFssai.AllowEmptyString = true;
            this.txtFssai.AutoFocusToPreviousControl = true;
            this.txtFssai.AutoFoucsToNextControl = true;
            this.txtFssai.ControlCode = null;
            this.txtFssai.ControlValue = null;
            this.txtFssai.EnableSpecialChar = true;
            this.txtFssai.HideSelection = false;
            this.txtFssai.IsValueChanged = false;
            this.txtFssai.Location = new System.Drawing.Point(511, 162);
            this.txtFssai.MaxLength = 30;
            this.txtFssai.Size = new System.Drawing.Size(161, 21);
            this.txtFssai.TabIndex = 19;
            // 
            // lblFssai
            // 
            this.lblFssai.AutoSize = true;
            this.lblFssai.ControlCode = null;
            this.lblFssai.Location = new System.Drawing.Point(398, 165);
            this.lblFssai.Size = new System.Drawing.Size(40, 15);
            this.lblFssai.TabIndex = 143;
            // 
            // lblStarCompanyName
            // 
            this.lblStarCompanyName.AutoSize = true;
            this.lblStarCompanyName.ControlCode = null;
            this.lblStarCompanyName.ForeColor = System.Drawing.Color.Red;
            this.lblStarCompanyName.Location = new System.Drawing.Point(114, 62);
            this.lblStarCompanyName.Size = new System.Drawing.Size(12, 15);
            this.lblStarCompanyName.TabIndex = 142;
            // 
            // txtPin
            // 
            this.txtPin.AllowEmptyString = true;
            this.txtPin.AutoFocusToPreviousControl = true;
            this.txtPin.AutoFoucsToNextControl = true;
            this.txtPin.ControlCode = null;
            this.txtPin.ControlValue = null;
            this.txtPin.EnableSpecialChar = true;
            this.txtPin.HideSelection = false;
            this.txtPin.IsValueChanged = false;
            this.txtPin.Location = new System.Drawing.Point(136, 339);
            this.txtPin.MaxLength = 20;
            this.txtPin.Size = new System.Drawing.Size(93, 21);
            this.txtPin.TabIndex = 11;
            // 
            // lblPin
            // 
            this.lblPin.AutoSize = true;
            this.lblPin.ControlCode = null;
            this.lblPin.Location = new System.Drawing.Point(20, 342);
            this.lblPin.Size = new System.Drawing.Size(25, 15);
            this.lblPin.TabIndex = 139;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.ControlCode = null;
            this.lblState.Location = new System.Drawing.Point(20, 265);
            this.lblState.Size = new System.Drawing.Size(72, 15);
            this.lblState.TabIndex = 138;
            // 
            // txtDistrict
            // 
            this.txtDistrict.AllowEmptyString = true;
            this.txtDistrict.AutoFocusToPreviousControl = true;
            this.txtDistrict.AutoFoucsToNextControl = true;
            this.txtDistrict.ControlCode = null;
            this.txtDistrict.ControlValue = null;
            this.txtDistrict.EnableSpecialChar = true;
            this.txtDistrict.HideSelection = false;
            this.txtDistrict.IsValueChanged = false;
            this.txtDistrict.Location = new System.Drawing.Point(136, 237);
            this.txtDistrict.MaxLength = 50;
            this.txtDistrict.Size = new System.Drawing.Size(201, 21);
            this.txtDistrict.TabIndex = 7;
            // 
            // lblDistrict
            // 
            this.lblDistrict.AutoSize = true;
            this.lblDistrict.ControlCode = null;
            this.lblDistrict.Location = new System.Drawing.Point(20, 240);
            this.lblDistrict.Size = new System.Drawing.Size(45, 15);
            this.lblDistrict.TabIndex = 137;
            // 
            // txtCity
            // 
            this.txtCity.AllowEmptyString = true;
            this.txtCity.AutoFocusToPreviousControl = true;
            this.txtCity.AutoFoucsToNextControl = true;
            this.txtCity.ControlCode = null;
            this.txtCity.ControlValue = null;
            this.txtCity.EnableSpecialChar = true;
            this.txtCity.HideSelection = false;
            this.txtCity.IsValueChanged = false;
            this.txtCity.Location = new System.Drawing.Point(136, 212);
            this.txtCity.MaxLength = 50;
            this.txtCity.Size = new System.Drawing.Size(201, 21);
            this.txtCity.TabIndex = 6;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.ControlCode = null;
            this.lblCity.Location = new System.Drawing.Point(20, 215);
            this.lblCity.Size = new System.Drawing.Size(27, 15);
            this.lblCity.TabIndex = 136;
            // 
            // txtAddress2
            // 
            this.txtAddress2.AllowEmptyString = true;
            this.txtAddress2.AutoFocusToPreviousControl = true;
            this.txtAddress2.AutoFoucsToNextControl = true;
            this.txtAddress2.ControlCode = null;
            this.txtAddress2.ControlValue = null;
            this.txtAddress2.EnableSpecialChar = true;
            this.txtAddress2.HideSelection = false;
            this.txtAddress2.IsValueChanged = false;
            this.txtAddress2.Location = new System.Drawing.Point(136, 136);
            this.txtAddress2.MaxLength = 100;
            this.txtAddress2.Size = new System.Drawing.Size(201, 21);
            this.txtAddress2.TabIndex = 3;
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.ControlCode = null;
            this.lblAddress2.Location = new System.Drawing.Point(20, 138);
            this.lblAddress2.Size = new System.Drawing.Size(63, 15);
            this.lblAddress2.TabIndex = 135;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(0, 458);
            this.lineSeprator2.Size = new System.Drawing.Size(788, 11);
            this.lineSeprator2.TabIndex = 134;
            this.lineSeprator2.TabStop = false;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.AllowEmptyString = true;
            this.txtCompanyName.AutoFocusToPreviousControl = true;
            this.txtCompanyName.AutoFoucsToNextControl = true;
            this.txtCompanyName.ControlCode = null;
            this.txtCompanyName.ControlValue = null;
            this.txtCompanyName.EnableSpecialChar = true;
            this.txtCompanyName.HideSelection = false;
            this.txtCompanyName.IsValueChanged = false;
            this.txtCompanyName.Location = new System.Drawing.Point(136, 59);
            this.txtCompanyName.MaxLength = 100;
            this.txtCompanyName.Size = new System.Drawing.Size(201, 21);
            this.txtCompanyName.TabIndex = 0;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.ControlCode = null;
            this.lblCompanyName.Location = new System.Drawing.Point(20, 62);
            this.lblCompanyName.Size = new System.Drawing.Size(97, 15);
            this.lblCompanyName.TabIndex = 130;
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(454, 490);
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 31;
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(540, 490);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 30;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(368, 490);
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 29;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Location = new System.Drawing.Point(12, 490);
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 127;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            this.designButton1.Visible = false;
            // 
            // txtAddress1
            // 
            this.txtAddress1.AllowEmptyString = true;
            this.txtAddress1.AutoFocusToPreviousControl = true;
            this.txtAddress1.AutoFoucsToNextControl = true;
            this.txtAddress1.ControlCode = null;
            this.txtAddress1.ControlValue = null;
            this.txtAddress1.EnableSpecialChar = true;
            this.txtAddress1.HideSelection = false;
            this.txtAddress1.IsValueChanged = false;
            this.txtAddress1.Location = new System.Drawing.Point(136, 111);
            this.txtAddress1.MaxLength = 100;
            this.txtAddress1.Size = new System.Drawing.Size(201, 21);
            this.txtAddress1.TabIndex = 2;
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.ControlCode = null;
            this.lblAddress1.Location = new System.Drawing.Point(20, 113);
            this.lblAddress1.Size = new System.Drawing.Size(63, 15);
            this.lblAddress1.TabIndex = 129;
            // 
            // txtRegistrationName
            // 
            this.txtRegistrationName.AllowEmptyString = true;
            this.txtRegistrationName.AutoFocusToPreviousControl = true;
            this.txtRegistrationName.AutoFoucsToNextControl = true;
            this.txtRegistrationName.ControlCode = null;
            this.txtRegistrationName.ControlValue = null;
            this.txtRegistrationName.EnableSpecialChar = true;
            this.txtRegistrationName.HideSelection = false;
            this.txtRegistrationName.IsValueChanged = false;
            this.txtRegistrationName.Location = new System.Drawing.Point(136, 85);
            this.txtRegistrationName.MaxLength = 100;
            this.txtRegistrationName.Size = new System.Drawing.Size(201, 21);
            this.txtRegistrationName.TabIndex = 1;
            // 
            // lblRegistrationName
            // 
            this.lblRegistrationName.AutoSize = true;
            this.lblRegistrationName.ControlCode = null;
            this.lblRegistrationName.Location = new System.Drawing.Point(20, 88);
            this.lblRegistrationName.Size = new System.Drawing.Size(111, 15);
            this.lblRegistrationName.TabIndex = 154;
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
            this.txtAddress4.Location = new System.Drawing.Point(136, 187);
            this.txtAddress4.MaxLength = 100;
            this.txtAddress4.Size = new System.Drawing.Size(201, 21);
            this.txtAddress4.TabIndex = 5;
            // 
            // lblAddress4
            // 
            this.lblAddress4.AutoSize = true;
            this.lblAddress4.ControlCode = null;
            this.lblAddress4.Location = new System.Drawing.Point(20, 190);
            this.lblAddress4.Size = new System.Drawing.Size(63, 15);
            this.lblAddress4.TabIndex = 159;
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
            this.txtAddress3.Location = new System.Drawing.Point(136, 162);
            this.txtAddress3.MaxLength = 100;
            this.txtAddress3.Size = new System.Drawing.Size(201, 21);
            this.txtAddress3.TabIndex = 4;
            // 
            // lblAddress3
            // 
            this.lblAddress3.AutoSize = true;
            this.lblAddress3.ControlCode = null;
            this.lblAddress3.Location = new System.Drawing.Point(20, 165);
            this.lblAddress3.Size = new System.Drawing.Size(63, 15);
            this.lblAddress3.TabIndex = 158;
            // 
            // txtTaxRegNo1
            // 
            this.txtTaxRegNo1.AllowEmptyString = true;
            this.txtTaxRegNo1.AutoFocusToPreviousControl = true;
            this.txtTaxRegNo1.AutoFoucsToNextControl = true;
            this.txtTaxRegNo1.ControlCode = null;
            this.txtTaxRegNo1.ControlValue = null;
            this.txtTaxRegNo1.EnableSpecialChar = true;
            this.txtTaxRegNo1.HideSelection = false;
            this.txtTaxRegNo1.IsValueChanged = false;
            this.txtTaxRegNo1.Location = new System.Drawing.Point(511, 59);
            this.txtTaxRegNo1.MaxLength = 30;
            this.txtTaxRegNo1.Size = new System.Drawing.Size(161, 21);
            this.txtTaxRegNo1.TabIndex = 15;
            // 
            // lblRegisNo1
            // 
            this.lblRegisNo1.AutoSize = true;
            this.lblRegisNo1.ControlCode = null;
            this.lblRegisNo1.Location = new System.Drawing.Point(398, 62);
            this.lblRegisNo1.Size = new System.Drawing.Size(31, 15);
            this.lblRegisNo1.TabIndex = 163;
            // 
            // txtTaxRegNo2
            // 
            this.txtTaxRegNo2.AllowEmptyString = true;
            this.txtTaxRegNo2.AutoFocusToPreviousControl = true;
            this.txtTaxRegNo2.AutoFoucsToNextControl = true;
            this.txtTaxRegNo2.ControlCode = null;
            this.txtTaxRegNo2.ControlValue = null;
            this.txtTaxRegNo2.EnableSpecialChar = true;
            this.txtTaxRegNo2.HideSelection = false;
            this.txtTaxRegNo2.IsValueChanged = false;
            this.txtTaxRegNo2.Location = new System.Drawing.Point(511, 85);
            this.txtTaxRegNo2.MaxLength = 30;
            this.txtTaxRegNo2.Size = new System.Drawing.Size(161, 21);
            this.txtTaxRegNo2.TabIndex = 16;
            // 
            // lblRegisNo2
            // 
            this.lblRegisNo2.AutoSize = true;
            this.lblRegisNo2.ControlCode = null;
            this.lblRegisNo2.Location = new System.Drawing.Point(398, 88);
            this.lblRegisNo2.Size = new System.Drawing.Size(28, 15);
            this.lblRegisNo2.TabIndex = 165;
            // 
            // txtTaxRegNo4
            // 
            this.txtTaxRegNo4.AllowEmptyString = true;
            this.txtTaxRegNo4.AutoFocusToPreviousControl = true;
            this.txtTaxRegNo4.AutoFoucsToNextControl = true;
            this.txtTaxRegNo4.ControlCode = null;
            this.txtTaxRegNo4.ControlValue = null;
            this.txtTaxRegNo4.EnableSpecialChar = true;
            this.txtTaxRegNo4.HideSelection = false;
            this.txtTaxRegNo4.IsValueChanged = false;
            this.txtTaxRegNo4.Location = new System.Drawing.Point(511, 136);
            this.txtTaxRegNo4.MaxLength = 30;
            this.txtTaxRegNo4.Size = new System.Drawing.Size(161, 21);
            this.txtTaxRegNo4.TabIndex = 18;
            // 
            // lblRegisNo4
            // 
            this.lblRegisNo4.AutoSize = true;
            this.lblRegisNo4.ControlCode = null;
            this.lblRegisNo4.Location = new System.Drawing.Point(398, 138);
            this.lblRegisNo4.Size = new System.Drawing.Size(29, 15);
            this.lblRegisNo4.TabIndex = 169;
            // 
            // txtTaxRegNo3
            // 
            this.txtTaxRegNo3.AllowEmptyString = true;
            this.txtTaxRegNo3.AutoFocusToPreviousControl = true;
            this.txtTaxRegNo3.AutoFoucsToNextControl = true;
            this.txtTaxRegNo3.ControlCode = null;
            this.txtTaxRegNo3.ControlValue = null;
            this.txtTaxRegNo3.EnableSpecialChar = true;
            this.txtTaxRegNo3.HideSelection = false;
            this.txtTaxRegNo3.IsValueChanged = false;
            this.txtTaxRegNo3.Location = new System.Drawing.Point(511, 111);
            this.txtTaxRegNo3.MaxLength = 30;
            this.txtTaxRegNo3.Size = new System.Drawing.Size(161, 21);
            this.txtTaxRegNo3.TabIndex = 17;
            // 
            // lblRegisNo3
            // 
            this.lblRegisNo3.AutoSize = true;
            this.lblRegisNo3.ControlCode = null;
            this.lblRegisNo3.Location = new System.Drawing.Point(398, 113);
            this.lblRegisNo3.Size = new System.Drawing.Size(33, 15);
            this.lblRegisNo3.TabIndex = 167;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(20, 292);
            this.label1.Size = new System.Drawing.Size(68, 15);
            this.label1.TabIndex = 172;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Size = new System.Drawing.Size(701, 44);
            this.labelControl1.TabIndex = 173;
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
            this.txtStateCode.Location = new System.Drawing.Point(136, 289);
            this.txtStateCode.MaxLength = 80;
            this.txtStateCode.ReadOnly = true;
            this.txtStateCode.Size = new System.Drawing.Size(201, 21);
            this.txtStateCode.TabIndex = 9;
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
            this.cbStates.Location = new System.Drawing.Point(136, 263);
            this.cbStates.Size = new System.Drawing.Size(201, 23);
            this.cbStates.TabIndex = 8;
            this.cbStates.SelectedIndexChanged += new System.EventHandler(this.cbStates_SelectedIndexChanged);
            // 
            // txtLeagelName
            // 
            this.txtLeagelName.AllowEmptyString = true;
            this.txtLeagelName.AutoFocusToPreviousControl = true;
            this.txtLeagelName.AutoFoucsToNextControl = true;
            this.txtLeagelName.ControlCode = null;
            this.txtLeagelName.ControlValue = null;
            this.txtLeagelName.EnableSpecialChar = true;
            this.txtLeagelName.HideSelection = false;
            this.txtLeagelName.IsValueChanged = false;
            this.txtLeagelName.Location = new System.Drawing.Point(511, 212);
            this.txtLeagelName.MaxLength = 100;
            this.txtLeagelName.Size = new System.Drawing.Size(161, 21);
            this.txtLeagelName.TabIndex = 21;
            this.txtLeagelName.Tag = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(398, 215);
            this.label2.Size = new System.Drawing.Size(75, 15);
            this.label2.TabIndex = 176;
            // 
            // txtTradename
            // 
            this.txtTradename.AllowEmptyString = true;
            this.txtTradename.AutoFocusToPreviousControl = true;
            this.txtTradename.AutoFoucsToNextControl = true;
            this.txtTradename.ControlCode = null;
            this.txtTradename.ControlValue = null;
            this.txtTradename.EnableSpecialChar = true;
            this.txtTradename.HideSelection = false;
            this.txtTradename.IsValueChanged = false;
            this.txtTradename.Location = new System.Drawing.Point(511, 237);
            this.txtTradename.MaxLength = 100;
            this.txtTradename.Size = new System.Drawing.Size(161, 21);
            this.txtTradename.TabIndex = 22;
            this.txtTradename.Tag = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(398, 243);
            this.label3.Size = new System.Drawing.Size(76, 15);
            this.label3.TabIndex = 178;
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
            this.txtEmail.Location = new System.Drawing.Point(511, 263);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Size = new System.Drawing.Size(161, 21);
            this.txtEmail.TabIndex = 23;
            this.txtEmail.Tag = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(398, 266);
            this.label4.Size = new System.Drawing.Size(39, 15);
            this.label4.TabIndex = 180;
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
            this.txtContactPhone.Location = new System.Drawing.Point(136, 413);
            this.txtContactPhone.MaxLength = 30;
            this.txtContactPhone.Size = new System.Drawing.Size(201, 21);
            this.txtContactPhone.TabIndex = 14;
            // 
            // lblContactPhone
            // 
            this.lblContactPhone.AutoSize = true;
            this.lblContactPhone.ControlCode = null;
            this.lblContactPhone.Location = new System.Drawing.Point(20, 416);
            this.lblContactPhone.Size = new System.Drawing.Size(88, 15);
            this.lblContactPhone.TabIndex = 186;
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
            this.txtWorkPhone.Location = new System.Drawing.Point(136, 363);
            this.txtWorkPhone.MaxLength = 30;
            this.txtWorkPhone.Size = new System.Drawing.Size(201, 21);
            this.txtWorkPhone.TabIndex = 12;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.ControlCode = null;
            this.lblMobile.Location = new System.Drawing.Point(20, 366);
            this.lblMobile.Size = new System.Drawing.Size(74, 15);
            this.lblMobile.TabIndex = 185;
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
            this.txtOfficePhone.Location = new System.Drawing.Point(136, 388);
            this.txtOfficePhone.MaxLength = 30;
            this.txtOfficePhone.Size = new System.Drawing.Size(201, 21);
            this.txtOfficePhone.TabIndex = 13;
            // 
            // lblOfficePhone
            // 
            this.lblOfficePhone.AutoSize = true;
            this.lblOfficePhone.ControlCode = null;
            this.lblOfficePhone.Location = new System.Drawing.Point(20, 391);
            this.lblOfficePhone.Size = new System.Drawing.Size(77, 15);
            this.lblOfficePhone.TabIndex = 184;
            // 
            // lblIfsc
            // 
            this.lblIfsc.AutoSize = true;
            this.lblIfsc.ControlCode = null;
            this.lblIfsc.Location = new System.Drawing.Point(398, 391);
            this.lblIfsc.Size = new System.Drawing.Size(34, 15);
            this.lblIfsc.TabIndex = 197;
            // 
            // txtIfsc
            // 
            this.txtIfsc.AllowEmptyString = true;
            this.txtIfsc.AutoFocusToPreviousControl = true;
            this.txtIfsc.AutoFoucsToNextControl = true;
            this.txtIfsc.ControlCode = null;
            this.txtIfsc.ControlValue = null;
            this.txtIfsc.EnableSpecialChar = true;
            this.txtIfsc.HideSelection = false;
            this.txtIfsc.IsValueChanged = false;
            this.txtIfsc.Location = new System.Drawing.Point(511, 388);
            this.txtIfsc.MaxLength = 30;
            this.txtIfsc.Size = new System.Drawing.Size(161, 21);
            this.txtIfsc.TabIndex = 28;
            this.txtIfsc.Tag = "";
            // 
            // lblBranchName
            // 
            this.lblBranchName.AutoSize = true;
            this.lblBranchName.ControlCode = null;
            this.lblBranchName.Location = new System.Drawing.Point(398, 366);
            this.lblBranchName.Size = new System.Drawing.Size(83, 15);
            this.lblBranchName.TabIndex = 196;
            // 
            // txtBranchName
            // 
            this.txtBranchName.AllowEmptyString = true;
            this.txtBranchName.AutoFocusToPreviousControl = true;
            this.txtBranchName.AutoFoucsToNextControl = true;
            this.txtBranchName.ControlCode = null;
            this.txtBranchName.ControlValue = null;
            this.txtBranchName.EnableSpecialChar = true;
            this.txtBranchName.HideSelection = false;
            this.txtBranchName.IsValueChanged = false;
            this.txtBranchName.Location = new System.Drawing.Point(511, 363);
            this.txtBranchName.MaxLength = 80;
            this.txtBranchName.Size = new System.Drawing.Size(161, 21);
            this.txtBranchName.TabIndex = 27;
            this.txtBranchName.Tag = "";
            // 
            // lblBankName
            // 
            this.lblBankName.AutoSize = true;
            this.lblBankName.ControlCode = null;
            this.lblBankName.Location = new System.Drawing.Point(398, 341);
            this.lblBankName.Size = new System.Drawing.Size(72, 15);
            this.lblBankName.TabIndex = 195;
            // 
            // txtBankName
            // 
            this.txtBankName.AllowEmptyString = true;
            this.txtBankName.AutoFocusToPreviousControl = true;
            this.txtBankName.AutoFoucsToNextControl = true;
            this.txtBankName.ControlCode = null;
            this.txtBankName.ControlValue = null;
            this.txtBankName.EnableSpecialChar = true;
            this.txtBankName.HideSelection = false;
            this.txtBankName.IsValueChanged = false;
            this.txtBankName.Location = new System.Drawing.Point(511, 338);
            this.txtBankName.MaxLength = 80;
            this.txtBankName.Size = new System.Drawing.Size(161, 21);
            this.txtBankName.TabIndex = 26;
            this.txtBankName.Tag = "";
            // 
            // txtAccntNo
            // 
            this.txtAccntNo.AllowEmptyString = true;
            this.txtAccntNo.AutoFocusToPreviousControl = true;
            this.txtAccntNo.AutoFoucsToNextControl = true;
            this.txtAccntNo.ControlCode = null;
            this.txtAccntNo.ControlValue = null;
            this.txtAccntNo.EnableSpecialChar = true;
            this.txtAccntNo.HideSelection = false;
            this.txtAccntNo.IsValueChanged = false;
            this.txtAccntNo.Location = new System.Drawing.Point(511, 313);
            this.txtAccntNo.MaxLength = 50;
            this.txtAccntNo.Size = new System.Drawing.Size(161, 21);
            this.txtAccntNo.TabIndex = 25;
            // 
            // lblAccntNo
            // 
            this.lblAccntNo.AutoSize = true;
            this.lblAccntNo.ControlCode = null;
            this.lblAccntNo.Location = new System.Drawing.Point(398, 316);
            this.lblAccntNo.Size = new System.Drawing.Size(98, 15);
            this.lblAccntNo.TabIndex = 194;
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
            this.txtFax.Location = new System.Drawing.Point(511, 288);
            this.txtFax.MaxLength = 30;
            this.txtFax.Size = new System.Drawing.Size(161, 21);
            this.txtFax.TabIndex = 24;
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.ControlCode = null;
            this.lblFax.Location = new System.Drawing.Point(398, 291);
            this.lblFax.Size = new System.Drawing.Size(27, 15);
            this.lblFax.TabIndex = 193;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(89, 265);
            this.label5.Size = new System.Drawing.Size(12, 15);
            this.label5.TabIndex = 198;
            // 
            // txtCountry
            // 
            this.txtCountry.AllowEmptyString = true;
            this.txtCountry.AutoFocusToPreviousControl = true;
            this.txtCountry.AutoFoucsToNextControl = true;
            this.txtCountry.ControlCode = null;
            this.txtCountry.ControlValue = null;
            this.txtCountry.EnableSpecialChar = true;
            this.txtCountry.HideSelection = false;
            this.txtCountry.IsValueChanged = false;
            this.txtCountry.Location = new System.Drawing.Point(136, 313);
            this.txtCountry.MaxLength = 50;
            this.txtCountry.Size = new System.Drawing.Size(201, 21);
            this.txtCountry.TabIndex = 10;
            // 
            // frmCompanyDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(701, 542);
            this.Controls.Add(this.txtCountry);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblIfsc);
            this.Controls.Add(this.txtIfsc);
            this.Controls.Add(this.lblBranchName);
            this.Controls.Add(this.txtBranchName);
            this.Controls.Add(this.lblBankName);
            this.Controls.Add(this.txtBankName);
            this.Controls.Add(this.txtAccntNo);
            this.Controls.Add(this.lblAccntNo);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txtContactPhone);
            this.Controls.Add(this.lblContactPhone);
            this.Controls.Add(this.txtWorkPhone);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.txtOfficePhone);
            this.Controls.Add(this.lblOfficePhone);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTradename);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtLeagelName);
            this.Controls.Add(this.cbStates);
            this.Controls.Add(this.txtStateCode);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTaxRegNo4);
            this.Controls.Add(this.lblRegisNo4);
            this.Controls.Add(this.txtTaxRegNo3);
            this.Controls.Add(this.lblRegisNo3);
            this.Controls.Add(this.txtTaxRegNo2);
            this.Controls.Add(this.lblRegisNo2);
            this.Controls.Add(this.txtTaxRegNo1);
            this.Controls.Add(this.lblRegisNo1);
            this.Controls.Add(this.txtAddress4);
            this.Controls.Add(this.lblAddress4);
            this.Controls.Add(this.txtAddress3);
            this.Controls.Add(this.lblAddress3);
            this.Controls.Add(this.txtRegistrationName);
            this.Controls.Add(this.lblRegistrationName);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtFssai);
            this.Controls.Add(this.lblFssai);
            this.Controls.Add(this.lblStarCompanyName);
            this.Controls.Add(this.txtPin);
            this.Controls.Add(this.lblPin);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.txtDistrict);
            this.Controls.Add(this.lblDistrict);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.lblAddress2);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.lblAddress1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.Label lblCountry;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtFssai;
        private ZenbeVia.Windows.Forms.Label lblFssai;
        private ZenbeVia.Windows.Forms.Label lblStarCompanyName;
        private ZenbeVia.Windows.Forms.TextBox txtPin;
        private ZenbeVia.Windows.Forms.Label lblPin;
        private ZenbeVia.Windows.Forms.Label lblState;
        private ZenbeVia.Windows.Forms.TextBox txtDistrict;
        private ZenbeVia.Windows.Forms.Label lblDistrict;
        private ZenbeVia.Windows.Forms.TextBox txtCity;
        private ZenbeVia.Windows.Forms.Label lblCity;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        private ZenbeVia.Windows.Forms.Label lblAddress2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.TextBox txtCompanyName;
        private ZenbeVia.Windows.Forms.Label lblCompanyName;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.TextBox txtAddress1;
        private ZenbeVia.Windows.Forms.Label lblAddress1;
        private ZenbeVia.Windows.Forms.TextBox txtRegistrationName;
        private ZenbeVia.Windows.Forms.Label lblRegistrationName;
        private ZenbeVia.Windows.Forms.TextBox txtAddress4;
        private ZenbeVia.Windows.Forms.Label lblAddress4;
        private ZenbeVia.Windows.Forms.TextBox txtAddress3;
        private ZenbeVia.Windows.Forms.Label lblAddress3;
        private ZenbeVia.Windows.Forms.TextBox txtTaxRegNo1;
        private ZenbeVia.Windows.Forms.Label lblRegisNo1;
        private ZenbeVia.Windows.Forms.TextBox txtTaxRegNo2;
        private ZenbeVia.Windows.Forms.Label lblRegisNo2;
        private ZenbeVia.Windows.Forms.TextBox txtTaxRegNo4;
        private ZenbeVia.Windows.Forms.Label lblRegisNo4;
        private ZenbeVia.Windows.Forms.TextBox txtTaxRegNo3;
        private ZenbeVia.Windows.Forms.Label lblRegisNo3;
        private ZenbeVia.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZenbeVia.Windows.Forms.TextBox txtStateCode;
        private ZenleTo.StateCombo cbStates;
        public ZenbeVia.Windows.Forms.TextBox txtLeagelName;
        private ZenbeVia.Windows.Forms.Label label2;
        public ZenbeVia.Windows.Forms.TextBox txtTradename;
        private ZenbeVia.Windows.Forms.Label label3;
        public ZenbeVia.Windows.Forms.TextBox txtEmail;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.TextBox txtContactPhone;
        private ZenbeVia.Windows.Forms.Label lblContactPhone;
        private ZenbeVia.Windows.Forms.TextBox txtWorkPhone;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.TextBox txtOfficePhone;
        private ZenbeVia.Windows.Forms.Label lblOfficePhone;
        private ZenbeVia.Windows.Forms.Label lblIfsc;
        public ZenbeVia.Windows.Forms.TextBox txtIfsc;
        private ZenbeVia.Windows.Forms.Label lblBranchName;
        public ZenbeVia.Windows.Forms.TextBox txtBranchName;
        private ZenbeVia.Windows.Forms.Label lblBankName;
        public ZenbeVia.Windows.Forms.TextBox txtBankName;
        private ZenbeVia.Windows.Forms.TextBox txtAccntNo;
        private ZenbeVia.Windows.Forms.Label lblAccntNo;
        private ZenbeVia.Windows.Forms.TextBox txtFax;
        private ZenbeVia.Windows.Forms.Label lblFax;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TextBox txtCountry;
    }
}
