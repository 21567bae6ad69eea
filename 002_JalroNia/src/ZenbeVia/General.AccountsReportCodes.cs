// Report, grid and procedure codes the accounts report views read: codes used as numbers are
// enums (values in order); string codes hold their own names, a procedure is named as its constant.
namespace ZenbeVia
{
    public static partial class General
    {
        public enum PayReceiptReports
        {
            PayReceiptAnalysis,
            PayReceiptLedgerWise
        }
    }

    public enum DataGridViewControls
    {
        dgvPayReportAnalysis,
        dgv,
        dgvPayReport
    }

    public static partial class FrameworkParam
    {
        public const string procOutstandingReport = "procOutstandingReport";
        public const string frmOutStandingReportView = "frmOutStandingReportView";
        public const string frmOutStandingReportView_reports = "frmOutStandingReportView_reports";
    }
}
