/*
 * Drives a floating text box (txtData) that edits the current cell of dgvInventory, plus a product
 * lookup panel that opens from product name or item code cells. Entering an editable cell moves
 * txtData over the cell and loads the cell's value into it. Each text change is then written back
 * to the cell, where it may recalculate the row or refresh the product search. The panel
 * pnlProductBatches holds dgvProduct and dgvProductBatches and shows one at a time. Pressing Enter
 * on a product switches the panel to that product's batches. All handlers read
 * dgvInventory.CurrentCell, so they expect a current cell to exist.
 */
using System;
using System.ComponentModel;
using System.Data;

using System.Windows.Forms;

using IxdeNex.Masters;
using ZenbeVia;
using static ZenbeVia.Settings;




namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Picks its action from the name of the current column. Columns not named below ignore the
        /// typed text.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {

            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {

                case "SerialNumbers":
                case "SerialNumber":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // The serial number is stored before the row is recalculated, so
                    // CalculateRowAmount sees the new value.
                    CalculateRowAmount();
                    break;

                case "Details":
                    dgvInventory.CurrentRow.Cells["Details"].Value = txtData.Text;
                    break;

                // The typed rate is stored, but DiffPercent comes from Amount / Qty, not from the
                // typed text. Example: Amount 200 and Qty 4 give rate 50. With OriginalAmount 60
                // that is (60 / 50 - 1) * 100 = 20.
                case "Rate":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double orgAmount, rate, newRate;
                    double amount = General.Val(dgvInventory.CurrentRow.Cells["Amount"].Value);
                    double qty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);
                    orgAmount = General.Val(dgvInventory.CurrentRow.Cells["OriginalAmount"].Value);

                    // A zero quantity counts as 1 so the division cannot fail. A zero rate gives
                    // DiffPercent 0.
                    if (qty == 0)
                        qty = 1;

                    rate = amount / qty;
                    if (rate != 0)
                        newRate = ((orgAmount / rate) - 1) * 100;
                    else
                        newRate = 0;

                    dgvInventory.CurrentRow.Cells["DiffPercent"].Value = newRate.ToString(General.GetNumericFormat());
                    break;

                case "ProductName":
                    // When popup item search is on, this inline search is skipped entirely.
                    if (InventorySettings.UsePopupWindowForItemSearch == true)
                        return;
                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;

                        string strFilter = "";
                        // The leading '%' is added only when in-search is checked and more than
                        // two characters are typed. Shorter text is passed unchanged.
                        if (chkInSearch.Checked == true && txtData.Text.Length > 2)
                        {
                            strFilter = "%" + txtData.Text;
                        }
                        else
                            strFilter = txtData.Text;

                        DataTable dt = new DataTable();

                        // Differs from the ItemCode search only in the second argument, false here
                        // and true there.
                        dt = new Products().GetProductsForSalesTransactionsView(strFilter, false, "", false);
                        string strw = "";

                        // With non-stock items hidden, the result is narrowed to rows whose
                        // IsStockItem is 'Y', and the filtered view is copied back into dt.
                        if (InventorySettings.ShowNonStockItemsinSales == false)
                        {
                            strw = " IsStockItem = 'Y'";
                            DataView dv = new DataView();
                            dv = dt.DefaultView;
                            dv.RowFilter = strw;
                            dt = dv.ToTable();
                        }

                        // ToTable with distinct set to true keeps one row for each unique
                        // combination of these six columns. Any other columns from the query are
                        // dropped.
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "Name", "Style", "ModelNumber", "Brand", "Category", "ProductID" });

                        // Places the panel directly under the current cell. Top adds the grid's
                        // own Top to the cell's bottom edge.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;

                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        // Example: a grid 500 wide gives Name 300 and Style 100. The remaining
                        // columns keep their widths until the saved design settings are loaded.
                        dgvProduct.Columns["Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns["Style"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                        SetProductPanelSize();
                        // ProductID stays in the source table but is hidden, because
                        // dgvProduct_KeyDown reads it to load batches.
                        dgvProduct.Columns["ProductID"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        // Clearing the text hides the lookup panel.
                        pnlProductBatches.Visible = false;
                    }
                    break;


                // Unlike the ProductName case, this case runs even when the text is empty.
                // In-search adds '%' at any length.
                case "ItemCode":

                    if (InventorySettings.UsePopupWindowForItemSearch == true)
                        return;
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    string strFilter1 = "";
                    if (chkInSearch.Checked)
                        strFilter1 = "%" + txtData.Text;
                    else
                        strFilter1 = txtData.Text;

                    DataTable dt1 = new DataTable();
                    dt1 = new Products().GetProductsForSalesTransactionsView(strFilter1, true, "", false);

                    string strfil = "";

                    if (InventorySettings.ShowNonStockItemsinSales == false)
                    {
                        strfil = " IsStockItem = 'Y'";
                        DataView dv = new DataView();
                        dv = dt1.DefaultView;
                        dv.RowFilter = strfil;
                        dt1 = dv.ToTable();
                    }

                    dgvProduct.DataSource = dt1.DefaultView.ToTable(true, new string[] { "Name", "Style", "ModelNumber", "Brand", "Category", "ProductID" });




                    pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                    pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                    pnlProductBatches.Visible = dgvProduct.Visible = true;

                    dgvProduct.Width = pnlProductBatches.Width;
                    dgvProductBatches.Visible = false;
                    lblproductName.Visible = false;
                    SetProductPanelSize();
                    dgvProduct.Columns["Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                    dgvProduct.Columns["Style"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                    dgvProduct.Columns["ProductID"].Visible = false;
                    dgvProduct.LoadGridViewDesignSettings();
                    break;
            }
        }
        /// <summary>
        /// Sets the panel to 300 high, then shortens it by however far it extends past the form's
        /// Bottom. Example: panel Top 600 and form Bottom 800 give Bottom 900, so the height drops
        /// to 200. Both grids become 180 high and the label sits at 183.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - this.Bottom);
            }
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }

        private void txtData_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character filtering for these columns is passed to General.IsNumeric. The serial
            // number and item code columns are included.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {

                case "SerialNumber":
                case "SerialNumbers":
                case "Qty":
                case "DiscountPercent":
                case "ItemCode":
                case "Rate":
                    General.IsNumeric(sender, e);
                    break;
                default:
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }
           
        /// <summary>
        /// Recalculates the row after every validated cell, so values typed through txtData also
        /// update the amount.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
          
        }

        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Read-only columns never show the editor.
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly == true)
            {
                txtData.Visible = false;
                return;
            }

            // Entering any editable cell closes a lookup panel left open from before.
            pnlProductBatches.Visible = false;


            DataGridViewCell dc;

            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "Details":
                case "SerialNumbers":
                case "SerialNumber":
                case "Qty":
                case "DiscountPercent":
                case "Rate":

                    // SerialNumbers is editable only when manual product selection is allowed.
                    // Otherwise the cell is locked and focus goes back to the grid.
                    if ( dgvInventory.Columns[e.ColumnIndex].Name == "SerialNumbers" )
                    {
                        if (InventorySettings.AllowMannualProductSelectionInSales == false )
                        {
                            dgvInventory.CurrentCell.ReadOnly = true;
                            txtData.Visible = false;
                            dgvInventory.Focus();
                            return;
                        }
                        else
                        {
                            dgvInventory.CurrentCell.ReadOnly = false;
                        }
                    }
                    dc = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // txtData is laid over the cell using the grid's own offset. The minimum size
                    // comes from the visible, clipped part of the cell (cutOverflow true). Width
                    // and height come from the full cell (false), with 1 taken off each.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;

                    // A null cell shows as empty text rather than failing on ToString.
                    if (dc.Value != null)
                    {

                        txtData.Text = dc.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }

                    txtData.BringToFront();
                    // Selecting all text lets the first keystroke replace the old value.
                    txtData.SelectAll();
                    txtData.Focus();

                    break;
                default:
                    // Other columns, ProductName and ItemCode among them, hide the editor here and
                    // leave input to the grid.
                    txtData.Visible = false;
                    dgvInventory.Focus();
                    break;
            }
        }

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter loads batches for the highlighted product. The panel switches to the batch
            // grid only if that product has batches, otherwise the product list stays shown.
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductId = 0;

                    ProductId = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProductBatchGrid(ProductId);

                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The label shows txtData's text, meaning what was typed, not the
                        // product's Name.
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the panel and returns to the editor without changing the cell.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace from the product list removes the last typed character and moves the
                // caret to the end. For example, "abc" becomes "ab". Setting the text fires
                // txtData_TextChanged, which runs the search again. A single remaining character
                // is never removed.
                if (txtData.Text.Length > 1)
                {
                    string val = null;
                    val = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Text = val;
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        /// <summary>
        /// Loads the product's batches and sets the label from the passed name. The label text
        /// changes even when no batches come back. The panel is placed under the current cell and
        /// switched to the batch grid only when rows exist.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID,string ProductName)
        {
            LoadProductBatchGrid(ProductID);

            lblproductName.Text = ProductName;

            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }
    }
}
