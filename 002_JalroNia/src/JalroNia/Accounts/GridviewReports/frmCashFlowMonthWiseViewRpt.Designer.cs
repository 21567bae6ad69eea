namespace JalroNia.Accounts.GridviewReports
{
    partial class frmCashFlowMonthWiseViewRpt
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Designer generated code"

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkShowDetails = new ZenbeVia.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkShowDetails);
            this.groupBox1.Controls.SetChildIndex(this.lblReportTitle, 0);
            this.groupBox1.Controls.SetChildIndex(this.chkShowDetails, 0);
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // chkShowDetails
            // 
            this.chkShowDetails.AutoFoucsToNextControl = true;
            this.chkShowDetails.AutoSize = true;
            this.chkShowDetails.ControlCode = null;
            this.chkShowDetails.ControlValue = null;
            this.chkShowDetails.Location = new System.Drawing.Point(549, 14);
            this.chkShowDetails.Name = "chkShowDetails";
            this.chkShowDetails.Size = new System.Drawing.Size(189, 19);
            this.chkShowDetails.TabIndex = 16;
            this.chkShowDetails.Text = "Show Details Ledger Wise";
            this.chkShowDetails.UseVisualStyleBackColor = true;
            // 
            // frmCashFlowMonthWiseViewRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 520);
            this.Name = "frmCashFlowMonthWiseViewRpt";
            this.Text = "Cash Flow During the Financial Period";
            this.Load += new System.EventHandler(this.frmCashFlowMonthWiseViewRpt_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private ZenbeVia.Windows.Forms.CheckBox chkShowDetails;
    }
}
