namespace JalroNia.Accounts.GridviewReports
{
    partial class frmUserActionReport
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
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 471);
            this.Name = "frmUserActionReport";
            this.Text = "User Action Report";
            this.Load += new System.EventHandler(this.frmUserActionReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
