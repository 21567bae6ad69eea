namespace JalroNia.Production.Reports
{
    partial class frmBOMReport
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
            // cbSearchType
            // 
            this.cbSearchType.Size = new System.Drawing.Size(132, 23);
            // 
            // frmBOMReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1042, 348);
            this.Name = "frmBOMReport";
            this.Text = "BOM Report";
            this.Load += new System.EventHandler(this.frmBOMReport_Load);
            this.Shown += new System.EventHandler(this.frmBOMReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
