using System;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    partial class frmGSTR1Report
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
            // btnShow
            // 
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmGSTR1Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1037, 450);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmGSTR1Report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GSTR 1";
            this.Shown += new System.EventHandler(this.frmGSTR1Report_Shown);

            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
