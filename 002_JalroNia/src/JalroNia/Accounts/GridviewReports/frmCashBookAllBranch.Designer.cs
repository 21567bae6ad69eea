namespace JalroNia.Accounts.GridviewReports
{
    partial class frmCashBookAllBranch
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
            // frmCashBookAllBranch
            // 
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Name = "frmCashBookAllBranch";
            this.Text = "Cash Book - All Branches";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
