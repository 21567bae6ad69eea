using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;

namespace JalroNia.General
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Prints an inventory voucher through the report engine: the voucher's master and detail rows
    /// (loaded by InventoryTransactionMaster) make a report that is previewed in this window, printed
    /// straight away, or written to a PDF for sending by SMS.
    /// </summary>
    public partial class frmInvoicePrintDevExpress : ZenbeVia.Windows.Forms.Form
    {
        private readonly string ReportKey = "";
        private readonly string DesignName = "";

        public bool ShowPreview;
        public string PrinterName = "";
        public string DocumentName = "";
        public long InvTransactionMasterID;

        private VoucherReport report;

        public frmInvoicePrintDevExpress()
        {
            InitializeComponent();
        }

        /// <param name="ReportKey">The report the caller asks for (kept with the document).</param>
        /// <param name="DesignName">The design (.repx) name; it heads the printed document.</param>
        public frmInvoicePrintDevExpress(string ReportKey, string DesignName)
            : this()
        {
            this.ReportKey = ReportKey ?? "";
            this.DesignName = DesignName ?? "";
        }

        /// <summary>
        /// Builds the report of InvTransactionMasterID; shows it in this window when ShowPreview is
        /// set, else prints it at once.
        /// </summary>
        public void ShowReport(string ReportFilter)
        {
            report = BuildReport();
            documentViewer.DocumentSource = report;
            report.CreateDocument();
            if (ShowPreview)
            {
                this.Text = DocumentName == "" ? "Print Preview" : DocumentName;
                this.Show();
            }
            else
            {
                bbiPrintDirect.PerformClick();
                this.Dispose();
            }
        }

        /// <summary>Prints (or previews) a saved voucher in the standard layout of its voucher and form type.</summary>
        public void PrintVoucher_Std(long InvTransMasterID, string VoucherType, string FormType, string CustomerType, string VoucherPrefix, string VoucherNumber, bool ShowPreview)
        {
            SetVoucher(InvTransMasterID, VoucherType, FormType, CustomerType, VoucherPrefix, VoucherNumber);
            this.ShowPreview = ShowPreview;
            ShowReport("");
        }

        /// <summary>
        /// Writes the voucher as a PDF and leaves its bytes in General.INV_TO_SMS_PDF_FILE_CONTENT
        /// (the invoice upload sends them); the preview flag is not used for a PDF.
        /// </summary>
        public void PdfPrintVoucher_Std(long InvTransMasterID, string VoucherType, string FormType, string CustomerType, string VoucherPrefix, string VoucherNumber, bool ShowPreview)
        {
            SetVoucher(InvTransMasterID, VoucherType, FormType, CustomerType, VoucherPrefix, VoucherNumber);
            report = BuildReport();
            string path = Path.Combine(Path.GetTempPath(), "Invoice_" + InvTransMasterID + ".pdf");
            try
            {
                CompositeLink link = new CompositeLink(new PrintingSystem());
                link.Links.Add(new VoucherLink(report));
                link.ExportToPdf(path);
                General.INV_TO_SMS_PDF_FILE_CONTENT = File.ReadAllBytes(path);
            }
            finally
            {
                if (File.Exists(path)) File.Delete(path);
            }
        }

        private string VoucherTitle = "";
        private string VoucherNo = "";

        private void SetVoucher(long InvTransMasterID, string VoucherType, string FormType, string CustomerType, string VoucherPrefix, string VoucherNumber)
        {
            InvTransactionMasterID = InvTransMasterID;
            VoucherTitle = VoucherType + FormType + CustomerType;
            VoucherNo = VoucherPrefix + VoucherNumber;
            if (DocumentName == "") DocumentName = VoucherTitle + " - " + VoucherNo;
        }

        /// <summary>The voucher's master row gives the report's heading values, its detail rows the lines.</summary>
        private VoucherReport BuildReport()
        {
            IxdeNex.Transaction.InventoryTransactionMaster trans = new IxdeNex.Transaction.InventoryTransactionMaster();
            DataSet dsMaster = trans.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            DataSet dsDetails = trans.LoadInvTransactionDetailsInvTransactionMasterID(InvTransactionMasterID);

            VoucherReport rpt = new VoucherReport();
            rpt.AddValue("Document", DocumentName);
            if (DesignName != "") rpt.AddValue("Design", DesignName.Replace(".repx", ""));
            if (ReportKey != "") rpt.AddValue("Report", ReportKey);
            if (VoucherNo != "") rpt.AddValue("Voucher No", VoucherNo);
            if (dsMaster != null && dsMaster.Tables.Count > 0 && dsMaster.Tables[0].Rows.Count > 0)
            {
                DataRow row = dsMaster.Tables[0].Rows[0];
                foreach (string column in new[] { "VoucherTypeName", "VoucherDate", "Particulars", "Reference", "DiscountAmount", "NetAmount" })
                    if (row.Table.Columns.Contains(column)) rpt.AddValue(column, row[column]);
            }
            if (dsDetails != null && dsDetails.Tables.Count > 0)
                rpt.DataSource = dsDetails.Tables[0];
            return rpt;
        }

        /// <summary>The voucher as a report: heading values as parameters, detail rows as its data.</summary>
        private class VoucherReport : XtraReport
        {
            public void AddValue(string name, object value)
            {
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = value, Visible = false });
            }
        }

        /// <summary>Draws a voucher report's heading values and lines for the PDF.</summary>
        private class VoucherLink : Link
        {
            private readonly VoucherReport report;

            public VoucherLink(VoucherReport report)
            {
                this.report = report;
            }

            protected override void CreateDetail(BrickGraphics graph)
            {
                List<string> lines = new List<string>();
                foreach (DevExpress.XtraReports.Parameters.Parameter p in report.Parameters)
                    lines.Add(p.Name + ": " + Convert.ToString(p.Value));
                DataTable table = report.DataSource as DataTable;
                if (table != null)
                {
                    List<string> cells = new List<string>();
                    foreach (DataColumn c in table.Columns) cells.Add(c.ColumnName);
                    lines.Add(string.Join(" | ", cells));
                    foreach (DataRow r in table.Rows)
                    {
                        cells.Clear();
                        foreach (DataColumn c in table.Columns) cells.Add(Convert.ToString(r[c]));
                        lines.Add(string.Join(" | ", cells));
                    }
                }
                foreach (string line in lines)
                    graph.DrawString(line, new System.Drawing.RectangleF(0, 0, graph.ClientPageSize.Width, 20));
            }
        }
    }
}
