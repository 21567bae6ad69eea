namespace JalroNia.HR.GridViewReports
{
    partial class frmPunchSummary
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
            // frmPunchSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 302);
            this.Name = "frmPunchSummary";
            this.Text = "Punch Summary";
            this.Load += new System.EventHandler(this.frmPunchSummary_Load);
            this.Shown += new System.EventHandler(this.frmPunchSummary_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
