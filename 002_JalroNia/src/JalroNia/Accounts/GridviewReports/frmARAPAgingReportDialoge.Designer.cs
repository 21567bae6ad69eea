namespace JalroNia.Accounts.GridviewReports
{
    partial class frmARAPAgingReportDialoge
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmARAPAgingReportDialoge));
            this.chkRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtP1 = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtP2 = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtP3 = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtP4 = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtP5 = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtP6 = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.chkLoadDefaults = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPartyCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.cbPartyCategory = new ZenleTo.PartyCategoryCombo();
            this.cbCostCentre = new ZenleTo.costCenterCombo();
            this.ckbCostCentre = new ZenbeVia.Windows.Forms.CheckBox();
            this.titleLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chkRoute
            // 
            this.chkRoute.AutoFoucsToNextControl = true;
            this.chkRoute.AutoSize = true;
            this.chkRoute.ControlCode = null;
            this.chkRoute.ControlValue = null;
            this.chkRoute.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRoute.IsValueChanged = false;
            this.chkRoute.Location = new System.Drawing.Point(9, 55);
            this.chkRoute.Name = "chkRoute";
            this.chkRoute.Size = new System.Drawing.Size(93, 19);
            this.chkRoute.TabIndex = 32;
            this.chkRoute.Text = "";
            this.chkRoute.UseVisualStyleBackColor = true;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-61, 296);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(455, 11);
            this.lineSeprator2.TabIndex = 28;
            this.lineSeprator2.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(265, 314);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 31;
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
            this.btnShow.Location = new System.Drawing.Point(179, 314);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 30;
            this.btnShow.Tag = "";
            this.btnShow.Text = "";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(48, 170);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 17);
            this.label1.TabIndex = 38;
            this.label1.Text = "";
            // 
            // txtP1
            // 
            this.txtP1.AllowEmptyString = true;
            this.txtP1.AutoFocusToPreviousControl = true;
            this.txtP1.AutoFoucsToNextControl = true;
            this.txtP1.ControlCode = null;
            this.txtP1.ControlValue = null;
            this.txtP1.EnableSpecialChar = true;
            this.txtP1.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP1.HideSelection = false;
            this.txtP1.IsValueChanged = false;
            this.txtP1.Location = new System.Drawing.Point(120, 167);
            this.txtP1.Name = "txtP1";
            this.txtP1.Size = new System.Drawing.Size(46, 23);
            this.txtP1.TabIndex = 39;
            this.txtP1.Text = "";
            this.txtP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtP2
            // 
            this.txtP2.AllowEmptyString = true;
            this.txtP2.AutoFocusToPreviousControl = true;
            this.txtP2.AutoFoucsToNextControl = true;
            this.txtP2.ControlCode = null;
            this.txtP2.ControlValue = null;
            this.txtP2.EnableSpecialChar = true;
            this.txtP2.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP2.HideSelection = false;
            this.txtP2.IsValueChanged = false;
            this.txtP2.Location = new System.Drawing.Point(254, 167);
            this.txtP2.Name = "txtP2";
            this.txtP2.Size = new System.Drawing.Size(46, 23);
            this.txtP2.TabIndex = 41;
            this.txtP2.Text = "";
            this.txtP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(187, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 17);
            this.label3.TabIndex = 40;
            this.label3.Text = "";
            // 
            // txtP3
            // 
            this.txtP3.AllowEmptyString = true;
            this.txtP3.AutoFocusToPreviousControl = true;
            this.txtP3.AutoFoucsToNextControl = true;
            this.txtP3.ControlCode = null;
            this.txtP3.ControlValue = null;
            this.txtP3.EnableSpecialChar = true;
            this.txtP3.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP3.HideSelection = false;
            this.txtP3.IsValueChanged = false;
            this.txtP3.Location = new System.Drawing.Point(120, 197);
            this.txtP3.Name = "txtP3";
            this.txtP3.Size = new System.Drawing.Size(46, 23);
            this.txtP3.TabIndex = 43;
            this.txtP3.Text = "";
            this.txtP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(48, 200);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 17);
            this.label4.TabIndex = 42;
            this.label4.Text = "";
            // 
            // txtP4
            // 
            this.txtP4.AllowEmptyString = true;
            this.txtP4.AutoFocusToPreviousControl = true;
            this.txtP4.AutoFoucsToNextControl = true;
            this.txtP4.ControlCode = null;
            this.txtP4.ControlValue = null;
            this.txtP4.EnableSpecialChar = true;
            this.txtP4.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP4.HideSelection = false;
            this.txtP4.IsValueChanged = false;
            this.txtP4.Location = new System.Drawing.Point(254, 197);
            this.txtP4.Name = "txtP4";
            this.txtP4.Size = new System.Drawing.Size(46, 23);
            this.txtP4.TabIndex = 45;
            this.txtP4.Text = "";
            this.txtP4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(187, 200);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 17);
            this.label5.TabIndex = 44;
            this.label5.Text = "";
            // 
            // txtP5
            // 
            this.txtP5.AllowEmptyString = true;
            this.txtP5.AutoFocusToPreviousControl = true;
            this.txtP5.AutoFoucsToNextControl = true;
            this.txtP5.ControlCode = null;
            this.txtP5.ControlValue = null;
            this.txtP5.EnableSpecialChar = true;
            this.txtP5.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP5.HideSelection = false;
            this.txtP5.IsValueChanged = false;
            this.txtP5.Location = new System.Drawing.Point(120, 227);
            this.txtP5.Name = "txtP5";
            this.txtP5.Size = new System.Drawing.Size(46, 23);
            this.txtP5.TabIndex = 47;
            this.txtP5.Text = "";
            this.txtP5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(48, 230);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 17);
            this.label6.TabIndex = 46;
            this.label6.Text = "";
            // 
            // txtP6
            // 
            this.txtP6.AllowEmptyString = true;
            this.txtP6.AutoFocusToPreviousControl = true;
            this.txtP6.AutoFoucsToNextControl = true;
            this.txtP6.ControlCode = null;
            this.txtP6.ControlValue = null;
            this.txtP6.EnableSpecialChar = true;
            this.txtP6.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP6.HideSelection = false;
            this.txtP6.IsValueChanged = false;
            this.txtP6.Location = new System.Drawing.Point(254, 227);
            this.txtP6.Name = "txtP6";
            this.txtP6.Size = new System.Drawing.Size(46, 23);
            this.txtP6.TabIndex = 49;
            this.txtP6.Text = "";
            this.txtP6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(187, 230);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 17);
            this.label7.TabIndex = 48;
            this.label7.Text = "";
            // 
            // chkLoadDefaults
            // 
            this.chkLoadDefaults.AutoFoucsToNextControl = true;
            this.chkLoadDefaults.AutoSize = true;
            this.chkLoadDefaults.ControlCode = null;
            this.chkLoadDefaults.ControlValue = null;
            this.chkLoadDefaults.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLoadDefaults.IsValueChanged = false;
            this.chkLoadDefaults.Location = new System.Drawing.Point(9, 272);
            this.chkLoadDefaults.Name = "chkLoadDefaults";
            this.chkLoadDefaults.Size = new System.Drawing.Size(102, 19);
            this.chkLoadDefaults.TabIndex = 50;
            this.chkLoadDefaults.Text = "";
            this.chkLoadDefaults.UseVisualStyleBackColor = true;
            this.chkLoadDefaults.CheckedChanged += new System.EventHandler(this.chkLoadDefaults_CheckedChanged);
            // 
            // chkPartyCategory
            // 
            this.chkPartyCategory.AutoFoucsToNextControl = true;
            this.chkPartyCategory.AutoSize = true;
            this.chkPartyCategory.ControlCode = null;
            this.chkPartyCategory.ControlValue = null;
            this.chkPartyCategory.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPartyCategory.IsValueChanged = false;
            this.chkPartyCategory.Location = new System.Drawing.Point(9, 81);
            this.chkPartyCategory.Name = "chkPartyCategory";
            this.chkPartyCategory.Size = new System.Drawing.Size(104, 19);
            this.chkPartyCategory.TabIndex = 51;
            this.chkPartyCategory.Text = "";
            this.chkPartyCategory.UseVisualStyleBackColor = true;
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
            this.cbSalesRoute.Location = new System.Drawing.Point(110, 54);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(215, 21);
            this.cbSalesRoute.TabIndex = 33;
            // 
            // cbPartyCategory
            // 
            this.cbPartyCategory.AllowDrop = true;
            this.cbPartyCategory.AllowEmptyString = true;
            this.cbPartyCategory.AllowNonListItem = false;
            this.cbPartyCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPartyCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPartyCategory.AutoFocusToPreviousControl = true;
            this.cbPartyCategory.AutoFoucsToNextControl = true;
            this.cbPartyCategory.ControlCode = null;
            this.cbPartyCategory.ControlValue = null;
            this.cbPartyCategory.FormattingEnabled = true;
            this.cbPartyCategory.HasControlKeyPressed = false;
            this.cbPartyCategory.IsValueChanged = false;
            this.cbPartyCategory.Location = new System.Drawing.Point(110, 80);
            this.cbPartyCategory.Name = "cbPartyCategory";
            this.cbPartyCategory.RefreshOnFocus = false;
            this.cbPartyCategory.Size = new System.Drawing.Size(215, 21);
            this.cbPartyCategory.TabIndex = 52;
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
            this.cbCostCentre.Location = new System.Drawing.Point(110, 106);
            this.cbCostCentre.Name = "cbCostCentre";
            this.cbCostCentre.RefreshOnFocus = false;
            this.cbCostCentre.Size = new System.Drawing.Size(215, 21);
            this.cbCostCentre.TabIndex = 144;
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
            this.ckbCostCentre.Location = new System.Drawing.Point(9, 107);
            this.ckbCostCentre.Name = "ckbCostCentre";
            this.ckbCostCentre.Size = new System.Drawing.Size(89, 19);
            this.ckbCostCentre.TabIndex = 143;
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
            this.titleLabel1.Size = new System.Drawing.Size(354, 46);
            this.titleLabel1.TabIndex = 145;
            this.titleLabel1.Text = "";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(110, 132);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(146, 20);
            this.dtpTo.TabIndex = 147;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 15);
            this.label2.TabIndex = 146;
            this.label2.Text = "";
            // 
            // frmARAPAgingReportDialoge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 355);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.cbCostCentre);
            this.Controls.Add(this.ckbCostCentre);
            this.Controls.Add(this.cbPartyCategory);
            this.Controls.Add(this.chkPartyCategory);
            this.Controls.Add(this.chkLoadDefaults);
            this.Controls.Add(this.txtP6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtP5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtP4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtP3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtP2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtP1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkRoute);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.KeyPreview = true;
            this.Name = "frmARAPAgingReportDialoge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmARAPAgingReportDialoge_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public ZenleTo.SalesRouteCombo cbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkRoute;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtP1;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtP2;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtP3;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtP4;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtP5;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtP6;
        private ZenbeVia.Windows.Forms.Label label7;
        public ZenbeVia.Windows.Forms.CheckBox chkLoadDefaults;
        public ZenbeVia.Windows.Forms.CheckBox chkPartyCategory;
        public ZenleTo.costCenterCombo cbCostCentre;
        public ZenbeVia.Windows.Forms.CheckBox ckbCostCentre;
        public ZenleTo.PartyCategoryCombo cbPartyCategory;
        private DevExpress.XtraEditors.LabelControl titleLabel1;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.Label label2;
    }
}
