namespace JalroNia.Accounts.GridviewReports
{
    partial class frmTrailBalanceDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrailBalanceDlg));
            this.titleLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.cbCostCentre = new ZenleTo.costCenterCombo();
            this.chkCostCentre = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbPeriodwise = new ZenbeVia.Windows.Forms.CheckBox();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.chkAccGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.dtpAsOn = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblAsOnDate = new ZenbeVia.Windows.Forms.Label();
            this.cbAccGroup = new ZenleTo.AccGroupCombo();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.chkexludeZeroBalance = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkExcludeOpening_Inc_Exp = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDetailedView = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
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
            this.titleLabel1.Size = new System.Drawing.Size(709, 42);
            this.titleLabel1.TabIndex = 112;
            this.titleLabel1.Text = "";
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
            this.cbCostCentre.IsValueChanged = false;
            this.cbCostCentre.Location = new System.Drawing.Point(171, 166);
            this.cbCostCentre.Name = "cbCostCentre";
            this.cbCostCentre.RefreshOnFocus = false;
            this.cbCostCentre.Size = new System.Drawing.Size(242, 24);
            this.cbCostCentre.TabIndex = 29;
            // 
            // chkCostCentre
            // 
            this.chkCostCentre.AutoFoucsToNextControl = true;
            this.chkCostCentre.AutoSize = true;
            this.chkCostCentre.ControlCode = null;
            this.chkCostCentre.ControlValue = null;
            this.chkCostCentre.Font = new System.Drawing.Font("", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCostCentre.IsValueChanged = false;
            this.chkCostCentre.Location = new System.Drawing.Point(13, 168);
            this.chkCostCentre.Margin = new System.Windows.Forms.Padding(4);
            this.chkCostCentre.Name = "chkCostCentre";
            this.chkCostCentre.Size = new System.Drawing.Size(96, 20);
            this.chkCostCentre.TabIndex = 28;
            this.chkCostCentre.Text = "";
            this.chkCostCentre.UseVisualStyleBackColor = true;
            // 
            // ckbPeriodwise
            // 
            this.ckbPeriodwise.AutoFoucsToNextControl = true;
            this.ckbPeriodwise.AutoSize = true;
            this.ckbPeriodwise.ControlCode = null;
            this.ckbPeriodwise.ControlValue = null;
            this.ckbPeriodwise.Font = new System.Drawing.Font("", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbPeriodwise.IsValueChanged = false;
            this.ckbPeriodwise.Location = new System.Drawing.Point(419, 100);
            this.ckbPeriodwise.Margin = new System.Windows.Forms.Padding(4);
            this.ckbPeriodwise.Name = "ckbPeriodwise";
            this.ckbPeriodwise.Size = new System.Drawing.Size(97, 20);
            this.ckbPeriodwise.TabIndex = 27;
            this.ckbPeriodwise.Text = "";
            this.ckbPeriodwise.UseVisualStyleBackColor = true;
            this.ckbPeriodwise.CheckedChanged += new System.EventHandler(this.CkbPeriodwise_CheckedChanged);
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(171, 131);
            this.dtpToDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(240, 23);
            this.dtpToDate.TabIndex = 26;
            this.dtpToDate.Visible = false;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Font = new System.Drawing.Font("", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Location = new System.Drawing.Point(13, 134);
            this.lblToDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(57, 16);
            this.lblToDate.TabIndex = 25;
            this.lblToDate.Text = "";
            this.lblToDate.Visible = false;
            // 
            // chkAccGroup
            // 
            this.chkAccGroup.AutoFoucsToNextControl = true;
            this.chkAccGroup.AutoSize = true;
            this.chkAccGroup.ControlCode = null;
            this.chkAccGroup.ControlValue = null;
            this.chkAccGroup.Font = new System.Drawing.Font("", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccGroup.IsValueChanged = false;
            this.chkAccGroup.Location = new System.Drawing.Point(13, 62);
            this.chkAccGroup.Margin = new System.Windows.Forms.Padding(4);
            this.chkAccGroup.Name = "chkAccGroup";
            this.chkAccGroup.Size = new System.Drawing.Size(142, 20);
            this.chkAccGroup.TabIndex = 9;
            this.chkAccGroup.Text = "";
            this.chkAccGroup.UseVisualStyleBackColor = true;
            this.chkAccGroup.CheckedChanged += new System.EventHandler(this.chkAccGroup_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(501, 225);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 8;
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
            this.btnShow.Location = new System.Drawing.Point(413, 225);
            this.btnShow.Margin = new System.Windows.Forms.Padding(4);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 7;
            this.btnShow.Tag = "";
            this.btnShow.Text = "";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dtpAsOn
            // 
            this.dtpAsOn.AutoFoucsToNextControl = true;
            this.dtpAsOn.ControlCode = null;
            this.dtpAsOn.CustomFormat = "";
            this.dtpAsOn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAsOn.Location = new System.Drawing.Point(171, 96);
            this.dtpAsOn.Margin = new System.Windows.Forms.Padding(4);
            this.dtpAsOn.Name = "dtpAsOn";
            this.dtpAsOn.Size = new System.Drawing.Size(240, 23);
            this.dtpAsOn.TabIndex = 6;
            // 
            // lblAsOnDate
            // 
            this.lblAsOnDate.AutoSize = true;
            this.lblAsOnDate.ControlCode = null;
            this.lblAsOnDate.Font = new System.Drawing.Font("", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsOnDate.Location = new System.Drawing.Point(13, 99);
            this.lblAsOnDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAsOnDate.Name = "lblAsOnDate";
            this.lblAsOnDate.Size = new System.Drawing.Size(76, 16);
            this.lblAsOnDate.TabIndex = 5;
            this.lblAsOnDate.Text = "";
            // 
            // cbAccGroup
            // 
            this.cbAccGroup.AllowDrop = true;
            this.cbAccGroup.AllowEmptyString = false;
            this.cbAccGroup.AllowNonListItem = false;
            this.cbAccGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAccGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAccGroup.AutoFocusToPreviousControl = true;
            this.cbAccGroup.AutoFoucsToNextControl = true;
            this.cbAccGroup.ControlCode = null;
            this.cbAccGroup.ControlValue = null;
            this.cbAccGroup.Enabled = false;
            this.cbAccGroup.FormattingEnabled = true;
            this.cbAccGroup.HasControlKeyPressed = false;
            this.cbAccGroup.IsValueChanged = false;
            this.cbAccGroup.Location = new System.Drawing.Point(171, 60);
            this.cbAccGroup.Margin = new System.Windows.Forms.Padding(4);
            this.cbAccGroup.Name = "cbAccGroup";
            this.cbAccGroup.RefreshOnFocus = false;
            this.cbAccGroup.Size = new System.Drawing.Size(402, 24);
            this.cbAccGroup.TabIndex = 3;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-29, 201);
            this.lineSeprator2.Margin = new System.Windows.Forms.Padding(4);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Padding = new System.Windows.Forms.Padding(4);
            this.lineSeprator2.Size = new System.Drawing.Size(669, 11);
            this.lineSeprator2.TabIndex = 2;
            this.lineSeprator2.TabStop = false;
            // 
            // chkexludeZeroBalance
            // 
            this.chkexludeZeroBalance.AutoFoucsToNextControl = true;
            this.chkexludeZeroBalance.AutoSize = true;
            this.chkexludeZeroBalance.ControlCode = null;
            this.chkexludeZeroBalance.ControlValue = null;
            this.chkexludeZeroBalance.Font = new System.Drawing.Font("", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkexludeZeroBalance.IsValueChanged = false;
            this.chkexludeZeroBalance.Location = new System.Drawing.Point(419, 168);
            this.chkexludeZeroBalance.Margin = new System.Windows.Forms.Padding(4);
            this.chkexludeZeroBalance.Name = "chkexludeZeroBalance";
            this.chkexludeZeroBalance.Size = new System.Drawing.Size(159, 20);
            this.chkexludeZeroBalance.TabIndex = 113;
            this.chkexludeZeroBalance.Text = "";
            this.chkexludeZeroBalance.UseVisualStyleBackColor = true;
            // 
            // chkExcludeOpening_Inc_Exp
            // 
            this.chkExcludeOpening_Inc_Exp.AutoFoucsToNextControl = true;
            this.chkExcludeOpening_Inc_Exp.AutoSize = true;
            this.chkExcludeOpening_Inc_Exp.ControlCode = null;
            this.chkExcludeOpening_Inc_Exp.ControlValue = null;
            this.chkExcludeOpening_Inc_Exp.Font = new System.Drawing.Font("", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExcludeOpening_Inc_Exp.IsValueChanged = false;
            this.chkExcludeOpening_Inc_Exp.Location = new System.Drawing.Point(419, 134);
            this.chkExcludeOpening_Inc_Exp.Margin = new System.Windows.Forms.Padding(4);
            this.chkExcludeOpening_Inc_Exp.Name = "chkExcludeOpening_Inc_Exp";
            this.chkExcludeOpening_Inc_Exp.Size = new System.Drawing.Size(251, 20);
            this.chkExcludeOpening_Inc_Exp.TabIndex = 113;
            this.chkExcludeOpening_Inc_Exp.Text = "";
            this.chkExcludeOpening_Inc_Exp.UseVisualStyleBackColor = true;
            // 
            // chkDetailedView
            // 
            this.chkDetailedView.AutoFoucsToNextControl = true;
            this.chkDetailedView.AutoSize = true;
            this.chkDetailedView.ControlCode = null;
            this.chkDetailedView.ControlValue = null;
            this.chkDetailedView.Font = new System.Drawing.Font("", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDetailedView.IsValueChanged = false;
            this.chkDetailedView.Location = new System.Drawing.Point(532, 100);
            this.chkDetailedView.Margin = new System.Windows.Forms.Padding(4);
            this.chkDetailedView.Name = "chkDetailedView";
            this.chkDetailedView.Size = new System.Drawing.Size(108, 20);
            this.chkDetailedView.TabIndex = 27;
            this.chkDetailedView.Text = "";
            this.chkDetailedView.UseVisualStyleBackColor = true;
            // 
            // frmTrailBalanceDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 265);
            this.Controls.Add(this.chkExcludeOpening_Inc_Exp);
            this.Controls.Add(this.chkexludeZeroBalance);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.cbCostCentre);
            this.Controls.Add(this.chkCostCentre);
            this.Controls.Add(this.chkDetailedView);
            this.Controls.Add(this.ckbPeriodwise);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.chkAccGroup);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dtpAsOn);
            this.Controls.Add(this.lblAsOnDate);
            this.Controls.Add(this.cbAccGroup);
            this.Controls.Add(this.lineSeprator2);
            this.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmTrailBalanceDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmTrailBalanceDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenleTo.AccGroupCombo cbAccGroup;
        private ZenbeVia.Windows.Forms.Label lblAsOnDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpAsOn;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.CheckBox chkAccGroup;
        public ZenbeVia.Windows.Forms.CheckBox ckbPeriodwise;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.CheckBox chkCostCentre;
        private ZenleTo.costCenterCombo cbCostCentre;
        private DevExpress.XtraEditors.LabelControl titleLabel1;
        public ZenbeVia.Windows.Forms.CheckBox chkexludeZeroBalance;
        public ZenbeVia.Windows.Forms.CheckBox chkExcludeOpening_Inc_Exp;
        public ZenbeVia.Windows.Forms.CheckBox chkDetailedView;
    }
}
