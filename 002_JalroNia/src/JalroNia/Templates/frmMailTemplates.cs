/*
 * Takes a recipient list, a subject and a body, and sends them in one call to SendEmail when Send
 * is clicked. It shows either a confirmation or the exception's message in a message box. The
 * three text boxes are the only state, and nothing is cleared after sending. Close and the Escape
 * key (through CancelButton) both shut the form.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Templates
{
    /// <summary>
    /// Mail template (menu "Mail Template"): a subject and an HTML body, sent to the addresses
    /// given (comma separated) through ZenbeVia.CustomeMail.SendEmail with the mail settings of
    /// the configuration. The code names no store for templates, so nothing is kept.
    /// </summary>
    public class frmMailTemplates : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.Label lblTo;
        private ZenbeVia.Windows.Forms.TextBox txtTo;
        private ZenbeVia.Windows.Forms.Label lblSubject;
        private ZenbeVia.Windows.Forms.TextBox txtSubject;
        private ZenbeVia.Windows.Forms.Label lblBody;
        private ZenbeVia.Windows.Forms.TextBox txtBody;
        private ZenbeVia.Windows.Forms.Button btnSend;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;

        public frmMailTemplates()
        {
            InitializeComponent();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Only the recipient box is checked, and only for being blank after trimming, so an
            // empty subject or body is still sent.
            if (txtTo.Text.Trim() == "")
            {
                ZenbeVia.General.ShowMessageBox("Enter the address to send to", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtTo.Focus();
                return;
            }
            try
            {
                // The recipient text is trimmed but the subject and body go exactly as typed. Any
                // exception from the send is caught below, so the form stays open with its text
                // for another try.
                new ZenbeVia.CustomeMail().SendEmail(txtTo.Text.Trim(), txtSubject.Text, txtBody.Text);
                ZenbeVia.General.ShowMessageBox("Mail sent", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.txtTo = new ZenbeVia.Windows.Forms.TextBox();
            this.lblSubject = new ZenbeVia.Windows.Forms.Label();
            this.txtSubject = new ZenbeVia.Windows.Forms.TextBox();
            this.lblBody = new ZenbeVia.Windows.Forms.Label();
            this.txtBody = new ZenbeVia.Windows.Forms.TextBox();
            this.btnSend = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(12, 18);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "To";
            this.txtTo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTo.Location = new System.Drawing.Point(90, 15);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(498, 24);
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new System.Drawing.Point(12, 50);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Text = "Subject";
            this.txtSubject.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSubject.Location = new System.Drawing.Point(90, 47);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(498, 24);
            this.lblBody.AutoSize = true;
            this.lblBody.Location = new System.Drawing.Point(12, 82);
            this.lblBody.Name = "lblBody";
            this.lblBody.Text = "Body";
            this.txtBody.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtBody.Location = new System.Drawing.Point(90, 79);
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBody.Size = new System.Drawing.Size(498, 250);
            this.btnSend.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSend.Location = new System.Drawing.Point(382, 340);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(100, 32);
            this.btnSend.Text = "&Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Location = new System.Drawing.Point(488, 340);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(600, 384);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.txtBody);
            this.Controls.Add(this.lblBody);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.txtTo);
            this.Controls.Add(this.lblTo);
            this.Name = "frmMailTemplates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mail Template";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
