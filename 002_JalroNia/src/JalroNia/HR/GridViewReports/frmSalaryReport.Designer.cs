namespace JalroNia.HR.GridViewReports
{
    partial class frmSalaryReport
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
            // frmSalaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 438);
            this.Name = "frmSalaryReport";
            this.Text = "Salary Report";
            this.Load += new System.EventHandler(this.frmSalaryReport_Load);
            this.Shown += new System.EventHandler(this.frmSalaryReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
