namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmGroupwiseSalesReportDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGroupwiseSalesReportDialog));
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lineSep2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.ckbProductGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbGroupCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbGroupCategory = new ZenleTo.GroupCategoryCombo();
            this.rbCategorywise = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbGroupwise = new ZenbeVia.Windows.Forms.RadioButton();
            this.cbSection = new ZenleTo.SectionCombo();
            this.chkSection = new ZenbeVia.Windows.Forms.CheckBox();
            this.rbSectionwise = new ZenbeVia.Windows.Forms.RadioButton();
            this.chkhkShowTransactionTimeProfit = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkStdFormat = new ZenbeVia.Windows.Forms.CheckBox();
            this.titleLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.rbProductCategorywise = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbBrandwise = new ZenbeVia.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(134, 52);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(148, 20);
            this.dtpFromDate.TabIndex = 95;
            // 
            // lineSep2
            // 
            this.lineSep2.Location = new System.Drawing.Point(-73, 261);
            this.lineSep2.Name = "lineSep2";
            this.lineSep2.Size = new System.Drawing.Size(834, 11);
            this.lineSep2.TabIndex = 58;
            this.lineSep2.TabStop = false;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(134, 80);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(148, 20);
            this.dtpToDate.TabIndex = 96;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(19, 83);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(56, 15);
            this.lblToDate.TabIndex = 98;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-9, 34);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(381, 11);
            this.lineSeprator1.TabIndex = 97;
            this.lineSeprator1.TabStop = false;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(19, 55);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(71, 15);
            this.lblFromDate.TabIndex = 99;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(282, 280);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 57;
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
            this.btnShow.Location = new System.Drawing.Point(200, 280);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 56;
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // cbProductGroup
            // 
            this.cbProductGroup.AllowDrop = true;
            this.cbProductGroup.AllowEmptyString = true;
            this.cbProductGroup.AllowNonListItem = false;
            this.cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGroup.AutoFocusToPreviousControl = true;
            this.cbProductGroup.AutoFoucsToNextControl = true;
            this.cbProductGroup.ControlCode = null;
            this.cbProductGroup.ControlValue = null;
            this.cbProductGroup.Enabled = false;
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.IsValueChanged = false;
            this.cbProductGroup.Location = new System.Drawing.Point(134, 108);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(231, 21);
            this.cbProductGroup.TabIndex = 102;
            // 
            // ckbProductGroup
            // 
            this.ckbProductGroup.AutoFoucsToNextControl = true;
            this.ckbProductGroup.AutoSize = true;
            this.ckbProductGroup.ControlCode = null;
            this.ckbProductGroup.ControlValue = null;
            this.ckbProductGroup.IsValueChanged = false;
            this.ckbProductGroup.Location = new System.Drawing.Point(19, 109);
            this.ckbProductGroup.Name = "ckbProductGroup";
            this.ckbProductGroup.Size = new System.Drawing.Size(105, 19);
            this.ckbProductGroup.TabIndex = 101;
            this.ckbProductGroup.UseVisualStyleBackColor = true;
            this.ckbProductGroup.CheckedChanged += new System.EventHandler(this.ckbProductGroup_CheckedChanged);
            // 
            // ckbGroupCategory
            // 
            this.ckbGroupCategory.AutoFoucsToNextControl = true;
            this.ckbGroupCategory.AutoSize = true;
            this.ckbGroupCategory.ControlCode = null;
            this.ckbGroupCategory.ControlValue = null;
            this.ckbGroupCategory.IsValueChanged = false;
            this.ckbGroupCategory.Location = new System.Drawing.Point(19, 138);
            this.ckbGroupCategory.Name = "ckbGroupCategory";
            this.ckbGroupCategory.Size = new System.Drawing.Size(111, 19);
            this.ckbGroupCategory.TabIndex = 101;
            this.ckbGroupCategory.UseVisualStyleBackColor = true;
            this.ckbGroupCategory.CheckedChanged += new System.EventHandler(this.ckbProductCategory_CheckedChanged);
            // 
            // cbGroupCategory
            // 
            this.cbGroupCategory.AllowDrop = true;
            this.cbGroupCategory.AllowEmptyString = true;
            this.cbGroupCategory.AllowNonListItem = false;
            this.cbGroupCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGroupCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGroupCategory.AutoFocusToPreviousControl = true;
            this.cbGroupCategory.AutoFoucsToNextControl = true;
            this.cbGroupCategory.ControlCode = null;
            this.cbGroupCategory.ControlValue = null;
            this.cbGroupCategory.Enabled = false;
            this.cbGroupCategory.FormattingEnabled = true;
            this.cbGroupCategory.HasControlKeyPressed = false;
            this.cbGroupCategory.IsValueChanged = false;
            this.cbGroupCategory.Location = new System.Drawing.Point(134, 137);
            this.cbGroupCategory.Name = "cbGroupCategory";
            this.cbGroupCategory.RefreshOnFocus = false;
            this.cbGroupCategory.Size = new System.Drawing.Size(231, 21);
            this.cbGroupCategory.TabIndex = 103;
            // 
            // rbCategorywise
            // 
            this.rbCategorywise.AutoFoucsToNextControl = true;
            this.rbCategorywise.AutoSize = true;
            this.rbCategorywise.ControlCode = null;
            this.rbCategorywise.ControlValue = null;
            this.rbCategorywise.Location = new System.Drawing.Point(86, 200);
            this.rbCategorywise.Name = "rbCategorywise";
            this.rbCategorywise.Size = new System.Drawing.Size(98, 19);
            this.rbCategorywise.TabIndex = 104;
            this.rbCategorywise.UseVisualStyleBackColor = true;
            // 
            // rbGroupwise
            // 
            this.rbGroupwise.AutoFoucsToNextControl = true;
            this.rbGroupwise.AutoSize = true;
            this.rbGroupwise.Checked = true;
            this.rbGroupwise.ControlCode = null;
            this.rbGroupwise.ControlValue = null;
            this.rbGroupwise.Location = new System.Drawing.Point(2, 200);
            this.rbGroupwise.Name = "rbGroupwise";
            this.rbGroupwise.Size = new System.Drawing.Size(84, 19);
            this.rbGroupwise.TabIndex = 104;
            this.rbGroupwise.TabStop = true;
            this.rbGroupwise.UseVisualStyleBackColor = true;
            // 
            // cbSection
            // 
            this.cbSection.AllowDrop = true;
            this.cbSection.AllowEmptyString = true;
            this.cbSection.AllowNonListItem = false;
            this.cbSection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSection.AutoFocusToPreviousControl = true;
            this.cbSection.AutoFoucsToNextControl = true;
            this.cbSection.ControlCode = null;
            this.cbSection.ControlValue = null;
            this.cbSection.Enabled = false;
            this.cbSection.FormattingEnabled = true;
            this.cbSection.HasControlKeyPressed = false;
            this.cbSection.IsValueChanged = false;
            this.cbSection.Location = new System.Drawing.Point(134, 166);
            this.cbSection.Name = "cbSection";
            this.cbSection.RefreshOnFocus = false;
            this.cbSection.Size = new System.Drawing.Size(231, 21);
            this.cbSection.TabIndex = 106;
            // 
            // chkSection
            // 
            this.chkSection.AutoFoucsToNextControl = true;
            this.chkSection.AutoSize = true;
            this.chkSection.ControlCode = null;
            this.chkSection.ControlValue = null;
            this.chkSection.IsValueChanged = false;
            this.chkSection.Location = new System.Drawing.Point(19, 167);
            this.chkSection.Name = "chkSection";
            this.chkSection.Size = new System.Drawing.Size(67, 19);
            this.chkSection.TabIndex = 105;
            this.chkSection.UseVisualStyleBackColor = true;
            this.chkSection.CheckedChanged += new System.EventHandler(this.chkSection_CheckedChanged);
            // 
            // rbSectionwise
            // 
            this.rbSectionwise.AutoFoucsToNextControl = true;
            this.rbSectionwise.AutoSize = true;
            this.rbSectionwise.ControlCode = null;
            this.rbSectionwise.ControlValue = null;
            this.rbSectionwise.Cursor = System.Windows.Forms.Cursors.Default;
            this.rbSectionwise.Location = new System.Drawing.Point(183, 200);
            this.rbSectionwise.Name = "rbSectionwise";
            this.rbSectionwise.Size = new System.Drawing.Size(91, 19);
            this.rbSectionwise.TabIndex = 107;
            this.rbSectionwise.UseVisualStyleBackColor = true;
            // 
            // chkhkShowTransactionTimeProfit
            // 
            this.chkhkShowTransactionTimeProfit.AutoFoucsToNextControl = true;
            this.chkhkShowTransactionTimeProfit.AutoSize = true;
            this.chkhkShowTransactionTimeProfit.Checked = true;
            this.chkhkShowTransactionTimeProfit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkhkShowTransactionTimeProfit.ControlCode = null;
            this.chkhkShowTransactionTimeProfit.ControlValue = null;
            this.chkhkShowTransactionTimeProfit.IsValueChanged = false;
            this.chkhkShowTransactionTimeProfit.Location = new System.Drawing.Point(19, 243);
            this.chkhkShowTransactionTimeProfit.Name = "chkhkShowTransactionTimeProfit";
            this.chkhkShowTransactionTimeProfit.Size = new System.Drawing.Size(186, 19);
            this.chkhkShowTransactionTimeProfit.TabIndex = 106;
            this.chkhkShowTransactionTimeProfit.UseVisualStyleBackColor = true;
            // 
            // chkStdFormat
            // 
            this.chkStdFormat.AutoFoucsToNextControl = true;
            this.chkStdFormat.AutoSize = true;
            this.chkStdFormat.ControlCode = null;
            this.chkStdFormat.ControlValue = null;
            this.chkStdFormat.IsValueChanged = false;
            this.chkStdFormat.Location = new System.Drawing.Point(20, 284);
            this.chkStdFormat.Name = "chkStdFormat";
            this.chkStdFormat.Size = new System.Drawing.Size(118, 19);
            this.chkStdFormat.TabIndex = 108;
            this.chkStdFormat.UseVisualStyleBackColor = true;
            this.chkStdFormat.CheckedChanged += new System.EventHandler(this.chkStdFormat_CheckedChanged);
            // 
            // titleLabel1
            // 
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
            this.titleLabel1.Size = new System.Drawing.Size(374, 45);
            this.titleLabel1.TabIndex = 114;
            // 
            // rbProductCategorywise
            // 
            this.rbProductCategorywise.AutoFoucsToNextControl = true;
            this.rbProductCategorywise.AutoSize = true;
            this.rbProductCategorywise.ControlCode = null;
            this.rbProductCategorywise.ControlValue = null;
            this.rbProductCategorywise.Location = new System.Drawing.Point(274, 202);
            this.rbProductCategorywise.Name = "rbProductCategorywise";
            this.rbProductCategorywise.Size = new System.Drawing.Size(107, 17);
            this.rbProductCategorywise.TabIndex = 115;
            this.rbProductCategorywise.UseVisualStyleBackColor = true;
            this.rbProductCategorywise.Visible = false;
            // 
            // rbBrandwise
            // 
            this.rbBrandwise.AutoFoucsToNextControl = true;
            this.rbBrandwise.AutoSize = true;
            this.rbBrandwise.ControlCode = null;
            this.rbBrandwise.ControlValue = null;
            this.rbBrandwise.Cursor = System.Windows.Forms.Cursors.Default;
            this.rbBrandwise.Location = new System.Drawing.Point(2, 219);
            this.rbBrandwise.Name = "rbBrandwise";
            this.rbBrandwise.Size = new System.Drawing.Size(83, 19);
            this.rbBrandwise.TabIndex = 116;
            this.rbBrandwise.UseVisualStyleBackColor = true;
            // 
            // frmGroupwiseSalesReportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 320);
            this.Controls.Add(this.rbBrandwise);
            this.Controls.Add(this.rbProductCategorywise);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.chkStdFormat);
            this.Controls.Add(this.chkhkShowTransactionTimeProfit);
            this.Controls.Add(this.rbSectionwise);
            this.Controls.Add(this.cbSection);
            this.Controls.Add(this.chkSection);
            this.Controls.Add(this.rbGroupwise);
            this.Controls.Add(this.rbCategorywise);
            this.Controls.Add(this.cbGroupCategory);
            this.Controls.Add(this.lineSep2);
            this.Controls.Add(this.ckbGroupCategory);
            this.Controls.Add(this.ckbProductGroup);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblFromDate);
            this.KeyPreview = true;
            this.Name = "frmGroupwiseSalesReportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.LineSeprator lineSep2;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        public ZenleTo.ProductGroupCombo cbProductGroup;
        public ZenbeVia.Windows.Forms.CheckBox ckbProductGroup;
        public ZenbeVia.Windows.Forms.CheckBox ckbGroupCategory;
        public ZenleTo.GroupCategoryCombo cbGroupCategory;
        public ZenbeVia.Windows.Forms.RadioButton rbCategorywise;
        public ZenbeVia.Windows.Forms.RadioButton rbGroupwise;
        public ZenbeVia.Windows.Forms.RadioButton rbSectionwise;
        public ZenleTo.SectionCombo cbSection;
        public ZenbeVia.Windows.Forms.CheckBox chkSection;
        public ZenbeVia.Windows.Forms.CheckBox chkhkShowTransactionTimeProfit;
        public ZenbeVia.Windows.Forms.CheckBox chkStdFormat;
        private DevExpress.XtraEditors.LabelControl titleLabel1;
        public ZenbeVia.Windows.Forms.RadioButton rbProductCategorywise;
        public ZenbeVia.Windows.Forms.RadioButton rbBrandwise;
    }
}
