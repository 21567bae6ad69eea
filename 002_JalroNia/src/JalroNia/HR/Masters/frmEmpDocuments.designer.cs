using ZenbeVia.Windows.Forms;
namespace JalroNia.HR.Masters
{
    partial class frmEmpDocuments
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private ZenleTo.EmployeeCombo cbEmployee;
        private TextBox txtPassportNo;
        private TextBox txtDrivingLicense;
        private TextBox txtInsuranceNo;
        private Label label13;
        private LineSeprator lineSeprator2;
        private TextBox txtVisaNo;
        private SaveButton btnSave;
        private ClearButton btnClear;
        private CloseButton btnClose;
        private DeleteButton btnDelete;
        private Label label17;
        private Label label19;
        private Label label20;
        private Label label21;
        private TextBox txtResidentDet;
        private Label label2;
        private Label label16;
        private Label label18;
        private Label label3;
        private TextBox txtInsuranceNo2;
        private Label label4;
        private TextBox txtMedicalNo;
        private Label label5;
        private TextBox txtContractNo;
        private Label label6;
        private MaskedDateControl dtpPassIssue;
        private MaskedDateControl dtpPassExp;
        private MaskedDateControl dtpResidentIssue;
        private MaskedDateControl dtpResidentExpiry;
        private MaskedDateControl dtpVisaIssue;
        private MaskedDateControl dtpVisaExp;
        private MaskedDateControl dtpLicenseIssue;
        private MaskedDateControl dtpLicenseExp;
        private MaskedDateControl dtpInsuranceIssue;
        private MaskedDateControl dtpInsuranceExpDate;
        private MaskedDateControl dtpInsuranceIssue2;
        private MaskedDateControl dtpInsurance2Exp;
        private MaskedDateControl dtpMedicalIssue;
        private MaskedDateControl dtpContractIssue;
        private MaskedDateControl dtpMedicalExp;
        private MaskedDateControl dtpContractExp;
        private MaskedDateControl dtpVacationExp;
        private MaskedDateControl dtpVacationIssue;
        private TextBox txtVacationPeriod;
        private Label label7;
        private DevExpress.XtraEditors.LabelControl lblTitle;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmpDocuments));
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.txtPassportNo = new ZenbeVia.Windows.Forms.TextBox();
            this.txtDrivingLicense = new ZenbeVia.Windows.Forms.TextBox();
            this.txtInsuranceNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.txtVisaNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label21 = new ZenbeVia.Windows.Forms.Label();
            this.txtResidentDet = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtInsuranceNo2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtMedicalNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtContractNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.dtpPassIssue = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpPassExp = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpResidentIssue = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpResidentExpiry = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpVisaIssue = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpVisaExp = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpLicenseIssue = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpLicenseExp = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpInsuranceIssue = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpInsuranceExpDate = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpInsuranceIssue2 = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpInsurance2Exp = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpMedicalIssue = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpContractIssue = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpMedicalExp = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpContractExp = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpVacationExp = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dtpVacationIssue = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.txtVacationPeriod = new ZenbeVia.Windows.Forms.TextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(17, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "EMPLOYEE";
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = true;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = true;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.IsValueChanged = false;
            this.cbEmployee.Location = new System.Drawing.Point(88, 57);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.RefreshOnFocus = true;
            this.cbEmployee.Size = new System.Drawing.Size(213, 22);
            this.cbEmployee.TabIndex = 1;
            this.cbEmployee.SelectedIndexChanged += new System.EventHandler(this.cbEmployee_SelectedIndexChanged);
            // 
            // txtPassportNo
            // 
            this.txtPassportNo.AllowEmptyString = true;
            this.txtPassportNo.AutoFocusToPreviousControl = true;
            this.txtPassportNo.AutoFoucsToNextControl = true;
            this.txtPassportNo.ControlCode = null;
            this.txtPassportNo.ControlValue = null;
            this.txtPassportNo.EnableSpecialChar = true;
            this.txtPassportNo.HideSelection = false;
            this.txtPassportNo.IsValueChanged = false;
            this.txtPassportNo.Location = new System.Drawing.Point(116, 129);
            this.txtPassportNo.Name = "txtPassportNo";
            this.txtPassportNo.Size = new System.Drawing.Size(138, 22);
            this.txtPassportNo.TabIndex = 2;
            // 
            // txtDrivingLicense
            // 
            this.txtDrivingLicense.AllowEmptyString = true;
            this.txtDrivingLicense.AutoFocusToPreviousControl = true;
            this.txtDrivingLicense.AutoFoucsToNextControl = true;
            this.txtDrivingLicense.ControlCode = null;
            this.txtDrivingLicense.ControlValue = null;
            this.txtDrivingLicense.EnableSpecialChar = true;
            this.txtDrivingLicense.HideSelection = false;
            this.txtDrivingLicense.IsValueChanged = false;
            this.txtDrivingLicense.Location = new System.Drawing.Point(115, 213);
            this.txtDrivingLicense.Name = "txtDrivingLicense";
            this.txtDrivingLicense.Size = new System.Drawing.Size(139, 22);
            this.txtDrivingLicense.TabIndex = 11;
            // 
            // txtInsuranceNo
            // 
            this.txtInsuranceNo.AllowEmptyString = true;
            this.txtInsuranceNo.AutoFocusToPreviousControl = true;
            this.txtInsuranceNo.AutoFoucsToNextControl = true;
            this.txtInsuranceNo.ControlCode = null;
            this.txtInsuranceNo.ControlValue = null;
            this.txtInsuranceNo.EnableSpecialChar = true;
            this.txtInsuranceNo.HideSelection = false;
            this.txtInsuranceNo.IsValueChanged = false;
            this.txtInsuranceNo.Location = new System.Drawing.Point(115, 240);
            this.txtInsuranceNo.Name = "txtInsuranceNo";
            this.txtInsuranceNo.Size = new System.Drawing.Size(139, 22);
            this.txtInsuranceNo.TabIndex = 14;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(13, 243);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(87, 15);
            this.label13.TabIndex = 0;
            this.label13.Text = "INSURANCE NO.";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-31, 385);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(669, 11);
            this.lineSeprator2.TabIndex = 152;
            this.lineSeprator2.TabStop = false;
            // 
            // txtVisaNo
            // 
            this.txtVisaNo.AllowEmptyString = true;
            this.txtVisaNo.AutoFocusToPreviousControl = true;
            this.txtVisaNo.AutoFoucsToNextControl = true;
            this.txtVisaNo.ControlCode = null;
            this.txtVisaNo.ControlValue = null;
            this.txtVisaNo.EnableSpecialChar = true;
            this.txtVisaNo.HideSelection = false;
            this.txtVisaNo.IsValueChanged = false;
            this.txtVisaNo.Location = new System.Drawing.Point(116, 186);
            this.txtVisaNo.Name = "txtVisaNo";
            this.txtVisaNo.Size = new System.Drawing.Size(138, 22);
            this.txtVisaNo.TabIndex = 8;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(20, 100);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 18);
            this.label17.TabIndex = 154;
            this.label17.Text = "PARTICULAR";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(288, 100);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(75, 18);
            this.label19.TabIndex = 156;
            this.label19.Text = "ISSUE_DATE";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(437, 100);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(85, 18);
            this.label20.TabIndex = 157;
            this.label20.Text = "EXPIRY_DATE";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ControlCode = null;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(13, 132);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 15);
            this.label21.TabIndex = 158;
            this.label21.Text = "PASSPORT";
            // 
            // txtResidentDet
            // 
            this.txtResidentDet.AllowEmptyString = true;
            this.txtResidentDet.AutoFocusToPreviousControl = true;
            this.txtResidentDet.AutoFoucsToNextControl = true;
            this.txtResidentDet.ControlCode = null;
            this.txtResidentDet.ControlValue = null;
            this.txtResidentDet.EnableSpecialChar = true;
            this.txtResidentDet.HideSelection = false;
            this.txtResidentDet.IsValueChanged = false;
            this.txtResidentDet.Location = new System.Drawing.Point(116, 158);
            this.txtResidentDet.Name = "txtResidentDet";
            this.txtResidentDet.Size = new System.Drawing.Size(138, 22);
            this.txtResidentDet.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(13, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 15);
            this.label2.TabIndex = 160;
            this.label2.Text = "RESIDENCE";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(13, 190);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 15);
            this.label16.TabIndex = 161;
            this.label16.Text = "VISA";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(137, 100);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 18);
            this.label18.TabIndex = 155;
            this.label18.Text = "IDENTITY_NO";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(13, 216);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 15);
            this.label3.TabIndex = 162;
            this.label3.Text = "DRIVING LICNSE";
            // 
            // txtInsuranceNo2
            // 
            this.txtInsuranceNo2.AllowEmptyString = true;
            this.txtInsuranceNo2.AutoFocusToPreviousControl = true;
            this.txtInsuranceNo2.AutoFoucsToNextControl = true;
            this.txtInsuranceNo2.ControlCode = null;
            this.txtInsuranceNo2.ControlValue = null;
            this.txtInsuranceNo2.EnableSpecialChar = true;
            this.txtInsuranceNo2.HideSelection = false;
            this.txtInsuranceNo2.IsValueChanged = false;
            this.txtInsuranceNo2.Location = new System.Drawing.Point(115, 268);
            this.txtInsuranceNo2.Name = "txtInsuranceNo2";
            this.txtInsuranceNo2.Size = new System.Drawing.Size(139, 22);
            this.txtInsuranceNo2.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(13, 271);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 15);
            this.label4.TabIndex = 163;
            this.label4.Text = "INSURANCE 2";
            // 
            // txtMedicalNo
            // 
            this.txtMedicalNo.AllowEmptyString = true;
            this.txtMedicalNo.AutoFocusToPreviousControl = true;
            this.txtMedicalNo.AutoFoucsToNextControl = true;
            this.txtMedicalNo.ControlCode = null;
            this.txtMedicalNo.ControlValue = null;
            this.txtMedicalNo.EnableSpecialChar = true;
            this.txtMedicalNo.HideSelection = false;
            this.txtMedicalNo.IsValueChanged = false;
            this.txtMedicalNo.Location = new System.Drawing.Point(115, 296);
            this.txtMedicalNo.Name = "txtMedicalNo";
            this.txtMedicalNo.Size = new System.Drawing.Size(139, 22);
            this.txtMedicalNo.TabIndex = 20;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(13, 299);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 15);
            this.label5.TabIndex = 167;
            this.label5.Text = "MEDICAL 2";
            // 
            // txtContractNo
            // 
            this.txtContractNo.AllowEmptyString = true;
            this.txtContractNo.AutoFocusToPreviousControl = true;
            this.txtContractNo.AutoFoucsToNextControl = true;
            this.txtContractNo.ControlCode = null;
            this.txtContractNo.ControlValue = null;
            this.txtContractNo.EnableSpecialChar = true;
            this.txtContractNo.HideSelection = false;
            this.txtContractNo.IsValueChanged = false;
            this.txtContractNo.Location = new System.Drawing.Point(115, 325);
            this.txtContractNo.Name = "txtContractNo";
            this.txtContractNo.Size = new System.Drawing.Size(139, 22);
            this.txtContractNo.TabIndex = 23;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(13, 328);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 15);
            this.label6.TabIndex = 171;
            this.label6.Text = "CONTRACT";
            // 
            // dtpPassIssue
            // 
            this.dtpPassIssue.Location = new System.Drawing.Point(275, 129);
            this.dtpPassIssue.Mask = "0000/00/00";
            this.dtpPassIssue.Name = "dtpPassIssue";
            this.dtpPassIssue.Size = new System.Drawing.Size(119, 22);
            this.dtpPassIssue.TabIndex = 3;
            // 
            // dtpPassExp
            // 
            this.dtpPassExp.Location = new System.Drawing.Point(417, 129);
            this.dtpPassExp.Mask = "0000/00/00";
            this.dtpPassExp.Name = "dtpPassExp";
            this.dtpPassExp.Size = new System.Drawing.Size(134, 22);
            this.dtpPassExp.TabIndex = 4;
            // 
            // dtpResidentIssue
            // 
            this.dtpResidentIssue.Location = new System.Drawing.Point(275, 158);
            this.dtpResidentIssue.Mask = "0000/00/00";
            this.dtpResidentIssue.Name = "dtpResidentIssue";
            this.dtpResidentIssue.Size = new System.Drawing.Size(119, 22);
            this.dtpResidentIssue.TabIndex = 6;
            // 
            // dtpResidentExpiry
            // 
            this.dtpResidentExpiry.Location = new System.Drawing.Point(417, 158);
            this.dtpResidentExpiry.Mask = "0000/00/00";
            this.dtpResidentExpiry.Name = "dtpResidentExpiry";
            this.dtpResidentExpiry.Size = new System.Drawing.Size(134, 22);
            this.dtpResidentExpiry.TabIndex = 7;
            // 
            // dtpVisaIssue
            // 
            this.dtpVisaIssue.Location = new System.Drawing.Point(275, 186);
            this.dtpVisaIssue.Mask = "0000/00/00";
            this.dtpVisaIssue.Name = "dtpVisaIssue";
            this.dtpVisaIssue.Size = new System.Drawing.Size(119, 22);
            this.dtpVisaIssue.TabIndex = 9;
            // 
            // dtpVisaExp
            // 
            this.dtpVisaExp.Location = new System.Drawing.Point(417, 186);
            this.dtpVisaExp.Mask = "0000/00/00";
            this.dtpVisaExp.Name = "dtpVisaExp";
            this.dtpVisaExp.Size = new System.Drawing.Size(134, 22);
            this.dtpVisaExp.TabIndex = 10;
            // 
            // dtpLicenseIssue
            // 
            this.dtpLicenseIssue.Location = new System.Drawing.Point(275, 213);
            this.dtpLicenseIssue.Mask = "0000/00/00";
            this.dtpLicenseIssue.Name = "dtpLicenseIssue";
            this.dtpLicenseIssue.Size = new System.Drawing.Size(119, 22);
            this.dtpLicenseIssue.TabIndex = 12;
            // 
            // dtpLicenseExp
            // 
            this.dtpLicenseExp.Location = new System.Drawing.Point(417, 213);
            this.dtpLicenseExp.Mask = "0000/00/00";
            this.dtpLicenseExp.Name = "dtpLicenseExp";
            this.dtpLicenseExp.Size = new System.Drawing.Size(134, 22);
            this.dtpLicenseExp.TabIndex = 13;
            // 
            // dtpInsuranceIssue
            // 
            this.dtpInsuranceIssue.Location = new System.Drawing.Point(275, 240);
            this.dtpInsuranceIssue.Mask = "0000/00/00";
            this.dtpInsuranceIssue.Name = "dtpInsuranceIssue";
            this.dtpInsuranceIssue.Size = new System.Drawing.Size(119, 22);
            this.dtpInsuranceIssue.TabIndex = 15;
            // 
            // dtpInsuranceExpDate
            // 
            this.dtpInsuranceExpDate.Location = new System.Drawing.Point(417, 240);
            this.dtpInsuranceExpDate.Mask = "0000/00/00";
            this.dtpInsuranceExpDate.Name = "dtpInsuranceExpDate";
            this.dtpInsuranceExpDate.Size = new System.Drawing.Size(134, 22);
            this.dtpInsuranceExpDate.TabIndex = 16;
            // 
            // dtpInsuranceIssue2
            // 
            this.dtpInsuranceIssue2.Location = new System.Drawing.Point(275, 268);
            this.dtpInsuranceIssue2.Mask = "0000/00/00";
            this.dtpInsuranceIssue2.Name = "dtpInsuranceIssue2";
            this.dtpInsuranceIssue2.Size = new System.Drawing.Size(119, 22);
            this.dtpInsuranceIssue2.TabIndex = 18;
            // 
            // dtpInsurance2Exp
            // 
            this.dtpInsurance2Exp.Location = new System.Drawing.Point(417, 268);
            this.dtpInsurance2Exp.Mask = "0000/00/00";
            this.dtpInsurance2Exp.Name = "dtpInsurance2Exp";
            this.dtpInsurance2Exp.Size = new System.Drawing.Size(134, 22);
            this.dtpInsurance2Exp.TabIndex = 19;
            // 
            // dtpMedicalIssue
            // 
            this.dtpMedicalIssue.Location = new System.Drawing.Point(275, 296);
            this.dtpMedicalIssue.Mask = "0000/00/00";
            this.dtpMedicalIssue.Name = "dtpMedicalIssue";
            this.dtpMedicalIssue.Size = new System.Drawing.Size(119, 22);
            this.dtpMedicalIssue.TabIndex = 21;
            // 
            // dtpContractIssue
            // 
            this.dtpContractIssue.Location = new System.Drawing.Point(275, 325);
            this.dtpContractIssue.Mask = "0000/00/00";
            this.dtpContractIssue.Name = "dtpContractIssue";
            this.dtpContractIssue.Size = new System.Drawing.Size(119, 22);
            this.dtpContractIssue.TabIndex = 24;
            // 
            // dtpMedicalExp
            // 
            this.dtpMedicalExp.Location = new System.Drawing.Point(417, 296);
            this.dtpMedicalExp.Mask = "0000/00/00";
            this.dtpMedicalExp.Name = "dtpMedicalExp";
            this.dtpMedicalExp.Size = new System.Drawing.Size(134, 22);
            this.dtpMedicalExp.TabIndex = 22;
            // 
            // dtpContractExp
            // 
            this.dtpContractExp.Location = new System.Drawing.Point(417, 325);
            this.dtpContractExp.Mask = "0000/00/00";
            this.dtpContractExp.Name = "dtpContractExp";
            this.dtpContractExp.Size = new System.Drawing.Size(134, 22);
            this.dtpContractExp.TabIndex = 25;
            // 
            // dtpVacationExp
            // 
            this.dtpVacationExp.Location = new System.Drawing.Point(417, 354);
            this.dtpVacationExp.Mask = "0000/00/00";
            this.dtpVacationExp.Name = "dtpVacationExp";
            this.dtpVacationExp.Size = new System.Drawing.Size(134, 22);
            this.dtpVacationExp.TabIndex = 28;
            // 
            // dtpVacationIssue
            // 
            this.dtpVacationIssue.Location = new System.Drawing.Point(275, 354);
            this.dtpVacationIssue.Mask = "0000/00/00";
            this.dtpVacationIssue.Name = "dtpVacationIssue";
            this.dtpVacationIssue.Size = new System.Drawing.Size(119, 22);
            this.dtpVacationIssue.TabIndex = 27;
            // 
            // txtVacationPeriod
            // 
            this.txtVacationPeriod.AllowEmptyString = true;
            this.txtVacationPeriod.AutoFocusToPreviousControl = true;
            this.txtVacationPeriod.AutoFoucsToNextControl = true;
            this.txtVacationPeriod.ControlCode = null;
            this.txtVacationPeriod.ControlValue = null;
            this.txtVacationPeriod.EnableSpecialChar = true;
            this.txtVacationPeriod.HideSelection = false;
            this.txtVacationPeriod.IsValueChanged = false;
            this.txtVacationPeriod.Location = new System.Drawing.Point(115, 354);
            this.txtVacationPeriod.Name = "txtVacationPeriod";
            this.txtVacationPeriod.Size = new System.Drawing.Size(139, 22);
            this.txtVacationPeriod.TabIndex = 26;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(13, 358);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 15);
            this.label7.TabIndex = 176;
            this.label7.Text = "VACATION DAYS";
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonValue = null;
            this.btnDelete.ControlCode = null;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(215, 406);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 28);
            this.btnDelete.TabIndex = 30;
            this.btnDelete.Tag = "DELETE2";
            this.btnDelete.Text = "&Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(379, 406);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 32;
            this.btnClose.Tag = "CLOSE2";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(297, 406);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 31;
            this.btnClear.Tag = "CLEAR2";
            this.btnClear.Text = "C&lear";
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
            this.btnSave.Location = new System.Drawing.Point(133, 406);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 29;
            this.btnSave.Tag = "SAVE2";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(569, 44);
            this.lblTitle.TabIndex = 278;
            this.lblTitle.Text = "Employee Documents";
            // 
            // frmEmpDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 445);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dtpVacationExp);
            this.Controls.Add(this.dtpVacationIssue);
            this.Controls.Add(this.txtVacationPeriod);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dtpContractExp);
            this.Controls.Add(this.dtpMedicalExp);
            this.Controls.Add(this.dtpInsurance2Exp);
            this.Controls.Add(this.dtpInsuranceExpDate);
            this.Controls.Add(this.dtpLicenseExp);
            this.Controls.Add(this.dtpVisaExp);
            this.Controls.Add(this.dtpResidentExpiry);
            this.Controls.Add(this.dtpPassExp);
            this.Controls.Add(this.dtpContractIssue);
            this.Controls.Add(this.dtpMedicalIssue);
            this.Controls.Add(this.dtpInsuranceIssue2);
            this.Controls.Add(this.dtpInsuranceIssue);
            this.Controls.Add(this.dtpLicenseIssue);
            this.Controls.Add(this.dtpVisaIssue);
            this.Controls.Add(this.dtpResidentIssue);
            this.Controls.Add(this.dtpPassIssue);
            this.Controls.Add(this.txtContractNo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtMedicalNo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtInsuranceNo2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtInsuranceNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtDrivingLicense);
            this.Controls.Add(this.txtResidentDet);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtVisaNo);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtPassportNo);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmEmpDocuments";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EMPLOYEE DOCUMENTS";
            this.Load += new System.EventHandler(this.frmEmpDocuments_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
