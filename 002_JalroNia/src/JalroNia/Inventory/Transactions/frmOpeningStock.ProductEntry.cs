/*
 * Handles keystrokes in the grid's editing textbox on the opening stock form and fills grid rows
 * with product data. txtData_KeyDown moves focus between dgvInventory cells on arrow keys and
 * changes the unit on Space in the Qty column. On Return it commits the text by column name and
 * may start a product lookup, the batch list, or the popup search. The popup leaves its picks in
 * General.listItemSelected, and SelectedItemsTogrid copies each pick into consecutive rows. Every
 * method catches and ignores all exceptions, so a failure part way through leaves the grid as far
 * as it got.
 */
using System;
using System.Data;
using ZenbeVia;
using JalroNia.Inventory.Masters;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmOpeningStock : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Acts on the key and the current column name of dgvInventory; e.Handled is set only where
        /// the textbox must not also process the key.
        /// </summary>
        private void txtData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
               
                if (e.KeyCode == System.Windows.Forms.Keys.Right)
                {
                    // Right leaves the cell only when the caret is already at the end, so inside
                    // the text it still moves the caret; Left below does the same at position
                    // zero.
                    if (txtData.SelectionStart == txtData.Text.Length) //cursor at extreme end
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Left)
                {
                    if (txtData.SelectionStart == 0) //cursor at extreme start
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    // When the batch panel is showing, Down moves into the product list instead of
                    // the row below.
                    if (!pnlProductBatches.Visible)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Space)
                {
                    // Only the Qty column reacts to Space.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Qty":
                            // Loads the row's batch and current unit into cbProductUnits so it can
                            // return the next unit; the row's unit id, unit name and standard
                            // purchase and sales rates are rewritten only when that unit differs
                            // from the current one.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductUnitID"].Value.ToString());
                            int u = cbProductUnits.NextUnitID;
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductUnitID"].Value.ToString()) != u)
                            {
                                cbProductUnits.UnitID = u;
                                dgvInventory.CurrentRow.Cells["ProductUnitID"].Value = u;
                                dgvInventory.CurrentRow.Cells["OpeningUnits"].Value = cbProductUnits.UnitName;
                                dgvInventory.CurrentRow.Cells["PurchaseRate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                dgvInventory.CurrentRow.Cells["SalesRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                            }
                            break;
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "ItemCode":
                            // The text is stored first; a non-empty code starts a lookup with true
                            // as the first argument (ProductCode below passes false), while an
                            // empty code just moves on.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                                LoadProductDetailsByAutoBarcode(true, "-1", "-1");
                            else dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "ProductCode":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                                LoadProductDetailsByAutoBarcode(false, "-1", "-1");
                            else dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        // With the popup setting on and non-blank text, the popup handles
                        // selection; otherwise the visible product list is used.
                        case "AutoBarcode":
                            //shows popup window for selecting items
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("AutoBarcode");
                                break;
                            }
                            else if (dgvProduct.Visible)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long cb = 0;
                                    string u;
                                    int i = 0;
                                    // With no selected row in the product list, the first row is
                                    // taken.
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        i = 0;
                                    }
                                    else
                                    {
                                        i = dgvProduct.CurrentRow.Index;
                                    }
                                    u = dgvProduct.Rows[i].Cells["AutoBarcode"].Value.ToString();

                                    dgvInventory.CurrentRow.Cells["AutoBarcode"].Value = dgvProduct.Rows[i].Cells["AutoBarcode"].Value;
                                    dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProduct.Rows[i].Cells["ProductName"].Value;
                                    cb = Convert.ToInt64(dgvProduct.Rows[i].Cells["ProductID"].Value);
                                    // Returns true only when the product has at least one batch
                                    // row in the chosen warehouse.
                                    bool hasBatches = LoadProductBatchGrid(cb);
                                    // Writes back the barcode string that was read before the
                                    // batch grid was loaded.
                                    dgvInventory.CurrentRow.Cells["AutoBarcode"].Value = u;
                                    // With batches present, the batch grid replaces the product
                                    // list and takes focus so a batch can be picked.
                                    if (hasBatches)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                }
                                e.Handled = true;
                                break;
                            }
                            // When neither the popup nor the product list applies, Return is left
                            // unhandled.
                            break;                       
                        case "Qty":
                            // The text is parsed by General.Val and stored in the currency format,
                            // then focus moves on.
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "OpeningUnits":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "PurchaseRate":
                            // Finds the next visible column after the current one; -1 means none,
                            // so the cursor wraps to the first writable column of the next row,
                            // for example from row 3 to row 4.
                            int ss = dgvInventory.GetNextVisibleColumn("AutoBarcode", dgvInventory.CurrentCell.ColumnIndex);
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            
                            if (ss != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[ss, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            }
                            break;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Fills dgvProductBatches with the product's batches and reports whether any were found.
        /// </summary>
        private bool LoadProductBatchGrid(Int64 ProductID)
        {
            DataSet ds = new DataSet();
            try
            {
                Int64 WarehouseID = 0;
                
                // Without warehouse tracking, WarehouseID stays 0.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                ds = new Products().GetProductBatches(ProductID, WarehouseID);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];
                        
                        // Fits the grid to the panel and hides the id columns, which stay in the
                        // bound table.
                        dgvProductBatches.Width = pnlProductBatches.Width;

                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["ProductBatchID"].Visible = false;
                        dgvProductBatches.Columns["UnitID"].Visible = false;
                        return true;
                    }
                  
                    // The panel is hidden only when a table comes back empty; if no table returns
                    // or the query throws, its visibility is left as it was.
                    pnlProductBatches.Visible = false;
                }
            }
            catch (Exception) { }
            return false;
        }

        /// <summary>
        /// Opens the modal item picker with the textbox text placed in the code, name or batch
        /// slot, chosen by SearchCriteria, then copies any picks into the grid.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int WarehouseID = -1;
                // Convert.ToInt32 returns 0 for a null SelectedValue, overwriting the -1.
                WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                // The AutoBarcode match ignores case, so the "AutoBarcode" passed by the key
                // handler matches; the other names must match exactly.
                if (string.Equals(SearchCriteria, "AutoBarCode", StringComparison.OrdinalIgnoreCase) || SearchCriteria == "ProductCode")
                    new frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                else if (SearchCriteria == "ProductName")
                    new frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                else if (SearchCriteria == "BatchNo")
                    new frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();

                // ShowDialog blocks, so the shared selection list is read only after the picker
                // closes.
                if (General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        /// <summary>
        /// Writes each entry of General.listItemSelected into its own row, starting at the current
        /// row.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int row = 0;
            // Auto summary is switched off during the bulk fill and recalculated once at the end.
            dgvInventory.ShowAutoSummary = false;
            try
            {
                // Picks fill rows in order; three picks made while on row 5 fill rows 5, 6 and 7.
                row = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < General.listItemSelected.Count; i++)
                {
                    string barcode = General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[row].Cells["ProductCode"].Value = barcode;
                    // The current cell is moved to the target row after ProductCode is set and
                    // before the lookup.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, row];
                    LoadProductDetailsByAutoBarcode(false, "-1", "-1");
                    try
                    {
                        // The warehouse name is shown, and its id is kept as a string in the
                        // cell's Tag; the inner catch lets the loop go on if this step fails.
                        dgvInventory.Rows[row].Cells["StoreName"].Value = General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[row].Cells["StoreName"].Tag = General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception) { }
                    row++;
                }
               
             }
            catch (Exception) { }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // Clears the editor text even when the fill failed.
            txtData.Text = "";
        }

    }
}
