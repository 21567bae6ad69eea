namespace JalroNia.Accounts.GridviewReports
{
    partial class frmBalanceSheetVertical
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
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.cbSearchType.Size = new System.Drawing.Size(132, 23);
            this.ClientSize = new System.Drawing.Size(1144, 569);
            this.Name = "frmBalanceSheetVertical";
            this.Load += new System.EventHandler(this.frmBalanceSheetVertical_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
