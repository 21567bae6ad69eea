/*
 * Checks a typed pass key against the current branch. On success it records the key and ends the
 * dialog with OK; any other way out stores no key. The Users object does the lookup itself, so
 * this form only decides whether to accept, retry or close.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace GarteFen.Transactions
{
    /// <summary>
    /// Staff sign-in of the touch sales screen: the staff member enters the pass key, which
    /// ValraTo.Masters.Users.loginUserByPassKey checks for this branch and which then sets the session user,
    /// employee and user name. The key is kept in General.LOGGED_BY_KEY. The touch sales screen opens it
    /// modally and reads General.EMPLOYEEID and General.LOGGED_USERNAME afterwards.
    /// </summary>
    public class frmLoginLogout : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPassKey;
        private ZenbeVia.Windows.Forms.Button btnLogin;
        private ZenbeVia.Windows.Forms.Button btnClose;

        public frmLoginLogout()
        {
            components = null;
            InitializeComponent();
        }

        private void BtnLogin_Click(object sender, EventArgs e)
        {
            ValraTo.Masters.Users users = new ValraTo.Masters.Users();
            users.PassKey = txtPassKey.Text;
            // An empty key is rejected without a lookup. A failed check clears and refocuses the
            // box, so the dialog stays open for another try.
            if (txtPassKey.Text == "" || !users.loginUserByPassKey(General.BRANCHID.ToString()))
            {
                General.ShowMessageBox("Invalid pass key", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassKey.Text = "";
                txtPassKey.Focus();
                return;
            }
            // The key is stored only after a successful check, so a rejected attempt never
            // overwrites the previous value.
            General.LOGGED_BY_KEY = txtPassKey.Text;
            // Only this path sets OK. Closing or pressing Esc, which triggers btnClose through
            // CancelButton, gives Cancel to the modal caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new ZenbeVia.Windows.Forms.Label();
            txtPassKey = new ZenbeVia.Windows.Forms.TouchTextBox();
            btnLogin = new ZenbeVia.Windows.Forms.Button();
            btnClose = new ZenbeVia.Windows.Forms.Button();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(20, 24);
            label1.Name = "label1";
            label1.Text = "Pass Key";
            txtPassKey.Location = new System.Drawing.Point(100, 20);
            txtPassKey.Name = "txtPassKey";
            txtPassKey.PasswordChar = '*';
            txtPassKey.Size = new System.Drawing.Size(200, 26);
            btnLogin.Location = new System.Drawing.Point(100, 64);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new System.Drawing.Size(95, 36);
            btnLogin.Text = "&Login";
            btnLogin.Click += new EventHandler(BtnLogin_Click);
            btnClose.Location = new System.Drawing.Point(205, 64);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(95, 36);
            btnClose.Text = "&Close";
            btnClose.Click += new EventHandler(BtnClose_Click);
            AcceptButton = btnLogin;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(330, 120);
            Controls.Add(label1);
            Controls.Add(txtPassKey);
            Controls.Add(btnLogin);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmLoginLogout";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Staff Login";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
