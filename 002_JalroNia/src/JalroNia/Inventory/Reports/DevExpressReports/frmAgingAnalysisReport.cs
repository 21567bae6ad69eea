namespace JalroNia.Inventory.Reports.DevExpressReports
{
    /// <summary>
    /// Party-wise aging analysis opened from the AR/AP aging summary (frmARAPAgingReportView): the
    /// same rsp_AgingReport analysis as Accounts.GridviewReports.frmAgingAnalysisReport, with the
    /// aging type set by the caller after construction. CostCentreID holds the summary's cost
    /// centre; rsp_AgingReport takes no cost centre, so the analysis is not filtered by it.
    /// </summary>
    public class frmAgingAnalysisReport : JalroNia.Accounts.GridviewReports.frmAgingAnalysisReport
    {
        public long CostCentreID = -1;

        public frmAgingAnalysisReport()
            : base("Age Analysis By Due Day")
        {
        }

        /// <summary>
        /// Runs the analysis again with the filters set on the form.
        /// </summary>
        public void ShowReport()
        {
            btnRefresh.PerformClick();
        }
    }
}
