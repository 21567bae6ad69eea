namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmGroupwiseSalesReport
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
            this.ClientSize = new System.Drawing.Size(903, 441);
            this.Name = "frmGroupwiseSalesReport";
            this.Text = "Groupwise Sales Report";
            this.Load += new System.EventHandler(this.frmGroupwiseSalesReport_Load);
            this.Shown += new System.EventHandler(this.frmGroupwiseSalesReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
