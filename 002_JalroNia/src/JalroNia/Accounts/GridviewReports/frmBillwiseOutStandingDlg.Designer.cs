namespace JalroNia.Accounts.GridviewReports
{
    partial class frmBillwiseOutStandingDlg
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.chkRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.chkParties = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbParties = new ZenleTo.AccLedgerCombo();
            this.rdAR = new ZenbeVia.Windows.Forms.RadioButton();
            this.rdAccPayable = new ZenbeVia.Windows.Forms.RadioButton();
            this.cbCostCentre = new ZenleTo.costCenterCombo();
            this.ckbCostCentre = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPendingDays = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesMan = new ZenleTo.EmployeeCombo();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-32, 222);
            this.lineSeprator2.Size = new System.Drawing.Size(650, 11);
            this.lineSeprator2.TabIndex = 1;
            this.lineSeprator2.TabStop = false;
            // 
            // chkRoute
            // 
            this.chkRoute.AutoFoucsToNextControl = true;
            this.chkRoute.AutoSize = true;
            this.chkRoute.ControlCode = null;
            this.chkRoute.ControlValue = null;
            this.chkRoute.IsValueChanged = false;
            this.chkRoute.Location = new System.Drawing.Point(15, 103);
            this.chkRoute.Size = new System.Drawing.Size(93, 19);
            this.chkRoute.TabIndex = 5;
            this.chkRoute.UseVisualStyleBackColor = true;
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
            this.cbSalesRoute.Location = new System.Drawing.Point(114, 103);
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(415, 21);
            this.cbSalesRoute.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(15, 49);
            this.label1.Size = new System.Drawing.Size(65, 15);
            this.label1.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(15, 76);
            this.label2.Size = new System.Drawing.Size(50, 15);
            this.label2.TabIndex = 8;
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(114, 45);
            this.dtpFrom.Size = new System.Drawing.Size(146, 20);
            this.dtpFrom.TabIndex = 9;
            this.dtpFrom.Value = new System.DateTime(2014, 3, 1, 0, 0, 0, 0);
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(114, 74);
            this.dtpTo.Size = new System.Drawing.Size(146, 20);
            this.dtpTo.TabIndex = 10;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(280, 244);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(194, 244);
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 3;
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // chkParties
            // 
            this.chkParties.AutoFoucsToNextControl = true;
            this.chkParties.AutoSize = true;
            this.chkParties.ControlCode = null;
            this.chkParties.ControlValue = null;
            this.chkParties.IsValueChanged = false;
            this.chkParties.Location = new System.Drawing.Point(15, 134);
            this.chkParties.Size = new System.Drawing.Size(64, 19);
            this.chkParties.TabIndex = 11;
            this.chkParties.UseVisualStyleBackColor = true;
            // 
            // cbParties
            // 
            this.cbParties.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CustomerAndSupplier;
            this.cbParties.AllowDrop = true;
            this.cbParties.AllowEmptyString = true;
            this.cbParties.AllowNonListItem = false;
            this.cbParties.AutoFocusToPreviousControl = true;
            this.cbParties.AutoFoucsToNextControl = true;
            this.cbParties.ControlCode = null;
            this.cbParties.ControlValue = null;
            this.cbParties.FormattingEnabled = true;
            this.cbParties.HasControlKeyPressed = false;
            this.cbParties.IsValueChanged = false;
            this.cbParties.Location = new System.Drawing.Point(114, 133);
            this.cbParties.MaxDropDownItems = 15;
            this.cbParties.RefreshOnFocus = false;
            this.cbParties.Size = new System.Drawing.Size(415, 21);
            this.cbParties.TabIndex = 12;
            // 
            // rdAR
            // 
            this.rdAR.AutoFoucsToNextControl = true;
            this.rdAR.AutoSize = true;
            this.rdAR.Checked = true;
            this.rdAR.ControlCode = null;
            this.rdAR.ControlValue = null;
            this.rdAR.Location = new System.Drawing.Point(286, 60);
            this.rdAR.Size = new System.Drawing.Size(132, 19);
            this.rdAR.TabIndex = 13;
            this.rdAR.TabStop = true;
            this.rdAR.UseVisualStyleBackColor = true;
            // 
            // rdAccPayable
            // 
            this.rdAccPayable.AutoFoucsToNextControl = true;
            this.rdAccPayable.AutoSize = true;
            this.rdAccPayable.ControlCode = null;
            this.rdAccPayable.ControlValue = null;
            this.rdAccPayable.Location = new System.Drawing.Point(424, 60);
            this.rdAccPayable.Size = new System.Drawing.Size(115, 19);
            this.rdAccPayable.TabIndex = 14;
            this.rdAccPayable.UseVisualStyleBackColor = true;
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
            this.cbCostCentre.Enabled = false;
            this.cbCostCentre.FormattingEnabled = true;
            this.cbCostCentre.HasControlKeyPressed = false;
            this.cbCostCentre.IsValueChanged = false;
            this.cbCostCentre.Location = new System.Drawing.Point(114, 163);
            this.cbCostCentre.RefreshOnFocus = false;
            this.cbCostCentre.Size = new System.Drawing.Size(235, 21);
            this.cbCostCentre.TabIndex = 144;
            this.cbCostCentre.Visible = false;
            // 
            // ckbCostCentre
            // 
            this.ckbCostCentre.AutoFoucsToNextControl = true;
            this.ckbCostCentre.AutoSize = true;
            this.ckbCostCentre.ControlCode = null;
            this.ckbCostCentre.ControlValue = null;
            this.ckbCostCentre.IsValueChanged = false;
            this.ckbCostCentre.Location = new System.Drawing.Point(15, 165);
            this.ckbCostCentre.Size = new System.Drawing.Size(89, 19);
            this.ckbCostCentre.TabIndex = 143;
            this.ckbCostCentre.UseVisualStyleBackColor = true;
            this.ckbCostCentre.Visible = false;
            this.ckbCostCentre.CheckedChanged += new System.EventHandler(this.ckbCostCentre_CheckedChanged);
            // 
            // chkPendingDays
            // 
            this.chkPendingDays.AutoFoucsToNextControl = true;
            this.chkPendingDays.AutoSize = true;
            this.chkPendingDays.ControlCode = null;
            this.chkPendingDays.ControlValue = null;
            this.chkPendingDays.IsValueChanged = false;
            this.chkPendingDays.Location = new System.Drawing.Point(392, 168);
            this.chkPendingDays.Size = new System.Drawing.Size(136, 19);
            this.chkPendingDays.TabIndex = 145;
            this.chkPendingDays.UseVisualStyleBackColor = true;
            // 
            // ckbSalesman
            // 
            this.ckbSalesman.AutoFoucsToNextControl = true;
            this.ckbSalesman.AutoSize = true;
            this.ckbSalesman.ControlCode = null;
            this.ckbSalesman.ControlValue = null;
            this.ckbSalesman.IsValueChanged = false;
            this.ckbSalesman.Location = new System.Drawing.Point(15, 196);
            this.ckbSalesman.Size = new System.Drawing.Size(85, 19);
            this.ckbSalesman.TabIndex = 146;
            this.ckbSalesman.UseVisualStyleBackColor = true;
            this.ckbSalesman.CheckedChanged += new System.EventHandler(this.ckbSalesman_CheckedChanged);
            // 
            // cbSalesMan
            // 
            this.cbSalesMan.AllowDrop = true;
            this.cbSalesMan.AllowEmptyString = true;
            this.cbSalesMan.AllowNonListItem = false;
            this.cbSalesMan.AutoFocusToPreviousControl = true;
            this.cbSalesMan.AutoFoucsToNextControl = true;
            this.cbSalesMan.ControlCode = null;
            this.cbSalesMan.ControlValue = null;
            this.cbSalesMan.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbSalesMan.Enabled = false;
            this.cbSalesMan.FormattingEnabled = true;
            this.cbSalesMan.HasControlKeyPressed = false;
            this.cbSalesMan.IsValueChanged = false;
            this.cbSalesMan.Location = new System.Drawing.Point(114, 193);
            this.cbSalesMan.RefreshOnFocus = true;
            this.cbSalesMan.Size = new System.Drawing.Size(235, 21);
            this.cbSalesMan.TabIndex = 147;
            this.cbSalesMan.SelectedIndexChanged += new System.EventHandler(this.employeeCombo1_SelectedIndexChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Size = new System.Drawing.Size(554, 39);
            this.lblTitle.TabIndex = 281;
            // 
            // frmBillwiseOutStandingDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 288);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cbSalesMan);
            this.Controls.Add(this.ckbSalesman);
            this.Controls.Add(this.chkPendingDays);
            this.Controls.Add(this.cbCostCentre);
            this.Controls.Add(this.ckbCostCentre);
            this.Controls.Add(this.rdAccPayable);
            this.Controls.Add(this.rdAR);
            this.Controls.Add(this.cbParties);
            this.Controls.Add(this.chkParties);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkRoute);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        public ZenbeVia.Windows.Forms.CheckBox chkRoute;
        public ZenleTo.SalesRouteCombo cbSalesRoute;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenbeVia.Windows.Forms.CheckBox chkParties;
        public ZenleTo.AccLedgerCombo cbParties;
        public ZenbeVia.Windows.Forms.RadioButton rdAR;
        public ZenbeVia.Windows.Forms.RadioButton rdAccPayable;
        public ZenleTo.costCenterCombo cbCostCentre;
        public ZenbeVia.Windows.Forms.CheckBox ckbCostCentre;
        public ZenbeVia.Windows.Forms.CheckBox chkPendingDays;
        public ZenbeVia.Windows.Forms.CheckBox ckbSalesman;
        public ZenleTo.EmployeeCombo cbSalesMan;
        private DevExpress.XtraEditors.LabelControl lblTitle;
    }
}
