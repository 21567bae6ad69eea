/*
 * Collects a supervisor password and a reason before a caller may modify a record. Each
 * constructor with a parameter stores one caller and clears that caller's IsAuthorisedtoModify
 * flag, so closing the form without a correct password leaves the caller unauthorised. When OK is
 * pressed with the matching supervisor password, the stored caller's flag is set to true, the
 * reason is passed back to it, and the form closes.
 */
using DevExpress.XtraEditors;
using Microsoft.CSharp.RuntimeBinder;
using ZenbeVia;
using static ZenbeVia.Settings;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    public class frmModificationDetails : ZenbeVia.Windows.Forms.Form
    {
        public frmModificationDetails()
        {
            this.components = null;
            this.InitializeComponent();
            this.ObjtxtRemarks = new ZenbeVia.Windows.Forms.TouchTextBox();
        }

        /// <summary>
        /// The remarks box is the caller's own control, so the reason typed here appears in that
        /// box. The caller is held as dynamic, so its members are bound only at run time.
        /// </summary>
        public frmModificationDetails(object objTouchSales, ref ZenbeVia.Windows.Forms.TouchTextBox txtRemark)
        {
            this.components = null;
            this.InitializeComponent();
            this.ObjtxtRemarks = txtRemark;
            this.objTs = objTouchSales;
            this.objTs.IsAuthorisedtoModify = false;
        }

        public frmModificationDetails(frmEditVoucher objfrmEdVr)
        {
            this.components = null;
            this.InitializeComponent();
            this.ObjtxtRemarks = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.objEditvchr = objfrmEdVr;
            this.objEditvchr.IsAuthorisedtoModify = false;
        }

        /// <summary>
        /// Callers typed as plain object land here. Their IsAuthorisedtoModify and
        /// ReasonForModification_Print members are resolved at run time, and a missing member
        /// raises a binder exception.
        /// </summary>
        public frmModificationDetails(object objordl)
        {
            this.components = null;
            this.InitializeComponent();
            this.ObjtxtRemarks = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.objOrd = objordl;
            this.objOrd.IsAuthorisedtoModify = false;
        }

        public frmModificationDetails(frmOrderLookup2 objordl)
        {
            this.components = null;
            this.InitializeComponent();
            this.ObjtxtRemarks = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.objOrd2 = objordl;
            this.objOrd2.IsAuthorisedtoModify = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A wrong password shows a message and leaves the form open with both boxes unchanged,
            // so the user can try again.
            if (this.txtPassword.Text != AccountsSettings.SupervisorPassword)
            {
                General.ShowMessageBox("Incorrect Password..", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // Each constructor sets at most one caller field, so at most one branch runs. With
                // the parameterless constructor no branch runs, and a correct password only closes
                // the form.
                if (this.objTs != null)
                {
                    this.ObjtxtRemarks.Text = this.txtReason.Text;
                    this.objTs.IsAuthorisedtoModify = true;
                }
                else if (this.objEditvchr != null)
                {
                    this.objEditvchr.IsAuthorisedtoModify = true;
                    this.objEditvchr.ModifyRemarks = this.txtReason.Text;
                }
                else if (this.objOrd != null)
                {
                    this.objOrd.IsAuthorisedtoModify = true;
                    this.objOrd.ReasonForModification_Print = this.txtReason.Text;
                }
                else if (this.objOrd2 != null)
                {
                    this.objOrd2.IsAuthorisedtoModify = true;
                    this.objOrd2.ReasonForModification_Print = this.txtReason.Text;
                }
                // Closing happens only on the correct-password path.
                base.Close();
            }
        }

        private void frmModificationDetails_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.txtReason = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.btnOK = new ZenbeVia.Windows.Forms.Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new Point(5, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(135, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Password       :";
            this.txtPassword.AllowEmptyString = true;
            this.txtPassword.AutoFocusToPreviousControl = true;
            this.txtPassword.AutoFoucsToNextControl = true;
            this.txtPassword.ControlCode = null;
            this.txtPassword.ControlValue = null;
            this.txtPassword.HideSelection = false;
            this.txtPassword.Location = new Point(141, 12);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(160, 24);
            this.txtPassword.TabIndex = 1;
            this.txtReason.AllowEmptyString = true;
            this.txtReason.AutoFocusToPreviousControl = true;
            this.txtReason.AutoFoucsToNextControl = true;
            this.txtReason.ControlCode = null;
            this.txtReason.ControlValue = null;
            this.txtReason.HideSelection = false;
            this.txtReason.Location = new Point(141, 42);
            this.txtReason.MaxLength = 100;
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new Size(281, 24);
            this.txtReason.TabIndex = 3;
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new Point(5, 45);
            this.label2.Name = "label2";
            this.label2.Size = new Size(61, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Reason  :";
            this.btnOK.ButtonValue = null;
            this.btnOK.ControlCode = null;
            this.btnOK.Location = new Point(141, 85);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(105, 53);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(434, 142);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.txtReason);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtPassword);
            base.Controls.Add(this.label1);
            base.Font = new Font("Segoe UI", 10f);
            base.KeyPreview = true;
            base.Margin = new Padding(3, 4, 3, 4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmModificationDetails";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Authorization Required..";
            base.Load += new EventHandler(this.frmModificationDetails_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Holds the caller's remarks box. Every constructor except the one taking a ref remarks
        /// box gives it a new box attached to no form.
        /// </summary>
        private ZenbeVia.Windows.Forms.TouchTextBox ObjtxtRemarks;

        /// <summary>
        /// These fields are dynamic and hold callers of no fixed type.
        /// </summary>
        private dynamic objTs;

        private frmEditVoucher objEditvchr;

        private dynamic objOrd;

        private frmOrderLookup2 objOrd2;

        private IContainer components;

        private ZenbeVia.Windows.Forms.Label label1;

        private ZenbeVia.Windows.Forms.TextBox txtPassword;

        private ZenbeVia.Windows.Forms.TextBox txtReason;

        private ZenbeVia.Windows.Forms.Label label2;

        private ZenbeVia.Windows.Forms.Button btnOK;
    }
}
