namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmTransactionAnalysisReport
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmTransactionAnalysisReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 474);
            this.Name = "frmTransactionAnalysisReport";
            this.Text = "Transaction Analysis Report";
            this.Load += new System.EventHandler(this.frmInventoryAnalysisReport_Load);
            this.Shown += new System.EventHandler(this.frmInventoryAnalysisReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
