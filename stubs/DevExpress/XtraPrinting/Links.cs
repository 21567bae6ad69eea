// Stands in for DevExpress XtraPrinting's links (a link whose area a handler draws, a link that prints a control)
// and XtraPrintingLinks' CompositeLink, which puts several links into one document to preview, print or export.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;

namespace DevExpress.XtraPrinting
{
    /// <summary>A part of a document whose detail area the CreateDetailArea handlers (or a subclass) draw.</summary>
    public class Link
    {
        public Link() { }

        public Link(PrintingSystem printingSystem)
        {
            PrintingSystem = printingSystem;
        }

        public PrintingSystem PrintingSystem { get; protected set; }

        public event CreateAreaEventHandler CreateDetailArea;

        protected virtual void CreateDetail(BrickGraphics graph)
        {
            CreateDetailArea?.Invoke(this, new CreateAreaEventArgs(graph));
        }

        /// <summary>Adds this link's blocks to the document being built.</summary>
        internal virtual void Build(PrintingSystem ps, List<DocumentBlock> blocks, SizeF clientPageSize)
        {
            CreateDetail(new BrickGraphics(ps, blocks, clientPageSize));
        }
    }

    /// <summary>A link that prints the rows of a control (a grid or pivot grid) as a table.</summary>
    public class PrintableComponentLink : Link
    {
        public PrintableComponentLink() { }

        public PrintableComponentLink(PrintingSystem printingSystem) : base(printingSystem) { }

        public IComponent Component { get; set; }

        internal override void Build(PrintingSystem ps, List<DocumentBlock> blocks, SizeF clientPageSize)
        {
            base.Build(ps, blocks, clientPageSize);
            DataTable table = TableOf(Component as Control);
            if (table != null) blocks.Add(new DocumentBlock { Table = table });
        }

        /// <summary>The shown rows of a pivot grid or data grid view (or of the first one inside the control).</summary>
        private static DataTable TableOf(Control control)
        {
            if (control == null) return null;
            if (control is PivotGridControl pivot) return pivot.BuildTable();
            if (control is DataGridView dgv) return TableOf(dgv);
            foreach (Control child in control.Controls)
            {
                DataTable t = TableOf(child);
                if (t != null) return t;
            }
            return null;
        }

        private static DataTable TableOf(DataGridView dgv)
        {
            DataTable t = new DataTable();
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in dgv.Columns)
                if (c.Visible) columns.Add(c);
            columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            foreach (DataGridViewColumn c in columns)
            {
                string name = string.IsNullOrEmpty(c.HeaderText) ? c.Name : c.HeaderText;
                for (int i = 2; t.Columns.Contains(name); i++) name = c.HeaderText + " (" + i + ")";
                t.Columns.Add(name, typeof(string));
            }
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (r.IsNewRow || !r.Visible) continue;
                DataRow row = t.NewRow();
                for (int i = 0; i < columns.Count; i++)
                    row[i] = Convert.ToString(r.Cells[columns[i].Index].FormattedValue);
                t.Rows.Add(row);
            }
            return t;
        }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    using DevExpress.XtraPrinting;

    /// <summary>Builds its links one after another into one document, which it previews, prints or exports.</summary>
    public class CompositeLink : Link
    {
        public CompositeLink(PrintingSystem printingSystem) : base(printingSystem)
        {
            Links = new List<Link>();
            Margins = new Margins(100, 100, 100, 100);
        }

        public List<Link> Links { get; private set; }
        public bool Landscape { get; set; }
        public Margins Margins { get; set; }

        private DocumentLayout CreateDocument()
        {
            PrintingSystem ps = PrintingSystem ?? (PrintingSystem = new PrintingSystem());
            DocumentLayout layout = new DocumentLayout(ps.Document, Landscape, Margins);
            ps.Document.Blocks.Clear();
            foreach (Link link in Links)
                link.Build(ps, ps.Document.Blocks, layout.ClientPageSize);
            layout.Layout();
            ps.PageCount = layout.Pages.Count;
            return layout;
        }

        public void ExportToPdf(string path)
        {
            CreateDocument().WritePdf(path);
        }

        public void ExportToXls(string path)
        {
            CreateDocument().WriteSpreadsheet(path);
        }

        public void ShowPreviewDialog()
        {
            CreateDocument().ShowPreview();
        }

        /// <summary>Asks for a printer, then prints the document.</summary>
        public void PrintDlg()
        {
            CreateDocument().Print(true);
        }
    }
}
