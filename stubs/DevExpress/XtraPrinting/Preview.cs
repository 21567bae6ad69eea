// Stands in for DevExpress XtraPrinting.Preview: the document viewer control and the bar manager, bars and bar items
// that run printing-system commands (print, export, close) on the viewer's document.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting
{
    /// <summary>The commands a preview's bar items run.</summary>
    public enum PrintingSystemCommand
    {
        Background, ClosePreview, Customize, DocumentMap, EditPageHF, ExportCsv, ExportDocx, ExportFile, ExportGraphic,
        ExportHtm, ExportMht, ExportPdf, ExportRtf, ExportTxt, ExportXls, ExportXlsx, File, FillBackground, Find, HandTool,
        HighlightEditingFields, Magnifier, MultiplePages, Open, PageLayout, PageLayoutContinuous, PageLayoutFacing,
        PageSetup, Parameters, Print, PrintDirect, Save, Scale, SendCsv, SendDocx, SendFile, SendGraphic, SendMht, SendPdf,
        SendRtf, SendTxt, SendXls, SendXlsx, ShowFirstPage, ShowLastPage, ShowNextPage, ShowPrevPage, StopPageBuilding,
        Thumbnails, View, Watermark, ZoomIn, ZoomOut
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>Shows the document of its source (a report) as text pages.</summary>
    public class DocumentViewer : UserControl
    {
        /// <summary>
        /// The viewer shows the report's layout as text in a read-only monospaced TextBox, where
        /// the DevExpress viewer draws the rendered pages.
        /// </summary>
        private readonly TextBox box = new TextBox();
        private object documentSource;

        public DocumentViewer()
        {
            box.Multiline = true;
            box.ReadOnly = true;
            box.WordWrap = false;
            box.ScrollBars = ScrollBars.Both;
            box.Dock = DockStyle.Fill;
            box.Font = new Font(FontFamily.GenericMonospace, 9f);
            Controls.Add(box);
        }

        public bool IsMetric { get; set; }

        public object DocumentSource
        {
            get { return documentSource; }
            set
            {
                if (documentSource is XtraReport old) old.DocumentCreated -= OnDocumentCreated;
                documentSource = value;
                if (value is XtraReport report) report.DocumentCreated += OnDocumentCreated;
                ShowDocument();
            }
        }

        private DocumentLayout CurrentLayout { get { return (documentSource as XtraReport)?.Layout; } }

        private void OnDocumentCreated(object sender, EventArgs e) { ShowDocument(); }

        private void ShowDocument()
        {
            DocumentLayout layout = CurrentLayout;
            box.Text = layout == null ? "" : layout.Text();
        }

        /// <summary>Runs a bar item's command on the shown document.</summary>
        internal void Execute(PrintingSystemCommand command)
        {
            DocumentLayout layout = CurrentLayout;
            // Only closing, printing and the PDF, XLS and text exports act here; every other
            // command, such as zoom, paging, find or page setup, does nothing, unlike in the
            // DevExpress viewer.
            switch (command)
            {
                case PrintingSystemCommand.ClosePreview:
                    FindForm()?.Close();
                    return;
                case PrintingSystemCommand.Print:
                case PrintingSystemCommand.PrintDirect:
                    layout?.Print(command == PrintingSystemCommand.Print);
                    return;
                case PrintingSystemCommand.ExportPdf:
                // The Send commands only save the file, as the Export commands do; DevExpress
                // exports the document and attaches the file to a new e-mail.
                case PrintingSystemCommand.SendPdf:
                    Save(layout, "PDF files|*.pdf", layout == null ? null : (Action<string>)layout.WritePdf);
                    return;
                case PrintingSystemCommand.ExportXls:
                case PrintingSystemCommand.SendXls:
                    Save(layout, "Excel files|*.xls", layout == null ? null : (Action<string>)layout.WriteSpreadsheet);
                    return;
                case PrintingSystemCommand.ExportTxt:
                case PrintingSystemCommand.SendTxt:
                    Save(layout, "Text files|*.txt", p => File.WriteAllText(p, layout.Text()));
                    return;
            }
        }

        private static void Save(DocumentLayout layout, string filter, Action<string> write)
        {
            if (layout == null || write == null) return;
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = filter })
                if (dlg.ShowDialog() == DialogResult.OK) write(dlg.FileName);
        }
    }

    /// <summary>A bar manager whose printing-system items run their commands on its document viewer.</summary>
    public class DocumentViewerBarManager : BarManager
    {
        public DocumentViewerBarManager(IContainer container) : base(container)
        {
            ItemClick += (s, e) =>
            {
                PrintingSystemCommand? command = (e.Item as PrintPreviewBarItem)?.Command ?? (e.Item as PrintPreviewBarCheckItem)?.Command;
                if (command.HasValue && DocumentViewer != null) DocumentViewer.Execute(command.Value);
            };
        }

        public DocumentViewer DocumentViewer { get; set; }
        public PreviewBar PreviewBar { get; set; }
    }

    /// <summary>Ties a document viewer to a ribbon; the stand-in's viewers use bars, so it holds the settings only.</summary>
    public class DocumentViewerRibbonController : Component, ISupportInitialize
    {
        public DocumentViewerRibbonController(IContainer container)
        {
            container?.Add(this);
        }

        public Control RibbonControl { get; set; }
        public Control RibbonStatusBar { get; set; }

        /// <summary>
        /// BeginInit and EndInit do nothing, and no ribbon pages are ever built, while the
        /// DevExpress controller fills its ribbon with the viewer's commands.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PreviewBar : Bar { }

    public class PrintPreviewBarItem : BarButtonItem
    {
        public PrintingSystemCommand Command { get; set; }
    }

    public class PrintPreviewBarCheckItem : BarCheckItem
    {
        public PrintingSystemCommand Command { get; set; }
    }

    public class PrintPreviewSubItem : BarSubItem
    {
        public PrintingSystemCommand Command { get; set; }
    }

    public class PrintPreviewStaticItem : BarStaticItem { }

    public class ZoomBarEditItem : BarEditItem { }

    public class ZoomTrackBarEditItem : BarEditItem
    {
        public int[] Range { get; set; }
    }

    public class ProgressBarEditItem : BarEditItem { }

    public class PrintPreviewRepositoryItemComboBox : RepositoryItemComboBox { }
}
