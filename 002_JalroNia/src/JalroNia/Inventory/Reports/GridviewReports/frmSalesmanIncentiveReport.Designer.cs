namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmSalesmanIncentiveReport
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
            // frmSalesmanIncentiveReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 481);
            this.Name = "frmSalesmanIncentiveReport";
            this.Text = "Salesman Incentive";
            this.Load += new System.EventHandler(this.frmSalesmanIncentiveReport_Load);
            this.Shown += new System.EventHandler(this.frmSalesmanIncentiveReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
