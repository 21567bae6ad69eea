/*
 * Collects the period, an optional supplier and an optional voucher number, then opens
 * frmPendingPOReport non-modally with them and closes itself. The voucher text box is enabled only
 * while its checkbox is ticked. A filter is copied onto the report only when it holds a positive
 * value; otherwise the report's own field defaults are left in place.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Options of the pending purchase order report: the period, a supplier and a voucher number.
    /// Show opens frmPendingPOReport with them; an unticked filter passes -1.
    /// </summary>
    public class frmPendingPOReportDialog : ZenbeVia.Windows.Forms.Form
    {
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenleTo.AccLedgerCombo cbSupplier;
        public ZenbeVia.Windows.Forms.CheckBox chkVoucherNo;
        public ZenbeVia.Windows.Forms.TextBox txtVoucherNumber;
        private ZenbeVia.Windows.Forms.Label lblFrom;
        private ZenbeVia.Windows.Forms.Label lblTo;
        private ZenbeVia.Windows.Forms.Label lblSupplier;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.Button btnClose;

        public frmPendingPOReportDialog()
        {
            InitializeComponent();
            // Both dates start on the software date, which gives a one-day period.
            dtpFrom.Value = ZenbeVia.General.SoftwareDate;
            dtpTo.Value = ZenbeVia.General.SoftwareDate;
            // No supplier is preselected, so the report is unfiltered by supplier unless the user
            // picks one.
            cbSupplier.SelectedIndex = -1;
            // The box starts disabled to match the unticked checkbox; chkVoucherNo_CheckedChanged
            // keeps the two in step after that.
            txtVoucherNumber.Enabled = false;
        }

        private void chkVoucherNo_CheckedChanged(object sender, EventArgs e)
        {
            txtVoucherNumber.Enabled = chkVoucherNo.Checked;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmPendingPOReport frm = new frmPendingPOReport();
            frm.dtFrom = dtpFrom.Value.Date;
            frm.dtTo = dtpTo.Value.Date;
            // Only a selected value that converts to a positive number sets SupplierID and
            // SupplierName.
            if (cbSupplier.SelectedValue != null && Convert.ToInt64(cbSupplier.SelectedValue) > 0)
            {
                frm.SupplierID = Convert.ToInt64(cbSupplier.SelectedValue);
                frm.SupplierName = cbSupplier.Text;
            }
            // Val is applied twice, once for the test and once for the value. For example, "12"
            // sets VoucherNo to 12, while an empty box or "0" leaves it unset.
            if (chkVoucherNo.Checked && ZenbeVia.General.Val(txtVoucherNumber.Text) > 0)
                frm.VoucherNo = Convert.ToInt64(ZenbeVia.General.Val(txtVoucherNumber.Text));
            frm.Show();
            // The report was opened with Show, so it stays open after this dialog closes.
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.cbSupplier = new ZenleTo.AccLedgerCombo();
            this.chkVoucherNo = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtVoucherNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.lblFrom = new ZenbeVia.Windows.Forms.Label();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.lblSupplier = new ZenbeVia.Windows.Forms.Label();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(12, 18);
            this.lblFrom.Text = "From Date";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.CustomFormat = "dd-MM-yyyy";
            this.dtpFrom.Location = new System.Drawing.Point(110, 14);
            this.dtpFrom.Size = new System.Drawing.Size(120, 22);
            this.dtpFrom.TabIndex = 0;
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(12, 48);
            this.lblTo.Text = "To Date";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.CustomFormat = "dd-MM-yyyy";
            this.dtpTo.Location = new System.Drawing.Point(110, 44);
            this.dtpTo.Size = new System.Drawing.Size(120, 22);
            this.dtpTo.TabIndex = 1;
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new System.Drawing.Point(12, 78);
            this.lblSupplier.Text = "Supplier";
            this.cbSupplier.Location = new System.Drawing.Point(110, 74);
            this.cbSupplier.Size = new System.Drawing.Size(250, 22);
            this.cbSupplier.TabIndex = 2;
            this.chkVoucherNo.AutoSize = true;
            this.chkVoucherNo.Location = new System.Drawing.Point(12, 106);
            this.chkVoucherNo.Text = "Voucher No";
            this.chkVoucherNo.TabIndex = 3;
            this.chkVoucherNo.CheckedChanged += new System.EventHandler(this.chkVoucherNo_CheckedChanged);
            this.txtVoucherNumber.Location = new System.Drawing.Point(110, 104);
            this.txtVoucherNumber.Size = new System.Drawing.Size(120, 22);
            this.txtVoucherNumber.TabIndex = 4;
            this.btnShow.Location = new System.Drawing.Point(200, 140);
            this.btnShow.Size = new System.Drawing.Size(75, 28);
            this.btnShow.Text = "Show";
            this.btnShow.TabIndex = 5;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnClose.Location = new System.Drawing.Point(285, 140);
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.Text = "Close";
            this.btnClose.TabIndex = 6;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(375, 180);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.lblSupplier);
            this.Controls.Add(this.cbSupplier);
            this.Controls.Add(this.chkVoucherNo);
            this.Controls.Add(this.txtVoucherNumber);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPendingPOReportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pending Purchase Order Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
