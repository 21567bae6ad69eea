/*
 * Edits one stored linked-server record through a small dialog. On load it asks LinkedServer for
 * the saved details, fills the four text boxes and the server-type combo from the first row, and
 * remembers the loaded server name. Save checks that the server, database and username fields are
 * filled, copies all fields into a new LinkedServer and saves them. The first cell of the save
 * result decides between writing a user-action log entry and showing an error. Close logs the
 * action and then closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalroNia.General.Classes;


namespace JalroNia.General
{
    public partial class frmLinkedServer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Server name as it was loaded, or empty when no row exists; used only to show the old
        /// name in the save log entry.
        /// </summary>
        string LinkedServerName;
        public frmLinkedServer()
        {
            InitializeComponent();
            RuntimeInitializer.Initializer.Initialize();
            LinkedServerName = "";
        }

        private void frmLinkedServer_Load(object sender, EventArgs e)
        {
            try
            {
                LinkedServer objLinkedServer = new LinkedServer();
                DataSet dsLinkedServer = new DataSet();
                dsLinkedServer = objLinkedServer.LoadLinkedServerDetails();
                // With no rows the fields stay blank and LinkedServerName stays empty, so a later
                // save logs an empty old name.
                if (dsLinkedServer.Tables[0].Rows.Count > 0)
                {
                    txtServerName.Text = dsLinkedServer.Tables[0].Rows[0]["SERVERNAME"].ToString();
                    txtDBName.Text = dsLinkedServer.Tables[0].Rows[0]["DBNAME"].ToString();
                    txtUsername.Text = dsLinkedServer.Tables[0].Rows[0]["USERNAME"].ToString();
                    txtPassword.Text = dsLinkedServer.Tables[0].Rows[0]["PASSWORD"].ToString();
                    // The stored text is matched against the combo's list items, so a value other
                    // than "SQL Server" or "Oracle" leaves nothing selected.
                    cbServerType.SelectedItem = dsLinkedServer.Tables[0].Rows[0]["SERVERTYPE"].ToString();
                    LinkedServerName = txtServerName.Text;
                }
                ZenbeVia.General.SaveUserActions("Form Load", "Link Server", FormCode, "");
            }
            catch (Exception ex) { }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (validateControls())
                {
                    DataSet dsLinkedServer = new DataSet();
                    LinkedServer objLinkedServer = new LinkedServer();

                    objLinkedServer.ServerName = txtServerName.Text;
                    objLinkedServer.DBName = txtDBName.Text;
                    objLinkedServer.UserName = txtUsername.Text;
                    objLinkedServer.Password = txtPassword.Text;
                    // The combo's text is taken as is; validateControls does not check it, so an
                    // empty server type can be saved.
                    objLinkedServer.ServerType = cbServerType.Text;

                    dsLinkedServer = objLinkedServer.SaveLinkedServerDetails();

                    if (dsLinkedServer.Tables[0].Rows.Count > 0)
                    {
                        // The first cell of the first row is the outcome: 1 logs the change from
                        // the loaded name to the new one, and any other integer shows the error
                        // box. A non-numeric value throws and ends in the catch message, and an
                        // empty result table does nothing.
                        if (Convert.ToInt32(dsLinkedServer.Tables[0].Rows[0][0].ToString()) == 1)
                        {
                            ZenbeVia.General.SaveUserActions("Edite Linked Server From :" + LinkedServerName +":" + "TO :"+ txtServerName.Text, "Link server", FormCode, "");

                        }
                        else
                        {
                            ZenbeVia.General.ShowMessageBox("Invalid Linked Server Detail..!", "Check Linked Server", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        }
                    }
                }
            }
            catch (Exception)
            {
                ZenbeVia.General.ShowMessageBox("Unable to save linked server:", "Check Linked Server", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }

        /// <summary>
        /// validate no data,server,dbname, username. when validating any type of error ocurrs it will show error message
        /// </summary>
        /// <returns>
        /// True or False
        /// </returns>
        private bool validateControls()
        {
            // Password and server type are not required, so either may be empty.
            if (txtServerName.Text != "" && txtDBName.Text != "" && txtUsername.Text != "")
            {
                return true;
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Incomplete Information", "Complete Filling", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                // Focus moves to the first empty field from top to bottom; for example, a filled
                // server name with an empty database name focuses txtDBName.
                if (txtServerName.Text == "")
                    txtServerName.Focus();
                else if (txtDBName.Text == "")
                    txtDBName.Focus();
                else
                    txtUsername.Focus();
                return false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The close action is logged before the form closes.
            ZenbeVia.General.SaveUserActions("Close Form", "Close Linked Server", FormCode, "");
            this.Close();
        }

    }
}
