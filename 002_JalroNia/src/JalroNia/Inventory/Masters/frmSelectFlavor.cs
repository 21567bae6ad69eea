/*
 * Lets the user pick flavors and quantities for one product and writes them into the caller's
 * inventory grid. The constructors fill the flavor grid from Products.LoadFlavors; the first also
 * shows the form modally, while the multirow one leaves showing it to the caller. On save,
 * single-select mode, or a null frmObj, writes just the current flavor into the caller's current
 * row. Multirow mode spreads every flavor row that has a quantity over consecutive inventory rows,
 * starting at the current one, and calls frmObj.pnlTotal for each. Shown closes the form when no
 * flavors loaded; otherwise it puts the cursor in the first Qty cell.
 */
using IxdeNex.Masters;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    public partial class frmSelectFlavor : ZenbeVia.Windows.Forms.Form
    {
        private string flavor = "";
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        /// <summary>
        /// Resolved at run time, so any caller object with a pnlTotal(int) method works; while it
        /// is null, save takes the single-row path.
        /// </summary>
        public dynamic frmObj;
        private bool MultirowSelect = false;

        /// <summary>
        /// ShowDialog runs inside the constructor, so construction returns only after the user
        /// closes the form.
        /// </summary>
        public frmSelectFlavor(ref ZenbeVia.Windows.Forms.DataGridView dgvInventory, long productid, string productname)
        {
            InitializeComponent();
            this.dgvInventory = dgvInventory;
            LoadFlavors(productid);
            this.lblProduct.Text = productname;
            this.ShowDialog();
        }

        /// <summary>
        /// Does not show the form, so the caller can set frmObj before calling ShowDialog.
        /// </summary>
        public frmSelectFlavor(ref ZenbeVia.Windows.Forms.DataGridView dgvInventory, long productid, string productname, bool MultirowSelect)
        {
            InitializeComponent();
            this.MultirowSelect = MultirowSelect;
            this.dgvInventory = dgvInventory;
            LoadFlavors(productid);
            this.lblProduct.Text = productname;
        }

        private void LoadFlavors(long Productid)
        {
            try
            {
                DataSet ds = new DataSet();
                ds = (new Products()).LoadFlavors(Productid);
                // With no flavors the grid stays empty, and the Shown handler then closes the
                // form.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    this.dgvPSFlavor.ClearGridView();
                    dgvPSFlavor.DataSource = ds.Tables[0];
                    this.dgvPSFlavor.Columns["PFlavor"].ReadOnly = true;
                    this.dgvPSFlavor.Columns["Qty"].ReadOnly = false;
                    this.dgvPSFlavor.LoadGridViewDesignSettings();
                }
            }
            catch (Exception err)
            {
            }
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {
            // Kept outside the try so the fallback after the loop can still write the current
            // flavor when no row has a quantity.
            string flavor = "";
            try
            {
                flavor = this.dgvPSFlavor.CurrentRow.Cells["PFlavor"].FormattedValue.ToString();
                if (frmObj == null || (!MultirowSelect))
                {
                    string qty = (this.dgvPSFlavor.CurrentRow.Cells["Qty"].FormattedValue.ToString());
                    this.dgvInventory.CurrentRow.Cells["PFlavor"].Value = flavor;
                    this.Close();
                    return;
                }
            }
            catch (Exception err) { }
            try
            {
                int cri = 0;
                cri = this.dgvInventory.CurrentRow.Index;
                int rowAdd = 0;
                int j = 0;
                // Example: current row 4, flavors A (qty 2), B (empty), C (qty 1). A goes into row
                // 4 with j 0. B is skipped. C copies row 4 into row 5, or further on if row 5's
                // cost price text is longer than two characters, and then gets its flavor and
                // quantity.
                for (int i = 0; i < this.dgvPSFlavor.Rows.Count; i++)
                {
                    if (this.dgvPSFlavor.Rows[i].Cells["PFlavor"].Value != null && this.dgvPSFlavor.Rows[i].Cells["Qty"].Value != null && !(this.dgvPSFlavor.Rows[i].Cells["Qty"].Value is DBNull))
                    {
                        // A target line whose cost price text is longer than two characters is
                        // left untouched; the flavor goes to the first line after it that is not.
                        if (rowAdd > 0)
                        {
                            while (this.dgvInventory.Rows[cri + j].Cells["PCostPrice"].FormattedValue.ToString().Length > 2)
                                j++;
                            for (int k = 0; k < this.dgvInventory.Columns.Count; k++)
                            {
                                // Each added line first copies every cell of the first line, so it
                                // inherits the first line's product data.
                                this.dgvInventory.Rows[cri + j].Cells[k].Value = dgvInventory.Rows[cri].Cells[k].Value;
                            }
                        }
                        this.dgvInventory.Rows[cri + j].Cells["PFlavor"].Value = this.dgvPSFlavor.Rows[i].Cells["PFlavor"].Value.ToString();
                        this.dgvInventory.Rows[cri + j].Cells["Qty"].Value = this.dgvPSFlavor.Rows[i].Cells["Qty"].Value.ToString();
                        // Header shows the one-based row number, so row 5 gets "6".
                        this.dgvInventory.Rows[cri + j].HeaderCell.Value = (cri + j + 1).ToString();
                        rowAdd++;
                        // Called per written row so the caller can recalculate totals for that
                        // line.
                        frmObj.pnlTotal(cri + j);
                        j++;
                    }
                }

                // No flavor row had a quantity, so only the selected flavor is written, as in
                // single-select mode.
                if (rowAdd == 0)
                {
                    this.dgvInventory.CurrentRow.Cells["PFlavor"].Value = flavor;
                }
                else
                {
                    // Returns the caller's cursor to its first free row, ready for the next entry.
                    this.dgvInventory.CurrentCell = this.dgvInventory.Rows[this.dgvInventory.FirstFreeRow].Cells[this.dgvInventory.FirstVisibleWritableColumnIndex];
                }

                this.Close();
            }
            catch (Exception err) { }
        }

        private void dgvSerial_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
            }
            catch (Exception err)
            {
            }
        }

        private void dgvSerial_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        private void dgvPSFlavor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // In single mode Enter saves at once; in multirow mode only Enter on the last
                    // row saves, so quantities can be typed row by row.
                    if (!MultirowSelect)
                    {
                        this.saveButton1_Click(null, null); return;
                    }
                    if (dgvPSFlavor.Rows.Count == dgvPSFlavor.CurrentRow.Index + 1)
                        this.saveButton1_Click(null, null);
                }
                catch (Exception err)
                {
                }
            }
        }

        private void frmSelectFlavor_Shown(object sender, EventArgs e)
        {
            try
            {
                // Close does not stop this method; on an empty grid the Rows[0] access below
                // throws and the catch absorbs it.
                if (dgvPSFlavor.Rows.Count == 0)
                    this.Close();
                if (this.dgvPSFlavor.Columns["Qty"].Visible) { dgvPSFlavor.CurrentCell = dgvPSFlavor.Rows[0].Cells["Qty"]; }
            }
            catch (Exception err)
            {
            }
        }
    }
}
