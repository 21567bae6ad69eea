using System;
using System.Windows.Forms;

namespace JalroNia.General
{
    /// <summary>
    /// Compares the version of the running program with the version the database was brought up
    /// to.
    /// </summary>
    public partial class frmCheckForUpdates : ZenbeVia.Windows.Forms.Form
    {
        public frmCheckForUpdates()
        {
            InitializeComponent();
        }

        private void frmCheckForUpdates_Load(object sender, EventArgs e)
        {
            string appVersion = GeneralClass.GetProductVersion();
            // GetCurrentDBVersion sets EXEVERSION from the database as it reads.
            GeneralClass.GetCurrentDBVersion();
            lblAppVersion.Text = appVersion;
            lblDBVersion.Text = ZenbeVia.General.EXEVERSION;
            if (appVersion == ZenbeVia.General.EXEVERSION)
                lblStatus.Text = "This program is the version of the database.";
            else
                lblStatus.Text = "A new version is available. Please install the new version.";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
