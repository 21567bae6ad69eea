namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmPendingSOReport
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
            // frmPendingSOReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 302);
            this.Name = "frmPendingSOReport";
            this.Text = "frmPendingSOReport";
            this.Load += new System.EventHandler(this.frmPendingSOReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
