namespace JalroNia.Accounts.GridviewReports
{
    partial class frmCounterShiftReport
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
            this.btnShowClosingReport = new ZenbeVia.Windows.Forms.Button();
            this.btnDatewiseShiftReport = new ZenbeVia.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // cbSearchType
            // 
            this.cbSearchType.Size = new System.Drawing.Size(132, 23);
            // 
            // btnShowClosingReport
            // 
            this.btnShowClosingReport.ButtonValue = null;
            this.btnShowClosingReport.ControlCode = null;
            this.btnShowClosingReport.Location = new System.Drawing.Point(533, 9);
            this.btnShowClosingReport.Name = "btnShowClosingReport";
            this.btnShowClosingReport.Size = new System.Drawing.Size(150, 22);
            this.btnShowClosingReport.TabIndex = 16;
            this.btnShowClosingReport.Text = "Shift Closing Report";
            this.btnShowClosingReport.UseVisualStyleBackColor = true;
            this.btnShowClosingReport.Click += new System.EventHandler(this.btnShowClosingReport_Click);
            // 
            // btnDatewiseShiftReport
            // 
            this.btnDatewiseShiftReport.ButtonValue = null;
            this.btnDatewiseShiftReport.ControlCode = null;
            this.btnDatewiseShiftReport.Location = new System.Drawing.Point(689, 9);
            this.btnDatewiseShiftReport.Name = "btnDatewiseShiftReport";
            this.btnDatewiseShiftReport.Size = new System.Drawing.Size(186, 22);
            this.btnDatewiseShiftReport.TabIndex = 16;
            this.btnDatewiseShiftReport.Text = "Datewise Shift Report";
            this.btnDatewiseShiftReport.UseVisualStyleBackColor = true;
            this.btnDatewiseShiftReport.Click += new System.EventHandler(this.btnDatewiseShiftReport_Click);
            // 
            // frmCounterShiftReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 573);
            this.Controls.Add(this.btnDatewiseShiftReport);
            this.Controls.Add(this.btnShowClosingReport);
            this.Name = "frmCounterShiftReport";
            this.Text = "Counter Shift Report";
            this.Load += new System.EventHandler(this.frmCounterShiftReport_Load);
            this.Shown += new System.EventHandler(this.frmCounterShiftReport_Shown);
            this.Controls.SetChildIndex(this.rbSelection, 0);
            this.Controls.SetChildIndex(this.rbFiltering, 0);
            this.Controls.SetChildIndex(this.txtSearchItems, 0);
            this.Controls.SetChildIndex(this.cbSearchType, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnShowClosingReport, 0);
            this.Controls.SetChildIndex(this.btnDatewiseShiftReport, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.Button btnShowClosingReport;
        private ZenbeVia.Windows.Forms.Button btnDatewiseShiftReport;
    }
}
