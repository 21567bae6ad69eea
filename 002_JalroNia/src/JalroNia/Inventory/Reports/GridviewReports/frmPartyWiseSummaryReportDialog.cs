/*
 * Collects a date range, a party, and an optional product for the party-wise report. The caller
 * sets VoucherType, VoucherForm, LedgerID, ProductID and the date pickers before showing it, and
 * Load applies them to the title and combos. Show copies the choices into a new report form, shows
 * it, and closes this dialog.
 */
using System;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using ZenleTo;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmPartyWiseSummaryReportDialog : System.Windows.Forms.Form
    {
        public frmPartyWiseSummaryReportDialog()
        {
            InitializeComponent();
            this.VoucherForm = VoucherType = "";
            this.LedgerID = -1;
            // Loads the party list in the constructor, so the list is already filled when Load
            // selects LedgerID.
            cbParty.refreshAccountLedgers();
        }

        public string VoucherForm;
        public string VoucherType;

        public long LedgerID;
        public long ProductID = -1;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        public ZenleTo.AccLedgerCombo cbParty;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenleTo.ProductCombo cbProducts;
        private ZenbeVia.Windows.Forms.CheckBox ckbProducts;
        private DevExpress.XtraEditors.LabelControl lblTitle;

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmPartyWiseSummaryReport frm = new frmPartyWiseSummaryReport();
            frm.FromDate = this.dtpFromDate.Value;
            frm.VoucherForm = VoucherForm;
            frm.VoucherType = VoucherType;
            frm.ToDate = this.dtpToDate.Value;
            // Convert.ToInt64 turns a null SelectedValue into 0.
            frm.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

            if (ckbProducts.Checked)
            {
                // The product filter is sent only while the checkbox is ticked; otherwise -1 tells
                // the report to ignore the product.
                frm.ProductID = Convert.ToInt64(cbProducts.SelectedValue);
            }
            else
            {
                frm.ProductID = -1;
            }




            frm.Show();
            // Closed after the report is shown, so only the new report form stays open.
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmPartyWiseSummaryReportDialog_Load(object sender, EventArgs e)
        {
            // When VoucherType is neither SALES nor PURCHASE, the designer title stays.
            if (VoucherType == VOUCHERTYPE.SALES)
                this.Text = lblTitle.Text = FORMBASENAMES.SALES_INVOICE + " " + "Party Wise Report";
            else if (VoucherType == VOUCHERTYPE.PURCHASE)
                this.Text = lblTitle.Text = FORMBASENAMES.PURCHASE_INVOICE + " " + "Party Wise Report";

            // -1 leaves the party combo's current selection as it is.
            if (LedgerID != -1)
                cbParty.SelectedValue = LedgerID;

            // Assigned even when ProductID is -1, before the checkbox state is set.
            this.cbProducts.SelectedValue = this.ProductID;

            // Setting Checked to true raises ckbProducts_CheckedChanged, which enables the product
            // combo. The designer leaves that combo disabled.
            if (ProductID != -1)
                ckbProducts.Checked = true;
            else
                ckbProducts.Checked = false;


        }

        private void ckbProducts_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckbProducts.Checked)
            {
                this.cbProducts.Enabled = true;

            }
            else
            {
                this.cbProducts.Enabled = false;

            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPartyWiseSummaryReportDialog));
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.lblParty = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.cbProducts = new ZenleTo.ProductCombo();
            this.ckbProducts = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CustomerAndSupplier;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = "LEDGERNAME";
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.IsValueChanged = false;
            this.cbParty.Location = new System.Drawing.Point(93, 97);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = false;
            this.cbParty.Size = new System.Drawing.Size(191, 21);
            this.cbParty.TabIndex = 2;
            this.cbParty.ValueMember = "LEDGERID";
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.lblParty.ControlCode = null;
            this.lblParty.Location = new System.Drawing.Point(25, 101);
            this.lblParty.Name = "lblParty";
            this.lblParty.Size = new System.Drawing.Size(37, 13);
            this.lblParty.TabIndex = 55;
            this.lblParty.Text = "Party";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-35, 150);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(541, 11);
            this.lineSeprator2.TabIndex = 55;
            this.lineSeprator2.TabStop = false;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(93, 71);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(85, 20);
            this.dtpToDate.TabIndex = 1;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(93, 45);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(85, 20);
            this.dtpFromDate.TabIndex = 0;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(25, 75);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 55;
            this.lblToDate.Text = "To Date";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(25, 49);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 55;
            this.lblFromDate.Text = "From Date";
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(259, 167);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "&Close";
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
            this.btnShow.Location = new System.Drawing.Point(175, 167);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 3;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "&Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // cbProducts
            // 
            this.cbProducts.AllowDrop = true;
            this.cbProducts.AllowEmptyString = false;
            this.cbProducts.AllowNonListItem = false;
            this.cbProducts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProducts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProducts.AutoFocusToPreviousControl = true;
            this.cbProducts.AutoFoucsToNextControl = true;
            this.cbProducts.ControlCode = null;
            this.cbProducts.ControlValue = null;
            this.cbProducts.Enabled = false;
            this.cbProducts.FormattingEnabled = true;
            this.cbProducts.HasControlKeyPressed = false;
            this.cbProducts.IsValueChanged = false;
            this.cbProducts.Location = new System.Drawing.Point(93, 123);
            this.cbProducts.Name = "cbProducts";
            this.cbProducts.Size = new System.Drawing.Size(191, 21);
            this.cbProducts.TabIndex = 57;
            // 
            // ckbProducts
            // 
            this.ckbProducts.AutoFoucsToNextControl = true;
            this.ckbProducts.AutoSize = true;
            this.ckbProducts.ControlCode = null;
            this.ckbProducts.ControlValue = null;
            this.ckbProducts.IsValueChanged = false;
            this.ckbProducts.Location = new System.Drawing.Point(9, 125);
            this.ckbProducts.Name = "ckbProducts";
            this.ckbProducts.Size = new System.Drawing.Size(68, 17);
            this.ckbProducts.TabIndex = 56;
            this.ckbProducts.Text = "Product";
            this.ckbProducts.UseVisualStyleBackColor = true;
            this.ckbProducts.CheckedChanged += new System.EventHandler(this.ckbProducts_CheckedChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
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
            this.lblTitle.Size = new System.Drawing.Size(346, 39);
            this.lblTitle.TabIndex = 189;
            this.lblTitle.Text = "Party Wise Report";
            // 
            // frmPartyWiseSummaryReportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(346, 208);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cbProducts);
            this.Controls.Add(this.ckbProducts);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cbParty);
            this.Controls.Add(this.lblParty);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPartyWiseSummaryReportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Party Wise Report";
            this.Load += new System.EventHandler(this.frmPartyWiseSummaryReportDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
