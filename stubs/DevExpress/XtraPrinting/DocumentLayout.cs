// Stands in for DevExpress XtraPrinting's page builder and export engine: lays a built document out as pages of
// fixed-pitch text lines and writes it as PDF or as an Excel (XML spreadsheet) file, shows it in a preview
// window, or prints it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    internal class DocumentLayout
    {
        private const float BaseFontSize = 9f;      // points
        private const float CharWidth = 0.6f;       // Courier advance, in font sizes
        private const float LineHeight = 1.2f;      // in font sizes

        private readonly Document document;
        private readonly float pageWidth, pageHeight;          // points
        private readonly float left, top, right, bottom;       // points
        private readonly bool landscape;

        public readonly List<List<string>> Pages = new List<List<string>>();
        public float FontSize = BaseFontSize;

        public DocumentLayout(Document document, bool landscape, Margins margins)
        {
            this.document = document;
            this.landscape = landscape;
            // A4 in points; margins come in hundredths of an inch.
            pageWidth = landscape ? 842f : 595f;
            // The page stays A4 whatever PaperKind the page settings hold, since only the
            // landscape flag and the margins reach this layout. DevExpress prints on the chosen
            // paper.
            pageHeight = landscape ? 595f : 842f;
            left = margins.Left * 0.72f;
            right = margins.Right * 0.72f;
            top = margins.Top * 0.72f;
            bottom = margins.Bottom * 0.72f;
        }

        /// <summary>The printable width and height of a page, in hundredths of an inch.</summary>
        public SizeF ClientPageSize
        {
            get { return new SizeF((pageWidth - left - right) / 0.72f, (pageHeight - top - bottom) / 0.72f); }
        }

        /// <summary>Turns the blocks into text lines and splits them into pages.</summary>
        public void Layout()
        {
            float width = pageWidth - left - right;
            List<string> lines = new List<string>();
            int widest = 1;
            foreach (DocumentBlock b in document.Blocks)
                if (b.Table != null) foreach (string l in TableLines(b.Table)) { lines.Add(l); widest = Math.Max(widest, l.Length); }
            // Text blocks are aligned over the width of the widest table (or of the page).
            int columns = Math.Max(widest, (int)(width / (BaseFontSize * CharWidth)));
            // AutoFitToPagesWidth only shrinks the font to fit the widest table, never below 3
            // points. DevExpress scales the whole document to the given number of pages wide.
            if (document.AutoFitToPagesWidth > 0 && widest * BaseFontSize * CharWidth > width * document.AutoFitToPagesWidth)
            {
                FontSize = Math.Max(3f, width * document.AutoFitToPagesWidth / (widest * CharWidth));
                columns = Math.Max(widest, (int)(width / (FontSize * CharWidth)));
            }
            lines.Clear();
            foreach (DocumentBlock b in document.Blocks)
            {
                if (b.Table != null) { lines.AddRange(TableLines(b.Table)); lines.Add(""); continue; }
                foreach (string l in b.Text.Replace("\r\n", "\n").Split('\n'))
                {
                    int pad = b.Alignment == StringAlignment.Center ? (columns - l.Length) / 2 : b.Alignment == StringAlignment.Far ? columns - l.Length : 0;
                    lines.Add(new string(' ', Math.Max(0, pad)) + l);
                }
            }
            int perPage = Math.Max(1, (int)((pageHeight - top - bottom) / (FontSize * LineHeight)));
            Pages.Clear();
            for (int i = 0; i < lines.Count || Pages.Count == 0; i += perPage)
                Pages.Add(lines.GetRange(Math.Min(i, lines.Count), Math.Min(perPage, Math.Max(0, lines.Count - i))));
        }

        /// <summary>A table as a header line, a rule and one line per row, columns padded to their widest text.</summary>
        private static List<string> TableLines(DataTable table)
        {
            int n = table.Columns.Count;
            int[] w = new int[n];
            for (int c = 0; c < n; c++)
            {
                w[c] = table.Columns[c].ColumnName.Length;
                foreach (DataRow r in table.Rows) w[c] = Math.Max(w[c], Cell(r[c]).Length);
            }
            List<string> lines = new List<string>();
            StringBuilder sb = new StringBuilder();
            for (int c = 0; c < n; c++) sb.Append(table.Columns[c].ColumnName.PadRight(w[c] + 2));
            lines.Add(sb.ToString().TrimEnd());
            lines.Add(new string('-', Math.Max(1, lines[0].Length)));
            foreach (DataRow r in table.Rows)
            {
                sb.Clear();
                for (int c = 0; c < n; c++)
                {
                    string s = Cell(r[c]);
                    sb.Append(IsNumber(r[c]) ? s.PadLeft(w[c]) : s.PadRight(w[c])).Append("  ");
                }
                lines.Add(sb.ToString().TrimEnd());
            }
            return lines;
        }

        private static string Cell(object v)
        {
            return (Convert.ToString(v) ?? "").Replace("\r", " ").Replace("\n", " ");
        }

        private static bool IsNumber(object v)
        {
            if (v is string s) return s.Length > 0 && decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out _);
            return v is decimal || v is double || v is float || v is int || v is long || v is short;
        }

        /// <summary>Writes the pages as a PDF with the Courier font.</summary>
        public void WritePdf(string path)
        {
            // Text goes out in Courier as Latin-1 bytes, and any other character becomes '?'. The
            // DevExpress PDF export draws the document with its own fonts and layout.
            Encoding latin1 = Encoding.GetEncoding("ISO-8859-1", new EncoderReplacementFallback("?"), new DecoderReplacementFallback("?"));
            List<long> offsets = new List<long>();
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                Action<string> write = s => { byte[] b = latin1.GetBytes(s); fs.Write(b, 0, b.Length); };
                Action<int, string> obj = (id, body) => { offsets.Add(fs.Position); write(id + " 0 obj\n" + body + "\nendobj\n"); };
                write("%PDF-1.4\n");
                int pageCount = Pages.Count;
                // Objects: 1 catalog, 2 page tree, 3 font, then a page and its content stream per page.
                StringBuilder kids = new StringBuilder();
                for (int p = 0; p < pageCount; p++) kids.Append(4 + 2 * p).Append(" 0 R ");
                obj(1, "<< /Type /Catalog /Pages 2 0 R >>");
                obj(2, "<< /Type /Pages /Kids [" + kids + "] /Count " + pageCount + " >>");
                obj(3, "<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>");
                string size = FontSize.ToString("0.##", CultureInfo.InvariantCulture);
                for (int p = 0; p < pageCount; p++)
                {
                    StringBuilder content = new StringBuilder();
                    content.Append("BT /F1 ").Append(size).Append(" Tf ")
                           .Append((FontSize * LineHeight).ToString("0.##", CultureInfo.InvariantCulture)).Append(" TL ")
                           .Append(left.ToString("0.##", CultureInfo.InvariantCulture)).Append(' ')
                           .Append((pageHeight - top - FontSize).ToString("0.##", CultureInfo.InvariantCulture)).Append(" Td\n");
                    foreach (string line in Pages[p])
                        content.Append('(').Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
                    content.Append("ET");
                    string stream = content.ToString();
                    obj(4 + 2 * p, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + (int)pageWidth + " " + (int)pageHeight + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * p) + " 0 R >>");
                    obj(5 + 2 * p, "<< /Length " + latin1.GetByteCount(stream) + " >>\nstream\n" + stream + "\nendstream");
                }
                long xref = fs.Position;
                StringBuilder x = new StringBuilder();
                x.Append("xref\n0 ").Append(offsets.Count + 1).Append("\n0000000000 65535 f \n");
                foreach (long o in offsets) x.Append(o.ToString("0000000000")).Append(" 00000 n \n");
                x.Append("trailer\n<< /Size ").Append(offsets.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
                write(x.ToString());
            }
        }

        /// <summary>Writes the document as an Excel XML spreadsheet: a row per text line, a header row and a row per
        /// data row for tables (numbers as numbers).</summary>
        public void WriteSpreadsheet(string path)
        {
            // Instead of a formatted workbook like the one the DevExpress Excel export writes,
            // this produces one unstyled XML Spreadsheet sheet, with text lines and table rows as
            // plain rows.
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n");
            sb.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n");
            sb.Append("<Worksheet ss:Name=\"Sheet1\"><Table>\n");
            foreach (DocumentBlock b in document.Blocks)
            {
                if (b.Table == null)
                {
                    foreach (string l in b.Text.Replace("\r\n", "\n").Split('\n')) sb.Append("<Row>").Append(XlsCell(l)).Append("</Row>\n");
                    continue;
                }
                sb.Append("<Row>");
                foreach (DataColumn c in b.Table.Columns) sb.Append(XlsCell(c.ColumnName));
                sb.Append("</Row>\n");
                foreach (DataRow r in b.Table.Rows)
                {
                    sb.Append("<Row>");
                    foreach (object v in r.ItemArray) sb.Append(XlsCell(v));
                    sb.Append("</Row>\n");
                }
            }
            sb.Append("</Table></Worksheet>\n</Workbook>\n");
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        private static string XlsCell(object v)
        {
            if (v is string s && s.Length > 0 && decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d))
                return "<Cell><Data ss:Type=\"Number\">" + d.ToString(CultureInfo.InvariantCulture) + "</Data></Cell>";
            if (!(v is string) && IsNumber(v))
                return "<Cell><Data ss:Type=\"Number\">" + Convert.ToString(v, CultureInfo.InvariantCulture) + "</Data></Cell>";
            return "<Cell><Data ss:Type=\"String\">" + SecurityElement.Escape(Cell(v)) + "</Data></Cell>";
        }

        /// <summary>All pages as one text, a form feed line between pages.</summary>
        public string Text()
        {
            StringBuilder sb = new StringBuilder();
            for (int p = 0; p < Pages.Count; p++)
            {
                if (p > 0) sb.Append("\r\n---- page ").Append(p + 1).Append(" ----\r\n");
                sb.Append(string.Join("\r\n", Pages[p]));
            }
            return sb.ToString();
        }

        /// <summary>A window with the document text.</summary>
        public void ShowPreview()
        {
            // The DevExpress preview window shows rendered pages with a toolbar. Here it is a
            // read-only text box holding all pages as one monospaced text.
            using (Form form = new Form())
            {
                TextBox box = new TextBox
                {
                    Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both,
                    Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f), Text = Text()
                };
                form.Text = "Print Preview";
                form.Size = new Size(900, 700);
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Controls.Add(box);
                form.ShowDialog();
            }
        }

        /// <summary>Prints the pages, after a printer dialog when asked.</summary>
        public void Print(bool showDialog)
        {
            using (PrintDocument pd = new PrintDocument())
            {
                pd.DefaultPageSettings.Landscape = landscape;
                if (showDialog)
                    using (PrintDialog dlg = new PrintDialog { Document = pd, UseEXDialog = true })
                        if (dlg.ShowDialog() != DialogResult.OK) return;
                int page = 0;
                using (Font font = new Font(FontFamily.GenericMonospace, FontSize, GraphicsUnit.Point))
                {
                    pd.PrintPage += (s, e) =>
                    {
                        float y = e.MarginBounds.Top;
                        foreach (string line in Pages[page])
                        {
                            e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, y);
                            y += font.GetHeight(e.Graphics);
                        }
                        e.HasMorePages = ++page < Pages.Count;
                    };
                    pd.Print();
                }
            }
        }
    }
}
