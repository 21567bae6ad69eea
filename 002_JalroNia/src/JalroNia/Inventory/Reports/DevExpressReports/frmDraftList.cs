/*
 * Loads the branch's non-invoiced sales drafts into the grid on Load. SelectDraft writes the
 * current row's VoucherNumber into a shared static and closes the form. The caller reads that
 * static after the form closes, so closing without a pick leaves whatever value it held before.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    /// <summary>
    /// Lists the branch's sales drafts that are not invoiced yet. Picking one (double-click or Enter)
    /// leaves its voucher number in ZenbeVia.General._Draft_Bill_No for the sales form to load; Escape
    /// closes without a pick.
    /// </summary>
    public class frmDraftList : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.DataGridView dgvDrafts;

        public frmDraftList()
        {
            InitializeComponent();
        }

        private void frmDraftList_Load(object sender, EventArgs e)
        {
            DataSet ds = new IxdeNex.Transaction.InventoryTransactionMaster().SelectNonInvoicedSalesDraftList();
            // With no tables returned, the grid stays empty.
            if (ds.Tables.Count > 0) dgvDrafts.DataSource = ds.Tables[0];
        }

        private void SelectDraft()
        {
            // No current row, a row not bound to a DataRowView, or no VoucherNumber column:
            // returns without writing the static and without closing.
            if (dgvDrafts.CurrentRow == null) return;
            DataRowView row = dgvDrafts.CurrentRow.DataBoundItem as DataRowView;
            if (row == null || !row.Row.Table.Columns.Contains("VoucherNumber")) return;
            ZenbeVia.General._Draft_Bill_No = row["VoucherNumber"].ToString();
            Close();
        }

        private void dgvDrafts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a header does nothing.
            if (e.RowIndex >= 0) SelectDraft();
        }

        private void dgvDrafts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectDraft();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Closes without touching the stored draft number.
                Close();
            }
        }

        private void InitializeComponent()
        {
            this.dgvDrafts = new ZenbeVia.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrafts)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDrafts
            // 
            this.dgvDrafts.AllowUserToAddRows = false;
            this.dgvDrafts.AllowUserToDeleteRows = false;
            this.dgvDrafts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDrafts.Name = "dgvDrafts";
            this.dgvDrafts.ReadOnly = true;
            this.dgvDrafts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDrafts.TabIndex = 0;
            this.dgvDrafts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDrafts_CellDoubleClick);
            this.dgvDrafts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDrafts_KeyDown);
            // 
            // frmDraftList
            // 
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.dgvDrafts);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDraftList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Draft List";
            this.Load += new System.EventHandler(this.frmDraftList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrafts)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
