namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmStockJournalReport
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
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // cbSearchType
            // 
            this.cbSearchType.Size = new System.Drawing.Size(132, 23);
            // 
            // frmStockJournalReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 515);
            this.Name = "frmStockJournalReport";
            this.Text = "Stock Journal Report";
            this.Load += new System.EventHandler(this.frmStockJournalReport_Load);
            this.Shown += new System.EventHandler(this.frmStockJournalReport_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
