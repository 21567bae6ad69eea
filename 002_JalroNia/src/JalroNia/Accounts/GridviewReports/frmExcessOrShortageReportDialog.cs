/*
 * Queries a voucher's excess/shortage details by the typed number, scoped to the current branch
 * and financial year, and binds the result to a read-only grid. Show runs the query without
 * checking the box, so a blank number still queries. Open works from the text box alone, whether
 * or not Show has run.
 */
using System;
using System.Data;

using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Looks up an excess/shortage voucher of the branch and year by its number (the lookup
    /// frmExcessOrShortageTransactions loads with) and shows it; Open brings up the voucher in
    /// frmExcessOrShortageTransactions.
    /// </summary>
    public class frmExcessOrShortageReportDialog : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.Label lblVoucherNo;
        private ZenbeVia.Windows.Forms.TextBox txtVoucherNo;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.Button btnOpen;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.DataGridView dgvReport;

        public frmExcessOrShortageReportDialog()
        {
            InitializeComponent();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Both Show and Open trim the voucher number, so padded input matches the same
            // voucher.
            object[,] param = {
                { "BRANCHID", General.BRANCHID },
                { "VoucherNo", txtVoucherNo.Text.Trim() },
                { "FINANCIALYEARID", General.FINANCIALYEARID }
            };
            DataSet ds = DB.ExecuteQuery_SP("ExcessOrShortageDetailsByVouchernumber", param);
            // A null or table-less result sets the grid to null, clearing rows from an earlier
            // search.
            dgvReport.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Whitespace-only input also counts as blank here.
            if (txtVoucherNo.Text.Trim() == "")
                return;
            JalroNia.Accounts.Transactions.frmExcessOrShortageTransactions frm = new JalroNia.Accounts.Transactions.frmExcessOrShortageTransactions(txtVoucherNo.Text.Trim());
            // Falls back to the main form when this dialog is not an MDI child.
            frm.MdiParent = this.MdiParent ?? General.objFrmMain;
            frm.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblVoucherNo = new ZenbeVia.Windows.Forms.Label();
            this.txtVoucherNo = new ZenbeVia.Windows.Forms.TextBox();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnOpen = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.dgvReport = new ZenbeVia.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            this.lblVoucherNo.AutoSize = true;
            this.lblVoucherNo.Location = new System.Drawing.Point(15, 18);
            this.lblVoucherNo.Name = "lblVoucherNo";
            this.lblVoucherNo.Text = "Voucher No";
            this.txtVoucherNo.Location = new System.Drawing.Point(110, 15);
            this.txtVoucherNo.Name = "txtVoucherNo";
            this.txtVoucherNo.Size = new System.Drawing.Size(150, 24);
            this.btnShow.Location = new System.Drawing.Point(275, 11);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(90, 32);
            this.btnShow.Text = "&Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnOpen.Location = new System.Drawing.Point(370, 11);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(90, 32);
            this.btnOpen.Text = "&Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.btnClose.Location = new System.Drawing.Point(465, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvReport.Location = new System.Drawing.Point(12, 55);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.Size = new System.Drawing.Size(676, 300);
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(700, 367);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.txtVoucherNo);
            this.Controls.Add(this.lblVoucherNo);
            this.Name = "frmExcessOrShortageReportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Excess / Shortage";
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
