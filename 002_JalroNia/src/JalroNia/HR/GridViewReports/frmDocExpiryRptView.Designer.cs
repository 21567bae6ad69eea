namespace JalroNia.HR.GridViewReports
{
    partial class frmDocExpiryRptView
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
            // frmDocExpiryRptView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 519);
            this.Name = "frmDocExpiryRptView";
            this.Text = "Documents Expiry Report";
            this.Load += new System.EventHandler(this.frmDocExpiryRptView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
