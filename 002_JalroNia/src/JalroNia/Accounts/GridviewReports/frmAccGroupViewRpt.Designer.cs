using ZenbeVia;
namespace JalroNia.Accounts.GridviewReports
{
    partial class frmAccGroupViewRpt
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
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmAccGroupViewRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(817, 522);
            this.Name = "frmAccGroupViewRpt";
            this.Text = "frmAccGroupViewRpt";
            this.Load += new System.EventHandler(this.frmAccGroupViewRpt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
