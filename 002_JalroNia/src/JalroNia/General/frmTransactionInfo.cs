using System;
using System.Windows.Forms;

namespace JalroNia.General
{
    /// <summary>
    /// Shows the transaction a report row points at (Ctrl+I in the ledger, summary and credit
    /// purchase reports): its id and the voucher details the report hands over. The callers hand
    /// the three details in different orders, so they are labelled by the caller's layout: the
    /// ledger report (voucher type, prefix, number), the summary report ("AccountingReports":
    /// voucher type, voucher number, financial year) and the credit purchase report (bill date,
    /// voucher type, bill number).
    /// </summary>
    public class frmTransactionInfo : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.DataGridView dgvInfo;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;

        public frmTransactionInfo(long TransactionID, string ReportType, string Detail1, string Detail2, string Detail3)
        {
            InitializeComponent();
            string[] labels;
            DateTime date;
            if (ReportType == "AccountingReports")
                labels = new string[] { "Voucher Type", "Voucher No", "Financial Year" };
            else if (DateTime.TryParse(Detail1, out date))
                labels = new string[] { "Bill Date", "Voucher Type", "Bill No" };
            else
                labels = new string[] { "Voucher Type", "Voucher Prefix", "Voucher No" };
            dgvInfo.Rows.Add("Transaction ID", TransactionID.ToString());
            if (!string.IsNullOrEmpty(ReportType))
                dgvInfo.Rows.Add("Report", ReportType);
            dgvInfo.Rows.Add(labels[0], Detail1);
            dgvInfo.Rows.Add(labels[1], Detail2);
            dgvInfo.Rows.Add(labels[2], Detail3);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.dgvInfo = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.SuspendLayout();
            this.dgvInfo.AllowUserToAddRows = false;
            this.dgvInfo.AllowUserToDeleteRows = false;
            this.dgvInfo.ColumnCount = 2;
            this.dgvInfo.Columns[0].Name = "Field";
            this.dgvInfo.Columns[0].Width = 140;
            this.dgvInfo.Columns[1].Name = "Value";
            this.dgvInfo.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvInfo.Location = new System.Drawing.Point(12, 12);
            this.dgvInfo.Name = "dgvInfo";
            this.dgvInfo.ReadOnly = true;
            this.dgvInfo.RowHeadersVisible = false;
            this.dgvInfo.Size = new System.Drawing.Size(376, 170);
            this.btnClose.Location = new System.Drawing.Point(288, 192);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(400, 236);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransactionInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transaction Info";
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
