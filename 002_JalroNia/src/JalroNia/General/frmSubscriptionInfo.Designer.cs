namespace JalroNia.General
{
    partial class frmSubscriptionInfo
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
            this.lblCopyCaption = new ZenbeVia.Windows.Forms.Label();
            this.lblCopy = new ZenbeVia.Windows.Forms.Label();
            this.lblPlanCaption = new ZenbeVia.Windows.Forms.Label();
            this.lblPlan = new ZenbeVia.Windows.Forms.Label();
            this.lblValidCaption = new ZenbeVia.Windows.Forms.Label();
            this.lblValidUntil = new ZenbeVia.Windows.Forms.Label();
            this.lblDaysCaption = new ZenbeVia.Windows.Forms.Label();
            this.lblDaysLeft = new ZenbeVia.Windows.Forms.Label();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblCopyCaption
            // 
            this.lblCopyCaption.AutoSize = true;
            this.lblCopyCaption.Location = new System.Drawing.Point(15, 18);
            this.lblCopyCaption.Name = "lblCopyCaption";
            this.lblCopyCaption.Text = "Copy";
            // 
            // lblCopy
            // 
            this.lblCopy.AutoSize = true;
            this.lblCopy.Location = new System.Drawing.Point(170, 18);
            this.lblCopy.Name = "lblCopy";
            this.lblCopy.Text = "";
            // 
            // lblPlanCaption
            // 
            this.lblPlanCaption.AutoSize = true;
            this.lblPlanCaption.Location = new System.Drawing.Point(15, 48);
            this.lblPlanCaption.Name = "lblPlanCaption";
            this.lblPlanCaption.Text = "Subscription Plan";
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Location = new System.Drawing.Point(170, 48);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Text = "";
            // 
            // lblValidCaption
            // 
            this.lblValidCaption.AutoSize = true;
            this.lblValidCaption.Location = new System.Drawing.Point(15, 78);
            this.lblValidCaption.Name = "lblValidCaption";
            this.lblValidCaption.Text = "Valid Until";
            // 
            // lblValidUntil
            // 
            this.lblValidUntil.AutoSize = true;
            this.lblValidUntil.Location = new System.Drawing.Point(170, 78);
            this.lblValidUntil.Name = "lblValidUntil";
            this.lblValidUntil.Text = "";
            // 
            // lblDaysCaption
            // 
            this.lblDaysCaption.AutoSize = true;
            this.lblDaysCaption.Location = new System.Drawing.Point(15, 108);
            this.lblDaysCaption.Name = "lblDaysCaption";
            this.lblDaysCaption.Text = "Days Left";
            // 
            // lblDaysLeft
            // 
            this.lblDaysLeft.AutoSize = true;
            this.lblDaysLeft.Location = new System.Drawing.Point(170, 108);
            this.lblDaysLeft.Name = "lblDaysLeft";
            this.lblDaysLeft.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(300, 150);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSubscriptionInfo
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblDaysLeft);
            this.Controls.Add(this.lblDaysCaption);
            this.Controls.Add(this.lblValidUntil);
            this.Controls.Add(this.lblValidCaption);
            this.Controls.Add(this.lblPlan);
            this.Controls.Add(this.lblPlanCaption);
            this.Controls.Add(this.lblCopy);
            this.Controls.Add(this.lblCopyCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSubscriptionInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Subscription Info";
            this.Load += new System.EventHandler(this.frmSubscriptionInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblCopyCaption;
        private ZenbeVia.Windows.Forms.Label lblCopy;
        private ZenbeVia.Windows.Forms.Label lblPlanCaption;
        private ZenbeVia.Windows.Forms.Label lblPlan;
        private ZenbeVia.Windows.Forms.Label lblValidCaption;
        private ZenbeVia.Windows.Forms.Label lblValidUntil;
        private ZenbeVia.Windows.Forms.Label lblDaysCaption;
        private ZenbeVia.Windows.Forms.Label lblDaysLeft;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
