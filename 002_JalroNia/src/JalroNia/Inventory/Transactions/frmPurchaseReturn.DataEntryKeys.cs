/*
 * Handles keyboard and click input for the purchase return form's inventory grid: typing goes
 * through txtData, and products and batches are picked from the dgvProduct list and the batch
 * panel. On Enter, txtData_KeyDown acts on the current column's name. The product ID and name
 * columns pass the text to LoadProductDetailsByAutoBarcode, the batch column copies the picked
 * product into the row and opens the batch panel, and the quantity column checks stock before
 * formatting. Each batch popup first runs LoadProductBatchGrid and is shown only when
 * dgvProductBatches then has rows. A KeyUp handler maps shortcuts, and leaving a row saves a
 * temporary copy.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Masters;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form
    {
        #region functions

        /// <summary>
        /// Load Batch Grid to Show Multi Products
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            // The batch grid is loaded before the row check below, so the popup opens only for a
            // product whose batch grid has rows after loading; otherwise only the label text
            // changes.
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                // The cell rectangle is relative to the grid, so the grid's own Top is added to
                // put the panel just under the current cell. For example, a grid Top of 120 and a
                // cell Bottom of 60 give a panel Top of 180.
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                // Left uses the cell rectangle alone, with no grid Left offset added, so it lines
                // up with the cell only when the grid sits at the left edge of its container.
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                // Focus moves into the batch list and the product list is hidden, so the next keys
                // go to batch selection.
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }
        #endregion
        #region EventMethods

        #region Search Panels

        /// <summary>
        /// Keys pressed in the product list: Enter opens that product's batches, Escape closes the
        /// batch panel, and Backspace edits the search text in txtData.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long idBatch = 0;
                    // The product ID is read from the highlighted row of the product list and used
                    // to load the batch grid.
                    idBatch = Convert.ToInt64(dgvProduct.CurrentRow.Cells["dgvProductIDtx"].Value);
                    LoadProductBatchGrid(idBatch);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The product name is copied into txtData and the label only when batches
                        // exist, so a product with no batches leaves the list and the text
                        // unchanged.
                        txtData.Text = dgvProduct.CurrentRow.Cells["dgvProductNametx"].Value.ToString();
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
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // A single-character text is left as it is, so Backspace here never empties the
                // box. For example, "abc" becomes "ab" and the caret goes to position 2.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    // The caret is put at the end so that typing continues after the shortened
                    // text.
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
        /// <summary>
        /// Handles keys in txtData while it edits a grid cell: arrow keys move between cells,
        /// Shift+F2 opens item search, Space cycles units, and Enter commits the cell by column.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right moves to the next column only when the caret is already at the end of
                    // the text; otherwise the key moves the caret inside the text. Setting Handled
                    // stops the caret from also moving.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left leaves the cell only when the caret is at position 0, which mirrors the
                    // Right-arrow rule.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is open, Down moves into the product list instead of
                    // to the row below.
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
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    try
                    {
                        // Item search opens only on the product ID or product name columns; on any
                        // other column Shift+F2 does nothing.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "dgvProductIDtx" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "dgvProductNametx")
                        {
                            // The search form receives txtData and the column name. After the
                            // modal dialog closes, focus returns to txtData.
                            JalroNia.Inventory.Masters.frmItemListSearch f = new JalroNia.Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name);
                            f.ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
                else if (e.KeyCode == Keys.Space)
                {

                    // Only the quantity column reacts to Space.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "dgvQtyIntx":
                            // The row's ID and current unit are given to cbProductUnits before
                            // NextUnitID is read, so the next unit is worked out for this row.
                            cbProductUnits.ProductBatchID = System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["dgvIDtx"].Value.ToString());
                            cbProductUnits.UnitID = System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["dgvUnitIDtx"].Value.ToString());
                            int newUnitID = cbProductUnits.NextUnitID;
                            // Nothing changes when NextUnitID equals the current unit. Otherwise
                            // the row's unit, unit name and standard purchase rate are replaced,
                            // and the total is recalculated.
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["dgvUnitIDtx"].Value.ToString()) != newUnitID)
                            {
                                cbProductUnits.UnitID = newUnitID;
                                dgvInventory.CurrentRow.Cells["dgvUnitIDtx"].Value = newUnitID;
                                dgvInventory.CurrentRow.Cells["dgvUnitNametx"].Value = cbProductUnits.UnitName;
                                dgvInventory.CurrentRow.Cells["dgvrateIntx"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                //========================================
                                double price = 0;
                                // The price-category purchase price for the new unit is looked up.
                                // A nonzero result replaces the standard rate, and zero keeps the
                                // standard rate.
                                price = (new Products()).GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["dgvIDtx"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["dgvUnitIDtx"].Value));
                                if (price != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["dgvrateIntx"].Value = price;
                                }
                                //========================================
                                CalculateRowAmount();
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return && (e.Modifiers & Keys.Alt) == Keys.Alt)
                {
                    // Enter commits the typed text to the cell and chooses the next step by the
                    // current column's name.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "dgvProductIDtx":
                            // The raw text is written first, so the cell holds what was typed even
                            // when no product list row is picked.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                // With the product list hidden, the handler stops here without
                                // setting Handled, and no product lookup runs.
                                if (!dgvProduct.Visible)
                                {
                                    break;
                                }
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    string pname;
                                    int nn = 0;
                                    // With no highlighted row, the first row of the product list
                                    // is used.
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        nn = 0;
                                    }
                                    else
                                    {
                                        nn = dgvProduct.CurrentRow.Index;
                                    }
                                    pname = dgvProduct.Rows[nn].Cells["dgvProductNametx"].Value.ToString();
                                    txtData.Text = pname;
                                }

                                dgvInventory.CurrentCell.Value = txtData.Text;

                                // The argument true is passed on the product ID column and false
                                // on the product name column below.
                                LoadProductDetailsByAutoBarcode(true);
                            }
                            else
                            {
                                // An empty cell skips lookup and moves on to the next column.
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;
                        case "dgvProductNametx":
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
                        case "dgvProductBatchtx":
                            // The popup search is used only when the setting is on and the trimmed
                            // text is not blank; otherwise the inline product list is used.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("dgvProductNametx");
                            }
                            else
                            {
                                if (dgvProduct.Visible)
                                {
                                    if (dgvProduct.Rows.Count > 0)
                                    {
                                        long id = 0;
                                        string pname;
                                        int nn = 0;
                                        if (dgvProduct.CurrentRow == null)
                                        {
                                            nn = 0;
                                        }
                                        else
                                        {
                                            nn = dgvProduct.CurrentRow.Index;
                                        }
                                        pname = dgvProduct.Rows[nn].Cells["dgvProductNametx"].Value.ToString();
                                        txtData.Text = pname;
                                        // The batch cell first gets the product name and the ID
                                        // cell gets the product ID, both taken from the picked
                                        // list row.
                                        dgvInventory.CurrentRow.Cells["dgvProductBatchtx"].Value = dgvProduct.Rows[nn].Cells["dgvProductNametx"].Value;
                                        dgvInventory.CurrentRow.Cells["dgvProductIDtx"].Value = dgvProduct.Rows[nn].Cells["dgvProductIDtx"].Value;
                                        //========================================
                                        id = Convert.ToInt64(dgvProduct.Rows[nn].Cells["dgvProductIDtx"].Value);
                                        LoadProductBatchGrid(id);
                                        dgvInventory.CurrentRow.Cells["dgvProductBatchtx"].Value = pname;
                                        // As in the other batch paths, the panel opens only if the
                                        // batch grid has rows after loading.
                                        if (dgvProductBatches.Rows.Count > 0)
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            dgvProductBatches.Focus();//Batch num 
                                            dgvProduct.Visible = false;
                                        }
                                        //========================================					
                                    }
                                    // Handled is set whenever the product list was visible, even
                                    // with no rows. A hidden list leaves the key unhandled.
                                    e.Handled = true;
                                }
                            }
                            break;
                        case "dgvQtyIntx":
                            // The stock check runs only for rows whose dgvProductBarcodetx cell
                            // formats as "False", and its mode comes from the
                            // ShowNegativeStockWarning setting.
                            if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "Qty" && dgvInventory.CurrentRow.Cells["dgvProductBarcodetx"].FormattedValue.ToString() == "False")
                            {
                                decimal eqt = ZenbeVia.General.ValDecimal(txtData.Text);
                                decimal eqt1 = ZenbeVia.General.ValDecimal(dgvInventory.CurrentRow.Cells["dgvQtyIntx"].Tag);
                                // The increase is the typed quantity minus the quantity stored in
                                // the cell's Tag. For example, typing 12 over a Tag of 5 gives 7;
                                // with 6 in stock the message says "There is Only 6 Stock Exist.
                                // 1".
                                eqt = eqt - eqt1;
                                if (eqt > ZenbeVia.General.ValDecimal(dgvInventory.CurrentRow.Cells["dgvAvlStockBasedOnUnittx"].FormattedValue))
                                {
                                    ZenbeVia.General.ShowMessageBox("There is Only " + dgvInventory.CurrentRow.Cells["dgvAvlStockBasedOnUnittx"].FormattedValue.ToString() + " Stock Exist. " + (eqt - ZenbeVia.General.ValDecimal(dgvInventory.CurrentRow.Cells["dgvAvlStockBasedOnUnittx"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    // In "Qty" mode an excess returns early, so the cell keeps its
                                    // old value and focus stays on the cell.
                                    return;
                                }
                            }
                            else if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "Rate" && dgvInventory.CurrentRow.Cells["dgvProductBarcodetx"].FormattedValue.ToString() == "False")
                            {
                                decimal erate = ZenbeVia.General.ValDecimal(txtData.Text);
                                decimal erate1 = ZenbeVia.General.ValDecimal(dgvInventory.CurrentRow.Cells["dgvQtyIntx"].Tag);
                                erate = erate - erate1;
                                if (erate > ZenbeVia.General.ValDecimal(dgvInventory.CurrentRow.Cells["dgvAvlStockBasedOnUnittx"].FormattedValue))
                                {
                                    // In "Rate" mode the same message is shown, but execution goes
                                    // on, so the quantity is still committed below.
                                    ZenbeVia.General.ShowMessageBox("There is Only " + dgvInventory.CurrentRow.Cells["dgvAvlStockBasedOnUnittx"].FormattedValue.ToString() + " Stock Exist. " + (erate - ZenbeVia.General.ValDecimal(dgvInventory.CurrentRow.Cells["dgvAvlStockBasedOnUnittx"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                            // The typed value is parsed and stored as text in the currency format
                            // before moving to the next column.
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        default:
                            // Any other column moves to the next visible column in the same row.
                            // When the search gives -1, focus wraps to the first writable column
                            // of the next row, for example from row 3 to row 4.
                            int j = dgvInventory.GetNextVisibleColumn("dgvproductbarcodetx", dgvInventory.CurrentCell.ColumnIndex);// find gridview next visible column
                            if (j != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[j, dgvInventory.CurrentCell.RowIndex];// if not -1 sets focus to that column
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Each time the grid shows an editing control, its KeyPress is routed to the numeric
        /// filter. The cast expects a TextBox; any other control throws, the exception is caught,
        /// and no handler is attached.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                dgvInventory.RefreshEdit();
                System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)e.Control;
                tb.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {

            }
        }
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the listed numeric, rate, discount, date and batch columns are filtered.
                // Other columns accept any character.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "dgvRatetx":
                    case "dgvQtytx":
                    case "dgvFreeQtytx":
                    case "dgvDiscounttx":
                    case "dgvNettAmounttx":
                    case "dgvExpDateTx":
                    case "ProductBatchID":
                    case "dgvrateIntx":
                    case "dgvQtyIntx":
                    case "dgvFreeQtyIntx":
                    case "dgvDiscountIntx":
                    case "dgvexpdateIntx":
                    case "dgvindIntx":
                        ZenbeVia.General.IsNumeric(sender, e);//To restrict non-numeric Characters
                        break;

                }
            }
            catch (Exception ex)
            {

            }
        }
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Alt)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    case Keys.G:
                        if (e.Alt)
                        {
                            dgvInventory.Focus();//Grid
                        }
                        break;
                    case Keys.F5:
                        // btnSave_Click is called directly with null arguments, and only while the
                        // save button is enabled.
                        if (btnSave.Enabled) btnSave_Click(null, null); break;
                    case Keys.B:
                        if (e.Control) btnParty.PerformClick(); break;
                    case Keys.I:
                        {
                            if (e.Control)
                            {
                                // Product info opens only when the row's dgvIDtx value is above 0,
                                // so empty rows are skipped.
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["dgvIDtx"].Value) > 0)
                                {
                                    long ProductId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["dgvIDtx"].Value);
                                    frmProductInfo formProductInfo = new frmProductInfo(ProductId);
                                    formProductInfo.ShowDialog();
                                }
                            }
                        }
                        break;
                    case Keys.Escape:
                        if (pnlSize.Visible)
                            pnlSize.Visible = false;
                        if (pnlSettings.Visible)
                            pnlSettings.Visible = false;
                        if (pnlMore.Visible)
                        { pnlMore.Visible = false; pnlvisiblecnt = 0; }
                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                if (txtVrNumber.Text != "")
                                {
                                    // The voucher number text is converted to a long. Non-numeric
                                    // text throws, the exception is caught here, and no dialog
                                    // opens.
                                    JalroNia.General.frmDocumentProperties v = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), txtVrPrefix.Text, FORMTYPE);
                                    v.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                        break;
                    case Keys.F1:
                        if (e.Shift)
                        {
                            // The toggle works only while chkShowProductInfoPopus is checked.
                            if (chkShowProductInfoPopus.Checked)
                            {
                                if (pnlProductInfo.Visible)
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    // The grid grows by 100 when the info panel hides and shrinks
                                    // by 100 when it shows, so the two changes cancel out over a
                                    // full toggle.
                                    dgvInventory.Height = dgvInventory.Height + 100;
                                }
                                else
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height - 100;
                                }
                            }

                        }
                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // A temporary copy of the grid is saved on row leave only for a new voucher (isEdit
            // false) whose grand total is above zero.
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
                // The current row's index is passed to DeleteRow. Any exception, such as having no
                // current row, is caught.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception ex)
            {

            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // The panel's visibility is toggled, it is pinned at Top 50, and it is brought to the
            // front so other controls do not cover it.
            pnlSettings.Visible = !pnlSettings.Visible;
            pnlSettings.Top = 50;
            pnlSettings.BringToFront();
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // Any scroll hides txtData, and it stays hidden until other code shows it again.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Each text change in the additional amount recalculates the totals.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                // Both branches make the same assignment: the ID column takes the name column's
                // display position whether or not the box is checked.
                dgvInventory.Columns["dgvProductIDtx"].DisplayIndex = dgvInventory.Columns["dgvProductNametx"].DisplayIndex;

            }
            else
            {
                dgvInventory.Columns["dgvProductIDtx"].DisplayIndex = dgvInventory.Columns["dgvProductNametx"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the address box moves focus to the inventory grid.
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }

        private void btnSize_Click(object sender, EventArgs e)
        {
            // Toggles the size panel. The setup below runs only when the panel becomes visible.
            pnlSize.Visible = !pnlSize.Visible;
            if (pnlSize.Visible)
            {
                txtData.Visible = false;
                // The current row's quantity, as displayed, becomes the starting margin, and the
                // size grid is cleared before focus goes to the size type list.
                txtSizeMargin.Text = dgvInventory.CurrentRow.Cells["dgvQtytx"].FormattedValue.ToString();
                dgvSize.ClearGridView();
                cbSizeTypes.Focus();
            }
        }

        #endregion
    }
}
