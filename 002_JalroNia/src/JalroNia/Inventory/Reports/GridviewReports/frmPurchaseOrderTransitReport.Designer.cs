using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia.Windows;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmPurchaseOrderTransitReport
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Button btnEdit;
        private ZenbeVia.Windows.Forms.TextBox txtsearchInvoice;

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
            this.btnEdit = new ZenbeVia.Windows.Forms.Button();
            this.txtsearchInvoice = new ZenbeVia.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbSearchType
            // 
            this.cbSearchType.Size = new System.Drawing.Size(132, 23);
            // 
            // btnEdit
            // 
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            this.btnEdit.Location = new System.Drawing.Point(0, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 19;
            this.btnEdit.Visible = false;
            // 
            // txtsearchInvoice
            // 
            this.txtsearchInvoice.AllowEmptyString = true;
            this.txtsearchInvoice.AutoFocusToPreviousControl = true;
            this.txtsearchInvoice.AutoFoucsToNextControl = true;
            this.txtsearchInvoice.ControlCode = null;
            this.txtsearchInvoice.ControlValue = null;
            this.txtsearchInvoice.EnableSpecialChar = true;
            this.txtsearchInvoice.HideSelection = false;
            this.txtsearchInvoice.IsValueChanged = false;
            this.txtsearchInvoice.Location = new System.Drawing.Point(25, 2);
            this.txtsearchInvoice.Name = "txtsearchInvoice";
            this.txtsearchInvoice.Size = new System.Drawing.Size(100, 21);
            this.txtsearchInvoice.TabIndex = 18;
            this.txtsearchInvoice.Visible = false;
            // 
            // frmJobTrackingReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1139, 569);
            this.Controls.Add(this.txtsearchInvoice);
            this.Controls.Add(this.btnEdit);
            this.FormCode = ZenbeVia.LatinToHindi.L2H("frmPom=Usrt[Iu=eoo,iT");
            this.Name = "frmJobTrackingReports";
            this.Load += new System.EventHandler(this.frmJobTrackingReports_Load);
            this.Controls.SetChildIndex(this.rbSelection, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.rbFiltering, 0);
            this.Controls.SetChildIndex(this.txtSearchItems, 0);
            this.Controls.SetChildIndex(this.cbSearchType, 0);
            this.Controls.SetChildIndex(this.btnEdit, 0);
            this.Controls.SetChildIndex(this.txtsearchInvoice, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
