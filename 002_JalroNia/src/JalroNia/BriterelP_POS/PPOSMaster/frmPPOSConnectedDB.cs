/*
 * Fetches the databases connected to the van-sale master database for the current branch from a
 * web service and shows them in a read-only grid. The list is fetched when the form loads and
 * again after each successful save. Save checks that server and database are filled in, sends all
 * five fields, then clears the inputs and refreshes the grid. A false result or any exception only
 * shows a message box. The layout is built in code, with AddField placing each label and text box
 * pair.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.BriterelP_POS.PPOSMaster
{
    /// <summary>
    /// The databases connected to this van-sales master database on the central web service
    /// (Get_ConnectedDBs), and adding one (Save_ConnectedDBs) for the current branch.
    /// </summary>
    public class frmPPOSConnectedDB : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.DataGridView dgvConnectedDBs;
        private ZenbeVia.Windows.Forms.Label lblServer;
        private ZenbeVia.Windows.Forms.TextBox txtServer;
        private ZenbeVia.Windows.Forms.Label lblDatabase;
        private ZenbeVia.Windows.Forms.TextBox txtDatabase;
        private ZenbeVia.Windows.Forms.Label lblUserName;
        private ZenbeVia.Windows.Forms.TextBox txtUserName;
        private ZenbeVia.Windows.Forms.Label lblPassword;
        private ZenbeVia.Windows.Forms.TextBox txtPassword;
        private ZenbeVia.Windows.Forms.Label lblEmail;
        private ZenbeVia.Windows.Forms.TextBox txtEmail;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;

        public frmPPOSConnectedDB()
        {
            InitializeComponent();
            // Loading is tied to Load rather than the constructor, so the service is only called
            // once the form is actually shown.
            this.Load += new EventHandler(frmPPOSConnectedDB_Load);
        }

        private void frmPPOSConnectedDB_Load(object sender, EventArgs e)
        {
            LoadConnectedDBs();
        }

        private void LoadConnectedDBs()
        {
            try
            {
                com.briterel.ppos3.WebService ws = new com.briterel.ppos3.WebService();
                // If BRANCHID cannot be converted to an int, the exception goes to the catch below
                // and the grid keeps its previous contents.
                DataSet ds = ws.Get_ConnectedDBs(ZenbeVia.General.VanSaleMasterDBID, Convert.ToInt32(ZenbeVia.General.BRANCHID));
                // A null DataSet or one with no tables empties the grid instead of throwing.
                dgvConnectedDBs.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Because of Trim, whitespace-only input counts as empty; user name, password and
            // email may be left blank.
            if (txtServer.Text.Trim() == "" || txtDatabase.Text.Trim() == "")
            {
                ZenbeVia.General.ShowMessageBox("Enter the server and the database", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                com.briterel.ppos3.WebService ws = new com.briterel.ppos3.WebService();
                // The password is the only value sent untrimmed, so its leading and trailing
                // spaces are kept.
                if (ws.Save_ConnectedDBs(ZenbeVia.General.VanSaleMasterDBID, Convert.ToInt32(ZenbeVia.General.BRANCHID), txtServer.Text.Trim(), txtDatabase.Text.Trim(), txtUserName.Text.Trim(), txtPassword.Text, txtEmail.Text.Trim()))
                {
                    // The fields are cleared only after a successful save, so a failed attempt
                    // keeps the input for retrying.
                    txtServer.Text = txtDatabase.Text = txtUserName.Text = txtPassword.Text = txtEmail.Text = "";
                    LoadConnectedDBs();
                }
                else
                    ZenbeVia.General.ShowMessageBox("Could not save the database", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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

        /// <summary>
        /// Each call sets a label to 3 pixels below the box's top so their text lines up. For
        /// example, top 225 puts the label at (12,228) and the box at (110,225); callers step top
        /// by 30 per row.
        /// </summary>
        private void AddField(ZenbeVia.Windows.Forms.Label label, string text, ZenbeVia.Windows.Forms.TextBox box, string name, int top)
        {
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(12, top + 3);
            label.Name = "lbl" + name;
            label.Text = text;
            box.Location = new System.Drawing.Point(110, top);
            box.Name = "txt" + name;
            box.Size = new System.Drawing.Size(250, 24);
            this.Controls.Add(label);
            this.Controls.Add(box);
        }

        private void InitializeComponent()
        {
            this.dgvConnectedDBs = new ZenbeVia.Windows.Forms.DataGridView();
            this.lblServer = new ZenbeVia.Windows.Forms.Label();
            this.txtServer = new ZenbeVia.Windows.Forms.TextBox();
            this.lblDatabase = new ZenbeVia.Windows.Forms.Label();
            this.txtDatabase = new ZenbeVia.Windows.Forms.TextBox();
            this.lblUserName = new ZenbeVia.Windows.Forms.Label();
            this.txtUserName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPassword = new ZenbeVia.Windows.Forms.Label();
            this.txtPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.lblEmail = new ZenbeVia.Windows.Forms.Label();
            this.txtEmail = new ZenbeVia.Windows.Forms.TextBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConnectedDBs)).BeginInit();
            this.SuspendLayout();
            this.dgvConnectedDBs.AllowUserToAddRows = false;
            this.dgvConnectedDBs.AllowUserToDeleteRows = false;
            this.dgvConnectedDBs.Location = new System.Drawing.Point(12, 12);
            this.dgvConnectedDBs.Name = "dgvConnectedDBs";
            this.dgvConnectedDBs.ReadOnly = true;
            this.dgvConnectedDBs.Size = new System.Drawing.Size(556, 200);
            this.AddField(this.lblServer, "Server", this.txtServer, "Server", 225);
            this.AddField(this.lblDatabase, "Database", this.txtDatabase, "Database", 255);
            this.AddField(this.lblUserName, "User Name", this.txtUserName, "UserName", 285);
            this.AddField(this.lblPassword, "Password", this.txtPassword, "Password", 315);
            this.AddField(this.lblEmail, "Email", this.txtEmail, "Email", 345);
            this.txtPassword.UseSystemPasswordChar = true;
            this.btnSave.Location = new System.Drawing.Point(362, 380);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(468, 380);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(580, 424);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvConnectedDBs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPPOSConnectedDB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connected DB's";
            ((System.ComponentModel.ISupportInitialize)(this.dgvConnectedDBs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
