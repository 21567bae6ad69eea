namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmVATTransactionSummaryReport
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
            // frmVATTransactionSummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 457);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmVATTransactionSummaryReport";
            this.Text = "Tax Transaction Summary";
            this.Load += new System.EventHandler(this.frmVATTransactionSummaryReport_Load);
            this.Shown += new System.EventHandler(this.frmVATTransactionSummaryReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
