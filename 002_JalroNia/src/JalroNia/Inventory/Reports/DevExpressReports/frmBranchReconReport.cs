using System;
using System.Data;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    /// <summary>
    /// Result of one branch reconciliation check (frmBranchreconciliation): runs the report
    /// procedure it is given (_GetReconReport_...) for the branch and lists the rows it returns.
    /// Refresh runs it again. Isexc is the flag the Clear All button passes; the report
    /// procedures take only the branch, so it changes nothing here.
    /// </summary>
    public class frmBranchReconReport : ZenbeVia.Windows.Forms.ReportForm
    {
        private readonly string SP;
        private readonly int BranchID;

        public frmBranchReconReport(string SP, int BranchID, bool Isexc)
        {
            this.SP = SP;
            this.BranchID = BranchID;
            this.Name = "frmBranchReconReport";
            this.Text = "Branch Reconciliation";
            lblReportTitle.Text = "Branch Reconciliation - " + SP.Replace("_GetReconReport_Rep", "") + " - Branch " + BranchID;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.Load += new EventHandler(btnRefresh_Click);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            object[,] QueryParams = { { "BranchID", BranchID } };
            DataSet ds = ZenbeVia.DB.ExecuteQuery_SP(SP, QueryParams);
            dgvReport.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }
    }
}
