using System;
using System.Data;

using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Cash book of every branch of the company side by side: the default cash ledger's summary
    /// (as frmCashBookReport shows it for one branch) for each branch, from FromDate to AsOndate,
    /// with the branch name in the first column. Without ShowOpeningBal the period starts at
    /// FromDate with no brought-forward line.
    /// </summary>
    public partial class frmCashBookAllBranch : ZenbeVia.Windows.Forms.ReportForm
    {
        public DateTime FromDate;
        public DateTime AsOndate;
        public bool ShowOpeningBal;

        public frmCashBookAllBranch()
        {
            InitializeComponent();
            FromDate = AsOndate = DateTime.Today;
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            this.Load += new EventHandler(frmCashBookAllBranch_Load);
        }

        private void frmCashBookAllBranch_Load(object sender, EventArgs e)
        {
            generateReport();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmCashBookSummaryDlg dlg = new frmCashBookSummaryDlg();
            if (!ActivateIfOpened(dlg.Name, ""))
            {
                dlg.dtpFrom.Value = FromDate;
                dlg.dtpTo.Value = AsOndate;
                dlg.ShowDialog();
            }
        }

        private void generateReport()
        {
            lblReportTitle.Text = "Cash Book (All Branches) From " + FromDate.ToShortDateString() + " To " + AsOndate.ToShortDateString();
            DataTable book = null;
            DataSet branches = new Branch().LoadBranch();
            if (branches.Tables.Count == 0)
                return;
            foreach (DataRow branch in branches.Tables[0].Rows)
            {
                long branchID = Convert.ToInt64(branch["BranchID"]);
                object[,] o = { { "ledger_id", Settings.AccountsSettings.DefaultCashLedgerID }, { "from_date", FromDate.Date }, { "to_date", AsOndate.Date }, { "branch_id", branchID }, { "counter_id", -1 } };
                DataSet ds = DB.ExecuteQuery_SP("GET_ACC_LEDGER_REPORT", o);
                if (ds.Tables.Count == 0)
                    continue;
                DataTable part = ds.Tables[0].Copy();
                // The brought-forward line carries no date; it is dropped when the opening balance
                // is not wanted.
                if (!ShowOpeningBal && part.Columns.Contains("Date"))
                    foreach (DataRow row in part.Select("[Date] IS NULL"))
                        row.Delete();
                part.AcceptChanges();
                DataColumn branchColumn = part.Columns.Add("Branch", typeof(string));
                branchColumn.SetOrdinal(0);
                foreach (DataRow row in part.Rows)
                    row["Branch"] = "" + branch["BranchName"];
                if (book == null)
                    book = part;
                else
                    book.Merge(part);
            }
            dgvReport.DataSource = book;
        }
    }
}
