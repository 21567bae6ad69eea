/*
 * Builds a searchable picker over the active parties. LoadParties copies each row's legal name and
 * GST number into a two-column table bound through a DataView, and every change to the search text
 * rewrites that view's RowFilter. Enter, OK or a double-click calls SelectParty, which stores the
 * current row in selectedRow and closes with DialogResult.OK. Closing any other way leaves
 * selectedRow null.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Accounts.Transactions
{
    /// <summary>
    /// Lists the active parties by name and GST number, filtered by the search text, and hands
    /// the chosen row back in selectedRow (columns "Customer Name" and "GSTIN No#").
    /// </summary>
    public partial class FrmPartySelector : ZenbeVia.Windows.Forms.Form
    {
        public DataRow selectedRow;
        private DataView dvParties;
        private ZenbeVia.Windows.Forms.TextBox txtSearch;
        private ZenbeVia.Windows.Forms.DataGridView dgvParties;
        private ZenbeVia.Windows.Forms.Button btnOK;

        public FrmPartySelector(string searchText)
        {
            InitializeComponent();
            // This must run before the search text is set, because TextChanged writes to dvParties
            // and would fail while it is null.
            LoadParties();
            // Setting the text filters the list to it.
            txtSearch.Text = searchText;
            // The handler is called directly because setting Text to its current value, such as an
            // empty search on an empty box, raises no TextChanged.
            txtSearch_TextChanged(null, null);
            this.ActiveControl = txtSearch;
        }

        private void InitializeComponent()
        {
            this.txtSearch = new ZenbeVia.Windows.Forms.TextBox();
            this.dgvParties = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnOK = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(12, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(460, 21);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // dgvParties
            // 
            this.dgvParties.AllowUserToAddRows = false;
            this.dgvParties.AllowUserToDeleteRows = false;
            this.dgvParties.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvParties.Location = new System.Drawing.Point(12, 39);
            this.dgvParties.MultiSelect = false;
            this.dgvParties.Name = "dgvParties";
            this.dgvParties.ReadOnly = true;
            this.dgvParties.RowHeadersVisible = false;
            this.dgvParties.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvParties.Size = new System.Drawing.Size(460, 300);
            this.dgvParties.TabIndex = 1;
            this.dgvParties.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvParties_CellDoubleClick);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(397, 345);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmPartySelector
            // 
            this.ClientSize = new System.Drawing.Size(484, 382);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.dgvParties);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPartySelector";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parties";
            ((System.ComponentModel.ISupportInitialize)(this.dgvParties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The active parties' legal name and GST number (the columns the sales return form reads
        /// from the same procedure), under the names the caller reads.
        /// </summary>
        private void LoadParties()
        {
            DataTable dtParties = new DataTable("Parties");
            dtParties.Columns.Add("Customer Name", typeof(string));
            dtParties.Columns.Add("GSTIN No#", typeof(string));
            DataSet ds = new CydaVo.Masters.Parties().LoadActiveParties();
            if (ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                    dtParties.Rows.Add(dr["LegalName"].ToString(), dr["GSTNo"].ToString());
            }
            dvParties = dtParties.DefaultView;
            dgvParties.DataSource = dvParties;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Quotes are doubled so an apostrophe stays inside the filter literal.
            string searchText = txtSearch.Text.Replace("'", "''");
            // The brackets are needed because the column names contain a space and #. For example,
            // "ab" gives [Customer Name] like '%ab%' OR [GSTIN No#] like '%ab%'.
            dvParties.RowFilter = "[Customer Name] like '%" + searchText + "%' OR [GSTIN No#] like '%" + searchText + "%'";
        }

        private void SelectParty()
        {
            // When the filter leaves no rows there is no current row, so the form stays open.
            if (dgvParties.CurrentRow == null)
                return;
            selectedRow = ((DataRowView)dgvParties.CurrentRow.DataBoundItem).Row;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SelectParty();
        }

        private void dgvParties_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on a column header, which must not choose a row.
            if (e.RowIndex >= 0)
                SelectParty();
        }

        /// <summary>
        /// Enter in the search box or the grid chooses the current row (before the grid's own Enter
        /// moves down a row).
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && (txtSearch.Focused || dgvParties.ContainsFocus))
            {
                SelectParty();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
