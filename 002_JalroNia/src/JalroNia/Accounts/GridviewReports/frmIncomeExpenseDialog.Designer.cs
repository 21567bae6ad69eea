namespace JalroNia.Accounts.GridviewReports
{
    partial class frmIncomeExpenseDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIncomeExpenseDialog));
            this.cbGroupUnder = new ZenbeVia.Windows.Forms.ComboBox();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.chkAccLedger = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbAccLedger = new ZenleTo.AccLedgerCombo();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkGroupUnder = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesman = new ZenleTo.EmployeeCombo();
            this.ckbCostCentre = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCostCentre = new ZenleTo.costCenterCombo();
            this.chkShowSummary = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkStdFormat = new ZenbeVia.Windows.Forms.CheckBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // cbGroupUnder
            // 
            this.cbGroupUnder.AllowDrop = true;
            this.cbGroupUnder.AllowEmptyString = true;
            this.cbGroupUnder.AllowNonListItem = false;
            this.cbGroupUnder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGroupUnder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGroupUnder.AutoFocusToPreviousControl = true;
            this.cbGroupUnder.AutoFoucsToNextControl = true;
            this.cbGroupUnder.ControlCode = null;
            this.cbGroupUnder.ControlValue = null;
            this.cbGroupUnder.Enabled = false;
            this.cbGroupUnder.FormattingEnabled = true;
            this.cbGroupUnder.HasControlKeyPressed = false;
            this.cbGroupUnder.IsValueChanged = false;
            this.cbGroupUnder.Location = new System.Drawing.Point(125, 50);
            this.cbGroupUnder.Name = "cbGroupUnder";
            this.cbGroupUnder.Size = new System.Drawing.Size(341, 21);
            this.cbGroupUnder.TabIndex = 0;
            this.cbGroupUnder.SelectedIndexChanged += new System.EventHandler(this.cbGroupUnder_SelectedIndexChanged);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-29, 224);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(563, 11);
            this.lineSeprator2.TabIndex = 1;
            this.lineSeprator2.TabStop = false;
            // 
            // chkAccLedger
            // 
            this.chkAccLedger.AutoFoucsToNextControl = true;
            this.chkAccLedger.AutoSize = true;
            this.chkAccLedger.ControlCode = null;
            this.chkAccLedger.ControlValue = null;
            this.chkAccLedger.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccLedger.IsValueChanged = false;
            this.chkAccLedger.Location = new System.Drawing.Point(20, 77);
            this.chkAccLedger.Name = "chkAccLedger";
            this.chkAccLedger.Size = new System.Drawing.Size(65, 19);
            this.chkAccLedger.TabIndex = 3;
            this.chkAccLedger.Text = "Ledger";
            this.chkAccLedger.UseVisualStyleBackColor = true;
            this.chkAccLedger.CheckedChanged += new System.EventHandler(this.chkAccLedger_CheckedChanged);
            // 
            // cbAccLedger
            // 
            this.cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbAccLedger.AllowDrop = true;
            this.cbAccLedger.AllowEmptyString = true;
            this.cbAccLedger.AllowNonListItem = false;
            this.cbAccLedger.AutoFocusToPreviousControl = true;
            this.cbAccLedger.AutoFoucsToNextControl = true;
            this.cbAccLedger.ControlCode = null;
            this.cbAccLedger.ControlValue = null;
            this.cbAccLedger.Enabled = false;
            this.cbAccLedger.FormattingEnabled = true;
            this.cbAccLedger.HasControlKeyPressed = false;
            this.cbAccLedger.IsValueChanged = false;
            this.cbAccLedger.Location = new System.Drawing.Point(125, 75);
            this.cbAccLedger.MaxDropDownItems = 15;
            this.cbAccLedger.Name = "cbAccLedger";
            this.cbAccLedger.RefreshOnFocus = false;
            this.cbAccLedger.Size = new System.Drawing.Size(341, 21);
            this.cbAccLedger.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(377, 248);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 141;
            this.btnClose.Tag = "CAN";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(291, 248);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 139;
            this.btnShow.Tag = "OPN";
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            this.btnDesign.Image = ((System.Drawing.Image)(resources.GetObject("btnDesign.Image")));
            this.btnDesign.Location = new System.Drawing.Point(15, 7);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(28, 28);
            this.btnDesign.TabIndex = 140;
            this.btnDesign.TabStop = false;
            this.btnDesign.UseVisualStyleBackColor = true;
            this.btnDesign.Visible = false;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSalesRoute.IsValueChanged = false;
            this.chkSalesRoute.Location = new System.Drawing.Point(20, 153);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(93, 19);
            this.chkSalesRoute.TabIndex = 144;
            this.chkSalesRoute.Text = "Sales Route";
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            this.chkSalesRoute.Visible = false;
            this.chkSalesRoute.CheckedChanged += new System.EventHandler(this.chkSalesRoute_CheckedChanged);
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
            this.cbSalesRoute.Enabled = false;
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.IsValueChanged = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(125, 150);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(139, 21);
            this.cbSalesRoute.TabIndex = 145;
            this.cbSalesRoute.Visible = false;
            // 
            // chkGroupUnder
            // 
            this.chkGroupUnder.AutoFoucsToNextControl = true;
            this.chkGroupUnder.AutoSize = true;
            this.chkGroupUnder.ControlCode = null;
            this.chkGroupUnder.ControlValue = null;
            this.chkGroupUnder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGroupUnder.IsValueChanged = false;
            this.chkGroupUnder.Location = new System.Drawing.Point(20, 51);
            this.chkGroupUnder.Name = "chkGroupUnder";
            this.chkGroupUnder.Size = new System.Drawing.Size(97, 19);
            this.chkGroupUnder.TabIndex = 3;
            this.chkGroupUnder.Text = "Group Under";
            this.chkGroupUnder.UseVisualStyleBackColor = true;
            this.chkGroupUnder.CheckedChanged += new System.EventHandler(this.chkGroupUnder_CheckedChanged);
            // 
            // chkSalesman
            // 
            this.chkSalesman.AutoFoucsToNextControl = true;
            this.chkSalesman.AutoSize = true;
            this.chkSalesman.ControlCode = null;
            this.chkSalesman.ControlValue = null;
            this.chkSalesman.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSalesman.IsValueChanged = false;
            this.chkSalesman.Location = new System.Drawing.Point(20, 102);
            this.chkSalesman.Name = "chkSalesman";
            this.chkSalesman.Size = new System.Drawing.Size(82, 19);
            this.chkSalesman.TabIndex = 146;
            this.chkSalesman.Text = "Salesman";
            this.chkSalesman.UseVisualStyleBackColor = true;
            this.chkSalesman.CheckedChanged += new System.EventHandler(this.chkSalesman_CheckedChanged);
            // 
            // cbSalesman
            // 
            this.cbSalesman.AllowDrop = true;
            this.cbSalesman.AllowEmptyString = true;
            this.cbSalesman.AllowNonListItem = false;
            this.cbSalesman.AutoFocusToPreviousControl = true;
            this.cbSalesman.AutoFoucsToNextControl = true;
            this.cbSalesman.ControlCode = null;
            this.cbSalesman.ControlValue = null;
            this.cbSalesman.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbSalesman.Enabled = false;
            this.cbSalesman.FormattingEnabled = true;
            this.cbSalesman.HasControlKeyPressed = false;
            this.cbSalesman.IsValueChanged = false;
            this.cbSalesman.Location = new System.Drawing.Point(125, 100);
            this.cbSalesman.Name = "cbSalesman";
            this.cbSalesman.RefreshOnFocus = true;
            this.cbSalesman.Size = new System.Drawing.Size(341, 21);
            this.cbSalesman.TabIndex = 147;
            // 
            // ckbCostCentre
            // 
            this.ckbCostCentre.AutoFoucsToNextControl = true;
            this.ckbCostCentre.AutoSize = true;
            this.ckbCostCentre.ControlCode = null;
            this.ckbCostCentre.ControlValue = null;
            this.ckbCostCentre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbCostCentre.IsValueChanged = false;
            this.ckbCostCentre.Location = new System.Drawing.Point(20, 127);
            this.ckbCostCentre.Name = "ckbCostCentre";
            this.ckbCostCentre.Size = new System.Drawing.Size(89, 19);
            this.ckbCostCentre.TabIndex = 148;
            this.ckbCostCentre.Text = "CostCentre";
            this.ckbCostCentre.UseVisualStyleBackColor = true;
            this.ckbCostCentre.CheckedChanged += new System.EventHandler(this.ckbCostCentre_CheckedChanged);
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
            this.cbCostCentre.Location = new System.Drawing.Point(125, 125);
            this.cbCostCentre.Name = "cbCostCentre";
            this.cbCostCentre.RefreshOnFocus = false;
            this.cbCostCentre.Size = new System.Drawing.Size(341, 21);
            this.cbCostCentre.TabIndex = 149;
            // 
            // chkShowSummary
            // 
            this.chkShowSummary.AutoFoucsToNextControl = true;
            this.chkShowSummary.AutoSize = true;
            this.chkShowSummary.Checked = true;
            this.chkShowSummary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowSummary.ControlCode = null;
            this.chkShowSummary.ControlValue = null;
            this.chkShowSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowSummary.IsValueChanged = false;
            this.chkShowSummary.Location = new System.Drawing.Point(295, 152);
            this.chkShowSummary.Name = "chkShowSummary";
            this.chkShowSummary.Size = new System.Drawing.Size(113, 19);
            this.chkShowSummary.TabIndex = 150;
            this.chkShowSummary.Text = "Show Summary";
            this.chkShowSummary.UseVisualStyleBackColor = true;
            // 
            // chkStdFormat
            // 
            this.chkStdFormat.AutoFoucsToNextControl = true;
            this.chkStdFormat.AutoSize = true;
            this.chkStdFormat.ControlCode = null;
            this.chkStdFormat.ControlValue = null;
            this.chkStdFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStdFormat.IsValueChanged = false;
            this.chkStdFormat.Location = new System.Drawing.Point(20, 253);
            this.chkStdFormat.Name = "chkStdFormat";
            this.chkStdFormat.Size = new System.Drawing.Size(118, 19);
            this.chkStdFormat.TabIndex = 151;
            this.chkStdFormat.Text = "Standard Format";
            this.chkStdFormat.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(17, 201);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 15);
            this.label2.TabIndex = 154;
            this.label2.Text = "Period :";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd-MMM-yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(125, 199);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(96, 20);
            this.dtpTo.TabIndex = 152;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(17, 179);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 15);
            this.label1.TabIndex = 155;
            this.label1.Text = "From Date :";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd-MMM-yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(125, 175);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(96, 20);
            this.dtpFrom.TabIndex = 153;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(480, 44);
            this.lblTitle.TabIndex = 156;
            this.lblTitle.Text = "Income";
            // 
            // frmIncomeExpenseDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 292);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.chkStdFormat);
            this.Controls.Add(this.chkSalesRoute);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkShowSummary);
            this.Controls.Add(this.cbCostCentre);
            this.Controls.Add(this.ckbCostCentre);
            this.Controls.Add(this.cbSalesman);
            this.Controls.Add(this.chkSalesman);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.chkAccLedger);
            this.Controls.Add(this.chkGroupUnder);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.cbAccLedger);
            this.Controls.Add(this.cbGroupUnder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "MST7561";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmIncomeExpenseDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Income Report";
            this.Load += new System.EventHandler(this.frmIncomeExpenseDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.DesignButton btnDesign;
        public ZenbeVia.Windows.Forms.ComboBox cbGroupUnder;
        public ZenbeVia.Windows.Forms.CheckBox chkAccLedger;
        public ZenleTo.AccLedgerCombo cbAccLedger;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        private ZenleTo.SalesRouteCombo cbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkGroupUnder;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesman;
        private ZenleTo.EmployeeCombo cbSalesman;
        public ZenbeVia.Windows.Forms.CheckBox ckbCostCentre;
        public ZenleTo.costCenterCombo cbCostCentre;
        public ZenbeVia.Windows.Forms.CheckBox chkShowSummary;
        public ZenbeVia.Windows.Forms.CheckBox chkStdFormat;
        public ZenbeVia.Windows.Forms.Label label2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenbeVia.Windows.Forms.Label label1;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private DevExpress.XtraEditors.LabelControl lblTitle;
    }
}
