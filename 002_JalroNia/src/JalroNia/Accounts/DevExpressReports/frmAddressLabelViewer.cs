/*
 * Joins the non-blank fields into one trimmed label, repeats it in the read-only box with a dashed
 * line after each copy, and prints the box's lines page by page. ShowReport must run before
 * printing, because printing reads the box and not the fields.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

namespace JalroNia.Accounts.DevExpressReports
{
    /// <summary>
    /// Shows the address label of a party (filled in by frmPrintAddressLabel) as many times as
    /// AddressLabelcount asks, and prints it. ShowReport builds the labels from the fields.
    /// </summary>
    public partial class frmAddressLabelViewer : ZenbeVia.Windows.Forms.Form
    {
        public int AddressLabelcount = 1;
        public string PartyCode = "", PartyName = "", DisplayName = "";
        public string Addresss1 = "", Address2 = "", Address3 = "", Address4 = "";
        public string Mobile = "", Phone = "";
        public string VoucherNumber = "", DeliveryDate = "";
        public string Note1 = "", Notes2 = "";

        private string[] printLines;
        private int printLine;

        public frmAddressLabelViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns empty for a null or whitespace value, so a missing value also drops its caption.
        /// </summary>
        private static string Caption(string caption, string value)
        {
            return value == null || value.Trim() == "" ? "" : caption + value;
        }

        private string LabelText()
        {
            StringBuilder label = new StringBuilder();
            // Each line is trimmed and blank ones are skipped: with no mobile and Phone "123", the
            // line "  Phone: 123" becomes "Phone: 123". DisplayName, the address fields and the
            // notes are trimmed as they are, so they must not be null.
            foreach (string line in new string[] { PartyCode + "  " + PartyName, DisplayName, Addresss1, Address2, Address3, Address4,
                Caption("Mobile: ", Mobile) + Caption("  Phone: ", Phone), Caption("No: ", VoucherNumber) + Caption("  Date: ", DeliveryDate), Note1, Notes2 })
            {
                if (line.Trim() != "")
                    label.AppendLine(line.Trim());
            }
            return label.ToString();
        }

        public void ShowReport()
        {
            string label = LabelText();
            StringBuilder labels = new StringBuilder();
            // At least one copy is shown even when the count is zero or negative; a count of 3
            // gives three blocks, each followed by 40 dashes.
            for (int i = 0; i < Math.Max(1, AddressLabelcount); i++)
            {
                labels.Append(label);
                labels.AppendLine(new string('-', 40));
            }
            txtLabels.Text = labels.ToString();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            using (PrintDocument document = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = document;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                // The lines are copied and the position is reset on every print, so a second print
                // starts again from the first line.
                printLines = txtLabels.Lines;
                printLine = 0;
                document.PrintPage += new PrintPageEventHandler(document_PrintPage);
                document.Print();
            }
        }

        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            float y = e.MarginBounds.Top;
            float height = txtLabels.Font.GetHeight(e.Graphics);
            // Draws from the top margin while a whole line still fits; a 900-unit margin height
            // with 18-unit lines puts 50 lines on a page.
            while (printLine < printLines.Length && y + height <= e.MarginBounds.Bottom)
            {
                e.Graphics.DrawString(printLines[printLine++], txtLabels.Font, Brushes.Black, e.MarginBounds.Left, y);
                y += height;
            }
            // Another page is requested while lines remain, and the next PrintPage call resumes
            // from printLine.
            e.HasMorePages = printLine < printLines.Length;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
