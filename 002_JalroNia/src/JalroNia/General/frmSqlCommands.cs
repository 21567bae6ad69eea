using System;
using System.Data;

using ZenbeVia;

namespace JalroNia.General
{
    /// <summary>
    /// Runs SQL typed by the user on the company database through ZenbeVia.DB: Run Query shows the
    /// result sets in the grid, Execute runs a statement that returns none and shows its error, if any.
    /// </summary>
    public partial class frmSqlCommands : ZenbeVia.Windows.Forms.Form
    {
        public frmSqlCommands()
        {
            InitializeComponent();
        }

        private void btnRunQuery_Click(object sender, EventArgs e)
        {
            if (txtCommand.Text.Trim() == "")
                return;
            DataSet ds = DB.ExecuteQuery(txtCommand.Text);
            dgvResult.DataSource = ds.Tables.Count > 0 ? ds.Tables[ds.Tables.Count - 1] : null;
            lblStatus.Text = ds.Tables.Count > 0 ? ds.Tables[ds.Tables.Count - 1].Rows.Count + " row(s)" : "No result";
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            if (txtCommand.Text.Trim() == "")
                return;
            string error = DB.ExecuteNonQuery_Vers(txtCommand.Text);
            lblStatus.Text = error == "" ? "Done" : error.Split('\n')[0];
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
