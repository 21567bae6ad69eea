/*
 * Lets the user look up items in a popup while entering a sales invoice, then writes the chosen
 * items into the inventory grid. ShowProductSearchPopupWindow opens the selection dialog with the
 * typed text. Once the dialog closes, it reads the shared ZenbeVia.General.listItemSelected list
 * and hands off to SelectedItemsTogrid. That method fills consecutive grid rows, starting at the
 * current row, with one item per row. LoadBatchGridToShowMultiProducts fills the batch grid and
 * docks its panel under the current cell.
 */
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        private string VOUCHERTYPE;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarehouseID;

        /// <summary>
        /// Nothing happens unless popup search is enabled in settings and txtData holds more than
        /// whitespace.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int WarehouseId = -1;

                // The warehouse comes from the combo's selected value, but multi-warehouse billing
                // overrides it with 0.
                WarehouseId = System.Convert.ToInt32(cbWarehouse.SelectedValue);
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
                    WarehouseId = 0;

                // Both of the first two criteria values pass the text as the dialog's first
                // argument. The other two branches pass it as the second or third argument
                // instead. If no value matches, no dialog opens, but the list is still checked
                // below.
                if (SearchCriteria == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625196326) || SearchCriteria == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286784304))
                {
                    new Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WarehouseId, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -952658120))
                {
                    new Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WarehouseId, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383574576))
                {
                    new Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WarehouseId, chkInSearch.Checked).ShowDialog();

                }
                // The selection list is read only after ShowDialog returns.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        private void SelectedItemsTogrid()
        {
            int RowIndex = 0;
            // Auto summary stays off while rows are filled and is recalculated once at the end.
            dgvInventory.ShowAutoSummary = false;
            try
            {
                // Selected items go into rows counting up from the current row. For example, with
                // the current row at 3 and two items chosen, rows 3 and 4 are filled.
                RowIndex = dgvInventory.CurrentRow.Index;

                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {
                    string AutoBarcode = ZenbeVia.General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249708226)].Value = AutoBarcode;
                    // LoadProductDetailsByAutoBarcode takes no row argument, so the current cell
                    // is moved to this row before it runs.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, RowIndex];

                    try
                    {
                        // The warehouse tag is set before the details load and set again
                        // afterwards, together with the warehouse name.
                        dgvInventory.Rows[RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558586924)].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (System.Exception)
                    {
                    }
                    LoadProductDetailsByAutoBarcode(false, false);

                    try
                    {
                        dgvInventory.Rows[RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783104040)].Value = ZenbeVia.General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808524909)].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (System.Exception)
                    {
                    }
                    // Each item moves one row further down.
                    RowIndex = RowIndex + 1;
                }
            }
            catch (System.Exception)
            {
            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // The search text is cleared unless the current cell sits in the column named by this
            // lookup.
            if (dgvInventory.CurrentCell.ColumnIndex == dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79755001)].Index)
            {
            }
            else
            {
                txtData.Text = "";
            }

        }

        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            // The batch grid is loaded first, and the panel is shown only if that load produced
            // rows.
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                // The panel's top is the grid's top plus the bottom of the current cell's display
                // rectangle, which places the panel directly below the cell.
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                pnlProductBatches.BringToFront();
                dgvProductBatches.Focus();
                // The product grid is hidden while the batch panel has focus.
                dgvProduct.Visible = false;

            }
        }
    }
}
