using System;
using System.IO;
using System.Windows.Forms;

using ZenbeVia;

namespace PelneTo
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Sign-in of the PelneTo app, as the main login does it: checks the user, loads the settings and
    /// opens the POS main window (PelneTo.frmMainGlobal in the global edition, the sale screen frmPOS otherwise). It runs as the application's first form or as a window over the ERP; when it
    /// was the first form, closing the next window ends the application.
    /// </summary>
    public partial class frmLogin : ZenbeVia.Windows.Forms.Form
    {
        private readonly bool isStartForm;

        public frmLogin()
        {
            InitializeComponent();
            isStartForm = Application.OpenForms.Count == 0;
            dtpDate.Value = DateTime.Today;
            txtUsername.Text = General.LOGGED_USERNAME;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            btnLogin.Enabled = false;
            // The main login's registration check runs first, for the same product and folder: a
            // failed check ends the attempt before any user lookup.
            General.PRODUCTCODE = "ERPOFS9";
            General.LOCALSYSTEMFOLDER = Path.GetDirectoryName(Application.ExecutablePath) + "\\Setup\\" + Environment.MachineName;
            JalroNia.General.Classes.Registration reg = new JalroNia.General.Classes.Registration();
            if (!reg.CheckRegistration()) { btnLogin.Enabled = true; return; }
            General.SoftwareDate = dtpDate.Value.Date;
            ValraTo.Masters.Users users = new ValraTo.Masters.Users();
            users.UserName = txtUsername.Text;
            users.Passwd = txtPaswd.Text;
            string lastUsername = "";
            try
            {
                string lastUserFile = General.LOCALSYSTEMFOLDER + "\\LastUser.cfg";
                if (File.Exists(lastUserFile))
                    lastUsername = ("" + File.ReadAllLines(lastUserFile)[0]).Trim();
            }
            catch (Exception) { }
            if (!users.loginUser(lastUsername))
            {
                General.ShowMessageBox("Invalid user name or password", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, false);
                btnLogin.Enabled = true;
                txtPaswd.Focus();
                return;
            }
            General.LOGGED_USERNAME = txtUsername.Text;
            General.LOGGED_PASSWORED = txtPaswd.Text;
            General.GetPresetWarehouseID();
            General.GetPresetCostCentreID();
            Settings.LoadAllSettings();
            General.getGeneralValues();
            UserRights.LoadUserRightsByUserType();
            // The global edition starts at the launcher (frmPOSGlobal); the other edition at its own sale screen, frmPOS.
            System.Windows.Forms.Form next = General.IS_APP_GLOBAL ? new frmMainGlobal() : NewSaleScreen();
            if (isStartForm)
                next.FormClosed += (s, args) => this.Close();
            next.Show();
            this.Hide();
            btnLogin.Enabled = true;
        }

        private static System.Windows.Forms.Form NewSaleScreen()
        {
            return new frmPOS("POS", Settings.InventorySettings.DefaultFormTypeForPOS, true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
