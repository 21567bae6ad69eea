using System;
using System.Data;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace JalroNia.Accounts.DevExpressReports
{
    /// <summary>
    /// Shows the rows a ledger or bill-wise report built (a statement, a customer balance) as a
    /// report: the report name, the period, the party and the closing balance head it, the rows
    /// follow.
    /// </summary>
    public partial class frmReportViewer : ZenbeVia.Windows.Forms.Form
    {
        private readonly string ReportName;
        private readonly DataTable ReportData;
        private readonly string CallingForm;

        public DateTime FromDate;
        public DateTime ToDate;
        public string LedgerName = "";
        public string PartyArabicName = "";
        public long LedgerID;
        public string ClosingBalance = "";

        public frmReportViewer(string ReportName, DataTable dt, string CallingForm)
        {
            InitializeComponent();
            this.ReportName = ReportName ?? "";
            this.ReportData = dt;
            this.CallingForm = CallingForm ?? "";
            this.Text = this.ReportName;
        }

        /// <summary>Builds the report from the given rows and the values set on this form.</summary>
        public void ShowReport()
        {
            XtraReport report = new XtraReport();
            AddValue(report, "Report", ReportName);
            if (FromDate != default(DateTime)) AddValue(report, "From", FromDate.ToString("dd-MMM-yyyy"));
            if (ToDate != default(DateTime)) AddValue(report, "To", ToDate.ToString("dd-MMM-yyyy"));
            if (LedgerName != "") AddValue(report, "Ledger", LedgerName);
            if (PartyArabicName != "") AddValue(report, "Party", PartyArabicName);
            if (ClosingBalance != "") AddValue(report, "Closing Balance", ClosingBalance);
            report.DataSource = ReportData;
            documentViewer.DocumentSource = report;
            report.CreateDocument();
        }

        private static void AddValue(XtraReport report, string name, object value)
        {
            report.Parameters.Add(new Parameter { Name = name, Value = value, Visible = false });
        }
    }
}
