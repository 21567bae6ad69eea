using System;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    partial class frmCloudSyncException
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
            groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbSearchType
            // 
            this.cbSearchType.Size = new System.Drawing.Size(132, 23);
            // 
            // frmCloudSyncException
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.FormCode = "BACKUPLOG";
            this.Name = "frmCloudSyncException";
            this.Text = "Cloud Sync Exception";
            this.Load += new System.EventHandler(this.frmCloudSyncException_Load);
            
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
