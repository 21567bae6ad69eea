namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmMonthWiseSummaryReport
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
            this.ClientSize = new System.Drawing.Size(758, 501);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmMonthWiseSummaryReport";
            this.Text = "Month Wise Summary Report";
            this.Load += new System.EventHandler(this.frmSummaryReport_Load);
            this.Shown += new System.EventHandler(this.frmSummaryReport_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSummaryReport_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
