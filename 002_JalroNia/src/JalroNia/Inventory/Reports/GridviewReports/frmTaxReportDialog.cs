/*
 * Collects the settings for a tax report and opens that report. The caller sets VoucherType and
 * IsSummarized before showing the form. On load, those values pick the title and the preselected
 * radio button. Show copies the dates, the summary choice, the optional VAT rate and the
 * column-wise flag into a new frmTaxReport, then closes this dialog.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;

using ZenbeVia.Windows.Forms;

#endregion

namespace JalroNia.Inventory.Reports.GridviewReports {
    public class frmTaxReportDialog : System.Windows.Forms.Form {
        //-------------------------------------------------------
        #region Class Data
        //-------------------------------------------------------
        public string VoucherType;
        public double VATPerc;
        public int TaxCategoryID;
        public bool IsSummarized;
        //-------------------------------------------------------
        #endregion

        #region Form Data
        private System.ComponentModel.IContainer components;
        private TitleLabel lblTitle;
        private LineSeprator lineSeprator1;
        private LineSeprator lineSeprator2;
        private ShowButton btnShow;
        private CloseButton btnClose;
        private ZenbeVia.Windows.Forms.Label lblDateFrom;
        private ZenbeVia.Windows.Forms.Label lblDateTo;
        /// <summary>
        /// The date pickers are public, so code outside the form can set or read the range.
        /// </summary>
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateTo;
        private ZenbeVia.Windows.Forms.RadioButton rbtnSummary;
        private ZenbeVia.Windows.Forms.RadioButton rbtnDetailed;
        private ZenbeVia.Windows.Forms.CheckBox chkColumnWise;
        public ZenbeVia.Windows.Forms.CheckBox chkVATPerc;
        public ZenbeVia.Windows.Forms.NumericTextBox txtVatPercentage;
        #endregion

        #region Constructor
        //-------------------------------------------------------
        public frmTaxReportDialog() {
            TaxCategoryID = 0;
            // Load copies this default into the radio buttons, so Summary starts selected unless
            // the caller sets false before the form loads.
            IsSummarized = true;
            //-------------------------------------------------------
            components = null;
            //-------------------------------------------------------

            InitializeComponent();
            VoucherType = "";
            VATPerc = -1;
            //-------------------------
        }
        //-------------------------------------------------------
        #endregion

        #region Buttons Event Handlers
        private void btnShow_Click(object sender, EventArgs e) {
            frmTaxReport FRM = new frmTaxReport();
            // For example, "SI" becomes "SALES" and "PI" becomes "PURCHASE", while any other
            // value, such as "SALETAXREPORT", passes through unchanged.
            FRM.VoucherType = VoucherType == "SI" ? "SALES" : VoucherType == "PI" ? "PURCHASE" : VoucherType;   // the menus pass SI / PI
            FRM.FromDate = dtpDateFrom.Value;
            FRM.ToDate = dtpDateTo.Value;
            FRM.IsSummarized = rbtnSummary.Checked ? true : false;
            // An unticked box or an empty percentage sends -1, so the report applies no rate filter.
            FRM.VATPerc = chkVATPerc.Checked && txtVatPercentage.Text.Trim() != "" ? Convert.ToDouble(txtVatPercentage.Text) : -1;
            FRM.ColumnWise = chkColumnWise.Checked;
            // Show is not modal, so the report stays open after this dialog closes, and it holds
            // only the values copied above.
            FRM.Show();
            //
            this.Close();
        }
        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }
        private void frmTaxReportDialog_Load(object sender, EventArgs e) {
            // Only these two codes change the title; any other value keeps the designer's "TAX
            // REPORTS" label and caption.
            if(VoucherType == "SALETAXREPORT") { this.lblTitle.Text = this.Text = "SALE TAX DETAILS"; } else if(VoucherType == "PURCHTAXREPORT") { this.lblTitle.Text = this.Text = "PURCHASE TAX DETAILS"; }
            //
            this.rbtnSummary.Checked = IsSummarized;
            // Both buttons are set explicitly, so exactly one is selected whatever state the
            // designer left.
            this.rbtnDetailed.Checked = !IsSummarized;
        }
        private void chkVATPerc_CheckedChanged(object sender, EventArgs e) {
            if(chkVATPerc.Checked) {
                txtVatPercentage.Enabled = true;
            } else {
                txtVatPercentage.Enabled = false;
                // Clearing the text means a rate that was typed earlier doesn't stay visible once
                // the box is unticked.
                txtVatPercentage.Text = "";
            }
        }
        //-------------------------------------------------------
        #endregion

        #region Dispose
        //-------------------------------------------------------
        protected override void Dispose(bool disposing) {

            // The constructor sets components to null and InitializeComponent never assigns it, so
            // this branch is skipped.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //-------------------------------------------------------
        #endregion

        #region Designer Code
        //-------------------------------------------------------
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaxReportDialog));
            this.chkColumnWise = new ZenbeVia.Windows.Forms.CheckBox();
            this.rbtnDetailed = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnSummary = new ZenbeVia.Windows.Forms.RadioButton();
            this.chkVATPerc = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblDateTo = new ZenbeVia.Windows.Forms.Label();
            this.lblDateFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpDateTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtVatPercentage = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.SuspendLayout();
            //
            // chkColumnWise
            //
            this.chkColumnWise.AutoFoucsToNextControl = true;
            this.chkColumnWise.AutoSize = true;
            this.chkColumnWise.ControlCode = null;
            this.chkColumnWise.ControlValue = null;
            this.chkColumnWise.Location = new System.Drawing.Point(41, 162);
            this.chkColumnWise.Name = "chkColumnWise";
            this.chkColumnWise.Size = new System.Drawing.Size(114, 17);
            this.chkColumnWise.TabIndex = 24;
            this.chkColumnWise.Text = "Show Column-wise";
            this.chkColumnWise.UseVisualStyleBackColor = true;
            this.chkColumnWise.Visible = false;
            //
            // rbtnDetailed
            //
            this.rbtnDetailed.AutoFoucsToNextControl = true;
            this.rbtnDetailed.AutoSize = true;
            this.rbtnDetailed.ControlCode = null;
            this.rbtnDetailed.ControlValue = null;
            this.rbtnDetailed.Location = new System.Drawing.Point(222, 53);
            this.rbtnDetailed.Name = "rbtnDetailed";
            this.rbtnDetailed.Size = new System.Drawing.Size(64, 17);
            this.rbtnDetailed.TabIndex = 23;
            this.rbtnDetailed.TabStop = true;
            this.rbtnDetailed.Text = "Detailed";
            this.rbtnDetailed.UseVisualStyleBackColor = true;
            //
            // rbtnSummary
            //
            this.rbtnSummary.AutoFoucsToNextControl = true;
            this.rbtnSummary.AutoSize = true;
            this.rbtnSummary.ControlCode = null;
            this.rbtnSummary.ControlValue = null;
            this.rbtnSummary.Location = new System.Drawing.Point(44, 53);
            this.rbtnSummary.Name = "rbtnSummary";
            this.rbtnSummary.Size = new System.Drawing.Size(68, 17);
            this.rbtnSummary.TabIndex = 23;
            this.rbtnSummary.TabStop = true;
            this.rbtnSummary.Text = "Summary";
            this.rbtnSummary.UseVisualStyleBackColor = true;
            //
            // chkVATPerc
            //
            this.chkVATPerc.AutoFoucsToNextControl = true;
            this.chkVATPerc.AutoSize = true;
            this.chkVATPerc.ControlCode = null;
            this.chkVATPerc.ControlValue = null;
            this.chkVATPerc.Location = new System.Drawing.Point(41, 138);
            this.chkVATPerc.Name = "chkVATPerc";
            this.chkVATPerc.Size = new System.Drawing.Size(108, 17);
            this.chkVATPerc.TabIndex = 2;
            this.chkVATPerc.Text = "Only VAT Perc.";
            this.chkVATPerc.UseVisualStyleBackColor = true;
            this.chkVATPerc.CheckedChanged += new System.EventHandler(this.chkVATPerc_CheckedChanged);
            //
            // lblDateTo
            //
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.ControlCode = null;
            this.lblDateTo.Location = new System.Drawing.Point(41, 114);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(52, 13);
            this.lblDateTo.TabIndex = 22;
            this.lblDateTo.Text = "Date To :";
            //
            // lblDateFrom
            //
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.ControlCode = null;
            this.lblDateFrom.Location = new System.Drawing.Point(41, 88);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(62, 13);
            this.lblDateFrom.TabIndex = 22;
            this.lblDateFrom.Text = "Date From :";
            //
            // dtpDateTo
            //
            this.dtpDateTo.AutoFoucsToNextControl = true;
            this.dtpDateTo.ControlCode = null;
            this.dtpDateTo.CustomFormat = "dd/MMM/yyyy";
            this.dtpDateTo.Format = DateTimePickerFormat.Custom;
            this.dtpDateTo.Location = new System.Drawing.Point(180, 108);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(106, 20);
            this.dtpDateTo.TabIndex = 1;
            //
            // dtpDateFrom
            //
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.CustomFormat = "dd/MMM/yyyy";
            this.dtpDateFrom.Format = DateTimePickerFormat.Custom;
            this.dtpDateFrom.Location = new System.Drawing.Point(180, 82);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(106, 20);
            this.dtpDateFrom.TabIndex = 0;
            //
            // btnClose
            //
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(145, 204);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 5;
            this.btnClose.Tag = "btnEmail";
            this.btnClose.Text = "C&lose";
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
            this.btnShow.Location = new System.Drawing.Point(59, 204);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 4;
            this.btnShow.Tag = "btnShow";
            this.btnShow.Text = "S&how";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            //
            // lineSeprator2
            //
            this.lineSeprator2.Location = new System.Drawing.Point(-116, 190);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(565, 11);
            this.lineSeprator2.TabIndex = 22;
            this.lineSeprator2.TabStop = false;
            //
            // lineSeprator1
            //
            this.lineSeprator1.Location = new System.Drawing.Point(-108, 38);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(565, 11);
            this.lineSeprator1.TabIndex = 22;
            this.lineSeprator1.TabStop = false;
            //
            // lblTitle
            //
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Trebuchet MS", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(42, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(186, 26);
            this.lblTitle.TabIndex = 22;
            this.lblTitle.Text = "TAX REPORTS";
            //
            // txtVatPercentage
            //
            this.txtVatPercentage.AllowEmptyString = true;
            this.txtVatPercentage.AutoFocusToPreviousControl = true;
            this.txtVatPercentage.AutoFoucsToNextControl = true;
            this.txtVatPercentage.ControlCode = null;
            this.txtVatPercentage.ControlValue = null;
            this.txtVatPercentage.Enabled = false;
            this.txtVatPercentage.HideSelection = false;
            this.txtVatPercentage.Location = new System.Drawing.Point(180, 135);
            this.txtVatPercentage.Name = "txtVatPercentage";
            this.txtVatPercentage.Size = new System.Drawing.Size(75, 20);
            this.txtVatPercentage.TabIndex = 25;
            this.txtVatPercentage.TextAlign = HorizontalAlignment.Right;
            //
            // frmTaxReportDialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 241);
            this.Controls.Add(this.txtVatPercentage);
            this.Controls.Add(this.chkColumnWise);
            this.Controls.Add(this.rbtnDetailed);
            this.Controls.Add(this.rbtnSummary);
            this.Controls.Add(this.chkVATPerc);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.lblDateFrom);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmTaxReportDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Create New EInvoices";
            this.Load += new System.EventHandler(this.frmTaxReportDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        //-------------------------------------------------------
        #endregion
    }
}
