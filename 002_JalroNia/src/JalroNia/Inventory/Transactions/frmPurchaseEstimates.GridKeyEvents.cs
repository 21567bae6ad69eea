/*
 * Keyboard and focus handling for the purchase estimate item grid. When a cell of dgvInventory
 * gets focus, dgvInventory_CellEnter_1 lays a single-line editor over it, copies the cell value
 * into it and focuses it. The editor is txtData, or the cbDummyCode combo for product codes in one
 * business mode. txtData_KeyDown then moves between cells with the arrow keys and writes values
 * back on Return. On Return it also starts product lookups and price recalculation. The dgvProduct
 * list and the pnlProductBatches batch panel are reached from txtData. The panel's visibility
 * decides where the Down key goes, and cell entry always hides the panel. The grid's own editing
 * textbox gets a key filter for numeric columns, and the form-level KeyUp handler maps shortcut
 * keys to fields and dialogs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using JalroNia.General;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseEstimates : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs each time a grid cell is entered. Editable columns get an overlay editor placed
        /// exactly over the cell. Any other column hides both overlays and gives focus back to the
        /// grid, so keys then go to the grid itself.
        /// </summary>
        void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e) {
    // Entering any cell closes the batch panel first, so a batch list from the previous row never
    // stays open over a new cell.
    pnlProductBatches.Visible = false;
            switch (dgvInventory.Columns[e.ColumnIndex].Name) {
                case "Quantity":
                    {
                        DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // GetCellDisplayRectangle returns coordinates relative to the grid, so the
                        // grid's own Left and Top are added to place the editor in the grid's
                        // parent coordinates.
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        // The clipped rectangle (true) gives the minimum size and the full
                        // rectangle (false) gives the width and height. For example, a 120-pixel
                        // column with only 60 pixels in view gives a minimum width of 59 and a
                        // width of 119. The minus one keeps the editor inside the cell border.
                        txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        // An empty cell holds null, so it is shown as an empty editor rather than
                        // calling ToString on null.
                        if (cell.Value != null)
                        {
                            txtData.Text = cell.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        txtData.BringToFront();
                        // Selecting all text means the first key typed replaces the old cell value
                        // instead of appending to it.
                        txtData.SelectAll();
                        txtData.Focus();
                    }
                    break;
                case "ProductCode":
                // The code column uses the cbDummyCode combo only when the business type is
                // exactly "INDENT/STOCKAPPROVAL" and chkDummyCombo is ticked. In every other case
                // the code column uses txtData, like the other columns.
                if (MainSettings.BusinessType == "INDENT/STOCKAPPROVAL" && chkDummyCombo.Checked) {
                    {
                        var cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        cbDummyCode.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        cbDummyCode.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        cbDummyCode.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        cbDummyCode.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        cbDummyCode.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        cbDummyCode.Visible = true;
                        if (cell.Value != null)
                        {
                            cbDummyCode.Text = cell.Value.ToString();
                        }
                        else
                        {
                            cbDummyCode.Text = "";
                        }
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductCode" || dgvInventory.Columns[e.ColumnIndex].Name == "ProductName")
                        {
                            if (chkHoldSameProductCode.Checked)
                            {
                                try
                                {
                                    // With chkHoldSameProductCode ticked, an empty code on any row
                                    // but the first is filled from the same column of the row
                                    // above. For example, entering an empty row 3 when row 2 holds
                                    // "P100" shows "P100". The single & evaluates both sides. If
                                    // the row above has a null value, ToString throws, the
                                    // exception is swallowed and the editor stays empty.
                                    if (cbDummyCode.Text == "" & dgvInventory.CurrentRow.Index > 0)
                                        cbDummyCode.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                }
                                catch (Exception) { }
                            }
                        }
                        cbDummyCode.BringToFront();
                        cbDummyCode.SelectAll();
                        cbDummyCode.Focus();
                        break;
                    }
                }
                else
                {
                    {
                        var cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        if (cell.Value != null)
                        {
                            txtData.Text = cell.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductCode" || dgvInventory.Columns[e.ColumnIndex].Name == "ProductName")
                        {
                            if (chkHoldSameProductCode.Checked)
                            {
                                try
                                {
                                    // Same carry-down rule as the combo branch, applied to
                                    // txtData: an empty product code copies the value from the
                                    // previous row.
                                    if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0)
                                        txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                }
                                catch (Exception) { }
                            }
                        }
                        txtData.BringToFront();
                        txtData.SelectAll();
                        txtData.Focus();
                        break;
                    }
                }
                case "ProductName":
                case "ProductUnitName":
                    {
                        DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        if (cell.Value != null)
                        {
                            txtData.Text = cell.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        // For ProductName this carries the name down from the row above when the
                        // cell is empty. For ProductUnitName the condition is false, so the cell
                        // value is shown as it is.
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductCode" || dgvInventory.Columns[e.ColumnIndex].Name == "ProductName")
                        {
                            if (chkHoldSameProductCode.Checked)
                            {
                                try
                                {
                                    if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0)
                                        txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                }
                                catch (Exception) { }
                            }
                        }
                        txtData.BringToFront();
                        txtData.SelectAll();
                        txtData.Focus();
                    }
                    break;
                case "Price":
                case "GrossAmount":
                    {
                        DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        if (cell.Value != null)
                        {
                            txtData.Text = cell.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductCode" || dgvInventory.Columns[e.ColumnIndex].Name == "ProductName")
                        {
                            if (chkHoldSameProductCode.Checked)
                            {
                                try
                                {
                                    if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0)
                                        txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                }
                                catch (Exception) { }
                            }
                        }
                        txtData.BringToFront();
                        txtData.SelectAll();
                        txtData.Focus();
                    }
                    break;
                // Columns not listed above are not edited through an overlay. Both overlays are
                // hidden so neither one is left floating over a cell it no longer matches.
                default:
                    {
                        txtData.Visible = false;
                        cbDummyCode.Visible = false;
                        dgvInventory.Focus();
                        break;
                    }
            }
        }
        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {


        }
        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Key handling while the product search list has focus. Return picks the current product.
        /// Escape returns to txtData. Backspace trims the search text without the user having to
        /// leave the list.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    Int64 productID = 0;
                    productID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    // txtData first receives the product code. It is replaced by the product name
                    // only when the chosen product has batches; otherwise the code stays and the
                    // product list remains visible.
                    txtData.Text = dgvProduct.CurrentRow.Cells["ProductCode"].Value.ToString();
                    // LoadProductBatchGrid fills dgvProductBatches, and its row count decides
                    // whether the batch panel opens and takes focus from the product list.
                    LoadProductBatchGrid(productID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        txtData.Text = dgvProduct.CurrentRow.Cells["ProductName"].Value.ToString();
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
                // Removes the last character of the search text and puts the caret at the end, so
                // the next typed key appends. For example, "ABC" becomes "AB". A one-character
                // text is left as it is, so this key never empties the field.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0,  txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }

        }
        /// <summary>
        /// Main key handler for the overlay editor. Arrow keys leave the cell only at the edge of
        /// the text, Return commits the value for the current column, and Space changes the unit in
        /// Quantity. Any exception is caught and dropped, so a failed lookup leaves the user where
        /// they were with no message.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right moves to the next column only when the caret is already at the end of
                    // the text; otherwise the caret moves normally. Handled stops the textbox from
                    // processing the key as well.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left leaves the cell only when the caret is at position 0, mirroring the
                    // Right key rule.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is closed, Down moves to the row below. While it is
                    // open, Down moves focus into the product list so it can be browsed with the
                    // keyboard.
                    if (pnlProductBatches.Visible==false)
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
                    // Up always moves to the row above, whether the batch panel is open or not.
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    try
                    {
                        // Shift+F2 opens the item search only from the code or name column. The
                        // dialog receives txtData and the column name, and focus returns to
                        // txtData after the modal dialog closes.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductCode" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductName")
                        {
                            new JalroNia.Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Quantity":

                            // The batch and current unit of the row are loaded into cbProductUnits
                            // before NextUnitID is read from it.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());

                            int nid = cbProductUnits.NextUnitID;
                            // When the next unit equals the row's PrmUnitID, the row is left
                            // unchanged and nothing is recalculated. Otherwise the unit, unit name
                            // and price are all switched together.
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["PrmUnitID"].Value.ToString()) != nid)
                            {
                                cbProductUnits.UnitID = nid;
                                dgvInventory.CurrentRow.Cells["UnitID"].Value = nid;
                                dgvInventory.CurrentRow.Cells["ProductUnitName"].Value = cbProductUnits.UnitName;
                                // The price first takes the standard purchase price for the new
                                // unit, which the price-category lookup below may override.
                                dgvInventory.CurrentRow.Cells["Price"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;

                                double dprice = 0;
                                // The category price is looked up with the UnitID just written to
                                // the row and replaces the standard price only when it is
                                // non-zero. For example, a standard price of 50 with a category
                                // price of 45 gives 45, and a category price of 0 keeps 50.
                                dprice = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                if (dprice != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["Price"].Value = dprice;
                                }
                                // Recalculates the row after the unit and price change so the
                                // amounts match the new unit.
                                CalculateRowAmount();
                            }

                            break;
                    }

                }
                else if (e.KeyCode == Keys.Return)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "ProductCode":
                            // The typed text is stored in the cell before the lookup runs. An
                            // empty entry skips the lookup and just moves on. The code and name
                            // columns differ only in the flag passed to
                            // LoadProductDetailsByAutoBarcode: true for code, false for name.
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

                        case "ProductName":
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

                        case "ProductUnitName":
                            // Return in the unit column acts only while the product list is
                            // visible. Otherwise the key is not marked handled and passes on to
                            // the textbox.
                            if (dgvProduct.Visible)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    Int64 productID = 0;
                                    int r = 0;
                                    // With no current row in the product list, the first row is
                                    // used.
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        r = 0;
                                    }
                                    else
                                    {
                                        r = dgvProduct.CurrentRow.Index;
                                    }
                                    // The picked unit name and ProductID are copied from the
                                    // product list into the current grid row before the batches
                                    // for that product are loaded.
                                    string data = dgvProduct.Rows[r].Cells["ProductUnitName"].Value.ToString();
                                    txtData.Text = data;
                                    dgvInventory.CurrentRow.Cells["ProductUnitName"].Value = dgvProduct.Rows[r].Cells["ProductUnitName"].Value;
                                    dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[r].Cells["ProductID"].Value;
                                    productID = Convert.ToInt64(dgvProduct.Rows[r].Cells["ProductID"].Value);
                                    LoadProductBatchGrid(productID);
                                    // The unit name is written again after LoadProductBatchGrid,
                                    // so the cell ends up holding the picked name whatever the
                                    // load did to it.
                                    dgvInventory.CurrentRow.Cells["ProductUnitName"].Value = data;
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

                        case "Quantity":
                            // Quantity is parsed with Val and stored formatted with the currency
                            // format string, not as the raw typed text, then focus moves to the
                            // next column.
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;

                        case "Price":
                        case "GrossAmount":

                            // The row amount is recalculated before any rate check, so the totals
                            // already reflect the typed value even when the user is kept in the
                            // cell.
                            CalculateRowAmount();
                            // The setting is compared in upper case. The "YES" check runs only
                            // when the row has a positive Rate.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value) > 0)
                            {

                                // A price above the master Rate asks for confirmation. For
                                // example, with Rate 100 and Price 120, answering No keeps the
                                // editor visible and selected in the same cell, and answering Yes
                                // continues to the next column. A price of 90 gives no prompt.
                                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Price"].Value) > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value))
                                    if (ZenbeVia.General.ShowMessageBox("Entered rate is higher than rate in master. Do you want to change?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }
                            else if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "ENCORAGE" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["ProductUnitPurchasePrice"].Value) > 0)
                            {

                                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Price"].Value) > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["ProductUnitPurchasePrice"].Value))
                                    txtData.Select();
                                txtData.Visible = true;
                                return;
                            }

                            // Looks for the next visible column after the current one, passing
                            // "GrossAmount" to the grid helper. A result of -1 means none was
                            // found, and entry wraps to the first visible writable column of the
                            // next row.
                            int clmn = dgvInventory.GetNextVisibleColumn("GrossAmount", dgvInventory.CurrentCell.ColumnIndex);
                            if(clmn!= -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[clmn, dgvInventory.CurrentCell.RowIndex];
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

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Runs when the grid shows its own editing control and attaches the numeric key filter to
        /// it.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            try
            {
                // The cast throws for editing controls that are not a TextBox, such as a combo
                // cell. The exception is swallowed, so such cells get no key filter.
                TextBox tb = (TextBox)e.Control;
                //To add event handler
                tb.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Key filter for the grid's own editing textbox. It depends on the current column, not on
        /// the textbox that raised the event.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                // Only the six quantity and money columns pass the key press to
                // ZenbeVia.General.IsNumeric. Keys typed in any other column are not filtered
                // here.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Quantity":
                    case "Rate":
                    case "Price":
                    case "Discount":
                    case "GrossAmount":
                    case "Amount":

                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Form-level shortcuts handled on key release. Letter shortcuts need Ctrl, while F5 and
        /// Escape work on their own. Any exception is caught and dropped.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Control)
                        {
                            txtVrNumber.Focus();
                        }
                        break;

                    case Keys.G:
                        if (e.Control)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    // F5 calls the save handler directly with null arguments, but only while the
                    // Save button is enabled, so the shortcut follows the same rule as the button.
                    case Keys.F5:
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;

                    case Keys.B:
                        if (e.Control)
                        {
                            // PerformClick runs the party search button's own click handling.
                            btnPartySearch.PerformClick();
                        }
                        break;

                    case Keys.I:
                        if (e.Control)
                        {
                            // Product info opens only for a row with a positive ProductID.
                            // Convert.ToInt64 turns a null cell into 0, so empty rows do nothing.
                            if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value) > 0)
                            {
                                long ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value);
                                frmProductInfo frm = new frmProductInfo(ProductID);
                                frm.ShowDialog();
                            }
                        }
                        break;

                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                if (txtVrNumber.Text != "")
                                {
                                    // The voucher number text is converted to Int64. Non-numeric
                                    // text throws, is caught, and the properties dialog is not
                                    // shown.
                                    frmDocumentProperties frm = new frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    frm.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        break;
                    // Escape closes whichever of the size, settings and more panels are open, and
                    // can close several of them with one press.
                    case Keys.Escape:
                        if (pnlSize.Visible) pnlSize.Visible = false;
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            // pnlvisiblecnt is reset only when pnlMore is closed here. Closing the
                            // other panels leaves it unchanged.
                            pnlvisiblecnt = 0;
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
            catch (Exception ex)
            {
            }
        }
    }
}
