namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmItemsUsedForService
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmItemsUsedForService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 384);
            this.Name = "frmItemsUsedForService";
            this.Text = "Items Used For Service";
            this.Load += new System.EventHandler(this.frmItemsUsedForService_Load);
            this.Shown += new System.EventHandler(this.frmItemsUsedForService_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
