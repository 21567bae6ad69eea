/*
 * Keyboard and grid event handlers for a purchase return entry form. Text typed into txtData, an
 * editor used for the current cell of dgvInventory, is handled by column name: arrow keys move
 * between cells, Enter commits the value and may start a product or batch lookup, and Space on the
 * quantity column cycles the row's unit and reloads its prices. Choosing a product goes from the
 * dgvProduct list through LoadProductBatchGrid to the pnlProductBatches panel. Form-level KeyUp
 * shortcuts open dialogs, save, or close panels, and rows are saved temporarily as the user leaves
 * them. Several handlers end silently when a cell, row or conversion fails, because they catch
 * every exception and do nothing with it.
 */
using System;
using System.Linq;
using System.Media;
using CsvHelper;
using System.Web;
using IxdeNex;
using System.Windows.Forms;
using JalroNia;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseReturnGlobal : ZenbeVia.Windows.Forms.Form 
    {
        /// <summary>
        /// Handles keys pressed in txtData according to the column of dgvInventory's current cell.
        /// Setting e.Handled stops the TextBox from also acting on a key that has been used for
        /// navigation.
        /// </summary>
        void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right and Left only leave the cell when the caret is already at the end or the
                // start of the text. Otherwise the arrow keys still move the caret inside the
                // text.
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
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is hidden, Down moves to the cell below. While it is
                    // shown, Down moves focus to the dgvProduct list instead.
                    if (!pnlProductBatches.Visible)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Escape) pnlProductBatches.Visible = false;
                else if (e.KeyCode == Keys.Up) { dgvInventory.FocusToUpperColumn();  }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    try
                    {
                        // Shift+F2 opens the item search dialog only on the BarCode and PCode
                        // columns. The dialog gets txtData and the column name, and focus returns
                        // to txtData after it closes.
                        if(dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "BarCode" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "PCode")
                        {
                            new Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog(); txtData.Focus();
                        }
                    }
                    catch (Exception ex) { }    
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // On the Qty column, Space switches the row to the next unit that
                    // cbProductUnits reports for the row's batch. The combo is given the batch and
                    // current unit first, because NextUnitID is read from that state.
                    string cName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (cName)
                    {
                        case "Qty":
							cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
							cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                            int newUid = cbProductUnits.NextUnitID;
							// Nothing changes when NextUnitID equals the current unit, so a
							// product with a single unit keeps its row unchanged.
							if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != newUid)
                            {
                                cbProductUnits.UnitID = newUid;
                                dgvInventory.CurrentRow.Cells["UnitID"].Value = newUid;
                                dgvInventory.CurrentRow.Cells["Units"].Value = cbProductUnits.UnitName;

                                // The standard unit purchase price is written first. Each
                                // price-category lookup that follows overrides its cell only when
                                // it returns a non-zero value. For example, a category purchase
                                // price of 0 leaves PurPrice at the standard unit price.
                                dgvInventory.CurrentRow.Cells["PurPrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                double putPrice = 0;
                                putPrice = new IxdeNex.Masters.Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                if (putPrice != 0) dgvInventory.CurrentRow.Cells["PurPrice"].Value = putPrice;
                                double Mrp = new IxdeNex.Masters.Products().GetProductPriceCategoryMRP(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                if (Mrp != 0) dgvInventory.CurrentRow.Cells["Mrp"].Value = Mrp;
                                double saleprice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                if (saleprice != 0) dgvInventory.CurrentRow.Cells["MSPSPrice"].Value = saleprice;
                                double mspSalePrice = new IxdeNex.Masters.Products().GetProductPriceCategoryMSPSalePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                if (mspSalePrice != 0) dgvInventory.CurrentRow.Cells["MSPMarkup"].Value = mspSalePrice;
								// Recomputes the row from the prices and unit just written.
								CalculateRowAmount(-1);
                            }
                            break;
                        default: break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter commits txtData into the current cell in a way that depends on the
                    // column.
                    string cName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (cName)
                    {
                        // A non-empty product code is stored and looked up with
                        // LoadProductDetailsByAutoBarcode(true). Empty text only moves on to the
                        // next column.
                        case "PCode":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "") LoadProductDetailsByAutoBarcode(true);
                            else dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        // Same as PCode, but the lookup is called with false.
                        case "BarCode" : 
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "") LoadProductDetailsByAutoBarcode(false); 
                            else dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "Product":
                            // When the popup search setting is on and the text is not blank, the
                            // popup replaces the inline list. The break skips the list handling,
                            // and e.Handled stays false.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("ProductCode");
                                break;
                            }
                            if (dgvProduct.Visible == true)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    Int64 pid = 0;
                                    int r = 0;
                                    string tmpProduct;
                                    // If the list has no current row, the first row is used.
                                    if (dgvProduct.CurrentRow == null) r = 0; else r = dgvProduct.CurrentRow.Index;
                                    tmpProduct = dgvProduct.Rows[r].Cells["ProductCode"].Value.ToString();
                                    txtData.Text = tmpProduct;
                                    dgvInventory.CurrentRow.Cells["Product"].Value = dgvProduct.Rows[r].Cells["ProductCode"].Value;
                                    dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[r].Cells["ProductID"].Value;
                                    pid = Convert.ToInt64(dgvProduct.Rows[r].Cells["ProductID"].Value);
                                    LoadProductBatchGrid(pid);
                                    // Product is written again after LoadProductBatchGrid, so the
                                    // cell holds the chosen code whatever that call did to it.
                                    dgvInventory.CurrentRow.Cells["Product"].Value = tmpProduct;
                                    // The batch panel opens, takes focus and replaces the product
                                    // list only when the product has at least one batch. With no
                                    // batches, the list stays visible.
                                    if (dgvProductBatches.Rows.Count > 0)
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
                        case "Qty":
                            // The stock check runs only when StockCol is shown as 0.000. The
                            // amount checked is the typed quantity minus the value kept in the Qty
                            // cell's Tag. For example, typing 10 with a Tag of 4 and a
                            // BatchStockQty of 5 gives 6, which is above 5, so the message reports
                            // 6 − 5 = 1.
                            if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "St. Warning" && dgvInventory.CurrentRow.Cells["StockCol"].FormattedValue.ToString() == "0.000")
                            {
                                decimal tmpNumValue = ZenbeVia.General.ValDecimal(txtData.Text);
                                decimal tmpValue = ZenbeVia.General.ValDecimal(dgvInventory.CurrentRow.Cells["Qty"].Tag);
                                tmpNumValue -= tmpValue;
                                if (tmpNumValue > ZenbeVia.General.ValDecimal(dgvInventory.CurrentRow.Cells["BatchStockQty"].FormattedValue))
                                {
                                    ZenbeVia.General.ShowMessageBox("Stock In Qty for Product '" + dgvInventory.CurrentRow.Cells["BatchStockQty"].FormattedValue.ToString() + "' is '" + (tmpNumValue - ZenbeVia.General.ValDecimal(dgvInventory.CurrentRow.Cells["BatchStockQty"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Investory", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // With the "St. Warning" setting, the message is followed by a
                                    // return. The cell keeps its old value and focus stays in
                                    // txtData.
                                    return;
                                }
                            }
                            else if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "Stock Warning" && dgvInventory.CurrentRow.Cells["StockCol"].FormattedValue.ToString() == "0.000")
                            {
                                decimal tmpNumValue = ZenbeVia.General.ValDecimal(txtData.Text);
                                decimal tmpValue = ZenbeVia.General.ValDecimal(dgvInventory.CurrentRow.Cells["Qty"].Tag);
                                tmpNumValue -= tmpValue;
                                if (tmpNumValue > ZenbeVia.General.ValDecimal(dgvInventory.CurrentRow.Cells["BatchStockQty"].FormattedValue))
                                {
                                    ZenbeVia.General.ShowMessageBox("Stock In Qty for Product '" + dgvInventory.CurrentRow.Cells["BatchStockQty"].FormattedValue.ToString() + "' is '" + (tmpNumValue - ZenbeVia.General.ValDecimal(dgvInventory.CurrentRow.Cells["BatchStockQty"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Investory", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            // The quantity is stored as text in the currency format, not as a
                            // number.
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "SalesM":
                        case "MSPSPrice":
                            // After a price column, focus goes to the column that
                            // GetNextVisibleColumn finds on the same row. When that returns -1,
                            // focus goes to the first writable column of the next row.
                            int Nindex = dgvInventory.GetNextVisibleColumn("Quantity", dgvInventory.CurrentCell.ColumnIndex);
                            if (Nindex != -1) dgvInventory.CurrentCell = dgvInventory[Nindex, dgvInventory.CurrentCell.RowIndex];
                            else dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            break;
                        case "PurPrice":
                            dgvInventory.FocusToNextColumn();
                            // SuppressKeyPress also keeps the Enter key from reaching txtData as a
                            // key press.
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;
                        default: break;
                    }
                }
            }
            catch (Exception ex) { }
        }
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Runs each time a grid cell starts editing. It attaches the numeric key filter to the
        /// editing TextBox. An editing control that is not a TextBox makes the cast throw, and then
        /// no filter is attached.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                dgvInventory.RefreshEdit();
                TextBox tb = (TextBox)e.Control;
                tb.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex){}
        }
        # region Grid View
        /// <summary>
        /// For the listed amount, rate and tax columns, passes each key press to
        /// ZenbeVia.General.IsNumeric. Keys in any other column are not filtered here.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "MRP":
                    case "Qty":
                    case "BillableQty":
                    case "PurPrice":
                    case "MSPSPrice":
                    case "SalesM":
                    case "PriceStatus":
                    case "DiscPer":
                    case "DiscPerAmt":
                    case "Amount":
                    case "TaxableAmount":
                    case "CGSTPer":
                    case "SGSTPer":
                    case "IGSTPer":
                    case "TaxPer":
                    case "TaxAmt":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    default: break;
                }
            }
            catch (Exception ex) { }
        }
        #endregion
        /// <summary>
        /// Form-wide shortcuts handled on key release. Alt+F goes to the voucher number and Alt+G
        /// to the grid. F5 saves, but only while btnSave is enabled. Ctrl+B clicks the party
        /// button.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Alt) { txtVrNumber.Focus(); }
                        break;
                    case Keys.G:
                        if (e.Alt) { dgvInventory.Focus(); }
                        break;
                    case Keys.F5:
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.B:
                        if (e.Control) btnParty.PerformClick();
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value) > 0)
                            {
                                Int64 PID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value);
								frmProductInfo v = new frmProductInfo(PID);
                                v.ShowDialog();
                            }
                        }
                        break;
                    case Keys.Escape:
                        if (pnlSize.Visible) pnlSize.Visible = false;
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        // Closing the More panel also sets pnlvisiblecnt back to 0.
                        if (pnlMore.Visible) { pnlMore.Visible = false; pnlvisiblecnt = 0; }
                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // Ctrl+D needs a voucher number. Text that cannot be converted to
                                // Int64 throws inside the inner try, so no dialog opens.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties frm = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), txtVrPrefix.Text, FORMTYPE);
                                    frm.ShowDialog();
                                }
                            }catch(Exception ex) { }
                        }
                        break;
                    case Keys.C:
                        break;
                    case Keys.E:
                        break;
                    case Keys.H:
                        break;

                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// When the form is not editing a saved voucher and the grand total is above 0, the whole
        /// grid is saved temporarily under this voucher and form type each time a row is left. It
        /// is passed by ref to SaveTransactionTemporary.
        /// </summary>
        void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the current row by its index. Without a current row, the exception is
                // caught and nothing is removed.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception ex) { }
        }
        
        # region Panel Quick Settings
        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }
        
        /// <summary>
        /// Toggles the quick settings panel. Each time, it is placed 50 pixels from the top and
        /// brought in front of the grid.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = !pnlSettings.Visible;
            pnlSettings.Top = 50;
            pnlSettings.BringToFront();
        }
        # endregion

        /// <summary>
        /// Hides the txtData editor whenever the grid scrolls.
        /// </summary>
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }
        
        /// <summary>
        /// Totals are recalculated on every change to the additional amount.
        /// </summary>
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        # region Product Settings Properties
        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["PCode"].DisplayIndex = dgvInventory.Columns["BarCode"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["PCode"].DisplayIndex = dgvInventory.Columns["BarCode"].DisplayIndex;
            }
        }
        # endregion
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Enter in the address box moves focus to the grid.
        /// </summary>
        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }
        private void btnSize_Click(object sender, EventArgs e)
        {
            // Toggles the size panel. Opening it hides txtData, fills the size margin from the
            // current row's SalesM as displayed, clears dgvSize and focuses the size type list.
            pnlSize.Visible = !pnlSize.Visible;
            if(pnlSize.Visible)
            {
                txtData.Visible = false;
                // This needs a current row. Without one, CurrentRow is null, and the handler has
                // no catch.
                txtSizeMargin.Text = dgvInventory.CurrentRow.Cells["SalesM"].FormattedValue.ToString();
                dgvSize.ClearGridView();
                cbSizeTypes.Focus();
            }
        }
    }
}
