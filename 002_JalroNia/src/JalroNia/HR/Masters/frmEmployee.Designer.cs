namespace JalroNia.HR.Masters
{
    partial class frmEmployee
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployee));
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.chkResign = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblQualification = new ZenbeVia.Windows.Forms.Label();
            this.txtQualification = new ZenbeVia.Windows.Forms.TextBox();
            this.lblDOJ = new ZenbeVia.Windows.Forms.Label();
            this.lblDOB = new ZenbeVia.Windows.Forms.Label();
            this.dtpDoj = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDob = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpVisaExpDetails = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpPassExpairy = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblVisaExpDet = new ZenbeVia.Windows.Forms.Label();
            this.txtPassNo = new ZenbeVia.Windows.Forms.TextBox();
            this.txtVisadetails = new ZenbeVia.Windows.Forms.TextBox();
            this.lblBloodGp = new ZenbeVia.Windows.Forms.Label();
            this.lblPassNo = new ZenbeVia.Windows.Forms.Label();
            this.lblPssExpairy = new ZenbeVia.Windows.Forms.Label();
            this.lblVisaDet = new ZenbeVia.Windows.Forms.Label();
            this.cboGender = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblGender = new ZenbeVia.Windows.Forms.Label();
            this.lblAccLedger = new ZenbeVia.Windows.Forms.Label();
            this.lblDesignation = new ZenbeVia.Windows.Forms.Label();
            this.tlblEmployee = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblEmail = new ZenbeVia.Windows.Forms.Label();
            this.lblPhone = new ZenbeVia.Windows.Forms.Label();
            this.lblPIN = new ZenbeVia.Windows.Forms.Label();
            this.lblStName = new ZenbeVia.Windows.Forms.Label();
            this.lblAddress3 = new ZenbeVia.Windows.Forms.Label();
            this.lblAddress2 = new ZenbeVia.Windows.Forms.Label();
            this.lblAddress1 = new ZenbeVia.Windows.Forms.Label();
            this.lblShName = new ZenbeVia.Windows.Forms.Label();
            this.lblEmpName = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress3 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtAddress2 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtShtName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPIN = new ZenbeVia.Windows.Forms.TextBox();
            this.txtEmail = new ZenbeVia.Windows.Forms.TextBox();
            this.txtEmpName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtStateName = new ZenbeVia.Windows.Forms.TextBox();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.dsbtnEmployee = new ZenbeVia.Windows.Forms.DesignButton();
            this.lblNationality = new ZenbeVia.Windows.Forms.Label();
            this.txtNationality = new ZenbeVia.Windows.Forms.TextBox();
            this.pbEmployee = new ZenbeVia.Windows.Forms.PictureBox();
            this.lnkUploadPhoto = new ZenbeVia.Windows.Forms.LinkLabel();
            this.lnkWebCam = new ZenbeVia.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCode = new ZenbeVia.Windows.Forms.Label();
            this.txtEmpCode = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpResignDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblResignDate = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblProbationPeriod = new ZenbeVia.Windows.Forms.Label();
            this.txtProbationPeriod = new ZenbeVia.Windows.Forms.TextBox();
            this.tbEmployeeDetails = new ZenbeVia.Windows.Forms.TabControl();
            this.tpgGeneral = new System.Windows.Forms.TabPage();
            this.txtSalesTarget = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbCostCentre = new ZenleTo.costCenterCombo();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtNormalWorkingHr = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblTotalWorkingHrs = new ZenbeVia.Windows.Forms.Label();
            this.txtOvertimeAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblOTAmt = new ZenbeVia.Windows.Forms.Label();
            this.txtIncentive = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtNotes = new ZenbeVia.Windows.Forms.TextBox();
            this.lblNotes = new ZenbeVia.Windows.Forms.Label();
            this.txtDA = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblDA = new ZenbeVia.Windows.Forms.Label();
            this.txtPF = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtCL = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lblWageType = new ZenbeVia.Windows.Forms.Label();
            this.cbWageType = new ZenbeVia.Windows.Forms.ComboBox();
            this.txtWageAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblWageAmount = new ZenbeVia.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtMobile = new ZenbeVia.Windows.Forms.TextBox();
            this.lblMobile = new ZenbeVia.Windows.Forms.Label();
            this.cboDesignation = new ZenleTo.EmpDesignationCombo();
            this.cboAccLed = new ZenleTo.AccLedgerCombo();
            this.tpgMoreDetails = new System.Windows.Forms.TabPage();
            this.chkIsActive = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbBloodGp = new ZenbeVia.Windows.Forms.ComboBox();
            this.tpgContactDetails = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmployee)).BeginInit();
            this.tbEmployeeDetails.SuspendLayout();
            this.tpgGeneral.SuspendLayout();
            this.tpgMoreDetails.SuspendLayout();
            this.tpgContactDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(254, 412);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 9;
            this.btnClear.Tag = "Clear";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(167, 412);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 8;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkResign
            // 
            this.chkResign.AutoFoucsToNextControl = true;
            this.chkResign.AutoSize = true;
            this.chkResign.ControlCode = null;
            this.chkResign.ControlValue = null;
            this.chkResign.Location = new System.Drawing.Point(110, 116);
            this.chkResign.Name = "chkResign";
            this.chkResign.Size = new System.Drawing.Size(82, 17);
            this.chkResign.TabIndex = 26;
            this.chkResign.Text = "Is Resigned";
            this.chkResign.UseVisualStyleBackColor = true;
            this.chkResign.CheckedChanged += new System.EventHandler(this.chkResign_CheckedChanged);
            // 
            // lblQualification
            // 
            this.lblQualification.AutoSize = true;
            this.lblQualification.ControlCode = null;
            this.lblQualification.Location = new System.Drawing.Point(39, 13);
            this.lblQualification.Name = "lblQualification";
            this.lblQualification.Size = new System.Drawing.Size(65, 13);
            this.lblQualification.TabIndex = 111;
            this.lblQualification.Text = "Qualification";
            // 
            // txtQualification
            // 
            this.txtQualification.AllowEmptyString = true;
            this.txtQualification.AutoFocusToPreviousControl = true;
            this.txtQualification.AutoFoucsToNextControl = true;
            this.txtQualification.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtQualification.ControlCode = null;
            this.txtQualification.ControlValue = null;
            this.txtQualification.HideSelection = false;
            this.txtQualification.Location = new System.Drawing.Point(109, 11);
            this.txtQualification.MaxLength = 50;
            this.txtQualification.Name = "txtQualification";
            this.txtQualification.Size = new System.Drawing.Size(174, 20);
            this.txtQualification.TabIndex = 18;
            // 
            // lblDOJ
            // 
            this.lblDOJ.AutoSize = true;
            this.lblDOJ.ControlCode = null;
            this.lblDOJ.Location = new System.Drawing.Point(454, 92);
            this.lblDOJ.Name = "lblDOJ";
            this.lblDOJ.Size = new System.Drawing.Size(78, 13);
            this.lblDOJ.TabIndex = 108;
            this.lblDOJ.Text = "Date of Joining";
            // 
            // lblDOB
            // 
            this.lblDOB.AutoSize = true;
            this.lblDOB.ControlCode = null;
            this.lblDOB.Location = new System.Drawing.Point(315, 13);
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Size = new System.Drawing.Size(66, 13);
            this.lblDOB.TabIndex = 107;
            this.lblDOB.Text = "Date of Birth";
            // 
            // dtpDoj
            // 
            this.dtpDoj.AutoFoucsToNextControl = true;
            this.dtpDoj.ControlCode = null;
            this.dtpDoj.CustomFormat = "dd/MM/yyyy";
            this.dtpDoj.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDoj.Location = new System.Drawing.Point(540, 88);
            this.dtpDoj.Name = "dtpDoj";
            this.dtpDoj.Size = new System.Drawing.Size(128, 20);
            this.dtpDoj.TabIndex = 8;
            // 
            // dtpDob
            // 
            this.dtpDob.AutoFoucsToNextControl = true;
            this.dtpDob.ControlCode = null;
            this.dtpDob.CustomFormat = "dd/MM/yyyy";
            this.dtpDob.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDob.Location = new System.Drawing.Point(387, 10);
            this.dtpDob.Name = "dtpDob";
            this.dtpDob.Size = new System.Drawing.Size(131, 20);
            this.dtpDob.TabIndex = 19;
            // 
            // dtpVisaExpDetails
            // 
            this.dtpVisaExpDetails.AutoFoucsToNextControl = true;
            this.dtpVisaExpDetails.ControlCode = null;
            this.dtpVisaExpDetails.CustomFormat = "dd/MM/yyyy";
            this.dtpVisaExpDetails.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpVisaExpDetails.Location = new System.Drawing.Point(387, 85);
            this.dtpVisaExpDetails.Name = "dtpVisaExpDetails";
            this.dtpVisaExpDetails.Size = new System.Drawing.Size(121, 20);
            this.dtpVisaExpDetails.TabIndex = 25;
            // 
            // dtpPassExpairy
            // 
            this.dtpPassExpairy.AutoFoucsToNextControl = true;
            this.dtpPassExpairy.ControlCode = null;
            this.dtpPassExpairy.CustomFormat = "dd/MM/yyyy";
            this.dtpPassExpairy.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPassExpairy.Location = new System.Drawing.Point(109, 90);
            this.dtpPassExpairy.Name = "dtpPassExpairy";
            this.dtpPassExpairy.Size = new System.Drawing.Size(122, 20);
            this.dtpPassExpairy.TabIndex = 24;
            // 
            // lblVisaExpDet
            // 
            this.lblVisaExpDet.AutoSize = true;
            this.lblVisaExpDet.ControlCode = null;
            this.lblVisaExpDet.Location = new System.Drawing.Point(307, 90);
            this.lblVisaExpDet.Name = "lblVisaExpDet";
            this.lblVisaExpDet.Size = new System.Drawing.Size(74, 13);
            this.lblVisaExpDet.TabIndex = 101;
            this.lblVisaExpDet.Text = "Visa Exp. Date";
            // 
            // txtPassNo
            // 
            this.txtPassNo.AllowEmptyString = true;
            this.txtPassNo.AutoFocusToPreviousControl = true;
            this.txtPassNo.AutoFoucsToNextControl = true;
            this.txtPassNo.ControlCode = null;
            this.txtPassNo.ControlValue = null;
            this.txtPassNo.HideSelection = false;
            this.txtPassNo.Location = new System.Drawing.Point(109, 64);
            this.txtPassNo.MaxLength = 30;
            this.txtPassNo.Name = "txtPassNo";
            this.txtPassNo.Size = new System.Drawing.Size(174, 20);
            this.txtPassNo.TabIndex = 22;
            // 
            // txtVisadetails
            // 
            this.txtVisadetails.AllowEmptyString = true;
            this.txtVisadetails.AutoFocusToPreviousControl = true;
            this.txtVisadetails.AutoFoucsToNextControl = true;
            this.txtVisadetails.ControlCode = null;
            this.txtVisadetails.ControlValue = null;
            this.txtVisadetails.HideSelection = false;
            this.txtVisadetails.Location = new System.Drawing.Point(385, 60);
            this.txtVisadetails.MaxLength = 50;
            this.txtVisadetails.Name = "txtVisadetails";
            this.txtVisadetails.Size = new System.Drawing.Size(174, 20);
            this.txtVisadetails.TabIndex = 23;
            // 
            // lblBloodGp
            // 
            this.lblBloodGp.AutoSize = true;
            this.lblBloodGp.ControlCode = null;
            this.lblBloodGp.Location = new System.Drawing.Point(38, 38);
            this.lblBloodGp.Name = "lblBloodGp";
            this.lblBloodGp.Size = new System.Drawing.Size(66, 13);
            this.lblBloodGp.TabIndex = 98;
            this.lblBloodGp.Text = "Blood Group";
            // 
            // lblPassNo
            // 
            this.lblPassNo.AutoSize = true;
            this.lblPassNo.ControlCode = null;
            this.lblPassNo.Location = new System.Drawing.Point(39, 63);
            this.lblPassNo.Name = "lblPassNo";
            this.lblPassNo.Size = new System.Drawing.Size(65, 13);
            this.lblPassNo.TabIndex = 97;
            this.lblPassNo.Text = "Passport No";
            // 
            // lblPssExpairy
            // 
            this.lblPssExpairy.AutoSize = true;
            this.lblPssExpairy.ControlCode = null;
            this.lblPssExpairy.Location = new System.Drawing.Point(9, 88);
            this.lblPssExpairy.Name = "lblPssExpairy";
            this.lblPssExpairy.Size = new System.Drawing.Size(95, 13);
            this.lblPssExpairy.TabIndex = 96;
            this.lblPssExpairy.Text = "Passport Exp. Date";
            // 
            // lblVisaDet
            // 
            this.lblVisaDet.AutoSize = true;
            this.lblVisaDet.ControlCode = null;
            this.lblVisaDet.Location = new System.Drawing.Point(319, 65);
            this.lblVisaDet.Name = "lblVisaDet";
            this.lblVisaDet.Size = new System.Drawing.Size(53, 13);
            this.lblVisaDet.TabIndex = 95;
            this.lblVisaDet.Text = "Visa Details";
            // 
            // cboGender
            // 
            this.cboGender.AllowDrop = true;
            this.cboGender.AllowEmptyString = true;
            this.cboGender.AllowNonListItem = false;
            this.cboGender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGender.AutoFocusToPreviousControl = true;
            this.cboGender.AutoFoucsToNextControl = true;
            this.cboGender.ControlCode = null;
            this.cboGender.ControlValue = null;
            this.cboGender.FormattingEnabled = true;
            this.cboGender.HasControlKeyPressed = false;
            this.cboGender.Location = new System.Drawing.Point(540, 63);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(128, 21);
            this.cboGender.TabIndex = 6;
            this.cboGender.Text = "Male";
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.ControlCode = null;
            this.lblGender.Location = new System.Drawing.Point(490, 67);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(42, 13);
            this.lblGender.TabIndex = 93;
            this.lblGender.Text = "Gender";
            // 
            // lblAccLedger
            // 
            this.lblAccLedger.AutoSize = true;
            this.lblAccLedger.ControlCode = null;
            this.lblAccLedger.Location = new System.Drawing.Point(461, 42);
            this.lblAccLedger.Name = "lblAccLedger";
            this.lblAccLedger.Size = new System.Drawing.Size(71, 13);
            this.lblAccLedger.TabIndex = 92;
            this.lblAccLedger.Text = "Account Ledger";
            // 
            // lblDesignation
            // 
            this.lblDesignation.AutoSize = true;
            this.lblDesignation.ControlCode = null;
            this.lblDesignation.Location = new System.Drawing.Point(469, 17);
            this.lblDesignation.Name = "lblDesignation";
            this.lblDesignation.Size = new System.Drawing.Size(63, 13);
            this.lblDesignation.TabIndex = 91;
            this.lblDesignation.Text = "Designation";
            // 
            // tlblEmployee
            // 
            this.tlblEmployee.AutoSize = true;
            this.tlblEmployee.ControlCode = null;
            this.tlblEmployee.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.tlblEmployee.ForeColor = System.Drawing.Color.Black;
            this.tlblEmployee.Location = new System.Drawing.Point(200, 5);
            this.tlblEmployee.Name = "tlblEmployee";
            this.tlblEmployee.Size = new System.Drawing.Size(176, 23);
            this.tlblEmployee.TabIndex = 88;
            this.tlblEmployee.Text = "Employee Master";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-20, 35);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(892, 11);
            this.lineSeprator1.TabIndex = 87;
            this.lineSeprator1.TabStop = false;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.ControlCode = null;
            this.lblEmail.Location = new System.Drawing.Point(40, 167);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(35, 13);
            this.lblEmail.TabIndex = 86;
            this.lblEmail.Text = "Email";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.ControlCode = null;
            this.lblPhone.Location = new System.Drawing.Point(37, 142);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(38, 13);
            this.lblPhone.TabIndex = 84;
            this.lblPhone.Text = "Phone";
            // 
            // lblPIN
            // 
            this.lblPIN.AutoSize = true;
            this.lblPIN.ControlCode = null;
            this.lblPIN.Location = new System.Drawing.Point(50, 118);
            this.lblPIN.Name = "lblPIN";
            this.lblPIN.Size = new System.Drawing.Size(25, 13);
            this.lblPIN.TabIndex = 83;
            this.lblPIN.Text = "PIN";
            // 
            // lblStName
            // 
            this.lblStName.AutoSize = true;
            this.lblStName.ControlCode = null;
            this.lblStName.Location = new System.Drawing.Point(12, 93);
            this.lblStName.Name = "lblStName";
            this.lblStName.Size = new System.Drawing.Size(63, 13);
            this.lblStName.TabIndex = 82;
            this.lblStName.Text = "State Name";
            // 
            // lblAddress3
            // 
            this.lblAddress3.AutoSize = true;
            this.lblAddress3.ControlCode = null;
            this.lblAddress3.Location = new System.Drawing.Point(21, 67);
            this.lblAddress3.Name = "lblAddress3";
            this.lblAddress3.Size = new System.Drawing.Size(54, 13);
            this.lblAddress3.TabIndex = 81;
            this.lblAddress3.Text = "Address 3";
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.ControlCode = null;
            this.lblAddress2.Location = new System.Drawing.Point(21, 43);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(54, 13);
            this.lblAddress2.TabIndex = 80;
            this.lblAddress2.Text = "Address 2";
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.ControlCode = null;
            this.lblAddress1.Location = new System.Drawing.Point(21, 17);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(54, 13);
            this.lblAddress1.TabIndex = 79;
            this.lblAddress1.Text = "Address 1";
            // 
            // lblShName
            // 
            this.lblShName.AutoSize = true;
            this.lblShName.ControlCode = null;
            this.lblShName.Location = new System.Drawing.Point(28, 67);
            this.lblShName.Name = "lblShName";
            this.lblShName.Size = new System.Drawing.Size(63, 13);
            this.lblShName.TabIndex = 78;
            this.lblShName.Text = "Short Name";
            // 
            // lblEmpName
            // 
            this.lblEmpName.AutoSize = true;
            this.lblEmpName.ControlCode = null;
            this.lblEmpName.Location = new System.Drawing.Point(7, 42);
            this.lblEmpName.Name = "lblEmpName";
            this.lblEmpName.Size = new System.Drawing.Size(84, 13);
            this.lblEmpName.TabIndex = 77;
            this.lblEmpName.Tag = "Employee Name";
            this.lblEmpName.Text = "Employee Name";
            // 
            // txtAddress3
            // 
            this.txtAddress3.AllowEmptyString = true;
            this.txtAddress3.AutoFocusToPreviousControl = true;
            this.txtAddress3.AutoFoucsToNextControl = true;
            this.txtAddress3.ControlCode = null;
            this.txtAddress3.ControlValue = null;
            this.txtAddress3.HideSelection = false;
            this.txtAddress3.Location = new System.Drawing.Point(83, 63);
            this.txtAddress3.MaxLength = 100;
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(283, 20);
            this.txtAddress3.TabIndex = 30;
            // 
            // txtAddress2
            // 
            this.txtAddress2.AllowEmptyString = true;
            this.txtAddress2.AutoFocusToPreviousControl = true;
            this.txtAddress2.AutoFoucsToNextControl = true;
            this.txtAddress2.ControlCode = null;
            this.txtAddress2.ControlValue = null;
            this.txtAddress2.HideSelection = false;
            this.txtAddress2.Location = new System.Drawing.Point(83, 39);
            this.txtAddress2.MaxLength = 100;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(283, 20);
            this.txtAddress2.TabIndex = 29;
            // 
            // txtAddress1
            // 
            this.txtAddress1.AllowEmptyString = true;
            this.txtAddress1.AutoFocusToPreviousControl = true;
            this.txtAddress1.AutoFoucsToNextControl = true;
            this.txtAddress1.BackColor = System.Drawing.Color.White;
            this.txtAddress1.ControlCode = null;
            this.txtAddress1.ControlValue = null;
            this.txtAddress1.HideSelection = false;
            this.txtAddress1.Location = new System.Drawing.Point(83, 13);
            this.txtAddress1.MaxLength = 100;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(283, 20);
            this.txtAddress1.TabIndex = 28;
            // 
            // txtShtName
            // 
            this.txtShtName.AllowEmptyString = true;
            this.txtShtName.AutoFocusToPreviousControl = true;
            this.txtShtName.AutoFoucsToNextControl = true;
            this.txtShtName.ControlCode = null;
            this.txtShtName.ControlValue = null;
            this.txtShtName.HideSelection = false;
            this.txtShtName.Location = new System.Drawing.Point(104, 63);
            this.txtShtName.MaxLength = 80;
            this.txtShtName.Name = "txtShtName";
            this.txtShtName.Size = new System.Drawing.Size(316, 20);
            this.txtShtName.TabIndex = 5;
            // 
            // txtPhone
            // 
            this.txtPhone.AllowEmptyString = true;
            this.txtPhone.AutoFocusToPreviousControl = true;
            this.txtPhone.AutoFoucsToNextControl = true;
            this.txtPhone.ControlCode = null;
            this.txtPhone.ControlValue = null;
            this.txtPhone.HideSelection = false;
            this.txtPhone.Location = new System.Drawing.Point(83, 138);
            this.txtPhone.MaxLength = 20;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(283, 20);
            this.txtPhone.TabIndex = 33;
            // 
            // txtPIN
            // 
            this.txtPIN.AllowEmptyString = true;
            this.txtPIN.AutoFocusToPreviousControl = true;
            this.txtPIN.AutoFoucsToNextControl = true;
            this.txtPIN.ControlCode = null;
            this.txtPIN.ControlValue = null;
            this.txtPIN.HideSelection = false;
            this.txtPIN.Location = new System.Drawing.Point(83, 114);
            this.txtPIN.MaxLength = 20;
            this.txtPIN.Name = "txtPIN";
            this.txtPIN.Size = new System.Drawing.Size(283, 20);
            this.txtPIN.TabIndex = 32;
            // 
            // txtEmail
            // 
            this.txtEmail.AllowEmptyString = true;
            this.txtEmail.AutoFocusToPreviousControl = true;
            this.txtEmail.AutoFoucsToNextControl = true;
            this.txtEmail.ControlCode = null;
            this.txtEmail.ControlValue = null;
            this.txtEmail.HideSelection = false;
            this.txtEmail.Location = new System.Drawing.Point(83, 164);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(283, 20);
            this.txtEmail.TabIndex = 34;
            // 
            // txtEmpName
            // 
            this.txtEmpName.AllowEmptyString = false;
            this.txtEmpName.AutoFocusToPreviousControl = true;
            this.txtEmpName.AutoFoucsToNextControl = true;
            this.txtEmpName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmpName.ControlCode = null;
            this.txtEmpName.ControlValue = null;
            this.txtEmpName.HideSelection = false;
            this.txtEmpName.Location = new System.Drawing.Point(104, 38);
            this.txtEmpName.MaxLength = 100;
            this.txtEmpName.Name = "txtEmpName";
            this.txtEmpName.Size = new System.Drawing.Size(316, 20);
            this.txtEmpName.TabIndex = 3;
            this.txtEmpName.TextChanged += new System.EventHandler(this.txtEmpName_TextChanged);
            // 
            // txtStateName
            // 
            this.txtStateName.AllowEmptyString = true;
            this.txtStateName.AutoFocusToPreviousControl = true;
            this.txtStateName.AutoFoucsToNextControl = true;
            this.txtStateName.ControlCode = null;
            this.txtStateName.ControlValue = null;
            this.txtStateName.HideSelection = false;
            this.txtStateName.Location = new System.Drawing.Point(83, 89);
            this.txtStateName.MaxLength = 50;
            this.txtStateName.Name = "txtStateName";
            this.txtStateName.Size = new System.Drawing.Size(283, 20);
            this.txtStateName.TabIndex = 31;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(340, 412);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 10;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dsbtnEmployee
            // 
            this.dsbtnEmployee.ButtonValue = null;
            this.dsbtnEmployee.ControlCode = null;
            this.dsbtnEmployee.Image = ((System.Drawing.Image)(resources.GetObject("dsbtnEmployee.Image")));
            this.dsbtnEmployee.Location = new System.Drawing.Point(13, 3);
            this.dsbtnEmployee.Name = "dsbtnEmployee";
            this.dsbtnEmployee.Size = new System.Drawing.Size(28, 28);
            this.dsbtnEmployee.TabIndex = 116;
            this.dsbtnEmployee.TabStop = false;
            this.dsbtnEmployee.UseVisualStyleBackColor = true;
            this.dsbtnEmployee.Visible = false;
            // 
            // lblNationality
            // 
            this.lblNationality.AutoSize = true;
            this.lblNationality.ControlCode = null;
            this.lblNationality.Location = new System.Drawing.Point(325, 39);
            this.lblNationality.Name = "lblNationality";
            this.lblNationality.Size = new System.Drawing.Size(56, 13);
            this.lblNationality.TabIndex = 117;
            this.lblNationality.Text = "Nationality";
            // 
            // txtNationality
            // 
            this.txtNationality.AllowEmptyString = true;
            this.txtNationality.AutoFocusToPreviousControl = true;
            this.txtNationality.AutoFoucsToNextControl = true;
            this.txtNationality.BackColor = System.Drawing.Color.White;
            this.txtNationality.ControlCode = null;
            this.txtNationality.ControlValue = null;
            this.txtNationality.HideSelection = false;
            this.txtNationality.Location = new System.Drawing.Point(385, 35);
            this.txtNationality.MaxLength = 30;
            this.txtNationality.Name = "txtNationality";
            this.txtNationality.Size = new System.Drawing.Size(174, 20);
            this.txtNationality.TabIndex = 21;
            // 
            // pbEmployee
            // 
            this.pbEmployee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEmployee.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbEmployee.ImageLocation = "";
            this.pbEmployee.InitialImage = null;
            this.pbEmployee.Location = new System.Drawing.Point(421, 11);
            this.pbEmployee.Name = "pbEmployee";
            this.pbEmployee.Size = new System.Drawing.Size(182, 169);
            this.pbEmployee.TabIndex = 119;
            this.pbEmployee.TabStop = false;
            // 
            // lnkUploadPhoto
            // 
            this.lnkUploadPhoto.AutoSize = true;
            this.lnkUploadPhoto.ControlCode = null;
            this.lnkUploadPhoto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkUploadPhoto.Location = new System.Drawing.Point(487, 194);
            this.lnkUploadPhoto.Name = "lnkUploadPhoto";
            this.lnkUploadPhoto.Size = new System.Drawing.Size(49, 15);
            this.lnkUploadPhoto.TabIndex = 35;
            this.lnkUploadPhoto.TabStop = true;
            this.lnkUploadPhoto.Text = "Upload";
            this.lnkUploadPhoto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUploadPhoto_LinkClicked);
            // 
            // lnkWebCam
            // 
            this.lnkWebCam.AutoSize = true;
            this.lnkWebCam.ControlCode = null;
            this.lnkWebCam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkWebCam.Location = new System.Drawing.Point(472, 230);
            this.lnkWebCam.Name = "lnkWebCam";
            this.lnkWebCam.Size = new System.Drawing.Size(62, 15);
            this.lnkWebCam.TabIndex = 36;
            this.lnkWebCam.TabStop = true;
            this.lnkWebCam.Text = "Webcam";
            this.lnkWebCam.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebCam_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(501, 212);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 15);
            this.label1.TabIndex = 122;
            this.label1.Text = "Or";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Location = new System.Drawing.Point(10, 15);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(81, 13);
            this.lblCode.TabIndex = 123;
            this.lblCode.Text = "Employee Code";
            // 
            // txtEmpCode
            // 
            this.txtEmpCode.AllowEmptyString = false;
            this.txtEmpCode.AutoFocusToPreviousControl = true;
            this.txtEmpCode.AutoFoucsToNextControl = true;
            this.txtEmpCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtEmpCode.ControlCode = null;
            this.txtEmpCode.ControlValue = null;
            this.txtEmpCode.HideSelection = false;
            this.txtEmpCode.Location = new System.Drawing.Point(104, 13);
            this.txtEmpCode.MaxLength = 50;
            this.txtEmpCode.Name = "txtEmpCode";
            this.txtEmpCode.Size = new System.Drawing.Size(151, 20);
            this.txtEmpCode.TabIndex = 1;
            // 
            // dtpResignDate
            // 
            this.dtpResignDate.AutoFoucsToNextControl = true;
            this.dtpResignDate.ControlCode = null;
            this.dtpResignDate.CustomFormat = "dd/MM/yyyy";
            this.dtpResignDate.Enabled = false;
            this.dtpResignDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpResignDate.Location = new System.Drawing.Point(388, 111);
            this.dtpResignDate.Name = "dtpResignDate";
            this.dtpResignDate.Size = new System.Drawing.Size(119, 20);
            this.dtpResignDate.TabIndex = 27;
            // 
            // lblResignDate
            // 
            this.lblResignDate.AutoSize = true;
            this.lblResignDate.ControlCode = null;
            this.lblResignDate.Enabled = false;
            this.lblResignDate.Location = new System.Drawing.Point(305, 115);
            this.lblResignDate.Name = "lblResignDate";
            this.lblResignDate.Size = new System.Drawing.Size(78, 13);
            this.lblResignDate.TabIndex = 0;
            this.lblResignDate.Text = "Resign Date";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-111, 394);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(739, 11);
            this.lineSeprator2.TabIndex = 87;
            this.lineSeprator2.TabStop = false;
            // 
            // lblProbationPeriod
            // 
            this.lblProbationPeriod.AutoSize = true;
            this.lblProbationPeriod.ControlCode = null;
            this.lblProbationPeriod.Location = new System.Drawing.Point(6, 92);
            this.lblProbationPeriod.Name = "lblProbationPeriod";
            this.lblProbationPeriod.Size = new System.Drawing.Size(85, 13);
            this.lblProbationPeriod.TabIndex = 117;
            this.lblProbationPeriod.Text = "Probation Period";
            // 
            // txtProbationPeriod
            // 
            this.txtProbationPeriod.AllowEmptyString = true;
            this.txtProbationPeriod.AutoFocusToPreviousControl = true;
            this.txtProbationPeriod.AutoFoucsToNextControl = true;
            this.txtProbationPeriod.ControlCode = null;
            this.txtProbationPeriod.ControlValue = null;
            this.txtProbationPeriod.HideSelection = false;
            this.txtProbationPeriod.Location = new System.Drawing.Point(104, 88);
            this.txtProbationPeriod.MaxLength = 30;
            this.txtProbationPeriod.Name = "txtProbationPeriod";
            this.txtProbationPeriod.Size = new System.Drawing.Size(316, 20);
            this.txtProbationPeriod.TabIndex = 7;
            // 
            // tbEmployeeDetails
            // 
            this.tbEmployeeDetails.Controls.Add(this.tpgGeneral);
            this.tbEmployeeDetails.Controls.Add(this.tpgMoreDetails);
            this.tbEmployeeDetails.Controls.Add(this.tpgContactDetails);
            this.tbEmployeeDetails.Location = new System.Drawing.Point(6, 50);
            this.tbEmployeeDetails.Name = "tbEmployeeDetails";
            this.tbEmployeeDetails.SelectedIndex = 0;
            this.tbEmployeeDetails.Size = new System.Drawing.Size(870, 344);
            this.tbEmployeeDetails.TabIndex = 0;
            // 
            // tpgGeneral
            // 
            this.tpgGeneral.Controls.Add(this.txtSalesTarget);
            this.tpgGeneral.Controls.Add(this.label4);
            this.tpgGeneral.Controls.Add(this.cbCostCentre);
            this.tpgGeneral.Controls.Add(this.label7);
            this.tpgGeneral.Controls.Add(this.txtNormalWorkingHr);
            this.tpgGeneral.Controls.Add(this.lblTotalWorkingHrs);
            this.tpgGeneral.Controls.Add(this.txtOvertimeAmount);
            this.tpgGeneral.Controls.Add(this.lblOTAmt);
            this.tpgGeneral.Controls.Add(this.txtIncentive);
            this.tpgGeneral.Controls.Add(this.label6);
            this.tpgGeneral.Controls.Add(this.txtNotes);
            this.tpgGeneral.Controls.Add(this.lblNotes);
            this.tpgGeneral.Controls.Add(this.txtDA);
            this.tpgGeneral.Controls.Add(this.lblDA);
            this.tpgGeneral.Controls.Add(this.txtPF);
            this.tpgGeneral.Controls.Add(this.label3);
            this.tpgGeneral.Controls.Add(this.txtCL);
            this.tpgGeneral.Controls.Add(this.label2);
            this.tpgGeneral.Controls.Add(this.lblWageType);
            this.tpgGeneral.Controls.Add(this.cbWageType);
            this.tpgGeneral.Controls.Add(this.txtWageAmt);
            this.tpgGeneral.Controls.Add(this.lblWageAmount);
            this.tpgGeneral.Controls.Add(this.label9);
            this.tpgGeneral.Controls.Add(this.label11);
            this.tpgGeneral.Controls.Add(this.txtRemarks);
            this.tpgGeneral.Controls.Add(this.label8);
            this.tpgGeneral.Controls.Add(this.lblRemarks);
            this.tpgGeneral.Controls.Add(this.txtMobile);
            this.tpgGeneral.Controls.Add(this.lblMobile);
            this.tpgGeneral.Controls.Add(this.lblCode);
            this.tpgGeneral.Controls.Add(this.txtEmpName);
            this.tpgGeneral.Controls.Add(this.txtShtName);
            this.tpgGeneral.Controls.Add(this.lblEmpName);
            this.tpgGeneral.Controls.Add(this.lblShName);
            this.tpgGeneral.Controls.Add(this.lblDOJ);
            this.tpgGeneral.Controls.Add(this.txtEmpCode);
            this.tpgGeneral.Controls.Add(this.dtpDoj);
            this.tpgGeneral.Controls.Add(this.txtProbationPeriod);
            this.tpgGeneral.Controls.Add(this.cboDesignation);
            this.tpgGeneral.Controls.Add(this.cboGender);
            this.tpgGeneral.Controls.Add(this.lblGender);
            this.tpgGeneral.Controls.Add(this.lblDesignation);
            this.tpgGeneral.Controls.Add(this.lblAccLedger);
            this.tpgGeneral.Controls.Add(this.cboAccLed);
            this.tpgGeneral.Controls.Add(this.lblProbationPeriod);
            this.tpgGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpgGeneral.Name = "tpgGeneral";
            this.tpgGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpgGeneral.Size = new System.Drawing.Size(862, 318);
            this.tpgGeneral.TabIndex = 0;
            this.tpgGeneral.Text = "General";
            this.tpgGeneral.UseVisualStyleBackColor = true;
            // 
            // txtSalesTarget
            // 
            this.txtSalesTarget.AllowEmptyString = true;
            this.txtSalesTarget.AutoFocusToPreviousControl = true;
            this.txtSalesTarget.AutoFoucsToNextControl = true;
            this.txtSalesTarget.ControlCode = null;
            this.txtSalesTarget.ControlValue = null;
            this.txtSalesTarget.HideSelection = false;
            this.txtSalesTarget.Location = new System.Drawing.Point(102, 238);
            this.txtSalesTarget.MaxLength = 10;
            this.txtSalesTarget.Name = "txtSalesTarget";
            this.txtSalesTarget.Size = new System.Drawing.Size(85, 20);
            this.txtSalesTarget.TabIndex = 168;
            this.txtSalesTarget.Text = "0.00";
            this.txtSalesTarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalesTarget.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(29, 241);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 169;
            this.label4.Text = "Sales Target";
            this.label4.Visible = false;
            // 
            // cbCostCentre
            // 
            this.cbCostCentre.AllowDrop = true;
            this.cbCostCentre.AllowEmptyString = true;
            this.cbCostCentre.AllowNonListItem = false;
            this.cbCostCentre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostCentre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostCentre.AutoFocusToPreviousControl = true;
            this.cbCostCentre.AutoFoucsToNextControl = true;
            this.cbCostCentre.ControlCode = null;
            this.cbCostCentre.ControlValue = null;
            this.cbCostCentre.FormattingEnabled = true;
            this.cbCostCentre.HasControlKeyPressed = false;
            this.cbCostCentre.Location = new System.Drawing.Point(540, 268);
            this.cbCostCentre.Name = "cbCostCentre";
            this.cbCostCentre.RefreshOnFocus = false;
            this.cbCostCentre.Size = new System.Drawing.Size(268, 21);
            this.cbCostCentre.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(467, 271);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 167;
            this.label7.Text = "Cost Centre";
            // 
            // txtNormalWorkingHr
            // 
            this.txtNormalWorkingHr.AllowEmptyString = true;
            this.txtNormalWorkingHr.AutoFocusToPreviousControl = true;
            this.txtNormalWorkingHr.AutoFoucsToNextControl = true;
            this.txtNormalWorkingHr.ControlCode = null;
            this.txtNormalWorkingHr.ControlValue = null;
            this.txtNormalWorkingHr.HideSelection = false;
            this.txtNormalWorkingHr.Location = new System.Drawing.Point(540, 186);
            this.txtNormalWorkingHr.MaxLength = 10;
            this.txtNormalWorkingHr.Name = "txtNormalWorkingHr";
            this.txtNormalWorkingHr.Size = new System.Drawing.Size(85, 20);
            this.txtNormalWorkingHr.TabIndex = 165;
            this.txtNormalWorkingHr.Text = "0.00";
            this.txtNormalWorkingHr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNormalWorkingHr.Visible = false;
            // 
            // lblTotalWorkingHrs
            // 
            this.lblTotalWorkingHrs.AutoSize = true;
            this.lblTotalWorkingHrs.ControlCode = null;
            this.lblTotalWorkingHrs.Location = new System.Drawing.Point(404, 189);
            this.lblTotalWorkingHrs.Name = "lblTotalWorkingHrs";
            this.lblTotalWorkingHrs.Size = new System.Drawing.Size(126, 13);
            this.lblTotalWorkingHrs.TabIndex = 166;
            this.lblTotalWorkingHrs.Text = "Normal Working Hours";
            this.lblTotalWorkingHrs.Visible = false;
            // 
            // txtOvertimeAmount
            // 
            this.txtOvertimeAmount.AllowEmptyString = true;
            this.txtOvertimeAmount.AutoFocusToPreviousControl = true;
            this.txtOvertimeAmount.AutoFoucsToNextControl = true;
            this.txtOvertimeAmount.ControlCode = null;
            this.txtOvertimeAmount.ControlValue = null;
            this.txtOvertimeAmount.HideSelection = false;
            this.txtOvertimeAmount.Location = new System.Drawing.Point(540, 162);
            this.txtOvertimeAmount.MaxLength = 10;
            this.txtOvertimeAmount.Name = "txtOvertimeAmount";
            this.txtOvertimeAmount.Size = new System.Drawing.Size(85, 20);
            this.txtOvertimeAmount.TabIndex = 163;
            this.txtOvertimeAmount.Text = "0.00";
            this.txtOvertimeAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOvertimeAmount.Visible = false;
            // 
            // lblOTAmt
            // 
            this.lblOTAmt.AutoSize = true;
            this.lblOTAmt.ControlCode = null;
            this.lblOTAmt.Location = new System.Drawing.Point(444, 164);
            this.lblOTAmt.Name = "lblOTAmt";
            this.lblOTAmt.Size = new System.Drawing.Size(50, 13);
            this.lblOTAmt.TabIndex = 164;
            this.lblOTAmt.Text = "OT Amount";
            this.lblOTAmt.Visible = false;
            // 
            // txtIncentive
            // 
            this.txtIncentive.AllowEmptyString = true;
            this.txtIncentive.AutoFocusToPreviousControl = true;
            this.txtIncentive.AutoFoucsToNextControl = true;
            this.txtIncentive.ControlCode = null;
            this.txtIncentive.ControlValue = null;
            this.txtIncentive.HideSelection = false;
            this.txtIncentive.Location = new System.Drawing.Point(102, 212);
            this.txtIncentive.MaxLength = 10;
            this.txtIncentive.Name = "txtIncentive";
            this.txtIncentive.Size = new System.Drawing.Size(85, 20);
            this.txtIncentive.TabIndex = 17;
            this.txtIncentive.Text = "0.00";
            this.txtIncentive.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(29, 215);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 162;
            this.label6.Text = "Incentive %";
            // 
            // txtNotes
            // 
            this.txtNotes.AllowEmptyString = true;
            this.txtNotes.AutoFocusToPreviousControl = true;
            this.txtNotes.AutoFoucsToNextControl = true;
            this.txtNotes.ControlCode = null;
            this.txtNotes.ControlValue = null;
            this.txtNotes.HideSelection = false;
            this.txtNotes.Location = new System.Drawing.Point(538, 234);
            this.txtNotes.MaxLength = 50;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(270, 20);
            this.txtNotes.TabIndex = 16;
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.ControlCode = null;
            this.lblNotes.Location = new System.Drawing.Point(497, 238);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(35, 13);
            this.lblNotes.TabIndex = 160;
            this.lblNotes.Text = "Notes";
            // 
            // txtDA
            // 
            this.txtDA.AllowEmptyString = true;
            this.txtDA.AutoFocusToPreviousControl = true;
            this.txtDA.AutoFoucsToNextControl = true;
            this.txtDA.ControlCode = null;
            this.txtDA.ControlValue = null;
            this.txtDA.HideSelection = false;
            this.txtDA.Location = new System.Drawing.Point(102, 189);
            this.txtDA.MaxLength = 10;
            this.txtDA.Name = "txtDA";
            this.txtDA.Size = new System.Drawing.Size(85, 20);
            this.txtDA.TabIndex = 15;
            this.txtDA.Text = "0.00";
            this.txtDA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDA
            // 
            this.lblDA.AutoSize = true;
            this.lblDA.ControlCode = null;
            this.lblDA.Location = new System.Drawing.Point(51, 189);
            this.lblDA.Name = "lblDA";
            this.lblDA.Size = new System.Drawing.Size(42, 13);
            this.lblDA.TabIndex = 159;
            this.lblDA.Text = "DA";
            // 
            // txtPF
            // 
            this.txtPF.AllowEmptyString = true;
            this.txtPF.AutoFocusToPreviousControl = true;
            this.txtPF.AutoFoucsToNextControl = true;
            this.txtPF.ControlCode = null;
            this.txtPF.ControlValue = null;
            this.txtPF.HideSelection = false;
            this.txtPF.Location = new System.Drawing.Point(540, 210);
            this.txtPF.MaxLength = 10;
            this.txtPF.Name = "txtPF";
            this.txtPF.Size = new System.Drawing.Size(85, 20);
            this.txtPF.TabIndex = 14;
            this.txtPF.Text = "0.00";
            this.txtPF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPF.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(510, 215);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 158;
            this.label3.Text = "PF";
            this.label3.Visible = false;
            // 
            // txtCL
            // 
            this.txtCL.AllowEmptyString = true;
            this.txtCL.AutoFocusToPreviousControl = true;
            this.txtCL.AutoFoucsToNextControl = true;
            this.txtCL.ControlCode = null;
            this.txtCL.ControlValue = null;
            this.txtCL.HideSelection = false;
            this.txtCL.Location = new System.Drawing.Point(102, 164);
            this.txtCL.MaxLength = 10;
            this.txtCL.Name = "txtCL";
            this.txtCL.Size = new System.Drawing.Size(227, 20);
            this.txtCL.TabIndex = 13;
            this.txtCL.Text = "0.00";
            this.txtCL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(42, 167);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 157;
            this.label2.Text = "CL";
            // 
            // lblWageType
            // 
            this.lblWageType.AutoSize = true;
            this.lblWageType.ControlCode = null;
            this.lblWageType.Location = new System.Drawing.Point(28, 141);
            this.lblWageType.Name = "lblWageType";
            this.lblWageType.Size = new System.Drawing.Size(64, 13);
            this.lblWageType.TabIndex = 156;
            this.lblWageType.Text = "Wage Type";
            // 
            // cbWageType
            // 
            this.cbWageType.AllowDrop = true;
            this.cbWageType.AllowEmptyString = true;
            this.cbWageType.AllowNonListItem = false;
            this.cbWageType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWageType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWageType.AutoFocusToPreviousControl = true;
            this.cbWageType.AutoFoucsToNextControl = true;
            this.cbWageType.ControlCode = null;
            this.cbWageType.ControlValue = null;
            this.cbWageType.FormattingEnabled = true;
            this.cbWageType.HasControlKeyPressed = false;
            this.cbWageType.Items.AddRange(new object[] {
            "FIXED SALARY",
            "DAILY WAGE",
            "HOURLY WAGE",
            "PIECE RATE"});
            this.cbWageType.Location = new System.Drawing.Point(102, 138);
            this.cbWageType.Name = "cbWageType";
            this.cbWageType.Size = new System.Drawing.Size(318, 21);
            this.cbWageType.TabIndex = 11;
            this.cbWageType.SelectedIndexChanged += new System.EventHandler(this.cbWageType_SelectedIndexChanged);
            // 
            // txtWageAmt
            // 
            this.txtWageAmt.AllowEmptyString = true;
            this.txtWageAmt.AutoFocusToPreviousControl = true;
            this.txtWageAmt.AutoFoucsToNextControl = true;
            this.txtWageAmt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtWageAmt.ControlCode = null;
            this.txtWageAmt.ControlValue = null;
            this.txtWageAmt.HideSelection = false;
            this.txtWageAmt.Location = new System.Drawing.Point(540, 136);
            this.txtWageAmt.MaxLength = 20;
            this.txtWageAmt.Name = "txtWageAmt";
            this.txtWageAmt.Size = new System.Drawing.Size(85, 20);
            this.txtWageAmt.TabIndex = 12;
            this.txtWageAmt.Text = "0.00";
            this.txtWageAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWageAmount
            // 
            this.lblWageAmount.AutoSize = true;
            this.lblWageAmount.ControlCode = null;
            this.lblWageAmount.Location = new System.Drawing.Point(457, 140);
            this.lblWageAmount.Name = "lblWageAmount";
            this.lblWageAmount.Size = new System.Drawing.Size(73, 13);
            this.lblWageAmount.TabIndex = 155;
            this.lblWageAmount.Text = "Wage Amount";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(88, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 15);
            this.label11.TabIndex = 128;
            this.label11.Text = "*";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(540, 112);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(268, 20);
            this.txtRemarks.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(497, 117);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 127;
            this.label8.Text = "Remarks";
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Location = new System.Drawing.Point(454, 117);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(49, 13);
            this.lblRemarks.TabIndex = 127;
            this.lblRemarks.Text = "Remarks";
            // 
            // txtMobile
            // 
            this.txtMobile.AllowEmptyString = true;
            this.txtMobile.AutoFocusToPreviousControl = true;
            this.txtMobile.AutoFoucsToNextControl = true;
            this.txtMobile.ControlCode = null;
            this.txtMobile.ControlValue = null;
            this.txtMobile.HideSelection = false;
            this.txtMobile.Location = new System.Drawing.Point(104, 113);
            this.txtMobile.MaxLength = 10;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(316, 20);
            this.txtMobile.TabIndex = 9;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.ControlCode = null;
            this.lblMobile.Location = new System.Drawing.Point(53, 117);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(38, 13);
            this.lblMobile.TabIndex = 125;
            this.lblMobile.Text = "Mobile";
            // 
            // cboDesignation
            // 
            this.cboDesignation.AllowDrop = true;
            this.cboDesignation.AllowEmptyString = true;
            this.cboDesignation.AllowNonListItem = false;
            this.cboDesignation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDesignation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDesignation.AutoFocusToPreviousControl = true;
            this.cboDesignation.AutoFoucsToNextControl = true;
            this.cboDesignation.ControlCode = null;
            this.cboDesignation.ControlValue = null;
            this.cboDesignation.DisplayMember = "DesignationName";
            this.cboDesignation.FormattingEnabled = true;
            this.cboDesignation.HasControlKeyPressed = false;
            this.cboDesignation.Location = new System.Drawing.Point(540, 13);
            this.cboDesignation.Name = "cboDesignation";
            this.cboDesignation.RefreshOnFocus = false;
            this.cboDesignation.Size = new System.Drawing.Size(268, 21);
            this.cboDesignation.TabIndex = 2;
            this.cboDesignation.ValueMember = "DesignationID";
            // 
            // cboAccLed
            // 
            this.cboAccLed.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Salaries;
            this.cboAccLed.AllowDrop = true;
            this.cboAccLed.AllowEmptyString = true;
            this.cboAccLed.AllowNonListItem = true;
            this.cboAccLed.AutoFocusToPreviousControl = true;
            this.cboAccLed.AutoFoucsToNextControl = true;
            this.cboAccLed.ControlCode = null;
            this.cboAccLed.ControlValue = null;
            this.cboAccLed.DisplayMember = "LedgerName";
            this.cboAccLed.FormattingEnabled = true;
            this.cboAccLed.HasControlKeyPressed = false;
            this.cboAccLed.Location = new System.Drawing.Point(540, 38);
            this.cboAccLed.MaxDropDownItems = 15;
            this.cboAccLed.Name = "cboAccLed";
            this.cboAccLed.RefreshOnFocus = false;
            this.cboAccLed.Size = new System.Drawing.Size(268, 21);
            this.cboAccLed.TabIndex = 4;
            this.cboAccLed.ValueMember = "AccLedgerID";
            // 
            // tpgMoreDetails
            // 
            this.tpgMoreDetails.Controls.Add(this.chkIsActive);
            this.tpgMoreDetails.Controls.Add(this.dtpResignDate);
            this.tpgMoreDetails.Controls.Add(this.lblResignDate);
            this.tpgMoreDetails.Controls.Add(this.cbBloodGp);
            this.tpgMoreDetails.Controls.Add(this.txtQualification);
            this.tpgMoreDetails.Controls.Add(this.chkResign);
            this.tpgMoreDetails.Controls.Add(this.lblBloodGp);
            this.tpgMoreDetails.Controls.Add(this.lblQualification);
            this.tpgMoreDetails.Controls.Add(this.lblNationality);
            this.tpgMoreDetails.Controls.Add(this.txtNationality);
            this.tpgMoreDetails.Controls.Add(this.dtpDob);
            this.tpgMoreDetails.Controls.Add(this.lblVisaDet);
            this.tpgMoreDetails.Controls.Add(this.lblPssExpairy);
            this.tpgMoreDetails.Controls.Add(this.lblPassNo);
            this.tpgMoreDetails.Controls.Add(this.txtVisadetails);
            this.tpgMoreDetails.Controls.Add(this.txtPassNo);
            this.tpgMoreDetails.Controls.Add(this.lblVisaExpDet);
            this.tpgMoreDetails.Controls.Add(this.dtpPassExpairy);
            this.tpgMoreDetails.Controls.Add(this.dtpVisaExpDetails);
            this.tpgMoreDetails.Controls.Add(this.lblDOB);
            this.tpgMoreDetails.Location = new System.Drawing.Point(4, 22);
            this.tpgMoreDetails.Name = "tpgMoreDetails";
            this.tpgMoreDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tpgMoreDetails.Size = new System.Drawing.Size(862, 318);
            this.tpgMoreDetails.TabIndex = 1;
            this.tpgMoreDetails.Text = "More Details";
            this.tpgMoreDetails.UseVisualStyleBackColor = true;
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoFoucsToNextControl = true;
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Checked = true;
            this.chkIsActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsActive.ControlCode = null;
            this.chkIsActive.ControlValue = null;
            this.chkIsActive.Location = new System.Drawing.Point(110, 139);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(56, 17);
            this.chkIsActive.TabIndex = 118;
            this.chkIsActive.Text = "Active";
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // cbBloodGp
            // 
            this.cbBloodGp.AllowDrop = true;
            this.cbBloodGp.AllowEmptyString = true;
            this.cbBloodGp.AllowNonListItem = false;
            this.cbBloodGp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBloodGp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBloodGp.AutoFocusToPreviousControl = true;
            this.cbBloodGp.AutoFoucsToNextControl = true;
            this.cbBloodGp.ControlCode = null;
            this.cbBloodGp.ControlValue = null;
            this.cbBloodGp.FormattingEnabled = true;
            this.cbBloodGp.HasControlKeyPressed = false;
            this.cbBloodGp.Items.AddRange(new object[] {
            "A+",
            "A-",
            "B+",
            "B-",
            "AB+",
            "AB-",
            "O+",
            "O-"});
            this.cbBloodGp.Location = new System.Drawing.Point(109, 37);
            this.cbBloodGp.Name = "cbBloodGp";
            this.cbBloodGp.Size = new System.Drawing.Size(107, 21);
            this.cbBloodGp.TabIndex = 20;
            // 
            // tpgContactDetails
            // 
            this.tpgContactDetails.Controls.Add(this.txtAddress1);
            this.tpgContactDetails.Controls.Add(this.txtStateName);
            this.tpgContactDetails.Controls.Add(this.txtEmail);
            this.tpgContactDetails.Controls.Add(this.txtPIN);
            this.tpgContactDetails.Controls.Add(this.txtPhone);
            this.tpgContactDetails.Controls.Add(this.txtAddress2);
            this.tpgContactDetails.Controls.Add(this.txtAddress3);
            this.tpgContactDetails.Controls.Add(this.lblAddress1);
            this.tpgContactDetails.Controls.Add(this.lblAddress2);
            this.tpgContactDetails.Controls.Add(this.label1);
            this.tpgContactDetails.Controls.Add(this.lblAddress3);
            this.tpgContactDetails.Controls.Add(this.lnkWebCam);
            this.tpgContactDetails.Controls.Add(this.lblStName);
            this.tpgContactDetails.Controls.Add(this.lnkUploadPhoto);
            this.tpgContactDetails.Controls.Add(this.lblPIN);
            this.tpgContactDetails.Controls.Add(this.pbEmployee);
            this.tpgContactDetails.Controls.Add(this.lblPhone);
            this.tpgContactDetails.Controls.Add(this.lblEmail);
            this.tpgContactDetails.Location = new System.Drawing.Point(4, 22);
            this.tpgContactDetails.Name = "tpgContactDetails";
            this.tpgContactDetails.Size = new System.Drawing.Size(862, 318);
            this.tpgContactDetails.TabIndex = 2;
            this.tpgContactDetails.Text = "Contact Details";
            this.tpgContactDetails.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(86, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 15);
            this.label9.TabIndex = 130;
            this.label9.Text = "*";
            // 
            // frmEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 451);
            this.Controls.Add(this.tbEmployeeDetails);
            this.Controls.Add(this.dsbtnEmployee);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tlblEmployee);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "EMP";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmEmployee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employee";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEmployee_FormClosing);
            this.Load += new System.EventHandler(this.frmEmployee_Load);
            this.Shown += new System.EventHandler(this.frmEmployee_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbEmployee)).EndInit();
            this.tbEmployeeDetails.ResumeLayout(false);
            this.tpgGeneral.ResumeLayout(false);
            this.tpgGeneral.PerformLayout();
            this.tpgMoreDetails.ResumeLayout(false);
            this.tpgMoreDetails.PerformLayout();
            this.tpgContactDetails.ResumeLayout(false);
            this.tpgContactDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CheckBox chkResign;
        private ZenbeVia.Windows.Forms.Label lblQualification;
        private ZenbeVia.Windows.Forms.TextBox txtQualification;
        private ZenbeVia.Windows.Forms.Label lblDOJ;
        private ZenbeVia.Windows.Forms.Label lblDOB;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDoj;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDob;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpVisaExpDetails;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpPassExpairy;
        private ZenbeVia.Windows.Forms.Label lblVisaExpDet;
        private ZenbeVia.Windows.Forms.TextBox txtPassNo;
        private ZenbeVia.Windows.Forms.TextBox txtVisadetails;
        private ZenbeVia.Windows.Forms.Label lblBloodGp;
        private ZenbeVia.Windows.Forms.Label lblPassNo;
        private ZenbeVia.Windows.Forms.Label lblPssExpairy;
        private ZenbeVia.Windows.Forms.Label lblVisaDet;
        private ZenbeVia.Windows.Forms.ComboBox cboGender;
        private ZenbeVia.Windows.Forms.Label lblGender;
        private ZenbeVia.Windows.Forms.Label lblAccLedger;
        private ZenbeVia.Windows.Forms.Label lblDesignation;
        private ZenleTo.AccLedgerCombo cboAccLed;
        private ZenleTo.EmpDesignationCombo cboDesignation;
        private ZenbeVia.Windows.Forms.TitleLabel tlblEmployee;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Label lblEmail;
        private ZenbeVia.Windows.Forms.Label lblPhone;
        private ZenbeVia.Windows.Forms.Label lblPIN;
        private ZenbeVia.Windows.Forms.Label lblStName;
        private ZenbeVia.Windows.Forms.Label lblAddress3;
        private ZenbeVia.Windows.Forms.Label lblAddress2;
        private ZenbeVia.Windows.Forms.Label lblAddress1;
        private ZenbeVia.Windows.Forms.Label lblShName;
        private ZenbeVia.Windows.Forms.Label lblEmpName;
        private ZenbeVia.Windows.Forms.TextBox txtAddress3;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        private ZenbeVia.Windows.Forms.TextBox txtAddress1;
        private ZenbeVia.Windows.Forms.TextBox txtShtName;
        private ZenbeVia.Windows.Forms.TextBox txtPhone;
        private ZenbeVia.Windows.Forms.TextBox txtPIN;
        private ZenbeVia.Windows.Forms.TextBox txtEmail;
        private ZenbeVia.Windows.Forms.TextBox txtEmpName;
        private ZenbeVia.Windows.Forms.TextBox txtStateName;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.DesignButton dsbtnEmployee;
        private ZenbeVia.Windows.Forms.Label lblNationality;
        private ZenbeVia.Windows.Forms.TextBox txtNationality;
        private ZenbeVia.Windows.Forms.PictureBox pbEmployee;
        private ZenbeVia.Windows.Forms.LinkLabel lnkUploadPhoto;
        private ZenbeVia.Windows.Forms.LinkLabel lnkWebCam;
        private System.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblCode;
        private ZenbeVia.Windows.Forms.TextBox txtEmpCode;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpResignDate;
        private ZenbeVia.Windows.Forms.Label lblResignDate;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.Label lblProbationPeriod;
        private ZenbeVia.Windows.Forms.TextBox txtProbationPeriod;
        private ZenbeVia.Windows.Forms.TabControl tbEmployeeDetails;
        private System.Windows.Forms.TabPage tpgGeneral;
        private System.Windows.Forms.TabPage tpgMoreDetails;
        private System.Windows.Forms.TabPage tpgContactDetails;
        private ZenbeVia.Windows.Forms.TextBox txtMobile;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.ComboBox cbBloodGp;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtNotes;
        private ZenbeVia.Windows.Forms.Label lblNotes;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDA;
        private ZenbeVia.Windows.Forms.Label lblDA;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPF;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCL;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label lblWageType;
        private ZenbeVia.Windows.Forms.ComboBox cbWageType;
        private ZenbeVia.Windows.Forms.NumericTextBox txtWageAmt;
        private ZenbeVia.Windows.Forms.Label lblWageAmount;
        private System.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.NumericTextBox txtIncentive;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.NumericTextBox txtNormalWorkingHr;
        private ZenbeVia.Windows.Forms.Label lblTotalWorkingHrs;
        private ZenbeVia.Windows.Forms.NumericTextBox txtOvertimeAmount;
        private ZenbeVia.Windows.Forms.Label lblOTAmt;
        private ZenleTo.costCenterCombo cbCostCentre;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.CheckBox chkIsActive;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesTarget;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
    }
}
