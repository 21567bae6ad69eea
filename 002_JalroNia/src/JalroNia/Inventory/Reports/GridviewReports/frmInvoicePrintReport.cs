/*
 * Shows every print record of one voucher in the session branch, found by the voucher type and
 * number typed in. Show parses the number first and stops with a warning if it is not a whole
 * number, so the stored procedure only ever runs with a numeric code. The first result table fills
 * the grid, and a null or empty result clears it.
 */
using System;
using System.Data;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Print details of a voucher: every recorded print of the voucher type and number entered,
    /// from the print list frmPrintAuthorisation reads (SP_SelectPrintAuthorisationDetails).
    /// </summary>
    public class frmInvoicePrintReport : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        private ZenbeVia.Windows.Forms.TextBox txtVoucherType;
        private ZenbeVia.Windows.Forms.Label lblVoucherNo;
        private ZenbeVia.Windows.Forms.TextBox txtVoucherNo;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.DataGridView dgvPrintDetails;

        public frmInvoicePrintReport()
        {
            InitializeComponent();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            long voucherNumber;
            // Blank text, letters or a value beyond the long range all fail TryParse. For example,
            // "12A" or an empty box shows the warning and leaves the grid as it was.
            if (!long.TryParse(txtVoucherNo.Text.Trim(), out voucherNumber))
            {
                ZenbeVia.General.ShowMessageBox("Enter the voucher number", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            // The voucher type is only trimmed and not checked, so an empty type still reaches the
            // query.
            object[,] aP = {
                {"@BranchID", ZenbeVia.General.BRANCHID},
                {"@VchrType", txtVoucherType.Text.Trim()},
                {"@VchrCode", voucherNumber},
            };
            DataSet ds = DB.ExecuteQuery_SP("SP_SelectPrintAuthorisationDetails", aP);
            dgvPrintDetails.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblVoucherType = new ZenbeVia.Windows.Forms.Label();
            this.txtVoucherType = new ZenbeVia.Windows.Forms.TextBox();
            this.lblVoucherNo = new ZenbeVia.Windows.Forms.Label();
            this.txtVoucherNo = new ZenbeVia.Windows.Forms.TextBox();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.dgvPrintDetails = new ZenbeVia.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrintDetails)).BeginInit();
            this.SuspendLayout();
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.Location = new System.Drawing.Point(15, 18);
            this.lblVoucherType.Name = "lblVoucherType";
            this.lblVoucherType.Text = "Voucher Type";
            this.txtVoucherType.Location = new System.Drawing.Point(110, 15);
            this.txtVoucherType.Name = "txtVoucherType";
            this.txtVoucherType.Size = new System.Drawing.Size(100, 24);
            this.lblVoucherNo.AutoSize = true;
            this.lblVoucherNo.Location = new System.Drawing.Point(220, 18);
            this.lblVoucherNo.Name = "lblVoucherNo";
            this.lblVoucherNo.Text = "Voucher No";
            this.txtVoucherNo.Location = new System.Drawing.Point(305, 15);
            this.txtVoucherNo.Name = "txtVoucherNo";
            this.txtVoucherNo.Size = new System.Drawing.Size(100, 24);
            this.btnShow.Location = new System.Drawing.Point(415, 11);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(90, 32);
            this.btnShow.Text = "&Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnClose.Location = new System.Drawing.Point(510, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.dgvPrintDetails.AllowUserToAddRows = false;
            this.dgvPrintDetails.AllowUserToDeleteRows = false;
            this.dgvPrintDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvPrintDetails.Location = new System.Drawing.Point(12, 55);
            this.dgvPrintDetails.Name = "dgvPrintDetails";
            this.dgvPrintDetails.ReadOnly = true;
            this.dgvPrintDetails.Size = new System.Drawing.Size(676, 300);
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(700, 367);
            this.Controls.Add(this.dgvPrintDetails);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.txtVoucherNo);
            this.Controls.Add(this.lblVoucherNo);
            this.Controls.Add(this.txtVoucherType);
            this.Controls.Add(this.lblVoucherType);
            this.Name = "frmInvoicePrintReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Details";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrintDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
