/*
 * Shows the voucher, form type, as-on date and branch it was given as a two-column field/value
 * grid, under a title built from them. A caller sets the public fields after construction and
 * before the form loads. Load and the Refresh button both rebuild the grid from the current field
 * values, so a changed field shows up after a refresh.
 */
using System;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Drill-down of a row of frmInventorySummaryReport. The code names no source for its
    /// month-wise rows, so it shows the row it is handed: voucher type and form, as-on date and
    /// branch.
    /// </summary>
    public class frmInvSummaryMonthWise : ZenbeVia.Windows.Forms.ReportForm
    {
        public string VType;
        public string FormType;
        public string VTypeName;
        public DateTime AsonDate;
        public long BranchID;
        public string BranchName;

        public frmInvSummaryMonthWise()
        {
            InitializeComponent();
            // Empty strings keep null text out of the title and rows when a caller sets nothing.
            // The date and branch id default to the session's values.
            VType = FormType = VTypeName = BranchName = "";
            AsonDate = ZenbeVia.General.SoftwareDate;
            BranchID = ZenbeVia.General.BRANCHID;
            this.MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.Load += new EventHandler(frmInvSummaryMonthWise_Load);
        }

        private void frmInvSummaryMonthWise_Load(object sender, EventArgs e)
        {
            generateReport();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void generateReport()
        {
            lblReportTitle.Text = this.Text = VTypeName + " - " + BranchName + " As on " + AsonDate.ToString("dd/MM/yyyy");
            // The rows are cleared first, so each refresh replaces the five rows instead of adding
            // another five.
            dgvReport.Rows.Clear();
            dgvReport.Rows.Add("Voucher", VTypeName);
            dgvReport.Rows.Add("Voucher Form", VType);
            dgvReport.Rows.Add("Form Type", FormType);
            dgvReport.Rows.Add("As on", AsonDate.ToString("dd/MM/yyyy"));
            dgvReport.Rows.Add("Branch", BranchName);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.ColumnCount = 2;
            this.dgvReport.Columns[0].Name = "Field";
            this.dgvReport.Columns[0].Width = 160;
            this.dgvReport.Columns[1].Name = "Value";
            this.dgvReport.Columns[1].Width = 300;
            this.Name = "frmInvSummaryMonthWise";
            this.Text = "Inventory Summary Month Wise";
            this.ResumeLayout(false);
        }
    }
}
