namespace JalroNia.Accounts.GridviewReports
{
    partial class frmOutstandingReport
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutstandingReport));
            this.dtpAsOn = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.cbDuePeriod = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblDuePeriod = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkShowZeroBalance = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowPayable = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowReceivable = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCostCentre = new ZenleTo.costCenterCombo();
            this.ckbCostCentre = new ZenbeVia.Windows.Forms.CheckBox();
            this.titleLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // dtpAsOn
            // 
            this.dtpAsOn.AutoFoucsToNextControl = true;
            this.dtpAsOn.ControlCode = null;
            this.dtpAsOn.CustomFormat = "";
            this.dtpAsOn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAsOn.Location = new System.Drawing.Point(114, 49);
            this.dtpAsOn.Name = "dtpAsOn";
            this.dtpAsOn.Size = new System.Drawing.Size(122, 20);
            this.dtpAsOn.TabIndex = 2;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Location = new System.Drawing.Point(15, 53);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(39, 15);
            this.lblToDate.TabIndex = 135;
            this.lblToDate.Tag = "";
            this.lblToDate.Text = "";
            // 
            // cbDuePeriod
            // 
            this.cbDuePeriod.AllowDrop = true;
            this.cbDuePeriod.AllowEmptyString = true;
            this.cbDuePeriod.AllowNonListItem = false;
            this.cbDuePeriod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDuePeriod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDuePeriod.AutoFocusToPreviousControl = true;
            this.cbDuePeriod.AutoFoucsToNextControl = true;
            this.cbDuePeriod.ControlCode = null;
            this.cbDuePeriod.ControlValue = null;
            this.cbDuePeriod.FormattingEnabled = true;
            this.cbDuePeriod.HasControlKeyPressed = false;
            this.cbDuePeriod.IsValueChanged = false;
            this.cbDuePeriod.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            ""});
            this.cbDuePeriod.Location = new System.Drawing.Point(114, 73);
            this.cbDuePeriod.Name = "cbDuePeriod";
            this.cbDuePeriod.Size = new System.Drawing.Size(188, 21);
            this.cbDuePeriod.TabIndex = 3;
            // 
            // lblDuePeriod
            // 
            this.lblDuePeriod.AutoSize = true;
            this.lblDuePeriod.ControlCode = null;
            this.lblDuePeriod.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDuePeriod.Location = new System.Drawing.Point(15, 76);
            this.lblDuePeriod.Name = "lblDuePeriod";
            this.lblDuePeriod.Size = new System.Drawing.Size(69, 15);
            this.lblDuePeriod.TabIndex = 135;
            this.lblDuePeriod.Tag = "";
            this.lblDuePeriod.Text = "";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-34, 227);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(435, 11);
            this.lineSeprator2.TabIndex = 136;
            this.lineSeprator2.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(186, 246);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 138;
            this.btnClose.Tag = "";
            this.btnClose.Text = "";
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
            this.btnShow.Location = new System.Drawing.Point(102, 246);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 133;
            this.btnShow.Tag = "";
            this.btnShow.Text = "";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            this.btnDesign.Image = ((System.Drawing.Image)(resources.GetObject("btnDesign.Image")));
            this.btnDesign.Location = new System.Drawing.Point(12, 2);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(28, 28);
            this.btnDesign.TabIndex = 134;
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
            this.chkSalesRoute.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSalesRoute.IsValueChanged = false;
            this.chkSalesRoute.Location = new System.Drawing.Point(15, 100);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(93, 19);
            this.chkSalesRoute.TabIndex = 4;
            this.chkSalesRoute.Text = "";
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
            this.cbSalesRoute.Location = new System.Drawing.Point(115, 98);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(187, 21);
            this.cbSalesRoute.TabIndex = 5;
            this.cbSalesRoute.Visible = false;
            // 
            // chkShowZeroBalance
            // 
            this.chkShowZeroBalance.AutoFoucsToNextControl = true;
            this.chkShowZeroBalance.AutoSize = true;
            this.chkShowZeroBalance.ControlCode = null;
            this.chkShowZeroBalance.ControlValue = null;
            this.chkShowZeroBalance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowZeroBalance.IsValueChanged = false;
            this.chkShowZeroBalance.Location = new System.Drawing.Point(15, 158);
            this.chkShowZeroBalance.Name = "chkShowZeroBalance";
            this.chkShowZeroBalance.Size = new System.Drawing.Size(216, 19);
            this.chkShowZeroBalance.TabIndex = 140;
            this.chkShowZeroBalance.Text = "";
            this.chkShowZeroBalance.UseVisualStyleBackColor = true;
            // 
            // chkShowPayable
            // 
            this.chkShowPayable.AutoFoucsToNextControl = true;
            this.chkShowPayable.AutoSize = true;
            this.chkShowPayable.ControlCode = null;
            this.chkShowPayable.ControlValue = null;
            this.chkShowPayable.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowPayable.IsValueChanged = false;
            this.chkShowPayable.Location = new System.Drawing.Point(15, 181);
            this.chkShowPayable.Name = "chkShowPayable";
            this.chkShowPayable.Size = new System.Drawing.Size(104, 19);
            this.chkShowPayable.TabIndex = 140;
            this.chkShowPayable.Text = "";
            this.chkShowPayable.UseVisualStyleBackColor = true;
            // 
            // chkShowReceivable
            // 
            this.chkShowReceivable.AutoFoucsToNextControl = true;
            this.chkShowReceivable.AutoSize = true;
            this.chkShowReceivable.ControlCode = null;
            this.chkShowReceivable.ControlValue = null;
            this.chkShowReceivable.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowReceivable.IsValueChanged = false;
            this.chkShowReceivable.Location = new System.Drawing.Point(15, 204);
            this.chkShowReceivable.Name = "chkShowReceivable";
            this.chkShowReceivable.Size = new System.Drawing.Size(121, 19);
            this.chkShowReceivable.TabIndex = 140;
            this.chkShowReceivable.Text = "";
            this.chkShowReceivable.UseVisualStyleBackColor = true;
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
            this.cbCostCentre.Location = new System.Drawing.Point(115, 125);
            this.cbCostCentre.Name = "cbCostCentre";
            this.cbCostCentre.RefreshOnFocus = false;
            this.cbCostCentre.Size = new System.Drawing.Size(233, 21);
            this.cbCostCentre.TabIndex = 142;
            this.cbCostCentre.Visible = false;
            // 
            // ckbCostCentre
            // 
            this.ckbCostCentre.AutoFoucsToNextControl = true;
            this.ckbCostCentre.AutoSize = true;
            this.ckbCostCentre.ControlCode = null;
            this.ckbCostCentre.ControlValue = null;
            this.ckbCostCentre.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbCostCentre.IsValueChanged = false;
            this.ckbCostCentre.Location = new System.Drawing.Point(15, 127);
            this.ckbCostCentre.Name = "ckbCostCentre";
            this.ckbCostCentre.Size = new System.Drawing.Size(89, 19);
            this.ckbCostCentre.TabIndex = 141;
            this.ckbCostCentre.Text = "";
            this.ckbCostCentre.UseVisualStyleBackColor = true;
            this.ckbCostCentre.Visible = false;
            this.ckbCostCentre.CheckedChanged += new System.EventHandler(this.ckbCostCentre_CheckedChanged);
            // 
            // titleLabel1
            // 
            this.titleLabel1.Appearance.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.titleLabel1.Appearance.Options.UseFont = true;
            this.titleLabel1.Appearance.Options.UseForeColor = true;
            this.titleLabel1.Appearance.Options.UseTextOptions = true;
            this.titleLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.titleLabel1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.titleLabel1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.titleLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel1.Location = new System.Drawing.Point(0, 0);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(367, 31);
            this.titleLabel1.TabIndex = 440;
            this.titleLabel1.Text = "";
            // 
            // frmOutstandingReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 288);
            this.Controls.Add(this.cbCostCentre);
            this.Controls.Add(this.ckbCostCentre);
            this.Controls.Add(this.chkShowReceivable);
            this.Controls.Add(this.chkShowPayable);
            this.Controls.Add(this.chkShowZeroBalance);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkSalesRoute);
            this.Controls.Add(this.cbDuePeriod);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dtpAsOn);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.lblDuePeriod);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.titleLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmOutstandingReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmOutstandingReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpAsOn;
        private ZenbeVia.Windows.Forms.DesignButton btnDesign;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblDuePeriod;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        public ZenbeVia.Windows.Forms.ComboBox cbDuePeriod;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        public ZenleTo.SalesRouteCombo cbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkShowZeroBalance;
        public ZenbeVia.Windows.Forms.CheckBox chkShowPayable;
        public ZenbeVia.Windows.Forms.CheckBox chkShowReceivable;
        public ZenleTo.costCenterCombo cbCostCentre;
        public ZenbeVia.Windows.Forms.CheckBox ckbCostCentre;
        public DevExpress.XtraEditors.LabelControl titleLabel1;
    }
}
