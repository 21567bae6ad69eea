/*
 * Collects the cash book filters (cash ledger, date range, summary flag and, when sales counters
 * are allowed in accounts settings, an optional counter) and passes them to a new
 * frmCashBookReport, then closes itself.
 */
using System;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using JalroNia.Accounts.GridviewReports;

namespace JalroNia.Accounts.Reports
{
    public partial class frmCashBook : System.Windows.Forms.Form
    {
        public frmCashBook()
        {
            InitializeComponent();
            // Counter controls start hidden in the designer and appear only when settings allow
            // sales counters; cbCounter also stays disabled until chkCounter is ticked.
            if (Settings.AccountsSettings.AllowSalesCounter)
            {
                chkCounter.Visible = true;
                cbCounter.Visible = true;
            }
        }

        private void showButton1_Click(object sender, System.EventArgs e)
        {
            frmCashBookReport frm = new frmCashBookReport();
            frm.LedgerID = Convert.ToInt64(cbLedger.SelectedValue);
            frm.LedgerName = cbLedger.Text;
            frm.FromDate = dtpFrom.Value;            
            frm.ToDate = dtpTo.Value;

            if (chkCounter.Checked)
            {
                // Prefixing "0" turns a null selection into ID 0, while a selected value of 5
                // becomes "05" and then 5.
                frm.CounterID = Convert.ToInt32("0" + cbCounter.SelectedValue?.ToString());
                frm.CounterName = cbCounter.Text;
            }

            frm.ShowSummary = chkSummary.Checked;
            frm.Show();
            
            this.Close();
        }

        private void frmCashBook_Load(object sender, System.EventArgs e)
        {
            cbLedger.refreshAccountLedgers();
        }

        private void closeButton1_Click(object sender, System.EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        private void chkCounter_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkCounter.Checked)
                cbCounter.Enabled = true;
            else
                cbCounter.Enabled = false;
        }
    }
}
