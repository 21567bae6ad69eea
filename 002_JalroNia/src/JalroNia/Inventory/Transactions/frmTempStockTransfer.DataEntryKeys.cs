/*
 * Handles keys typed into the floating text box whose contents are written back into the current
 * cell of the inventory grid of a stock transfer form. The arrow keys move between cells. Return
 * commits the text in a way that depends on the column's name. On the batch column, Return takes
 * the chosen row of the product lookup grid and calls LoadProductBatchGrid to open the batch panel
 * for the selected warehouse. On the unit column, Return checks the entered amount against the
 * stock on hand before storing it. Any exception in the handler is swallowed, so changes made
 * before the failing step stay in the grid.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using IxdeNex.Transaction;
using ZenleTo;
using Form = ZenbeVia.Windows.Forms.Form;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTempStockTransfer : Form
    {
        /// <summary>
        /// The column is picked by its name rather than its position, so reordering the grid's
        /// columns does not change which branch runs.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right leaves the cell only when the caret sits after the last character, so
                // moving the caret inside the text still works. Marking the key handled keeps the
                // text box from also acting on it.
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // This mirrors the Right case: the box is left only when the caret is at
                    // position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // When the batch panel is hidden, Down moves to the cell below. When the panel
                    // is shown, Down gives focus to the product lookup grid instead of moving.
                    if (pnlProductBatches.Visible == false)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Space)
                {
                    string ColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (ColName)
                    {
                        case "ProductBatch":
                            // Space does something only when multi-unit entry is ticked.
                            // cbProductUnits is given the row's batch and current unit, and
                            // NextUnitID then yields the unit to switch to.
                            if (this.chkAllowMultiUnit.Checked)
                            {
                                // The IDs are read through ToString, so an empty cell throws here
                                // and the outer catch ends the key handling with nothing changed.
                                cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                                int NextUnitID = cbProductUnits.NextUnitID;
                                // The row is rewritten only when the next unit differs from the
                                // current one. It then takes the new unit's ID, its name and its
                                // standard-unit purchase price, and CalculateRowAmount recomputes
                                // the row.
                                if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != NextUnitID)
                                {
                                    dgvInventory.CurrentRow.Cells["UnitID"].Value = NextUnitID;
                                    dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                                    dgvInventory.CurrentRow.Cells["PurchaseRate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                    CalculateRowAmount();
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    string ColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (ColName)
                    {
                        case "Barcode":
                            {
                                // The typed text is stored even when it is empty. Non-empty text
                                // starts a lookup with true as its argument; empty text simply
                                // moves on to the next column.
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                if (txtData.Text != "")
                                {
                                    LoadProductDetailsByAutoBarcode(true);
                                }
                                else
                                {
                                    dgvInventory.FocusToNextColumn();
                                }
                                e.Handled = true;
                                break;
                            }
                        case "Product":
                            {
                                // This follows the Barcode case, except that the lookup is called
                                // with false.
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                if (txtData.Text != "")
                                    LoadProductDetailsByAutoBarcode(false);
                                else
                                    dgvInventory.FocusToNextColumn();
                                e.Handled = true;
                                break;
                            }
                        case "ProductBatch":
                            {
                                // This acts only while the product lookup grid is showing. The key
                                // is marked handled even when that grid has no rows.
                                if (dgvProduct.Visible)
                                {
                                    if (dgvProduct.Rows.Count > 0)
                                    {
                                        long ProductID = 0;
                                        string BatchName;
                                        int CurRow = 0;
                                        // When the lookup grid has no current row, its first row
                                        // is used. For example, three listed products with none
                                        // selected give CurRow 0.
                                        if (dgvProduct.CurrentRow == null)
                                        {
                                            CurRow = 0;
                                        }
                                        else
                                        {
                                            CurRow = dgvProduct.CurrentRow.Index;
                                        }
                                        // The Product text of the chosen lookup row is written
                                        // into the Serial cell after the batch query has run.
                                        BatchName = dgvProduct.Rows[CurRow].Cells["Product"].Value.ToString();
                                        dgvInventory.CurrentRow.Cells["ProductCode"].Value = dgvProduct.Rows[CurRow].Cells["ProductCode"].Value;
                                        dgvInventory.CurrentRow.Cells["PartNo"].Value = dgvProduct.Rows[CurRow].Cells["PartNo"].Value;
                                        ProductID = Convert.ToInt64(dgvProduct.Rows[CurRow].Cells["ProductID"].Value);
                                        bool BatchesLoaded = LoadProductBatchGrid(ProductID);
                                        dgvInventory.CurrentRow.Cells["Serial"].Value = BatchName;
                                        // The batch panel opens only when batches were loaded and
                                        // bound. The lookup grid is then hidden, so the batch grid
                                        // takes its place and receives the focus.
                                        if (BatchesLoaded && dgvProductBatches.Rows.Count > 0)
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            dgvProductBatches.Focus();
                                            dgvProduct.Visible = false;
                                        }
                                    }
                                    e.Handled = true;
                                }
                                break;
                            }
                        case "Unit":
                            // With the setting at "2", over-stock transfers are blocked. The typed
                            // amount is multiplied by the unit's quantity and compared with
                            // QtyHand. For example, typing 3 of a 12-piece unit with 20 on hand
                            // gives 36, which exceeds 20, so the message reports 16 remaining. The
                            // method returns without storing the value or marking the key handled.
                            if (Settings.InventorySettings.StockTransferNegativeStock == "2" && VOUCHERTYPE == "STOCK TRANSFER")
                            {
                                double negativestock = General.Val(txtData.Text);
                                double multiunit = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                negativestock = negativestock * multiunit;
                                if (negativestock > General.Val(dgvInventory.CurrentRow.Cells["QtyHand"].FormattedValue))
                                {
                                    General.ShowMessageBox("This product has only " + dgvInventory.CurrentRow.Cells["QtyHand"].FormattedValue.ToString() + " in stock. Remaining stock to be transfered " + (negativestock - General.Val(dgvInventory.CurrentRow.Cells["QtyHand"].FormattedValue)).ToString(General.GetNumericFormat()), "STOCK", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                    return;
                                }
                            }
                            else if(Settings.InventorySettings.StockTransferNegativeStock == "3" && VOUCHERTYPE == "STOCK TRANSFER")
                            {
                                // With the setting at "3", the same message is shown but there is
                                // no return, so the code goes on to the confirmation below.
                                double negativestock = General.Val(txtData.Text);
                                double multiunit = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                negativestock = negativestock * multiunit;
                                if (negativestock > General.Val(dgvInventory.CurrentRow.Cells["QtyHand"].FormattedValue))
                                {
                                    General.ShowMessageBox("This product has only " + dgvInventory.CurrentRow.Cells["QtyHand"].FormattedValue.ToString() + " in stock. Remaining stock to be transfered " + (negativestock - General.Val(dgvInventory.CurrentRow.Cells["QtyHand"].FormattedValue)).ToString(General.GetNumericFormat()), "STOCK", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                }
                            }
                            // The confirmation applies only when some stock is on hand. The typed
                            // amount, converted to base units, is added to the row's existing
                            // Quantity. Example: Quantity 10, QtyHand 15, and 1 unit of 12 gives
                            // 22, so 7 is shown as the remainder.
                            if (General.Val(dgvInventory.CurrentRow.Cells["QtyHand"].FormattedValue) > 0)
                            {
                                double Qty = General.Val(txtData.Text);
                                double multiplier = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                Qty = Qty * multiplier;
                                Qty = Qty + General.Val(dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue);
                                if (Qty > General.Val(dgvInventory.CurrentRow.Cells["QtyHand"].FormattedValue))
                                {
                                    // No is the default button. Choosing it returns with the cell
                                    // unchanged and the text box still active; Yes falls through
                                    // and stores the value.
                                    if (General.ShowMessageBox("You entering more than the " + dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString() + " in this " + dgvInventory.CurrentRow.Cells["QtyHand"].FormattedValue.ToString() + ".  Remaining Stock " + (Qty - General.Val(dgvInventory.CurrentRow.Cells["QtyHand"].FormattedValue)).ToString(General.GetNumericFormat()), "STOCK", MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                    {
                                        return;
                                    }
                                }
                            }
                            // The unit cell receives the numeric value of the text in currency
                            // format, not the raw text.
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                            
                        case "PurchaseRate":
                            {
                                // The rate is stored as typed, without conversion or formatting.
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                dgvInventory.FocusToNextColumn();
                                e.Handled = true;
                            }
                            break;
                        case "Quantity":
                            {
                                // The result of GetNextVisibleColumn for "PurchaseRate", searched
                                // from the current column, decides where the cursor goes next. A
                                // result of -1 sends it to the first visible writable column of
                                // the next row; any other index stays on this row.
                                int Index = dgvInventory.GetNextVisibleColumn("PurchaseRate", dgvInventory.CurrentCell.ColumnIndex);
                                // The quantity is stored in currency format before the cursor
                                // moves.
                                dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                                if (Index == -1)
                                {
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                                }
                                else
                                    dgvInventory.CurrentCell = dgvInventory[Index, dgvInventory.CurrentCell.RowIndex];
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true only when the batch query gives a first table with at least one row. In
        /// that case the table is bound to the batch grid, the grid is fitted to the panel's width,
        /// and the two ID columns are hidden. An empty result or an exception returns false and
        /// leaves the grid's previous binding as it was.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                DataSet BatchDS = new DataSet();
                long lWarehouseID1 = 0;
                // The warehouse is the From godown when its combo is enabled, otherwise the To
                // godown if that one is enabled, and otherwise the From godown again. Prefixing
                // "0" makes a null or empty selection parse as 0, while "12" becomes "012", which
                // is 12.
                if (cbFromGoDown.Enabled)
                    lWarehouseID1 = Convert.ToInt64("0" + cbFromGoDown.SelectedValue?.ToString());
                else if (cbToGoDown.Enabled)
                    lWarehouseID1 = Convert.ToInt64("0" + cbToGoDown.SelectedValue?.ToString());
                else
                    lWarehouseID1 = Convert.ToInt64("0" + cbFromGoDown.SelectedValue?.ToString());

                BatchDS = new IxdeNex.Masters.Products().GetProductBatches(ProductID, lWarehouseID1);
                if (BatchDS.Tables.Count > 0)
                {
                    if (BatchDS.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = BatchDS.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // The columns are hidden by name. If the query lacks either column, the
                        // lookup throws after the grid is already bound, and the catch makes the
                        // method return false.
                        dgvProductBatches.Columns["ProductBatchID"].Visible = false;
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

    }
}
