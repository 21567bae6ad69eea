namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmStockLedgerReport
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
            // frmStockLedgerReport
            // 
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Name = "frmStockLedgerReport";
            this.Text = "Stock Ledger";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
