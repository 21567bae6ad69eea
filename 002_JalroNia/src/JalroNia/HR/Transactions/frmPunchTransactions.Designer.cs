namespace JalroNia.HR.Transactions
{
    partial class frmPunchTransactions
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
            // frmPunchTransactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 403);
            this.Name = "frmPunchTransactions";
            this.Text = "Punch Transactions";
            this.Load += new System.EventHandler(this.frmPunchTransactions_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
