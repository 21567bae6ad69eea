namespace JalroNia.Accounts.Transactions
{
    partial class frmExcessOrShortageTransactions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExcessOrShortageTransactions));
            this.btnEdit = new ZenbeVia.Windows.Forms.EditButton();
            this.cbAccountLedger = new ZenleTo.AccLedgerCombo();
            this.lblVno = new ZenbeVia.Windows.Forms.Label();
            this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.txtAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.rbExcess = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbShortage = new ZenbeVia.Windows.Forms.RadioButton();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // btnEdit
            // 
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // cbAccountLedger
            // 
            this.cbAccountLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank;
            this.cbAccountLedger.AllowDrop = true;
            this.cbAccountLedger.AllowEmptyString = true;
            this.cbAccountLedger.AllowNonListItem = false;
            this.cbAccountLedger.AutoFocusToPreviousControl = true;
            this.cbAccountLedger.AutoFoucsToNextControl = true;
            this.cbAccountLedger.ControlCode = null;
            this.cbAccountLedger.ControlValue = null;
            resources.ApplyResources(this.cbAccountLedger, "cbAccountLedger");
            this.cbAccountLedger.FormattingEnabled = true;
            this.cbAccountLedger.HasControlKeyPressed = false;
            this.cbAccountLedger.IsValueChanged = false;
            this.cbAccountLedger.Name = "cbAccountLedger";
            this.cbAccountLedger.RefreshOnFocus = false;
            // 
            // lblVno
            // 
            resources.ApplyResources(this.lblVno, "lblVno");
            this.lblVno.ControlCode = null;
            this.lblVno.Name = "lblVno";
            // 
            // upDownButton1
            // 
            resources.ApplyResources(this.upDownButton1, "upDownButton1");
            this.upDownButton1.Maximum = 999999999;
            this.upDownButton1.Minimum = -999999999;
            this.upDownButton1.Name = "upDownButton1";
            this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_UpClick);
            this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_DownClick);
            // 
            // txtVrNumber
            // 
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.EnableSpecialChar = true;
            resources.ApplyResources(this.txtVrNumber, "txtVrNumber");
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.IsValueChanged = false;
            this.txtVrNumber.Name = "txtVrNumber";
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
            // 
            // lineSeprator2
            // 
            resources.ApplyResources(this.lineSeprator2, "lineSeprator2");
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.TabStop = false;
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            resources.ApplyResources(this.txtRemarks, "txtRemarks");
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Name = "txtRemarks";
            // 
            // txtAmount
            // 
            this.txtAmount.AllowEmptyString = true;
            this.txtAmount.AutoFocusToPreviousControl = true;
            this.txtAmount.AutoFoucsToNextControl = true;
            this.txtAmount.ControlCode = null;
            this.txtAmount.ControlValue = null;
            this.txtAmount.EnableSpecialChar = true;
            resources.ApplyResources(this.txtAmount, "txtAmount");
            this.txtAmount.HideSelection = false;
            this.txtAmount.IsValueChanged = false;
            this.txtAmount.Name = "txtAmount";
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = true;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoFocusToPreviousControl = false;
            this.cbEmployee.AutoFoucsToNextControl = false;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            resources.ApplyResources(this.cbEmployee, "cbEmployee");
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.IsValueChanged = false;
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.RefreshOnFocus = true;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ControlCode = null;
            this.label10.Name = "label10";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ControlCode = null;
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ControlCode = null;
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ControlCode = null;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ControlCode = null;
            this.label1.Name = "label1";
            // 
            // dtpDate
            // 
            this.dtpDate.AutoFoucsToNextControl = true;
            this.dtpDate.ControlCode = null;
            resources.ApplyResources(this.dtpDate, "dtpDate");
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Name = "dtpDate";
            // 
            // rbExcess
            // 
            this.rbExcess.AutoFoucsToNextControl = true;
            resources.ApplyResources(this.rbExcess, "rbExcess");
            this.rbExcess.ControlCode = null;
            this.rbExcess.ControlValue = null;
            this.rbExcess.Name = "rbExcess";
            this.rbExcess.UseVisualStyleBackColor = true;
            // 
            // rbShortage
            // 
            this.rbShortage.AutoFoucsToNextControl = true;
            resources.ApplyResources(this.rbShortage, "rbShortage");
            this.rbShortage.Checked = true;
            this.rbShortage.ControlCode = null;
            this.rbShortage.ControlValue = null;
            this.rbShortage.Name = "rbShortage";
            this.rbShortage.TabStop = true;
            this.rbShortage.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ControlCode = null;
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ControlCode = null;
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ControlCode = null;
            this.label7.Name = "label7";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // frmExcessOrShortageTransactions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CloseFormIfOpened = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.rbShortage);
            this.Controls.Add(this.rbExcess);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.cbAccountLedger);
            this.Controls.Add(this.lblVno);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExcessOrShortageTransactions";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.EditButton btnEdit;
        private ZenleTo.AccLedgerCombo cbAccountLedger;
        private ZenbeVia.Windows.Forms.Label lblVno;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAmount;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        private ZenbeVia.Windows.Forms.RadioButton rbExcess;
        private ZenbeVia.Windows.Forms.RadioButton rbShortage;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
