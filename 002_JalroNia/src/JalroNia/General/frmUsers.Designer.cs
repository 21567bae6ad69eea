using ZenbeVia.Windows.Forms;

namespace JalroNia.General
{
    partial class frmUsers
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsers));
            this.txtConfirmPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.lblConfirmPassword = new ZenbeVia.Windows.Forms.Label();
            this.cbUserType = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblUserType = new ZenbeVia.Windows.Forms.Label();
            this.lblCounter = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblStarName = new ZenbeVia.Windows.Forms.Label();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.txtPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPassword = new ZenbeVia.Windows.Forms.Label();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.lblStarPassword = new ZenbeVia.Windows.Forms.Label();
            this.lblStarCounter = new ZenbeVia.Windows.Forms.Label();
            this.lblStarUserType = new ZenbeVia.Windows.Forms.Label();
            this.lblStarConfirmPassword = new ZenbeVia.Windows.Forms.Label();
            this.lblMessege = new ZenbeVia.Windows.Forms.Label();
            this.cbCounter = new ZenleTo.CounterCombo();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtMaxDiscountPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtPassKey = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPasskey = new ZenbeVia.Windows.Forms.Label();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.AllowEmptyString = true;
            this.txtConfirmPassword.AutoFocusToPreviousControl = true;
            this.txtConfirmPassword.AutoFoucsToNextControl = true;
            this.txtConfirmPassword.ControlCode = null;
            this.txtConfirmPassword.ControlValue = null;
            this.txtConfirmPassword.EnableSpecialChar = true;
            this.txtConfirmPassword.HideSelection = false;
            this.txtConfirmPassword.IsValueChanged = false;
            this.txtConfirmPassword.Location = new System.Drawing.Point(136, 100);
            this.txtConfirmPassword.MaxLength = 80;
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.PasswordChar = '*';
            this.txtConfirmPassword.Size = new System.Drawing.Size(206, 21);
            this.txtConfirmPassword.TabIndex = 2;
            this.txtConfirmPassword.TextChanged += new System.EventHandler(this.txtConfirmPassword_TextChanged);
            this.txtConfirmPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtConfirmPassword_KeyDown);
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.AutoSize = true;
            this.lblConfirmPassword.ControlCode = null;
            this.lblConfirmPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.lblConfirmPassword.Location = new System.Drawing.Point(6, 103);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Size = new System.Drawing.Size(112, 16);
            this.lblConfirmPassword.TabIndex = 96;
            this.lblConfirmPassword.Tag = "2058";
            this.lblConfirmPassword.Text = "Confirm Password :";
            // 
            // cbUserType
            // 
            this.cbUserType.AllowDrop = true;
            this.cbUserType.AllowEmptyString = true;
            this.cbUserType.AllowNonListItem = false;
            this.cbUserType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUserType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUserType.AutoFocusToPreviousControl = true;
            this.cbUserType.AutoFoucsToNextControl = true;
            this.cbUserType.ControlCode = null;
            this.cbUserType.ControlValue = null;
            this.cbUserType.FormattingEnabled = true;
            this.cbUserType.HasControlKeyPressed = false;
            this.cbUserType.IsValueChanged = false;
            this.cbUserType.Location = new System.Drawing.Point(136, 124);
            this.cbUserType.Name = "cbUserType";
            this.cbUserType.Size = new System.Drawing.Size(159, 23);
            this.cbUserType.TabIndex = 3;
            // 
            // lblUserType
            // 
            this.lblUserType.AutoSize = true;
            this.lblUserType.ControlCode = null;
            this.lblUserType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.lblUserType.Location = new System.Drawing.Point(6, 128);
            this.lblUserType.Name = "lblUserType";
            this.lblUserType.Size = new System.Drawing.Size(65, 16);
            this.lblUserType.TabIndex = 95;
            this.lblUserType.Tag = "1574";
            this.lblUserType.Text = "User Level :";
            // 
            // lblCounter
            // 
            this.lblCounter.AutoSize = true;
            this.lblCounter.ControlCode = null;
            this.lblCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.lblCounter.Location = new System.Drawing.Point(6, 155);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new System.Drawing.Size(52, 16);
            this.lblCounter.TabIndex = 94;
            this.lblCounter.Tag = "493";
            this.lblCounter.Text = "Counter:";
            this.lblCounter.Visible = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-9, 284);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(373, 11);
            this.lineSeprator2.TabIndex = 93;
            this.lineSeprator2.TabStop = false;
            // 
            // lblStarName
            // 
            this.lblStarName.AutoSize = true;
            this.lblStarName.ControlCode = null;
            this.lblStarName.ForeColor = System.Drawing.Color.Red;
            this.lblStarName.Location = new System.Drawing.Point(121, 55);
            this.lblStarName.Name = "lblStarName";
            this.lblStarName.Size = new System.Drawing.Size(12, 15);
            this.lblStarName.TabIndex = 91;
            this.lblStarName.Text = "*";
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(129, 301);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 9;
            this.btnClear.Tag = "1764";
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
            this.btnClose.Location = new System.Drawing.Point(215, 301);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 10;
            this.btnClose.Tag = "1775";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Enabled = false;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(43, 301);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 8;
            this.btnSave.Tag = "1753";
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
            this.designButton1.Location = new System.Drawing.Point(3, 7);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 87;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            this.designButton1.Visible = false;
            // 
            // txtPassword
            // 
            this.txtPassword.AllowEmptyString = true;
            this.txtPassword.AutoFocusToPreviousControl = true;
            this.txtPassword.AutoFoucsToNextControl = true;
            this.txtPassword.ControlCode = null;
            this.txtPassword.ControlValue = null;
            this.txtPassword.EnableSpecialChar = true;
            this.txtPassword.HideSelection = false;
            this.txtPassword.IsValueChanged = false;
            this.txtPassword.Location = new System.Drawing.Point(136, 76);
            this.txtPassword.MaxLength = 80;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(206, 21);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.ControlCode = null;
            this.lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.lblPassword.Location = new System.Drawing.Point(6, 79);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(64, 16);
            this.lblPassword.TabIndex = 89;
            this.lblPassword.Tag = "954";
            this.lblPassword.Text = "Password :";
            // 
            // txtName
            // 
            this.txtName.AllowEmptyString = true;
            this.txtName.AutoFocusToPreviousControl = true;
            this.txtName.AutoFoucsToNextControl = true;
            this.txtName.ControlCode = null;
            this.txtName.ControlValue = null;
            this.txtName.EnableSpecialChar = true;
            this.txtName.HideSelection = false;
            this.txtName.IsValueChanged = false;
            this.txtName.Location = new System.Drawing.Point(136, 52);
            this.txtName.MaxLength = 80;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(206, 21);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.lblName.Location = new System.Drawing.Point(6, 55);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 16);
            this.lblName.TabIndex = 88;
            this.lblName.Tag = "217";
            this.lblName.Text = "Name :";
            // 
            // lblStarPassword
            // 
            this.lblStarPassword.AutoSize = true;
            this.lblStarPassword.ControlCode = null;
            this.lblStarPassword.ForeColor = System.Drawing.Color.Red;
            this.lblStarPassword.Location = new System.Drawing.Point(121, 79);
            this.lblStarPassword.Name = "lblStarPassword";
            this.lblStarPassword.Size = new System.Drawing.Size(12, 15);
            this.lblStarPassword.TabIndex = 97;
            this.lblStarPassword.Text = "*";
            // 
            // lblStarCounter
            // 
            this.lblStarCounter.AutoSize = true;
            this.lblStarCounter.ControlCode = null;
            this.lblStarCounter.ForeColor = System.Drawing.Color.Red;
            this.lblStarCounter.Location = new System.Drawing.Point(121, 155);
            this.lblStarCounter.Name = "lblStarCounter";
            this.lblStarCounter.Size = new System.Drawing.Size(12, 15);
            this.lblStarCounter.TabIndex = 98;
            this.lblStarCounter.Text = "*";
            this.lblStarCounter.Visible = false;
            // 
            // lblStarUserType
            // 
            this.lblStarUserType.AutoSize = true;
            this.lblStarUserType.ControlCode = null;
            this.lblStarUserType.ForeColor = System.Drawing.Color.Red;
            this.lblStarUserType.Location = new System.Drawing.Point(121, 128);
            this.lblStarUserType.Name = "lblStarUserType";
            this.lblStarUserType.Size = new System.Drawing.Size(12, 15);
            this.lblStarUserType.TabIndex = 99;
            this.lblStarUserType.Text = "*";
            // 
            // lblStarConfirmPassword
            // 
            this.lblStarConfirmPassword.AutoSize = true;
            this.lblStarConfirmPassword.ControlCode = null;
            this.lblStarConfirmPassword.ForeColor = System.Drawing.Color.Red;
            this.lblStarConfirmPassword.Location = new System.Drawing.Point(121, 103);
            this.lblStarConfirmPassword.Name = "lblStarConfirmPassword";
            this.lblStarConfirmPassword.Size = new System.Drawing.Size(12, 15);
            this.lblStarConfirmPassword.TabIndex = 2;
            this.lblStarConfirmPassword.Text = "*";
            // 
            // lblMessege
            // 
            this.lblMessege.AutoSize = true;
            this.lblMessege.ControlCode = null;
            this.lblMessege.ForeColor = System.Drawing.Color.Red;
            this.lblMessege.Location = new System.Drawing.Point(135, 267);
            this.lblMessege.Name = "lblMessege";
            this.lblMessege.Size = new System.Drawing.Size(64, 15);
            this.lblMessege.TabIndex = 101;
            this.lblMessege.Tag = "194";
            this.lblMessege.Text = "labelMs.This";
            this.lblMessege.Visible = false;
            // 
            // cbCounter
            // 
            this.cbCounter.AllowDrop = true;
            this.cbCounter.AllowEmptyString = false;
            this.cbCounter.AllowNonListItem = false;
            this.cbCounter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCounter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCounter.AutoFocusToPreviousControl = true;
            this.cbCounter.AutoFoucsToNextControl = true;
            this.cbCounter.ControlCode = null;
            this.cbCounter.ControlValue = null;
            this.cbCounter.FormattingEnabled = true;
            this.cbCounter.HasControlKeyPressed = false;
            this.cbCounter.IsValueChanged = false;
            this.cbCounter.Location = new System.Drawing.Point(136, 151);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(206, 23);
            this.cbCounter.TabIndex = 4;
            this.cbCounter.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.label1.Location = new System.Drawing.Point(6, 184);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 16);
            this.label1.TabIndex = 102;
            this.label1.Tag = "2202";
            this.label1.Text = "Employee :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.label2.Location = new System.Drawing.Point(6, 211);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 16);
            this.label2.TabIndex = 103;
            this.label2.Tag = "2281";
            this.label2.Text = "Disc. Offer %";
            // 
            // txtMaxDiscountPerc
            // 
            this.txtMaxDiscountPerc.AllowEmptyString = true;
            this.txtMaxDiscountPerc.AutoFocusToPreviousControl = true;
            this.txtMaxDiscountPerc.AutoFoucsToNextControl = true;
            this.txtMaxDiscountPerc.ControlCode = null;
            this.txtMaxDiscountPerc.ControlValue = null;
            this.txtMaxDiscountPerc.EnableSpecialChar = true;
            this.txtMaxDiscountPerc.HideSelection = false;
            this.txtMaxDiscountPerc.IsValueChanged = false;
            this.txtMaxDiscountPerc.Location = new System.Drawing.Point(136, 208);
            this.txtMaxDiscountPerc.Name = "txtMaxDiscountPerc";
            this.txtMaxDiscountPerc.Size = new System.Drawing.Size(96, 21);
            this.txtMaxDiscountPerc.TabIndex = 6;
            this.txtMaxDiscountPerc.Text = "0.00";
            this.txtMaxDiscountPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxDiscountPerc.Leave += new System.EventHandler(this.txtMaxDiscountPerc_Leave);
            // 
            // txtPassKey
            // 
            this.txtPassKey.AllowEmptyString = true;
            this.txtPassKey.AutoFocusToPreviousControl = true;
            this.txtPassKey.AutoFoucsToNextControl = true;
            this.txtPassKey.ControlCode = null;
            this.txtPassKey.ControlValue = null;
            this.txtPassKey.EnableSpecialChar = true;
            this.txtPassKey.HideSelection = false;
            this.txtPassKey.IsValueChanged = false;
            this.txtPassKey.Location = new System.Drawing.Point(136, 233);
            this.txtPassKey.MaxLength = 80;
            this.txtPassKey.Name = "txtPassKey";
            this.txtPassKey.PasswordChar = '*';
            this.txtPassKey.Size = new System.Drawing.Size(124, 21);
            this.txtPassKey.TabIndex = 7;
            this.txtPassKey.Visible = false;
            // 
            // lblPasskey
            // 
            this.lblPasskey.AutoSize = true;
            this.lblPasskey.ControlCode = null;
            this.lblPasskey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.lblPasskey.Location = new System.Drawing.Point(6, 236);
            this.lblPasskey.Name = "lblPasskey";
            this.lblPasskey.Size = new System.Drawing.Size(64, 16);
            this.lblPasskey.TabIndex = 106;
            this.lblPasskey.Tag = "954";
            this.lblPasskey.Text = "Passkey :";
            this.lblPasskey.Visible = false;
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
            this.cbEmployee.Location = new System.Drawing.Point(136, 180);
            this.cbEmployee.MaxDropDownItems = 15;
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.RefreshOnFocus = true;
            this.cbEmployee.Size = new System.Drawing.Size(206, 23);
            this.cbEmployee.TabIndex = 5;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Bold);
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
            this.lblTitle.Size = new System.Drawing.Size(354, 46);
            this.lblTitle.TabIndex = 282;
            this.lblTitle.Text = "User";
            // 
            // frmUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 342);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.txtPassKey);
            this.Controls.Add(this.lblPasskey);
            this.Controls.Add(this.txtMaxDiscountPerc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblMessege);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.lblStarConfirmPassword);
            this.Controls.Add(this.lblStarUserType);
            this.Controls.Add(this.lblStarCounter);
            this.Controls.Add(this.lblStarPassword);
            this.Controls.Add(this.txtConfirmPassword);
            this.Controls.Add(this.lblConfirmPassword);
            this.Controls.Add(this.cbUserType);
            this.Controls.Add(this.lblUserType);
            this.Controls.Add(this.lblCounter);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lblStarName);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "2578";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmUsers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "General";
            this.Load += new System.EventHandler(this.frmUsers_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.TextBox txtConfirmPassword;
        private ZenbeVia.Windows.Forms.Label lblConfirmPassword;
        private ZenbeVia.Windows.Forms.ComboBox cbUserType;
        private ZenbeVia.Windows.Forms.Label lblUserType;
        private ZenbeVia.Windows.Forms.Label lblCounter;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.Label lblStarName;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.TextBox txtPassword;
        private ZenbeVia.Windows.Forms.Label lblPassword;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label lblStarPassword;
        private ZenbeVia.Windows.Forms.Label lblStarCounter;
        private ZenbeVia.Windows.Forms.Label lblStarUserType;
        private ZenbeVia.Windows.Forms.Label lblStarConfirmPassword;
        private ZenleTo.CounterCombo cbCounter;
        private ZenbeVia.Windows.Forms.Label lblMessege;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMaxDiscountPerc;
        public ZenbeVia.Windows.Forms.TextBox txtPassKey;
        private ZenbeVia.Windows.Forms.Label lblPasskey;
        private ZenleTo.EmployeeCombo cbEmployee;
        private DevExpress.XtraEditors.LabelControl lblTitle;
    }
}
