using System;
using System.IO;

namespace JalroNia
{
    /// <summary>
    /// Sets the SQL login that the database configuration uses for a remote server: it writes the
    /// BriterelDc file beside the program (user name on the first line between UN1 tags, password on
    /// the second between UN2 tags), the file frmSqlConfig reads; Remove deletes it, so integrated
    /// security is used again.
    /// </summary>
    public partial class frmRemoteDb : ZenbeVia.Windows.Forms.Form
    {
        private readonly string RemoteDbFile = AppDomain.CurrentDomain.BaseDirectory + "BriterelDc";

        public frmRemoteDb()
        {
            InitializeComponent();
            btnRemove.Enabled = File.Exists(RemoteDbFile);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtUserName.Text.Trim() == "") return;
            using (StreamWriter sw = new StreamWriter(RemoteDbFile, false))
            {
                sw.WriteLine("<UN1>" + txtUserName.Text.Trim() + "</UN1>");
                sw.WriteLine("<UN2>" + txtPassword.Text + "</UN2>");
            }
            this.Close();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (File.Exists(RemoteDbFile)) File.Delete(RemoteDbFile);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
