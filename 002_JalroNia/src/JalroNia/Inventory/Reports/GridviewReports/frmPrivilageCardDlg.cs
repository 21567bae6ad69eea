/*
 * Collects a date range and an optional card number, then opens frmPrivilageCardReport with those
 * values and closes itself. The card number box is enabled only while chkCardNo is checked, both
 * when the dialog is built and on every check change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmPrivilageCardDlg : ZenbeVia.Windows.Forms.Form
    {
        public frmPrivilageCardDlg()
        {
            InitializeComponent();
            txtCardNo.Enabled = chkCardNo.Checked;

        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmPrivilageCardReport frm = new frmPrivilageCardReport();
            // An unchecked box sends an empty string, whatever text the box still holds.
            frm.CardNo = chkCardNo.Checked ? txtCardNo.Text : "";
            // Date drops the time of day, so the report receives midnight of each chosen day.
            frm.dtpFrom = dtpFrom.Value.Date;
            frm.dtpTo = dtpTo.Value.Date;

            // The report is shown modelessly, so it stays open after this dialog closes.
            frm.Show();
            this.Close();    
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        private void chkCardNo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCardNo.Checked)
                txtCardNo.Enabled = true;
            else
                txtCardNo.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Designer Code"
        /// <summary>
        /// This method has been used as a designer method.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrivilageCardDlg));
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkCardNo = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtCardNo = new ZenbeVia.Windows.Forms.TextBox();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.SuspendLayout();
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-15, 35);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(468, 11);
            this.lineSeprator1.TabIndex = 0;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-28, 143);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(468, 11);
            this.lineSeprator2.TabIndex = 1;
            this.lineSeprator2.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(41, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(230, 26);
            this.lblTitle.TabIndex = 56;
            this.lblTitle.Text = "PRIVILEGE CARD REPORT";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(15, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 57;
            this.label1.Text = "From Date:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(18, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 58;
            this.label2.Text = "To Date:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd/MM/yyyy; ";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(85, 54);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(153, 20);
            this.dtpFrom.TabIndex = 59;
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd/MM/yyyy; ";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(85, 80);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(153, 20);
            this.dtpTo.TabIndex = 60;
            // 
            // chkCardNo
            // 
            this.chkCardNo.AutoFoucsToNextControl = true;
            this.chkCardNo.AutoSize = true;
            this.chkCardNo.ControlCode = null;
            this.chkCardNo.ControlValue = null;
            this.chkCardNo.Location = new System.Drawing.Point(13, 113);
            this.chkCardNo.Name = "chkCardNo";
            this.chkCardNo.Size = new System.Drawing.Size(65, 17);
            this.chkCardNo.TabIndex = 61;
            this.chkCardNo.Text = "Card No";
            this.chkCardNo.UseVisualStyleBackColor = true;
            this.chkCardNo.CheckedChanged += new System.EventHandler(this.chkCardNo_CheckedChanged);
            // 
            // txtCardNo
            // 
            this.txtCardNo.AllowEmptyString = true;
            this.txtCardNo.AutoFocusToPreviousControl = true;
            this.txtCardNo.AutoFoucsToNextControl = true;
            this.txtCardNo.ControlCode = null;
            this.txtCardNo.ControlValue = null;
            this.txtCardNo.HideSelection = false;
            this.txtCardNo.Location = new System.Drawing.Point(85, 111);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(219, 20);
            this.txtCardNo.TabIndex = 62;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(145, 162);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 3;
            this.btnClose.Tag = "D08536D9-7F27-4379-B9ED-39F80EE9700A";
            this.btnClose.Text = "Cl&ose";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(61, 162);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 2;
            this.btnShow.Tag = "6E612FE6-E38F-40C9-A2B7-B06DBD73F776";
            this.btnShow.Text = "S&how";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmPrivilageCardDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 197);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.chkCardNo);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmPrivilageCardDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Privilege Card Report";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region "Designer Variable Declarations"
        private System.ComponentModel.IContainer components = null; //Requird designer variable  
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        /// <summary>
        /// Public, like the other input controls below, so other classes can read or set them
        /// directly.
        /// </summary>
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenbeVia.Windows.Forms.CheckBox chkCardNo;
        public ZenbeVia.Windows.Forms.TextBox txtCardNo;
        #endregion
    }
}
