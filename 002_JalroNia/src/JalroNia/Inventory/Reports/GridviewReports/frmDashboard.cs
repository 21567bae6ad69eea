/*
 * Binds the data store's layouts to a read-only grid on load and on Refresh. Open, or a
 * double-click on a row, passes the current row's TemplateName to a new frmDashBoardView, and this
 * list stays open behind each view it launches.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Lists the branch's dashboard layouts (data store category "N", the one frmDashBoardView
    /// reads its layout from) and opens the chosen one in frmDashBoardView.
    /// </summary>
    public class frmDashboard : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.DataGridView dgvTemplates;
        private ZenbeVia.Windows.Forms.ShowButton btnOpen;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;

        public frmDashboard()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmDashboard_Load);
        }

        private void frmDashboard_Load(object sender, EventArgs e)
        {
            LoadTemplates();
        }

        private void LoadTemplates()
        {
            DataTable dt = new ZenbeVia.DataStore().SelectDatasoreByCategory("N");
            // Binding replaces the previous table, and Contents is hidden only when the returned
            // table has that column.
            dgvTemplates.DataSource = dt;
            if (dgvTemplates.Columns.Contains("Contents"))
                dgvTemplates.Columns["Contents"].Visible = false;
        }

        private void OpenSelected()
        {
            // With no current row, as with an empty table, or with no TemplateName column, there
            // is nothing to open.
            if (dgvTemplates.CurrentRow == null || !dgvTemplates.Columns.Contains("TemplateName"))
                return;
            string templateName = Convert.ToString(dgvTemplates.CurrentRow.Cells["TemplateName"].Value);
            // Convert.ToString turns a null or DBNull cell into an empty string, so a blank name
            // is skipped as well.
            if (templateName == "")
                return;
            JalroNia.General.frmDashBoardView frm = new JalroNia.General.frmDashBoardView(templateName);
            // Falls back to the main form when this list has no MDI parent of its own.
            frm.MdiParent = this.MdiParent ?? ZenbeVia.General.objFrmMain;
            frm.Show();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenSelected();
        }

        private void dgvTemplates_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header arrives with RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
                OpenSelected();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadTemplates();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.dgvTemplates = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnOpen = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplates)).BeginInit();
            this.SuspendLayout();
            this.dgvTemplates.AllowUserToAddRows = false;
            this.dgvTemplates.AllowUserToDeleteRows = false;
            this.dgvTemplates.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvTemplates.Location = new System.Drawing.Point(12, 12);
            this.dgvTemplates.Name = "dgvTemplates";
            this.dgvTemplates.ReadOnly = true;
            this.dgvTemplates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTemplates.Size = new System.Drawing.Size(476, 280);
            this.dgvTemplates.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTemplates_CellDoubleClick);
            this.btnOpen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOpen.Location = new System.Drawing.Point(176, 302);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(100, 32);
            this.btnOpen.Text = "&Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnRefresh.Location = new System.Drawing.Point(282, 302);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 32);
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Location = new System.Drawing.Point(388, 302);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AcceptButton = this.btnOpen;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(500, 346);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.dgvTemplates);
            this.Name = "frmDashboard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dashboard";
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplates)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
