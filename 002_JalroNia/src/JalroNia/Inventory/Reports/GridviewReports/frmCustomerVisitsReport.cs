/*
 * Shows the options it was given as Option/Value rows, built on load and again on Refresh. Options
 * hands the period and route to a new frmNoOfCustomerVisits and closes this report. The public
 * fields are its only state, and a caller must set them before the form loads because Load builds
 * the rows from them.
 */
using System;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Customer visits report opened by frmNoOfCustomerVisits. The code names no source for the
    /// visit rows, so the report shows the options it is handed (period, route, zero-visit
    /// choice); Options reopens the dialog with them.
    /// </summary>
    public class frmCustomerVisitsReport : ZenbeVia.Windows.Forms.ReportForm
    {
        public DateTime FromDate;
        public DateTime ToDate;
        public long SalesRouteID;
        public string SalesRouteName;
        public bool isMainRoute;
        public bool ZeroVisit;

        public frmCustomerVisitsReport()
        {
            InitializeComponent();
            // When a caller sets nothing, the defaults give a one-day report for today, with route
            // ID -1 paired with the name All.
            FromDate = ToDate = DateTime.Today;
            SalesRouteID = -1;
            SalesRouteName = "All";
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            this.Load += new EventHandler(frmCustomerVisitsReport_Load);
        }

        private void frmCustomerVisitsReport_Load(object sender, EventArgs e)
        {
            generateReport();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmNoOfCustomerVisits dlg = new frmNoOfCustomerVisits();
            dlg.FromDate = FromDate;
            dlg.ToDate = ToDate;
            dlg.SalesRouteID = SalesRouteID;
            dlg.isMainRoute = isMainRoute;
            dlg.MdiParent = this.MdiParent;
            dlg.Show();
            this.Close();
        }

        private void generateReport()
        {
            lblReportTitle.Text = this.Text = "Customer Visits From " + FromDate.ToString("dd/MM/yyyy") + " To " + ToDate.ToString("dd/MM/yyyy");
            // The rows are cleared first so that each Refresh replaces the four rows instead of
            // adding another set.
            dgvReport.Rows.Clear();
            dgvReport.Rows.Add("From Date", FromDate.ToString("dd/MM/yyyy"));
            dgvReport.Rows.Add("To Date", ToDate.ToString("dd/MM/yyyy"));
            // The label follows isMainRoute, so the same route-name row reads either Main Route or
            // Sales Route.
            dgvReport.Rows.Add(isMainRoute ? "Main Route" : "Sales Route", SalesRouteName);
            dgvReport.Rows.Add("Zero Visits", ZeroVisit ? "Yes" : "No");
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.ColumnCount = 2;
            this.dgvReport.Columns[0].Name = "Option";
            this.dgvReport.Columns[0].Width = 160;
            this.dgvReport.Columns[1].Name = "Value";
            this.dgvReport.Columns[1].Width = 300;
            this.Name = "frmCustomerVisitsReport";
            this.Text = "Customer Visits";
            this.ResumeLayout(false);
        }
    }
}
