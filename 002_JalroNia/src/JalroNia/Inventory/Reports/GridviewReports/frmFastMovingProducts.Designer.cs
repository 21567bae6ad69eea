namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmFastMovingProducts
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
            // frmFastMovingProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1072, 408);
            this.Name = "frmFastMovingProducts";
            this.Text = "Fast Moving Products";
            this.Load += new System.EventHandler(this.frmFastMovingProducts_Load);
            this.Shown += new System.EventHandler(this.frmFastMovingProducts_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
