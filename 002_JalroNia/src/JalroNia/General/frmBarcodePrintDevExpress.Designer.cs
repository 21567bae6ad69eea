namespace JalroNia.General
{
    partial class frmBarcodePrintDevExpress
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.documentViewer = new DevExpress.XtraPrinting.Preview.DocumentViewer();
            this.documentViewerBarManager = new DevExpress.XtraPrinting.Preview.DocumentViewerBarManager(this.components);
            this.previewBar = new DevExpress.XtraPrinting.Preview.PreviewBar();
            this.bbiPrint = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiPrintDirect = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiExportPdf = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bbiClosePreview = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.documentViewerBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // documentViewer
            // 
            this.documentViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentViewer.IsMetric = false;
            this.documentViewer.Location = new System.Drawing.Point(0, 30);
            this.documentViewer.Name = "documentViewer";
            this.documentViewer.Size = new System.Drawing.Size(900, 620);
            // 
            // bbiPrint
            // 
            this.bbiPrint.Caption = "&Print...";
            this.bbiPrint.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Print;
            this.bbiPrint.Id = 0;
            this.bbiPrint.Name = "bbiPrint";
            // 
            // bbiPrintDirect
            // 
            this.bbiPrintDirect.Caption = "Quick Print";
            this.bbiPrintDirect.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PrintDirect;
            this.bbiPrintDirect.Id = 1;
            this.bbiPrintDirect.Name = "bbiPrintDirect";
            // 
            // bbiExportPdf
            // 
            this.bbiExportPdf.Caption = "Export to PDF";
            this.bbiExportPdf.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportPdf;
            this.bbiExportPdf.Id = 2;
            this.bbiExportPdf.Name = "bbiExportPdf";
            // 
            // bbiClosePreview
            // 
            this.bbiClosePreview.Caption = "&Close";
            this.bbiClosePreview.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ClosePreview;
            this.bbiClosePreview.Id = 3;
            this.bbiClosePreview.Name = "bbiClosePreview";
            // 
            // previewBar
            // 
            this.previewBar.DockCol = 0;
            this.previewBar.DockRow = 0;
            this.previewBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.previewBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPrintDirect),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExportPdf, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiClosePreview, true)});
            this.previewBar.Text = "Toolbar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.documentViewerBarManager;
            this.barDockControlTop.Size = new System.Drawing.Size(900, 30);
            // 
            // documentViewerBarManager
            // 
            this.documentViewerBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.previewBar});
            this.documentViewerBarManager.DockControls.Add(this.barDockControlTop);
            this.documentViewerBarManager.DocumentViewer = this.documentViewer;
            this.documentViewerBarManager.Form = this;
            this.documentViewerBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiPrint,
            this.bbiPrintDirect,
            this.bbiExportPdf,
            this.bbiClosePreview});
            this.documentViewerBarManager.MaxItemId = 4;
            this.documentViewerBarManager.PreviewBar = this.previewBar;
            // 
            // frmBarcodePrintDevExpress
            // 
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.Controls.Add(this.documentViewer);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmBarcodePrintDevExpress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Barcode Labels";
            ((System.ComponentModel.ISupportInitialize)(this.documentViewerBarManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraPrinting.Preview.DocumentViewer documentViewer;
        private DevExpress.XtraPrinting.Preview.DocumentViewerBarManager documentViewerBarManager;
        private DevExpress.XtraPrinting.Preview.PreviewBar previewBar;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiPrint;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiPrintDirect;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiExportPdf;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiClosePreview;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
    }
}
