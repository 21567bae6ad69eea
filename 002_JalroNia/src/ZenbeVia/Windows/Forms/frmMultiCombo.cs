/*
 * Fills the whole window with one read-only grid. The caller places the window itself, since
 * StartPosition is Manual, and gives it rows through SetDataSource.
 */
using System.Data;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Window that a MultiComboBox shows under itself instead of the native list: a read-only grid
    /// of the first table of the DataSet given to SetDataSource.
    /// </summary>
    public class frmMultiCombo : System.Windows.Forms.Form
    {
        private System.Windows.Forms.DataGridView dgvList;

        public frmMultiCombo()
        {
            InitializeComponent();
        }

        public void SetDataSource(DataSet ds)
        {
            // A null DataSet, or one with no tables, leaves the earlier binding as it was.
            if (ds != null && ds.Tables.Count > 0)
                dgvList.DataSource = ds.Tables[0];
        }

        private void InitializeComponent()
        {
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // frmMultiCombo
            // 
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.dgvList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmMultiCombo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
