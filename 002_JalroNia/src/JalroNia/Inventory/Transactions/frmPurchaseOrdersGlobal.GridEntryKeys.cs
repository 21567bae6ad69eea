/*
 * Drives keyboard entry on the purchase order's inventory grid. Entering an editable cell places a
 * floating text box (txtData) or colour combo (cbColour) over it, filled with the cell's value.
 * Keys pressed in txtData are then turned into grid navigation, barcode or stock-code lookups,
 * product-list selection, or unit switching with a price refresh. Choosing a product fills the
 * batch grid, and the batch panel opens only when batches exist. Form-level shortcuts, numeric
 * filtering of the grid's own editor, a temporary save when a row is left, and small panel toggles
 * complete the file.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using ZenbeVia;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using JalroNia.General;
using JalroNia.Inventory;
using ZenleTo;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrdersGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Hides every overlay first, so at most one editor is visible. It then places the right
        /// one over the entered cell. Cell rectangles are relative to the grid, so the grid's Left
        /// and Top are added to get a position in the grid's container. The clipped rectangle
        /// (true) sets the minimum size, and the unclipped one (false) sets the normal width and
        /// height.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            txtData.Visible = pnlProductBatches.Visible = false;
            cbColour.Visible = false;
            string colName = dgvInventory.Columns[e.ColumnIndex].Name;
            switch (colName)
            {
                case COL_STOCK_CODE:
                case COL_PRODUCT:
                case COL_BARCODE:
                case COL_QUANTITY:
                case COL_FREE:
                case COL_RATE:
                case COL_SALE_RATE:
                    DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // A null cell value shows an empty box rather than throwing.
                    if (cell.Value != null) { txtData.Text = cell.Value.ToString(); } else { txtData.Text = ""; }
                    if (dgvInventory.Columns[e.ColumnIndex].Name == COL_BARCODE || dgvInventory.Columns[e.ColumnIndex].Name == COL_FREE)
                    {
                        // With "hold same product code" checked, an empty Barcode or Free cell is
                        // filled from the same column of the row above. For example, entering an
                        // empty Barcode on row 3 copies row 2's barcode into the box. If the row
                        // above holds null, the exception is swallowed and the box stays empty.
                        if (chkHoldSameProductCode.Checked) { try { if ((txtData.Text == "") & (dgvInventory.CurrentRow.Index > 0)) txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString(); } catch (Exception) { } }
                    }

                    // Selecting all the text lets the first keystroke replace the old value
                    // instead of appending to it.
                    txtData.BringToFront(); txtData.SelectAll(); txtData.Focus();
                    break;
                // The colour column uses the same positioning steps as above, but with the combo
                // box.
                case COL_COLOUR:
                    DataGridViewCell cell2 = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cbColour.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    cbColour.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    cbColour.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    cbColour.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    cbColour.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    cbColour.Visible = true;
                    if (cell2.Value != null) { cbColour.Text = cell2.Value.ToString(); } else { cbColour.Text = ""; }
                    // Focus errors from the combo are swallowed, so entering the cell never fails.
                    try { cbColour.BringToFront(); cbColour.SelectAll(); cbColour.Focus(); } catch (Exception) { }
                    break;
                // Any other column is edited by the grid itself, so the overlay is hidden and
                // focus goes back to the grid.
                default:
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
        /// <summary>
        /// Loads the batches of the given product, then shows the batch panel only if at least one
        /// batch row came back. The panel's top edge is placed at the bottom edge of the current
        /// inventory cell. With no batches, the panel and the product list keep their current
        /// visibility.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true; dgvProductBatches.Visible = true; dgvProductBatches.Focus(); dgvProduct.Visible = false;
            }
        }
        /// <summary>
        /// Key handling for the product suggestion list. Return picks the current product and opens
        /// its batches. Escape closes the batch panel. Backspace edits txtData, so the user can
        /// keep typing without leaving the list.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID=0;
                    // Convert.ToInt64 turns a null id cell into 0, which is then passed on to the
                    // batch load.
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells[COL_HIDDEN_PRODUCT_ID].Value);
                    txtData.Text = dgvProduct.CurrentRow.Cells[COL_PRODUCT_NAME].Value.ToString();
                    LoadProductBatchGrid(Convert.ToInt64(ProductID));

                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        lblproductName.Text = txtData.Text; lblproductName.Visible = true;
                        // The product list is hidden only when batches exist, so an empty batch
                        // result leaves the list open for another choice.
                        pnlProductBatches.Visible = true; dgvProductBatches.Visible = true; dgvProductBatches.Focus(); dgvProduct.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Only removes a character while more than one remains. A one-character or empty
                // text is left unchanged by Backspace here.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    // Putting the caret at the end makes the next typed character append to the
                    // shortened text.
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
        /// <summary>
        /// Keyboard handling for the floating editor. Any exception in a branch is swallowed, and
        /// that key press just ends.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // The arrow key leaves the cell only when the caret is already at the end of
                    // the text. Otherwise it moves the caret as usual. Left below works the same
                    // way at position 0.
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
                    // When the batch panel is open, Down moves focus into the product list so a
                    // product can be picked with the arrow keys. Otherwise it moves to the cell
                    // below.
                    if (!pnlProductBatches.Visible)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }


                else if (e.KeyCode == Keys.Escape)
                {
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.F2 && e.Shift == true)
                {
                    try
                    {
                        // Shift+F2 opens the item search dialog only in the stock-code or barcode
                        // column. The dialog gets txtData and the column name. Focus returns to
                        // txtData after the modal dialog closes.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == COL_STOCK_CODE || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == COL_BARCODE)
                        {
                            new JalroNia.Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception) { }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    string colName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (colName)
                    {
                        // Space in the quantity cell switches the row to the product's next unit.
                        // The batch id and current unit are set on cbProductUnits before
                        // NextUnitID is read.
                        case COL_QUANTITY:

                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[COL_HIDDEN_PRODUCT_BATCH_ID].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells[COL_UNIT_ID].Value.ToString());
                            int NextUnitID = cbProductUnits.NextUnitID;
                            // When the next unit equals the current one, for example a product
                            // with a single unit, nothing in the row changes.
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells[COL_UNIT_ID].Value.ToString()) != NextUnitID)
                            {
                                cbProductUnits.UnitID = NextUnitID;
                                // The unit-id cell is updated before the price lookups below,
                                // because each lookup reads that cell and must price the new unit.
                                dgvInventory.CurrentRow.Cells[COL_UNIT_ID].Value = NextUnitID;
                                dgvInventory.CurrentRow.Cells[COL_UNIT].Value = cbProductUnits.UnitName;
                                // The rate starts as the standard-unit purchase price. Each
                                // price-category lookup below overrides its column only when it
                                // returns a nonzero value. For example, a category purchase price
                                // of 0 keeps the standard price in the rate column.
                                dgvInventory.CurrentRow.Cells[COL_RATE].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                double PurchasePrice = new IxdeNex.Masters.Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[COL_HIDDEN_PRODUCT_BATCH_ID].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[COL_UNIT_ID].Value));
                                if (PurchasePrice != 0) dgvInventory.CurrentRow.Cells[COL_RATE].Value = PurchasePrice;
                                double MRP = new IxdeNex.Masters.Products().GetProductPriceCategoryMRP(Convert.ToInt64(dgvInventory.CurrentRow.Cells[COL_HIDDEN_PRODUCT_BATCH_ID].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[COL_UNIT_ID].Value));
                                if (MRP != 0) dgvInventory.CurrentRow.Cells[COL_MRP].Value = MRP;
                                double SalesPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[COL_HIDDEN_PRODUCT_BATCH_ID].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[COL_UNIT_ID].Value));
                                if (SalesPrice != 0) dgvInventory.CurrentRow.Cells[COL_SALE_RATE].Value = SalesPrice;
                                double MSPSalePrice = new IxdeNex.Masters.Products().GetProductPriceCategoryMSPSalePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[COL_HIDDEN_PRODUCT_BATCH_ID].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[COL_UNIT_ID].Value));
                                if (MSPSalePrice != 0) dgvInventory.CurrentRow.Cells[COL_MSP_RATE].Value = MSPSalePrice;
                                // Recomputes the row's amount from the new unit, rate and prices.
                                CalculateRowAmount(-1);
                            }

                            break;
                    }

                }
                else if (e.KeyCode == Keys.Return)
                {
                    string colName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (colName)
                    {
                        case COL_BARCODE:
                            // Barcode and stock code both store the typed text in the cell first.
                            // A non-empty value triggers the product lookup, with true for barcode
                            // and false for stock code. An empty value just moves on to the next
                            // column.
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
                        case COL_STOCK_CODE:
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(false);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;
                        case COL_PRODUCT:
                            // When the popup setting is on and the text is not blank, the popup
                            // search window takes over and the list logic below is skipped.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow(COL_PRODUCT_NAME);
                                break;
                            }
                            if (dgvProduct.Visible)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long ProductID = 0;
                                    string ProductName;
                                    int index = 0;
                                    // With no current row in the product list, the first listed
                                    // product is taken.
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        index = 0;
                                    }
                                    else
                                    {
                                        index = dgvProduct.CurrentRow.Index;
                                    }
                                    ProductName = dgvProduct.Rows[index].Cells[COL_PRODUCT_NAME].Value.ToString();
                                    txtData.Text = ProductName;
                                    // Copies the chosen product's name and hidden id into the
                                    // current inventory row. The batch grid is then loaded for
                                    // that id.
                                    dgvInventory.CurrentRow.Cells[COL_PRODUCT].Value = dgvProduct.Rows[index].Cells[COL_PRODUCT_NAME].Value;
                                    dgvInventory.CurrentRow.Cells[COL_HIDDEN_PRODUCT_ID].Value = dgvProduct.Rows[index].Cells[COL_HIDDEN_PRODUCT_ID].Value;
                                    ProductID = Convert.ToInt64(dgvProduct.Rows[index].Cells[COL_HIDDEN_PRODUCT_ID].Value);
                                    LoadProductBatchGrid(Convert.ToInt64(ProductID));
                                    dgvInventory.CurrentRow.Cells[COL_PRODUCT].Value = ProductName;

                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true; dgvProductBatches.Visible = true; dgvProductBatches.Focus(); dgvProduct.Visible = false;
                                    }
                                }
                                // The key is marked handled only when the product list was
                                // visible. Otherwise Return keeps its default handling.
                                e.Handled = true;
                            }
                            break;
                        case COL_QUANTITY:
                        case COL_FREE:
                        case COL_SALE_RATE:
                            // GetNextVisibleColumn returns -1 when no further column qualifies. In
                            // that case focus wraps to the first writable column of the next row.
                            int nextCol = dgvInventory.GetNextVisibleColumn(COL_CLASSIFICATION, dgvInventory.CurrentCell.ColumnIndex);
                            if (nextCol != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[nextCol, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            }
                            break;
                        case COL_RATE:
                            dgvInventory.FocusToNextColumn();
                            // SuppressKeyPress stops the Return from also reaching the KeyPress
                            // handlers and the grid, so the move to the next column is the only
                            // effect.
                            e.SuppressKeyPress = true; ////Set KeyPressEventArgs to Handled
                            e.Handled = true;
                            break;
                    }


                }
            }
            catch (Exception) { }
        }
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Attaches the numeric key filter each time the grid shows its editing control. Casting a
        /// non-text editor to TextBox throws, and the catch skips it, so only text cells get the
        /// filter.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)e.Control;
                tb.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress); ////Setting KeyPress event handler
            }
            catch (Exception) { }
        }
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Routes every key typed into a listed numeric column (quantities, rates,
                // discount, amount and the GST rates and amounts) through
                // ZenbeVia.General.IsNumeric. Columns not listed accept any character.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case COL_QUANTITY:
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case COL_FREE:
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case COL_RATE:
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case COL_DISCOUNT_PERCENT:
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case COL_AMOUNT:
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case COL_SALE_RATE:
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case COL_IGST_RATE:
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case COL_SGST_RATE:
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case COL_CGST_RATE:
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case COL_IGST_AMOUNT:
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case COL_SGST_AMOUNT:
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case COL_CGST_AMOUNT:
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Form-wide shortcuts. Alt+F focuses the voucher number and Alt+G focuses the grid. F5
        /// saves, but only while the save button is enabled, by calling its click handler with null
        /// arguments.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case System.Windows.Forms.Keys.F:
                        if (e.Alt)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    case System.Windows.Forms.Keys.G:
                        if (e.Alt)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case System.Windows.Forms.Keys.F5:
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case System.Windows.Forms.Keys.Escape:
                        // Escape closes the size and settings panels if either is open.
                        if (pnlSize.Visible) pnlSize.Visible = false;
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        break;
                    case System.Windows.Forms.Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // Ctrl+D opens document properties only when a voucher number is
                                // entered. A non-numeric number makes Convert.ToInt64 throw, and
                                // the exception is swallowed, so no dialog appears.
                                if (txtVrNumber.Text != "")
                                {
                                    frmDocumentProperties fm = new frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    fm.ShowDialog();
                                }
                            }
                            catch (Exception) { }
                        }
                        break;
                    case System.Windows.Forms.Keys.E:
                        break;

                }

            }
            catch (Exception) { }

        }
        /// <summary>
        /// Leaving a row saves the grid as a temporary transaction, keyed by voucher type and form
        /// type. This happens only for new documents (not isEdit) whose grand total parses above
        /// zero.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref this.dgvInventory);
                }
            }
        }
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, CurrentRow is null and the exception is swallowed, so the
                // button does nothing.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception) { }
        }
        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            // Sending the panel to the back as well as hiding it keeps it from covering other
            // controls in the z-order.
            pnlSettings.Visible = false; pnlSettings.SendToBack();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true; pnlSettings.BringToFront();
        }
        /// <summary>
        /// The overlay is placed at fixed coordinates, so it is hidden on scroll to stop it
        /// floating over the wrong cell.
        /// </summary>
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }
        /// <summary>
        /// Every change to the additional amount recomputes the grand total.
        /// </summary>
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }
        /// <summary>
        /// In both states, the barcode column takes the display position the stock-code column
        /// holds right now. The grid shifts the other columns' display indexes to make room.
        /// </summary>
        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns[COL_BARCODE].DisplayIndex = dgvInventory.Columns[COL_STOCK_CODE].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns[COL_BARCODE].DisplayIndex = dgvInventory.Columns[COL_STOCK_CODE].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Return in the address field moves focus into the inventory grid to start line entry.
        /// </summary>
        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }
    }
}
