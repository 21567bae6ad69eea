namespace JalroNia.General
{
    partial class frmCheckForUpdates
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
            this.lblAppVersionCaption = new ZenbeVia.Windows.Forms.Label();
            this.lblAppVersion = new ZenbeVia.Windows.Forms.Label();
            this.lblDBVersionCaption = new ZenbeVia.Windows.Forms.Label();
            this.lblDBVersion = new ZenbeVia.Windows.Forms.Label();
            this.lblStatus = new ZenbeVia.Windows.Forms.Label();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblAppVersionCaption
            // 
            this.lblAppVersionCaption.AutoSize = true;
            this.lblAppVersionCaption.Location = new System.Drawing.Point(15, 18);
            this.lblAppVersionCaption.Name = "lblAppVersionCaption";
            this.lblAppVersionCaption.Text = "Application Version";
            // 
            // lblAppVersion
            // 
            this.lblAppVersion.AutoSize = true;
            this.lblAppVersion.Location = new System.Drawing.Point(190, 18);
            this.lblAppVersion.Name = "lblAppVersion";
            this.lblAppVersion.Text = "";
            // 
            // lblDBVersionCaption
            // 
            this.lblDBVersionCaption.AutoSize = true;
            this.lblDBVersionCaption.Location = new System.Drawing.Point(15, 48);
            this.lblDBVersionCaption.Name = "lblDBVersionCaption";
            this.lblDBVersionCaption.Text = "Database Version";
            // 
            // lblDBVersion
            // 
            this.lblDBVersion.AutoSize = true;
            this.lblDBVersion.Location = new System.Drawing.Point(190, 48);
            this.lblDBVersion.Name = "lblDBVersion";
            this.lblDBVersion.Text = "";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(15, 85);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(430, 40);
            this.lblStatus.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(280, 150);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmCheckForUpdates
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(460, 210);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblDBVersion);
            this.Controls.Add(this.lblDBVersionCaption);
            this.Controls.Add(this.lblAppVersion);
            this.Controls.Add(this.lblAppVersionCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCheckForUpdates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Check For Updates";
            this.Load += new System.EventHandler(this.frmCheckForUpdates_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblAppVersionCaption;
        private ZenbeVia.Windows.Forms.Label lblAppVersion;
        private ZenbeVia.Windows.Forms.Label lblDBVersionCaption;
        private ZenbeVia.Windows.Forms.Label lblDBVersion;
        private ZenbeVia.Windows.Forms.Label lblStatus;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
