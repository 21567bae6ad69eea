using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace JalroNia.General
{
    /// <summary>
    /// Prints barcode labels through the report engine. The caller sets the label's values on the form
    /// and calls ShowReport once per item: the item's Labelcount labels are printed on PrinterName, or,
    /// when ShowPreview is set, added to the labels previewed in this window.
    /// </summary>
    public partial class frmBarcodePrintDevExpress : ZenbeVia.Windows.Forms.Form
    {
        private readonly string LabelSource = "";
        private readonly string DesignName = "";

        public bool ShowPreview;
        public string PrinterName = "";

        public string AutoBarcode = "";
        public string ManualBarcode = "";
        public string ProductCode = "";
        public new string ProductName = "";
        public long ProductID;
        public string ProductDescription = "";
        public string ArabicName = "";
        public string ItemAliasName = "";
        public string Specification = "";
        public string PartNumber = "";
        public string WarrantyPeriod = "";
        public new string Size = "";
        public double PPrice;
        public string Cost = "";
        public string CostCode = "";
        public bool IsCaluclate;
        public double SPrice;
        public double ReQty;
        public string SalesPrice = "";
        public string SalesPriceWithVAT = "";
        public string SalesPrice2 = "";
        public string SalesPrice2WithVAT = "";
        public string SalesPrice3 = "";
        public string SalesPrice3WithVAT = "";
        public double VATPerc;
        public double MRP;
        public double MSP;
        public string Unit = "";
        public string UnitRemarks = "";
        public string Unit1Remarks = "";
        public string Unit2 = "";
        public string Unit2SalesPrice = "";
        public string Unit2Remarks = "";
        public string Unit3 = "";
        public string Unit3SalesPrice = "";
        public string Unit3Remarks = "";
        public string SINo = "";
        public string Qty = "";
        public int InvQty;
        public int Labelcount;
        public string PartyCode = "";
        public string BatchNo = "";
        public string ExpiryDate = "";
        public string ExpiryDays = "";
        public string MfdDate = "";
        public string PackingDate = "";
        public string VocuherNo = "";
        public string TransDate = "";
        public string Note1 = "";
        public string Note2 = "";
        public string Note3 = "";
        public string Note4 = "";

        private DataTable PreviewLabels;

        public frmBarcodePrintDevExpress()
        {
            InitializeComponent();
        }

        /// <param name="LabelSource">What the labels are printed for (kept with the document).</param>
        /// <param name="DesignName">The label design name; it heads the printed document.</param>
        public frmBarcodePrintDevExpress(string LabelSource, string DesignName)
            : this()
        {
            this.LabelSource = LabelSource ?? "";
            this.DesignName = DesignName ?? "";
        }

        /// <summary>The values of one label, in the order they are printed.</summary>
        private object[,] LabelValues()
        {
            return new object[,]
            {
                { "AutoBarcode", AutoBarcode }, { "ManualBarcode", ManualBarcode }, { "ProductCode", ProductCode },
                { "ProductName", ProductName }, { "ProductID", ProductID }, { "ProductDescription", ProductDescription },
                { "ArabicName", ArabicName }, { "ItemAliasName", ItemAliasName }, { "Specification", Specification },
                { "PartNumber", PartNumber }, { "WarrantyPeriod", WarrantyPeriod }, { "Size", Size },
                { "PPrice", PPrice }, { "Cost", Cost }, { "CostCode", CostCode }, { "IsCaluclate", IsCaluclate },
                { "SPrice", SPrice }, { "ReQty", ReQty }, { "SalesPrice", SalesPrice }, { "SalesPriceWithVAT", SalesPriceWithVAT },
                { "SalesPrice2", SalesPrice2 }, { "SalesPrice2WithVAT", SalesPrice2WithVAT }, { "SalesPrice3", SalesPrice3 },
                { "SalesPrice3WithVAT", SalesPrice3WithVAT }, { "VATPerc", VATPerc }, { "MRP", MRP }, { "MSP", MSP },
                { "Unit", Unit }, { "UnitRemarks", UnitRemarks }, { "Unit1Remarks", Unit1Remarks }, { "Unit2", Unit2 },
                { "Unit2SalesPrice", Unit2SalesPrice }, { "Unit2Remarks", Unit2Remarks }, { "Unit3", Unit3 },
                { "Unit3SalesPrice", Unit3SalesPrice }, { "Unit3Remarks", Unit3Remarks }, { "SINo", SINo }, { "Qty", Qty },
                { "InvQty", InvQty }, { "PartyCode", PartyCode }, { "BatchNo", BatchNo }, { "ExpiryDate", ExpiryDate },
                { "ExpiryDays", ExpiryDays }, { "MfdDate", MfdDate }, { "PackingDate", PackingDate }, { "VocuherNo", VocuherNo },
                { "TransDate", TransDate }, { "Note1", Note1 }, { "Note2", Note2 }, { "Note3", Note3 }, { "Note4", Note4 }
            };
        }

        /// <summary>Labelcount rows of the values set now, one row per label.</summary>
        private DataTable CurrentLabels()
        {
            object[,] values = LabelValues();
            DataTable table = new DataTable("Labels");
            for (int c = 0; c < values.GetLength(0); c++)
                table.Columns.Add((string)values[c, 0], typeof(string));
            for (int n = 0; n < Labelcount; n++)
            {
                DataRow row = table.NewRow();
                for (int c = 0; c < values.GetLength(0); c++)
                    row[c] = Convert.ToString(values[c, 1]);
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Prints the labels of the values set now on PrinterName, or, when ShowPreview is set, adds them
        /// to the labels shown in this window.
        /// </summary>
        public void ShowReport()
        {
            DataTable labels = CurrentLabels();
            if (ShowPreview)
            {
                if (PreviewLabels == null) PreviewLabels = labels.Clone();
                PreviewLabels.Merge(labels);
                LabelReport report = new LabelReport();
                if (DesignName != "") report.AddValue("Design", DesignName.Replace(".repx", ""));
                if (LabelSource != "") report.AddValue("Labels", LabelSource);
                report.DataSource = PreviewLabels;
                documentViewer.DocumentSource = report;
                report.CreateDocument();
                this.Text = DesignName == "" ? "Barcode Labels" : DesignName;
                this.Show();
            }
            else
            {
                PrintLabels(labels);
            }
        }

        /// <summary>Prints one page per label: each value that is not empty on a line of its own.</summary>
        private void PrintLabels(DataTable labels)
        {
            if (labels.Rows.Count == 0) return;
            using (PrintDocument pd = new PrintDocument())
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
            {
                if (PrinterName != "") pd.PrinterSettings.PrinterName = PrinterName;
                pd.DocumentName = DesignName == "" ? "Barcode Labels" : DesignName;
                int next = 0;
                pd.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    foreach (DataColumn c in labels.Columns)
                    {
                        string value = labels.Rows[next][c].ToString();
                        if (value == "") continue;
                        e.Graphics.DrawString(value, font, Brushes.Black, e.MarginBounds.Left, y);
                        y += font.GetHeight(e.Graphics);
                    }
                    next++;
                    e.HasMorePages = next < labels.Rows.Count;
                };
                pd.Print();
            }
        }

        /// <summary>
        /// Reads the barcode printer that the local settings saved (Barcode_Printer.dat for type 1, the tag
        /// printer's Barcode_Printer_Tag.dat otherwise; a line "BarcodeFile&gt; file&gt; printer name&gt; printer").
        /// Returns the printer, the chosen one before the typed name; the file name goes out through
        /// BarcodeFname. A missing or short file gives empty values.
        /// </summary>
        public string GetBarcodePrinterName(int BarcodeType, ref string BarcodeFname)
        {
            string printer = "";
            try
            {
                string file = BarcodeType == 1 ? "\\Barcode_Printer.dat" : "\\Barcode_Printer_Tag.dat";
                string line;
                using (StreamReader sr = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + file))
                    line = sr.ReadLine();
                string[] parts = line.Replace("BarcodeFile> ", "").Trim().Split('>');
                BarcodeFname = parts[0].Trim();
                if (parts.Length > 2) printer = parts[2].Trim();
                if (printer == "" && parts.Length > 1) printer = parts[1].Trim();
            }
            catch (Exception) { }
            return printer;
        }

        /// <summary>The labels as a report: the design and source as parameters, one data row per label.</summary>
        private class LabelReport : XtraReport
        {
            public void AddValue(string name, object value)
            {
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = value, Visible = false });
            }
        }
    }
}
