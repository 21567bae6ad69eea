namespace JalroNia.Accounts.RdlcReport.RdlcForms
{
    partial class OutStandingBillWise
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
            this.components = new System.ComponentModel.Container();
            this.DatasetAccountBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rptOutStanding1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.DatasetAccountBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // DatasetAccountBindingSource
            // 
            this.DatasetAccountBindingSource.DataMember = "DSOUTSTANDINGBILLWISE";
            // 
            // rptOutStanding1
            // 
            this.rptOutStanding1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptOutStanding1.Location = new System.Drawing.Point(0, 0);
            this.rptOutStanding1.Name = "rptOutStanding1";
            this.rptOutStanding1.Size = new System.Drawing.Size(914, 489);
            this.rptOutStanding1.TabIndex = 1;
            // 
            // OutStandingBillWise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 489);
            this.Controls.Add(this.rptOutStanding1);
            this.Name = "OutStandingBillWise";
            this.Text = "OutStandingBillWise";
            this.Load += new System.EventHandler(this.OutStandingBillWise_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DatasetAccountBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer rptOutStanding;
        private System.Windows.Forms.BindingSource DatasetAccountBindingSource;
        private Microsoft.Reporting.WinForms.ReportViewer rptOutStanding1;
    }
}
