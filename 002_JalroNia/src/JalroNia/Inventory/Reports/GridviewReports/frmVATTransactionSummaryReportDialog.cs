/*
 * Collects the filters for a VAT transaction summary report, then opens the report form and closes
 * itself. A caller may set VATPerc and IsInput before the form loads, and the Load handler copies
 * them into the controls. On Show, the dates, the input or output choice, an optional rate, an
 * optional tax category and the return flag are copied onto a new report form. The value -1 marks
 * an unused rate or category filter.
 */
using System;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmVATTransactionSummaryReportDialog : System.Windows.Forms.Form
    {
        public string VoucherType;
        /// <summary>
        /// Preset rate for the rate box. It must be assigned before Load runs, and -1 means no
        /// preset.
        /// </summary>
        public double VATPerc;
        /// <summary>
        /// Chooses which radio button Load checks. The constructor's default of true selects input.
        /// </summary>
        public bool IsInput;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.Label lblDateFrom;
        private ZenbeVia.Windows.Forms.Label lblDateTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateTo;
        private ZenbeVia.Windows.Forms.CheckBox chkVATPerc;
        public ZenbeVia.Windows.Forms.NumericTextBox txtVATPerc;
        private ZenbeVia.Windows.Forms.RadioButton rbtninput;
        private ZenbeVia.Windows.Forms.RadioButton rbtnOutput;
        public ZenleTo.TaxCategorycombo cbTaxCategory;
        public ZenbeVia.Windows.Forms.CheckBox chkTaxcategory;
        public ZenbeVia.Windows.Forms.CheckBox chkReturn;

        public frmVATTransactionSummaryReportDialog()
        {
            IsInput = true;
            components = null;
            InitializeComponent();
            // The combo is created inside InitializeComponent, so it can only be filled after that
            // call.
            cbTaxCategory.RefreshTaxCategory();
            VoucherType = "";
            VATPerc = -1;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmVATTransactionSummaryReport objReport = new frmVATTransactionSummaryReport();
            objReport.FromDate = dtpDateFrom.Value;
            objReport.ToDate = dtpDateTo.Value;
            objReport.IsInput = rbtninput.Checked;
            // An unticked box or an empty rate sends -1, so the report applies no rate filter.
            objReport.VATPerc = chkVATPerc.Checked && !string.IsNullOrWhiteSpace(txtVATPerc.Text) ? Convert.ToDouble(txtVATPerc.Text) : -1;
            // When ticked, the selected value's text is parsed as an integer, so a value of 3
            // sends 3. When unticked, -1 sends no category filter.
            objReport.TaxcategoryID = chkTaxcategory.Checked ? Convert.ToInt32(cbTaxCategory.SelectedValue.ToString()) : -1;
            objReport.Return = chkReturn.Checked;
            // The report is shown modelessly and keeps the copied values after this dialog closes.
            objReport.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmVATTransactionSummaryReportDialog_Load(object sender, EventArgs e)
        {
            this.Text = lblTitle.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39012003);
            // With VATPerc = 5, the box shows "5" and the rate checkbox is ticked.
            if (VATPerc != -1)
            {
                txtVATPerc.Text = VATPerc.ToString();
                chkVATPerc.Checked = true;
            }
            // Both buttons are set explicitly so exactly one of them matches IsInput.
            rbtninput.Checked = IsInput;
            rbtnOutput.Checked = !IsInput;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVATTransactionSummaryReportDialog));
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblDateFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpDateTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblDateTo = new ZenbeVia.Windows.Forms.Label();
            this.txtVATPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkVATPerc = new ZenbeVia.Windows.Forms.CheckBox();
            this.rbtninput = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnOutput = new ZenbeVia.Windows.Forms.RadioButton();
            this.chkTaxcategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkReturn = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbTaxCategory = new ZenleTo.TaxCategorycombo();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116751247), 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(48, 14);
            this.lblTitle.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271851671);
            this.lblTitle.Size = new System.Drawing.Size(255, 26);
            this.lblTitle.TabIndex = 22;
            this.lblTitle.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2119054049);
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-108, 46);
            this.lineSeprator1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258847682);
            this.lineSeprator1.Size = new System.Drawing.Size(565, 11);
            this.lineSeprator1.TabIndex = 22;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-85, 217);
            this.lineSeprator2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000354284);
            this.lineSeprator2.Size = new System.Drawing.Size(565, 11);
            this.lineSeprator2.TabIndex = 22;
            this.lineSeprator2.TabStop = false;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421873918))));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(90, 238);
            this.btnShow.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420531530);
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 4;
            this.btnShow.Tag = ((object)(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -585959469)));
            this.btnShow.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800603403);
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659170247))));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(176, 238);
            this.btnClose.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442835862);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 5;
            this.btnClose.Tag = ((object)(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659032767)));
            this.btnClose.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910410441);
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348851918);
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateFrom.Location = new System.Drawing.Point(164, 100);
            this.dtpDateFrom.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031779581);
            this.dtpDateFrom.Size = new System.Drawing.Size(106, 20);
            this.dtpDateFrom.TabIndex = 0;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.ControlCode = null;
            this.lblDateFrom.Location = new System.Drawing.Point(72, 103);
            this.lblDateFrom.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1926001718);
            this.lblDateFrom.Size = new System.Drawing.Size(62, 13);
            this.lblDateFrom.TabIndex = 22;
            this.lblDateFrom.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 263186025);
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.AutoFoucsToNextControl = true;
            this.dtpDateTo.ControlCode = null;
            this.dtpDateTo.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854649595);
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateTo.Location = new System.Drawing.Point(165, 125);
            this.dtpDateTo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -782931132);
            this.dtpDateTo.Size = new System.Drawing.Size(106, 20);
            this.dtpDateTo.TabIndex = 1;
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.ControlCode = null;
            this.lblDateTo.Location = new System.Drawing.Point(72, 129);
            this.lblDateTo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442586796);
            this.lblDateTo.Size = new System.Drawing.Size(52, 13);
            this.lblDateTo.TabIndex = 22;
            this.lblDateTo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000423918);
            // 
            // txtVATPerc
            // 
            this.txtVATPerc.AllowEmptyString = true;
            this.txtVATPerc.AutoFocusToPreviousControl = true;
            this.txtVATPerc.AutoFoucsToNextControl = true;
            this.txtVATPerc.ControlCode = null;
            this.txtVATPerc.ControlValue = null;
            this.txtVATPerc.HideSelection = false;
            this.txtVATPerc.Location = new System.Drawing.Point(164, 151);
            this.txtVATPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111992112);
            this.txtVATPerc.Size = new System.Drawing.Size(106, 20);
            this.txtVATPerc.TabIndex = 3;
            this.txtVATPerc.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987588414);
            this.txtVATPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkVATPerc
            // 
            this.chkVATPerc.AutoFoucsToNextControl = true;
            this.chkVATPerc.AutoSize = true;
            this.chkVATPerc.ControlCode = null;
            this.chkVATPerc.ControlValue = null;
            this.chkVATPerc.Location = new System.Drawing.Point(72, 153);
            this.chkVATPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387958392);
            this.chkVATPerc.Size = new System.Drawing.Size(72, 17);
            this.chkVATPerc.TabIndex = 2;
            this.chkVATPerc.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227843078);
            this.chkVATPerc.UseVisualStyleBackColor = true;
            // 
            // rbtninput
            // 
            this.rbtninput.AutoFoucsToNextControl = true;
            this.rbtninput.AutoSize = true;
            this.rbtninput.ControlCode = null;
            this.rbtninput.ControlValue = null;
            this.rbtninput.Location = new System.Drawing.Point(75, 68);
            this.rbtninput.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1349650256);
            this.rbtninput.Size = new System.Drawing.Size(49, 17);
            this.rbtninput.TabIndex = 23;
            this.rbtninput.TabStop = true;
            this.rbtninput.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258463122);
            this.rbtninput.UseVisualStyleBackColor = true;
            // 
            // rbtnOutput
            // 
            this.rbtnOutput.AutoFoucsToNextControl = true;
            this.rbtnOutput.AutoSize = true;
            this.rbtnOutput.ControlCode = null;
            this.rbtnOutput.ControlValue = null;
            this.rbtnOutput.Location = new System.Drawing.Point(192, 68);
            this.rbtnOutput.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840350798);
            this.rbtnOutput.Size = new System.Drawing.Size(57, 17);
            this.rbtnOutput.TabIndex = 23;
            this.rbtnOutput.TabStop = true;
            this.rbtnOutput.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1349650188);
            this.rbtnOutput.UseVisualStyleBackColor = true;
            // 
            // chkTaxcategory
            // 
            this.chkTaxcategory.AutoFoucsToNextControl = true;
            this.chkTaxcategory.AutoSize = true;
            this.chkTaxcategory.ControlCode = null;
            this.chkTaxcategory.ControlValue = null;
            this.chkTaxcategory.Location = new System.Drawing.Point(71, 181);
            this.chkTaxcategory.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 419422069);
            this.chkTaxcategory.Size = new System.Drawing.Size(89, 17);
            this.chkTaxcategory.TabIndex = 24;
            this.chkTaxcategory.Tag = "";
            this.chkTaxcategory.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348518258);
            this.chkTaxcategory.UseVisualStyleBackColor = true;
            // 
            // chkReturn
            // 
            this.chkReturn.AutoFoucsToNextControl = true;
            this.chkReturn.AutoSize = true;
            this.chkReturn.ControlCode = null;
            this.chkReturn.ControlValue = null;
            this.chkReturn.Location = new System.Drawing.Point(71, 204);
            this.chkReturn.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371891257);
            this.chkReturn.Size = new System.Drawing.Size(58, 17);
            this.chkReturn.TabIndex = 25;
            this.chkReturn.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802371274);
            this.chkReturn.UseVisualStyleBackColor = true;
            // 
            // cbTaxCategory
            // 
            this.cbTaxCategory.AllowDrop = true;
            this.cbTaxCategory.AllowEmptyString = false;
            this.cbTaxCategory.AllowNonListItem = false;
            this.cbTaxCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTaxCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTaxCategory.AutoFocusToPreviousControl = true;
            this.cbTaxCategory.AutoFoucsToNextControl = true;
            this.cbTaxCategory.ControlCode = null;
            this.cbTaxCategory.ControlValue = null;
            this.cbTaxCategory.Cursor = System.Windows.Forms.Cursors.No;
            this.cbTaxCategory.FormattingEnabled = true;
            this.cbTaxCategory.HasControlKeyPressed = false;
            this.cbTaxCategory.Location = new System.Drawing.Point(164, 177);
            this.cbTaxCategory.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1478652218);
            this.cbTaxCategory.RefreshOnFocus = true;
            this.cbTaxCategory.Size = new System.Drawing.Size(121, 21);
            this.cbTaxCategory.TabIndex = 27;
            // 
            // frmVATTransactionSummaryReportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 292);
            this.Controls.Add(this.cbTaxCategory);
            this.Controls.Add(this.chkReturn);
            this.Controls.Add(this.chkTaxcategory);
            this.Controls.Add(this.rbtnOutput);
            this.Controls.Add(this.rbtninput);
            this.Controls.Add(this.chkVATPerc);
            this.Controls.Add(this.txtVATPerc);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.lblDateFrom);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514817764);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2145803590);
            this.Load += new System.EventHandler(this.frmVATTransactionSummaryReportDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
