namespace JalroNia.Accounts.GridviewReports
{
    partial class frmProfitLossAccount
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
            // frmProfitLossAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 398);
            this.Name = "frmProfitLossAccount";
            this.Text = "Profit & Loss Account";
            this.Load += new System.EventHandler(this.frmProfitLossAccount_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
