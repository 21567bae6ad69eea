using System;

namespace JalroNia.General
{
    /// <summary>
    /// Shown when the database is below the release this program runs on, or a registered copy
    /// has no matching licence row. It tells the user that the database must be upgraded; it does
    /// not set General.VersionMigrated, so the caller ends the program.
    /// </summary>
    public partial class frmUpgradeVersion : ZenbeVia.Windows.Forms.Form
    {
        public frmUpgradeVersion()
        {
            InitializeComponent();
        }

        private void frmUpgradeVersion_Load(object sender, EventArgs e)
        {
            lblMessage.Text = "The database (release " + ZenbeVia.General.RELEASE_VERSION + ") is not upgraded for this version. Please contact your supplier to upgrade the database.";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
