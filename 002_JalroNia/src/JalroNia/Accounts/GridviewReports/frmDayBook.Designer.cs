namespace JalroNia.Accounts.GridviewReports
{
    partial class frmDayBook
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDayBook));
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblFormType = new ZenbeVia.Windows.Forms.Label();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.lblVoucherType = new ZenbeVia.Windows.Forms.Label();
            this.rbtnSummary = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnDetailed = new ZenbeVia.Windows.Forms.RadioButton();
            this.chkCostcenter = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCostCenter = new ZenleTo.costCenterCombo();
            this.titleLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(99, 82);
            this.dtpTo.Name = "";
            this.dtpTo.Size = new System.Drawing.Size(141, 20);
            this.dtpTo.TabIndex = 157;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-2, 170);
            this.lineSeprator2.Name = "";
            this.lineSeprator2.Size = new System.Drawing.Size(289, 11);
            this.lineSeprator2.TabIndex = 156;
            this.lineSeprator2.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(142, 195);
            this.btnClose.Name = "";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 155;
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
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(56, 195);
            this.btnShow.Name = "";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 149;
            this.btnShow.Tag = "";
            this.btnShow.Text = "";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(99, 56);
            this.dtpFrom.Name = "";
            this.dtpFrom.Size = new System.Drawing.Size(141, 20);
            this.dtpFrom.TabIndex = 154;
            // 
            // lblFormType
            // 
            this.lblFormType.AutoSize = true;
            this.lblFormType.ControlCode = null;
            this.lblFormType.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormType.Location = new System.Drawing.Point(7, 86);
            this.lblFormType.Name = "";
            this.lblFormType.Size = new System.Drawing.Size(27, 15);
            this.lblFormType.TabIndex = 153;
            this.lblFormType.Tag = "";
            this.lblFormType.Text = "";
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.designButton1.Location = new System.Drawing.Point(7, 2);
            this.designButton1.Name = "";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 150;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            this.designButton1.Visible = false;
            // 
            // lblVoucherType
            // 
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.ControlCode = null;
            this.lblVoucherType.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoucherType.Location = new System.Drawing.Point(7, 60);
            this.lblVoucherType.Name = "";
            this.lblVoucherType.Size = new System.Drawing.Size(42, 15);
            this.lblVoucherType.TabIndex = 151;
            this.lblVoucherType.Tag = "";
            this.lblVoucherType.Text = "";
            // 
            // rbtnSummary
            // 
            this.rbtnSummary.AutoFoucsToNextControl = true;
            this.rbtnSummary.AutoSize = true;
            this.rbtnSummary.ControlCode = null;
            this.rbtnSummary.ControlValue = null;
            this.rbtnSummary.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnSummary.Location = new System.Drawing.Point(74, 143);
            this.rbtnSummary.Name = "";
            this.rbtnSummary.Size = new System.Drawing.Size(78, 19);
            this.rbtnSummary.TabIndex = 159;
            this.rbtnSummary.TabStop = true;
            this.rbtnSummary.Text = "";
            this.rbtnSummary.UseVisualStyleBackColor = true;
            // 
            // rbtnDetailed
            // 
            this.rbtnDetailed.AutoFoucsToNextControl = true;
            this.rbtnDetailed.AutoSize = true;
            this.rbtnDetailed.ControlCode = null;
            this.rbtnDetailed.ControlValue = null;
            this.rbtnDetailed.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnDetailed.Location = new System.Drawing.Point(156, 143);
            this.rbtnDetailed.Name = "";
            this.rbtnDetailed.Size = new System.Drawing.Size(71, 19);
            this.rbtnDetailed.TabIndex = 159;
            this.rbtnDetailed.TabStop = true;
            this.rbtnDetailed.Text = "";
            this.rbtnDetailed.UseVisualStyleBackColor = true;
            // 
            // chkCostcenter
            // 
            this.chkCostcenter.AutoFoucsToNextControl = true;
            this.chkCostcenter.AutoSize = true;
            this.chkCostcenter.ControlCode = null;
            this.chkCostcenter.ControlValue = null;
            this.chkCostcenter.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCostcenter.IsValueChanged = false;
            this.chkCostcenter.Location = new System.Drawing.Point(7, 113);
            this.chkCostcenter.Name = "";
            this.chkCostcenter.Size = new System.Drawing.Size(89, 19);
            this.chkCostcenter.TabIndex = 160;
            this.chkCostcenter.Text = "";
            this.chkCostcenter.UseVisualStyleBackColor = true;
            this.chkCostcenter.CheckedChanged += new System.EventHandler(this.chkCostcenter_CheckedChanged);
            // 
            // cbCostCenter
            // 
            this.cbCostCenter.AllowDrop = true;
            this.cbCostCenter.AllowEmptyString = true;
            this.cbCostCenter.AllowNonListItem = false;
            this.cbCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostCenter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostCenter.AutoFocusToPreviousControl = true;
            this.cbCostCenter.AutoFoucsToNextControl = true;
            this.cbCostCenter.ControlCode = null;
            this.cbCostCenter.ControlValue = null;
            this.cbCostCenter.Enabled = false;
            this.cbCostCenter.FormattingEnabled = true;
            this.cbCostCenter.HasControlKeyPressed = false;
            this.cbCostCenter.IsValueChanged = false;
            this.cbCostCenter.Location = new System.Drawing.Point(99, 110);
            this.cbCostCenter.Name = "";
            this.cbCostCenter.RefreshOnFocus = false;
            this.cbCostCenter.Size = new System.Drawing.Size(141, 21);
            this.cbCostCenter.TabIndex = 161;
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
            this.titleLabel1.Name = "";
            this.titleLabel1.Size = new System.Drawing.Size(266, 31);
            this.titleLabel1.TabIndex = 439;
            this.titleLabel1.Text = "";
            // 
            // frmDayBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(266, 237);
            this.Controls.Add(this.cbCostCenter);
            this.Controls.Add(this.chkCostcenter);
            this.Controls.Add(this.rbtnDetailed);
            this.Controls.Add(this.rbtnSummary);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblFormType);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.lblVoucherType);
            this.Controls.Add(this.titleLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmDayBook_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label lblFormType;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        public ZenbeVia.Windows.Forms.RadioButton rbtnSummary;
        public ZenbeVia.Windows.Forms.RadioButton rbtnDetailed;
        public ZenbeVia.Windows.Forms.CheckBox chkCostcenter;
        public ZenleTo.costCenterCombo cbCostCenter;
        public DevExpress.XtraEditors.LabelControl titleLabel1;
    }
}
