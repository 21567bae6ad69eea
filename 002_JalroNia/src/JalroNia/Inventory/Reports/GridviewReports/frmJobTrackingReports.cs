/*
 * Lists the branch's maintenance jobs, either assigned or finished, for a date range in a grid.
 * FromDate, ToDate and ShowFinished are public state: the options button copies them into
 * frmJobTrackReportDialogue, and generateReport reads them on every run. Load and Refresh both
 * call generateReport, which fetches every job of the branch and filters by date in memory.
 * Double-clicking a row hands its JobTrackID and this form to frmEditJobTrack.
 */
using System;
using System.Data;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// The branch's job tracks (maintenance jobs) whose job date lies between FromDate and
    /// ToDate. A double-click opens frmEditJobTrack on the job, which refreshes this report
    /// through generateReport after saving.
    /// </summary>
    public partial class frmJobTrackingReports : ZenbeVia.Windows.Forms.ReportForm
    {
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// True lists the finished jobs, false the jobs still assigned.
        /// </summary>
        public bool ShowFinished;

        public frmJobTrackingReports()
        {
            InitializeComponent();
            // The default range runs from the start of the financial period to today. ShowFinished
            // starts false, so the first run lists assigned jobs.
            FromDate = General.FINANCIALPERIODFROM;
            ToDate = DateTime.Today;
            this.MdiParent = General.objFrmMain;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            this.Load += new EventHandler(frmJobTrackingReports_Load);
        }

        private void frmJobTrackingReports_Load(object sender, EventArgs e)
        {
            generateReport();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmJobTrackReportDialogue dlg = new frmJobTrackReportDialogue();
            // The current options are copied into the dialog and it is shown modally only when
            // ActivateIfOpened returns false.
            if (!ActivateIfOpened(dlg.Name, ""))
            {
                dlg.dtpFromDate.Value = FromDate;
                dlg.dtpToDate.Value = ToDate;
                dlg.rbFinished.Checked = ShowFinished;
                dlg.rbAssigned.Checked = !ShowFinished;
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Lists the jobs of the maintenance job list (assigned jobs first table, finished second)
        /// that fall in the period.
        /// </summary>
        public void generateReport()
        {
            lblReportTitle.Text = (ShowFinished ? "Finished Jobs" : "Assigned Jobs") + " From " + FromDate.ToShortDateString() + " To " + ToDate.ToShortDateString();
            // The stored procedure is filtered only by branch. The period is applied to the
            // returned rows further down.
            object[,] p = { { "@PBranchID", General.BRANCHID } };
            DataSet ds = DB.ExecuteQuery_SP("SP_REP_GetMaintenanceJobs", p);
            // Table 0 holds the assigned jobs and table 1 the finished ones. If the procedure
            // returns fewer tables, the method returns early and the grid keeps its earlier rows.
            int table = ShowFinished ? 1 : 0;
            if (ds.Tables.Count <= table)
                return;
            DataView view = ds.Tables[table].DefaultView;
            string dateColumn = null;
            // The first DateTime column found is taken as the job date. If there is none, no date
            // filter is applied and every row of the table is shown.
            foreach (DataColumn column in ds.Tables[table].Columns)
                if (column.DataType == typeof(DateTime)) { dateColumn = column.ColumnName; break; }
            if (dateColumn != null)
                view.RowFilter = string.Format(System.Globalization.CultureInfo.InvariantCulture, "[{0}] >= #{1:MM/dd/yyyy}# AND [{0}] < #{2:MM/dd/yyyy}#", dateColumn, FromDate.Date, ToDate.Date.AddDays(1));
            // ToTable copies the filtered rows, so the grid is bound to a snapshot rather than to
            // the live view.
            dgvReport.DataSource = view.ToTable();
        }

        private void dgvReport_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) are ignored, as are grids without a JobTrackID column.
            if (e.RowIndex < 0 || !dgvReport.Columns.Contains("JobTrackID"))
                return;
            // Prefixing "0" turns a null or DBNull cell into "0", which skips the editor. A cell
            // holding 123 becomes "0123", which parses as 123.
            long jobTrackID = Convert.ToInt64("0" + dgvReport.Rows[e.RowIndex].Cells["JobTrackID"].Value);
            if (jobTrackID > 0)
                new Transactions.frmEditJobTrack(jobTrackID, this).ShowDialog();
        }
    }
}
