using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.HR.GridViewReports
{
    public partial class frmSalarySlip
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            //lblReportTitle
            //
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            //
            //frmSalarySlip
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 302);
            this.Name = ("frmSalarySlip");
            this.Text = ("Salary Slip");
            this.Load += new System.EventHandler(this.frmSalarySlip_Load);
            this.Shown += new System.EventHandler(this.frmSalarySlip_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
