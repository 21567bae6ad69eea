namespace JalroNia.Accounts.Masters {
    partial class frmMasterViewAdvancedGlobal {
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
            this.progressLoading = new DevExpress.XtraWaitForm.ProgressPanel();
            this.SuspendLayout();
            // 
            // progressLoading
            // 
            this.progressLoading.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressLoading.Appearance.Options.UseBackColor = true;
            this.progressLoading.BarAnimationElementThickness = 2;
            this.progressLoading.Caption = "Please wait...";
            this.progressLoading.Description = "Loading data...";
            this.progressLoading.Location = new System.Drawing.Point(247, 176);
            this.progressLoading.Name = "progressLoading";
            this.progressLoading.Size = new System.Drawing.Size(147, 46);
            this.progressLoading.TabIndex = 20;
            this.progressLoading.Text = "progressPanel1";
            this.progressLoading.Visible = false;
            // 
            // frmMasterViewAdvancedGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1223, 514);
            this.Controls.Add(this.progressLoading);
            this.Name = "frmMasterViewAdvancedGlobal";
            this.Text = "Masters";
            this.Shown += new System.EventHandler(this.frmMasterViewAdvancedGlobal_Shown);
            this.Controls.SetChildIndex(this.chkAutoRefresh, 0);
            this.Controls.SetChildIndex(this.progressLoading, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraWaitForm.ProgressPanel progressLoading;
    }
}
