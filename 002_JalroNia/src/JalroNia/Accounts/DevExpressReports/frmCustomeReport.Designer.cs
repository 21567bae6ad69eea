namespace JalroNia.Accounts.DevExpressReports
{
    partial class frmCustomeReport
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
            this.documentViewer = new DevExpress.XtraPrinting.Preview.DocumentViewer();
            this.SuspendLayout();
            // 
            // documentViewer
            // 
            this.documentViewer.Location = new System.Drawing.Point(0, 0);
            this.documentViewer.Name = "documentViewer";
            this.documentViewer.Size = new System.Drawing.Size(800, 560);
            this.documentViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // frmCustomeReport
            // 
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.documentViewer);
            this.Name = "frmCustomeReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Designer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraPrinting.Preview.DocumentViewer documentViewer;
    }
}
