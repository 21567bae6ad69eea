namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmConsolidateSummaryReport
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
            this.pnlParameters = new ZenbeVia.Windows.Forms.Panel();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.groupBox1.SuspendLayout();
            this.pnlParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Size = new System.Drawing.Size(1266, 40);
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.lblReportTitle.Size = new System.Drawing.Size(1130, 14);
            // 
            // pnlParameters
            // 
            this.pnlParameters.ControlCode = null;
            this.pnlParameters.Controls.Add(this.label5);
            this.pnlParameters.Controls.Add(this.btnShow);
            this.pnlParameters.Controls.Add(this.label4);
            this.pnlParameters.Controls.Add(this.dtpTo);
            this.pnlParameters.Controls.Add(this.dtpDateFrom);
            this.pnlParameters.Location = new System.Drawing.Point(517, 2);
            this.pnlParameters.Name = "pnlParameters";
            this.pnlParameters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlParameters.Size = new System.Drawing.Size(331, 30);
            this.pnlParameters.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(9, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 15);
            this.label5.TabIndex = 24;
            this.label5.Text = "From";
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(265, 4);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(54, 23);
            this.btnShow.TabIndex = 19;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click_1);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(142, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 15);
            this.label4.TabIndex = 18;
            this.label4.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(168, 4);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(91, 21);
            this.dtpTo.TabIndex = 17;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(48, 4);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(91, 21);
            this.dtpDateFrom.TabIndex = 16;
            // 
            // frmConsolidateSummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 302);
            this.Controls.Add(this.pnlParameters);
            this.Name = "frmConsolidateSummaryReport";
            this.Text = "Sales Return Summary";
            this.Load += new System.EventHandler(this.frmCounterShiftClosingReport_Load);
            this.Shown += new System.EventHandler(this.frmConsolidateSummaryReport_Shown);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.pnlParameters, 0);
            this.groupBox1.ResumeLayout(false);
            this.pnlParameters.ResumeLayout(false);
            this.pnlParameters.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.Panel pnlParameters;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
    }
}
