using System;
using System.Data;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using ZenbeVia;

namespace JalroNia.Accounts.DevExpressReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// The payment or receipt advice of a saved payment/receipt voucher: the voucher's heading
    /// row and its lines (the single-entry procedures the voucher print reads) as a report.
    /// </summary>
    public partial class frmPaymentReceiptAdvice : ZenbeVia.Windows.Forms.Form
    {
        private readonly string AdviceType;
        private readonly string ReportName;

        public long AccTransactionMasterID;

        /// <param name="AdviceType">The advice's voucher type code (RPT, APR).</param>
        /// <param name="ReportName">The advice's title (PaymentAdvice, RECEIPT ADVICE, ...).</param>
        public frmPaymentReceiptAdvice(string AdviceType, string ReportName)
        {
            InitializeComponent();
            this.AdviceType = AdviceType ?? "";
            this.ReportName = ReportName ?? "";
            this.Text = this.ReportName;
        }

        /// <summary>Loads AccTransactionMasterID and shows its advice.</summary>
        public void ShowReport()
        {
            object[,] Params = { { "@TransMasterID", AccTransactionMasterID }, { "@BranchID", General.BRANCHID } };
            DataSet dsMaster = DB.ExecuteQuery_SP("spAccTransDetailsSingleEntryView", Params);
            Params = new object[,] { { "@TransMasterID", AccTransactionMasterID }, { "@BranchID", General.BRANCHID } };
            DataSet dsDetails = DB.ExecuteQuery_SP("spAccTransDetailsSingleEntry", Params);

            XtraReport report = new XtraReport();
            AddValue(report, "Advice", ReportName);
            AddValue(report, "Type", AdviceType);
            if (dsMaster != null && dsMaster.Tables.Count > 0 && dsMaster.Tables[0].Rows.Count > 0)
            {
                DataRow row = dsMaster.Tables[0].Rows[0];
                foreach (DataColumn column in row.Table.Columns)
                    AddValue(report, column.ColumnName, row[column]);
            }
            if (dsDetails != null && dsDetails.Tables.Count > 0)
                report.DataSource = dsDetails.Tables[0];
            documentViewer.DocumentSource = report;
            report.CreateDocument();
        }

        private static void AddValue(XtraReport report, string name, object value)
        {
            report.Parameters.Add(new Parameter { Name = name, Value = value, Visible = false });
        }
    }
}
