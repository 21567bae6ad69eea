namespace JalroNia.Accounts.GridviewReports
{
    partial class frmBankStatementReport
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1139, 569);
            this.Name = "frmBankStatementReport";
            this.Text = "Bank Statement";
            this.Load += new System.EventHandler(this.frmBankStatementReport_Load);
            this.Shown += new System.EventHandler(this.frmBankStatementReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
