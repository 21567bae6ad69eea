namespace JalroNia.Accounts.GridviewReports
{
    partial class frmDailyClosingReport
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(539, 8);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(103, 21);
            this.dtpTo.TabIndex = 28;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(648, 6);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(86, 23);
            this.btnShow.TabIndex = 27;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmDailyClosingReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 411);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.btnShow);
            this.Name = "frmDailyClosingReport";
            this.Text = "Daily Closing Report";
            this.Controls.SetChildIndex(this.btnShow, 0);
            this.Controls.SetChildIndex(this.dtpTo, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.Button btnShow;
    }
}
