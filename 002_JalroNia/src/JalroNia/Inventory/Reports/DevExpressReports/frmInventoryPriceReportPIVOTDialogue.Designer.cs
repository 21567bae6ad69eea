namespace JalroNia.Inventory.Reports.DevExpressReports
{
    partial class frmInventoryPriceReportPIVOTDialogue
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
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.rdMup = new System.Windows.Forms.RadioButton();
            this.rdMDown = new System.Windows.Forms.RadioButton();
            this.chkBatchWise = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbForm = new ZenleTo.FormTypeCombo();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtvoucherNo = new ZenbeVia.Windows.Forms.TextBox();
            this.cbPerfix = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbVoucheType = new ZenbeVia.Windows.Forms.ComboBox();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.SuspendLayout();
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
            this.lblTitle.Size = new System.Drawing.Size(338, 56);
            this.lblTitle.TabIndex = 196;
            // 
            // rdMup
            // 
            this.rdMup.AutoSize = true;
            this.rdMup.Checked = true;
            this.rdMup.Location = new System.Drawing.Point(36, 211);
            this.rdMup.Size = new System.Drawing.Size(66, 17);
            this.rdMup.TabIndex = 5;
            this.rdMup.TabStop = true;
            this.rdMup.UseVisualStyleBackColor = true;
            // 
            // rdMDown
            // 
            this.rdMDown.AutoSize = true;
            this.rdMDown.Location = new System.Drawing.Point(122, 211);
            this.rdMDown.Size = new System.Drawing.Size(80, 17);
            this.rdMDown.TabIndex = 6;
            this.rdMDown.UseVisualStyleBackColor = true;
            // 
            // chkBatchWise
            // 
            this.chkBatchWise.AutoFoucsToNextControl = true;
            this.chkBatchWise.AutoSize = true;
            this.chkBatchWise.ControlCode = null;
            this.chkBatchWise.ControlValue = null;
            this.chkBatchWise.IsValueChanged = false;
            this.chkBatchWise.Location = new System.Drawing.Point(222, 211);
            this.chkBatchWise.Size = new System.Drawing.Size(78, 17);
            this.chkBatchWise.TabIndex = 523;
            this.chkBatchWise.UseVisualStyleBackColor = true;
            // 
            // cbForm
            // 
            this.cbForm.AllowDrop = true;
            this.cbForm.AllowEmptyString = true;
            this.cbForm.AllowNonListItem = false;
            this.cbForm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbForm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbForm.AutoFocusToPreviousControl = true;
            this.cbForm.AutoFoucsToNextControl = true;
            this.cbForm.ControlCode = null;
            this.cbForm.ControlValue = null;
            this.cbForm.FormattingEnabled = true;
            this.cbForm.HasControlKeyPressed = false;
            this.cbForm.IsValueChanged = false;
            this.cbForm.Location = new System.Drawing.Point(138, 105);
            this.cbForm.RefreshOnFocus = false;
            this.cbForm.Size = new System.Drawing.Size(161, 21);
            this.cbForm.TabIndex = 522;
            this.cbForm.SelectedIndexChanged += new System.EventHandler(this.cbForm_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(39, 108);
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 517;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(39, 166);
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 516;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(40, 138);
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 515;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(39, 79);
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 514;
            // 
            // txtvoucherNo
            // 
            this.txtvoucherNo.AllowEmptyString = true;
            this.txtvoucherNo.AutoFocusToPreviousControl = true;
            this.txtvoucherNo.AutoFoucsToNextControl = true;
            this.txtvoucherNo.ControlCode = null;
            this.txtvoucherNo.ControlValue = null;
            this.txtvoucherNo.EnableSpecialChar = true;
            this.txtvoucherNo.HideSelection = false;
            this.txtvoucherNo.IsValueChanged = false;
            this.txtvoucherNo.Location = new System.Drawing.Point(138, 163);
            this.txtvoucherNo.Size = new System.Drawing.Size(161, 20);
            this.txtvoucherNo.TabIndex = 3;
            // 
            // cbPerfix
            // 
            this.cbPerfix.AllowDrop = true;
            this.cbPerfix.AllowEmptyString = true;
            this.cbPerfix.AllowNonListItem = false;
            this.cbPerfix.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPerfix.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPerfix.AutoFocusToPreviousControl = true;
            this.cbPerfix.AutoFoucsToNextControl = true;
            this.cbPerfix.ControlCode = null;
            this.cbPerfix.ControlValue = null;
            this.cbPerfix.FormattingEnabled = true;
            this.cbPerfix.HasControlKeyPressed = false;
            this.cbPerfix.IsValueChanged = false;
            this.cbPerfix.Location = new System.Drawing.Point(138, 134);
            this.cbPerfix.Size = new System.Drawing.Size(161, 21);
            this.cbPerfix.TabIndex = 2;
            // 
            // cbVoucheType
            // 
            this.cbVoucheType.AllowDrop = true;
            this.cbVoucheType.AllowEmptyString = true;
            this.cbVoucheType.AllowNonListItem = false;
            this.cbVoucheType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVoucheType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVoucheType.AutoFocusToPreviousControl = true;
            this.cbVoucheType.AutoFoucsToNextControl = true;
            this.cbVoucheType.ControlCode = null;
            this.cbVoucheType.ControlValue = null;
            this.cbVoucheType.FormattingEnabled = true;
            this.cbVoucheType.HasControlKeyPressed = false;
            this.cbVoucheType.IsValueChanged = false;
            this.cbVoucheType.Location = new System.Drawing.Point(138, 76);
            this.cbVoucheType.Size = new System.Drawing.Size(161, 21);
            this.cbVoucheType.TabIndex = 1;
            this.cbVoucheType.SelectedIndexChanged += new System.EventHandler(this.cbVoucheType_SelectedIndexChanged);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-18, 247);
            this.lineSeprator2.Size = new System.Drawing.Size(445, 11);
            this.lineSeprator2.TabIndex = 199;
            this.lineSeprator2.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(176, 273);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 8;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(85, 273);
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 7;
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmInventoryPriceReportPIVOTDialogue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 320);
            this.Controls.Add(this.chkBatchWise);
            this.Controls.Add(this.cbForm);
            this.Controls.Add(this.rdMDown);
            this.Controls.Add(this.rdMup);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtvoucherNo);
            this.Controls.Add(this.cbPerfix);
            this.Controls.Add(this.cbVoucheType);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lblTitle);
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmInventoryPriceReportPIVOTDialogue_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblTitle;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.ComboBox cbVoucheType;
        private ZenbeVia.Windows.Forms.ComboBox cbPerfix;
        private ZenbeVia.Windows.Forms.TextBox txtvoucherNo;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rdMup;
        private System.Windows.Forms.RadioButton rdMDown;
        private ZenleTo.FormTypeCombo cbForm;
        private ZenbeVia.Windows.Forms.CheckBox chkBatchWise;
    }
}
