namespace JalroNia.Inventory.Reports.DevExpressReports
{
    partial class frmDailySummaryReports
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cbReportof = new ZenbeVia.Windows.Forms.ComboBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.Location = new System.Drawing.Point(838, 7);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(1118, 6);
            // 
            // dtpTo
            // 
            this.dtpTo.Location = new System.Drawing.Point(1008, 7);
            // 
            // lblDateTo
            // 
            this.lblDateTo.Location = new System.Drawing.Point(951, 9);
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Location = new System.Drawing.Point(764, 11);
            // 
            // cbReportof
            // 
            this.cbReportof.AllowDrop = true;
            this.cbReportof.AllowEmptyString = true;
            this.cbReportof.AllowNonListItem = false;
            this.cbReportof.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cbReportof.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbReportof.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbReportof.AutoFocusToPreviousControl = true;
            this.cbReportof.AutoFoucsToNextControl = true;
            this.cbReportof.ControlCode = null;
            this.cbReportof.ControlValue = null;
            this.cbReportof.FormattingEnabled = true;
            this.cbReportof.HasControlKeyPressed = false;
            this.cbReportof.IsValueChanged = false;
            this.cbReportof.Items.AddRange(new object[] {
            "Qty"});
            this.cbReportof.Location = new System.Drawing.Point(403, 6);
            this.cbReportof.Name = "cbReportof";
            this.cbReportof.Size = new System.Drawing.Size(250, 21);
            this.cbReportof.TabIndex = 54;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(210, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 59;
            // 
            // frmDailySummaryReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1294, 453);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbReportof);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmDailySummaryReports";
            this.Resize += new System.EventHandler(this.frmDailySummaryReports_Resize);
            this.Controls.SetChildIndex(this.dtpTo, 0);
            this.Controls.SetChildIndex(this.btnShow, 0);
            this.Controls.SetChildIndex(this.lblDateFrom, 0);
            this.Controls.SetChildIndex(this.dtpDateFrom, 0);
            this.Controls.SetChildIndex(this.lblDateTo, 0);
            this.Controls.SetChildIndex(this.cbReportof, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.ComboBox cbReportof;
        private ZenbeVia.Windows.Forms.Label label2;
    }
}
