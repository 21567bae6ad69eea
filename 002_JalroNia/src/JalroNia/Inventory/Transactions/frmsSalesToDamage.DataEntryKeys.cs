/*
 * Handles keys in the text box that edits cells of the inventory grid. Arrow keys move between
 * cells. Shift+F2 opens an item search dialog, and Space cycles the unit in the Unit column. Enter
 * commits the typed text to the current cell, with handling that depends on the column. For item
 * search, Enter copies the highlighted product from the product list into the current row and
 * calls LoadProductBatchGrid, which fetches that item's batches for the chosen godown and binds
 * them to the batch list. Both methods swallow every exception, so a failure part-way stops them
 * silently, with no message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using IxdeNex.Masters;
using ZenbeVia;
using JalroNia.Inventory.Masters;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmsSalesToDamage : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Setting e.Handled keeps the text box from also processing the key. Down, Up and Space
        /// never set it, and the other keys set it only on some paths, so in all other cases the
        /// key still reaches the text box.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right leaves the cell only when the caret is at the end of the text;
                    // elsewhere it still moves the caret within the text.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }

                else if (e.KeyCode == Keys.Left)
                {
                    // Left works the same way, leaving the cell only when the caret is at the
                    // start of the text.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is showing, Down moves focus to the product list
                    // instead of the grid cell below.
                    if (!pnlProductBatches.Visible)
                        dgvInventory.FocusToLowerColumn();
                    else
                        dgvProduct.Focus();
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    try
                    {
                        // The search dialog opens only from the ItemDescription or ItemSearch
                        // column. It gets the text box and the column name, and focus returns to
                        // the text box afterwards. The inner catch also hides errors such as there
                        // being no current cell.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ItemDescription" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ItemSearch"
                            )
                        {
                            new frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception ex)
                    { }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space has an effect only in the Unit column, and only while multi-unit entry
                    // is allowed.
                    string sColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (sColName)
                    {
                        case "Unit":
                            if (chkAllowMultiUnit.Checked)
                            {
                                // The unit combo is loaded with the row's batch and current unit
                                // before NextUnitID is read, so the next unit is worked out from
                                // these values.
                                cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                                var nextUnitID = cbProductUnits.NextUnitID;
                                // When the next unit equals the current one, nothing in the row
                                // changes.
                                if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != nextUnitID)
                                {
                                    cbProductUnits.UnitID = nextUnitID;
                                    dgvInventory.CurrentRow.Cells["UnitID"].Value = nextUnitID;
                                    dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                                    // The chained assignment writes the same standard purchase
                                    // price for the new unit into both PurchasePrice and
                                    // UnitPurchasePrice.
                                    dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = dgvInventory.CurrentRow.Cells["UnitPurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                    dgvInventory.CurrentRow.Cells["UnitSales"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                    double UnitPrice = 0;
                                    UnitPrice = new Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    // A unit-specific sales price replaces Sales only when it is
                                    // positive; otherwise Sales keeps its earlier value.
                                    if (UnitPrice > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["Sales"].Value = UnitPrice;
                                    }

                                    // Reads the sales price of price category 1 for this batch and
                                    // the new unit. Mrp is overwritten only when this price is
                                    // positive.
                                    double priceCategorySalesPrice = new Products().GetProductPriceCategorySalesPrice(
                                        Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value),
                                        1,
                                        Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    if (priceCategorySalesPrice > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["Mrp"].Value = priceCategorySalesPrice;
                                    }

                                    // The row amount is recalculated only after all the price
                                    // cells above have been updated.
                                    CalculateRowAmount();
                                }
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    string sColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (sColName)
                    {
                        case "AutoBarcode":
                            // The scanned text is stored in the cell before the lookup. An empty
                            // entry skips the lookup and moves to the next column. The first
                            // argument is true here and false in the Barcode case below.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                                LoadProductDetailsByAutoBarcode(true, "AutoBarcode");
                            else
                                dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "Barcode":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                                LoadProductDetailsByAutoBarcode(false, "Barcode");
                            else
                                dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "ItemSearch":
                            // The popup is used only when the setting is on and the text is not
                            // blank. Otherwise the inline product list is used if it is visible.
                            // If neither applies, nothing happens and the key is not marked
                            // handled.
                            if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                                ShowProductSearchPopupWindow("ItemSearch");
                            else if (dgvProduct.Visible)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    Int64 iProductBatchID = 0;
                                    string sProductID;
                                    int iRow = 0;
                                    // With no selected row in the product list, the first row is
                                    // taken.
                                    if (dgvProduct.CurrentRow == null)
                                        iRow = 0;
                                    else
                                        iRow = dgvProduct.CurrentRow.Index;

                                    sProductID = dgvProduct.Rows[iRow].Cells["ProductID"].Value.ToString();
                                    dgvInventory.CurrentRow.Cells["ItemDescription"].Value = dgvProduct.Rows[iRow].Cells["ProductName"].Value;
                                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = dgvProduct.Rows[iRow].Cells["ProductCode"].Value;
                                    iProductBatchID = Convert.ToInt64(dgvProduct.Rows[iRow].Cells["ProductBatchID"].Value);
                                    LoadProductBatchGrid(iProductBatchID);
                                    dgvInventory.CurrentRow.Cells["ProductID"].Value = sProductID;
                                    // The batch panel is shown and focused only when at least one
                                    // batch was loaded, and the product list is hidden then. With
                                    // no batches, the product list stays visible.
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                }
                                // The key is marked handled even when the product list has no
                                // rows.
                                e.Handled = true;
                            }
                            break;
                        case "Qty":
                            // The negative-stock policy defaults to the inventory setting. For the
                            // database id "F0052", the source godown's own setting is used
                            // instead.
                            string sNegativeStock = "";
                            sNegativeStock = InventorySettings.StockTransferNegativeStock;
                            if (General.DBID_VALUE == "F0052")
                            {
                                sNegativeStock = cbFromGoDown.NegativeStock;
                            }
                            if (sNegativeStock == "No" && VOUCHERTYPE == "ST")
                            {
                                // The entered quantity is converted to base units by multiplying
                                // by the unit's quantity. For example, 3 entered with a unit
                                // quantity of 12 gives 36; against a stock of 30, the message
                                // reports "lower by 6". The return then leaves the cell
                                // uncommitted, focus in place and the key unhandled.
                                double enQty = General.Val(txtData.Text);
                                var unitQty = new Products().GetProductUnitQty(
                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()),
                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                enQty *= unitQty;
                                if (enQty > General.Val(dgvInventory.CurrentRow.Cells["Stock"].FormattedValue))
                                {
                                    General.ShowMessageBox("Stock for \"" + dgvInventory.CurrentRow.Cells["ItemDescription"].FormattedValue.ToString() + "\" is lower by " +
                                        (enQty - General.Val(dgvInventory.CurrentRow.Cells["Stock"].FormattedValue)).ToString(General.GetNumericFormat()),
                                            "Negative Stock", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1
                                            , MessageBoxOptions.DefaultDesktopOnly
                                            , false);
                                    return;
                                }
                            }
                            else
                            if (sNegativeStock == "ButDisplay" && VOUCHERTYPE == "PU")
                            {
                                // With "ButDisplay" on a "PU" voucher, the same base-unit check
                                // runs, but it only warns, and entry carries on to the
                                // maximum-stock check.
                                double enQty = General.Val(txtData.Text);
                                var unitQty = new Products().GetProductUnitQty(
                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()),
                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                enQty *= unitQty;
                                if (enQty > General.Val(dgvInventory.CurrentRow.Cells["Stock"].FormattedValue))
                                {
                                    General.ShowMessageBox("Stock for \"" + dgvInventory.CurrentRow.Cells["ItemDescription"].FormattedValue.ToString() + "\" is lower by " +
                                        (enQty - General.Val(dgvInventory.CurrentRow.Cells["Stock"].FormattedValue)).ToString(General.GetNumericFormat()),
                                            "Negative Stock", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1
                                            , MessageBoxOptions.DefaultDesktopOnly,
                                                                  false);
                                }
                            }

                            if (General.Val(dgvInventory.CurrentRow.Cells["MaximumStockValue"].FormattedValue) > 0)
                            {
                                // The maximum-stock check applies only when MaximumStockValue is
                                // positive. It compares the existing stock plus the entered
                                // quantity in base units. For example, stock 40 plus 2 entered ×
                                // unit quantity 10 gives 60, which exceeds a maximum of 50 and so
                                // prompts. Answering No returns without committing the value.
                                double enQty = General.Val(txtData.Text);
                                var unitQty = new Products().GetProductUnitQty(
                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()),
                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                enQty *= unitQty;
                                enQty += General.Val(dgvInventory.CurrentRow.Cells["Stock"].FormattedValue);
                                if (enQty > General.Val(dgvInventory.CurrentRow.Cells["MaximumStockValue"].FormattedValue))
                                {
                                    if (General.ShowMessageBox("Maximum stock value for \"" + dgvInventory.CurrentRow.Cells["ItemDescription"].FormattedValue.ToString() + "\" is " +
                                        dgvInventory.CurrentRow.Cells["MaximumStockValue"].FormattedValue.ToString() + " and existing stock is " +
                                        (enQty - General.Val(dgvInventory.CurrentRow.Cells["Stock"].FormattedValue)).ToString(General.GetNumericFormat()) + " Still want to save ?",
                                            "Maximum Stock", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2
                                            , MessageBoxOptions.DefaultDesktopOnly
                                            , false) == DialogResult.No)
                                        return;
                                }
                            }
                            // The text is parsed with General.Val and stored in currency format,
                            // so non-numeric input is stored as whatever General.Val returns for
                            // it.
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "Unit":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        default:
                            // Any other column is stored as a formatted number and moves to the
                            // next visible column. When none is found (-1), it moves to the first
                            // writable column of the next row. On the last row that index is out
                            // of range, and the outer catch ends the handler with the value
                            // already stored. This branch never sets e.Handled.
                            int col = dgvInventory.GetNextVisibleColumn("AutoBarcode", dgvInventory.CurrentCell.ColumnIndex);
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            if (col != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[col, dgvInventory.CurrentCell.RowIndex];
                            }
                            else//next row
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Returns true only when at least one batch remains after filtering and the list is bound.
        /// It returns false when no batches remain or on any exception. The list is unbound first,
        /// so a false result leaves it empty.
        /// </summary>
        private bool LoadProductBatchGrid(Int64 ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet dsBatches = new DataSet();
                Int64 iGoDownID = 0;
                // The godown comes from the source combo if it is enabled, else the destination
                // combo if that is enabled, else the source combo. Prefixing "0" turns a null or
                // empty selection into 0, while "17" becomes "017" and parses as 17.
                if (cbFromGoDown.Enabled)
                    iGoDownID = Convert.ToInt64("0" + cbFromGoDown.SelectedValue?.ToString());
                else if (cbToGoDown.Enabled)
                    iGoDownID = Convert.ToInt64("0" + cbToGoDown.SelectedValue?.ToString());
                else
                    iGoDownID = Convert.ToInt64("0" + cbFromGoDown.SelectedValue?.ToString());

                // On a "PU" voucher the source godown is used whatever the enabled state of the
                // combos.
                if (VOUCHERTYPE == "PU")
                {
                    iGoDownID = Convert.ToInt64("0" + cbFromGoDown.SelectedValue?.ToString());
                }
                dsBatches = new Products().GetProductBatches(ProductID, iGoDownID);

                DataTable tblBatches = new DataTable();
                tblBatches = dsBatches.Tables[0];

                string sFilter = "";
                string sNegativeStock = "";
                sNegativeStock = InventorySettings.StockTransferNegativeStock;
                if (General.DBID_VALUE == "F0052")
                {
                    sNegativeStock = cbFromGoDown.NegativeStock;
                }
                // When negative stock is not allowed on an "ST" voucher, batches whose Stock is
                // not above zero are dropped. ToTable copies the filtered rows into a new table,
                // which is then bound in place of the original.
                if (sNegativeStock == "No" && VOUCHERTYPE == "ST")
                {
                    sFilter = "Stock>0";
                    DataView dataView = new DataView();
                    dataView = tblBatches.DefaultView;
                    dataView.RowFilter = sFilter;
                    tblBatches = dataView.ToTable();
                }
                if (dsBatches.Tables.Count > 0)
                {
                    if (tblBatches.Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = tblBatches;
                        // The list is sized to fill its panel, and the ProductID and UnitID
                        // columns are hidden. These columns must exist in the returned table, or
                        // the indexer throws and the method returns false.
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        dgvProductBatches.Columns["UnitID"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            { }
            return false;
        }
    }
}
