using System;
using System.Windows.Forms;

namespace JalroNia.General
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Lock screen shown modally over the application. It closes only when the logged-in user's
    /// password is typed again.
    /// </summary>
    public partial class frmlock : ZenbeVia.Windows.Forms.Form
    {
        private bool unlocked;

        public frmlock()
        {
            InitializeComponent();
            this.CloseOnEscape = false;
            lblMessage.Text = "Locked by " + General.LOGGED_USERNAME;
            txtUser.Text = General.LOGGED_USERNAME;
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text == General.LOGGED_PASSWORED)
            {
                unlocked = true;
                this.Close();
            }
            else
            {
                General.ShowMessageBox("Invalid password", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, false);
                txtPassword.Text = "";
                txtPassword.Focus();
            }
        }

        private void frmlock_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the password closes the lock; a shut-down of Windows or the application still
            // goes through.
            if (!unlocked && e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
        }
    }
}
