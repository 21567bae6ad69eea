namespace JalroNia.Accounts.GridviewReports
{
    partial class frmAgingAnalysisReport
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
            this.ClientSize = new System.Drawing.Size(1021, 434);
            this.Name = "frmAgingAnalysisReport";
            this.Text = "Aging Analysis Report";
            this.Load += new System.EventHandler(this.frmAgingAnalysisReport_Load);
            this.Shown += new System.EventHandler(this.frmAgingAnalysisReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
