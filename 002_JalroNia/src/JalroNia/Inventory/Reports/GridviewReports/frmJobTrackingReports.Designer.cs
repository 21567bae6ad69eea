namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmJobTrackingReports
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
            // frmJobTrackingReports
            // 
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Name = "frmJobTrackingReports";
            this.Text = "Job Tracking";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
