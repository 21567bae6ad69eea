namespace JalroNia.Accounts.GridviewReports
{
    partial class frmCashBankFlowSummaryReport_DetailsView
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
            // frmCashBankFlowSummaryReport_DetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 302);
            this.Name = "frmCashBankFlowSummaryReport_DetailsView";
            this.Text = "Cash Bank Flow Summary";
            this.Load += new System.EventHandler(this.frmGroupBalanceReport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
