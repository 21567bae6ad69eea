/*
 * Handles keyboard data entry on the purchase estimate grid by floating one text box over the
 * current cell instead of using the grid's own editor. For hardware businesses a combo box can
 * take that role instead. Entering a cell places and fills that overlay. Keys pressed in the
 * overlay move the cursor between cells, open an item search, cycle the quantity unit, or write
 * product codes and prices back into the grid row. Product lookups go through a product list and a
 * batch list shown in a panel, and every cell entry hides that panel again. Columns edited through
 * the grid's own editor get a per-keystroke numeric check instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseEstimatesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs each time the cursor lands on a grid cell and decides which overlay, if any, edits
        /// it. For overlay columns the overlay is moved onto the cell, filled with the cell's
        /// value, selected and focused, so typing replaces the old value. Every other column hides
        /// both overlays and hands focus back to the grid.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Hidden on every cell entry so a batch list opened for one row does not stay over
            // another cell.
            pnlProductBatches.Visible = false;
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "PsrNo":
                    {
                        // Both conditions are needed for the combo. A hardware business with the
                        // box unchecked, or any other business type, edits the serial number in
                        // the plain text box below.
                        if (ZenbeVia.Settings.MainSettings.BusinessType == "HARDWARE" && chkDummyCombo.Checked)
                        {
                            DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            // Cell rectangles are relative to the grid, so the grid's own Left and
                            // Top are added to place the overlay in the grid's parent coordinates.
                            // A grid at Left 10 with the cell rectangle at Left 50 puts the combo
                            // at Left 60.
                            cbDummyCode.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            cbDummyCode.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            // The minimum size comes from the rectangle clipped to the visible
                            // area (true), while the width and height below come from the full
                            // cell (false). Both are one pixel smaller than the cell.
                            cbDummyCode.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                                                                                 dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                            cbDummyCode.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                            cbDummyCode.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                            cbDummyCode.Visible = true;
                            // A null cell, such as one in a new row, gives an empty overlay
                            // instead of calling ToString on null.
                            if (cell.Value != null)
                            {
                                cbDummyCode.Text = cell.Value.ToString();
                            }
                            else
                            {
                                cbDummyCode.Text = "";
                            }
                            // Inside this case the column is always PsrNo, so only the hold
                            // checkbox decides whether the previous row's value is carried down.
                            if (dgvInventory.Columns[e.ColumnIndex].Name == "PsrNo" || dgvInventory.Columns[e.ColumnIndex].Name == "SPrice")
                            {
                                if (chkHoldSameProductCode.Checked)
                                {
                                    try
                                    {
                                        // Copies only into an empty overlay and never on the first
                                        // row. With row 3 empty and row 2 holding 1045, the
                                        // overlay shows 1045. A null value in the row above throws
                                        // inside the try, so the overlay stays empty.
                                        if (cbDummyCode.Text == "" & dgvInventory.CurrentRow.Index > 0)
                                            cbDummyCode.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                            }
                            // Brought to the front so it draws over the grid, and its text is
                            // selected so the first key typed replaces it.
                            cbDummyCode.BringToFront();
                            cbDummyCode.SelectAll();
                            cbDummyCode.Focus();
                        }
                        else
                        {
                            // Same placement, fill and carry-down as the combo branch, applied to
                            // the shared text box.
                            DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                                                                          dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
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
                            if (dgvInventory.Columns[e.ColumnIndex].Name == "PsrNo" || dgvInventory.Columns[e.ColumnIndex].Name == "SPrice")
                            {
                                if (chkHoldSameProductCode.Checked)
                                {
                                    try
                                    {
                                        if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0)
                                            txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                            }
                            txtData.BringToFront();
                            txtData.SelectAll();
                            txtData.Focus();
                        }
                        break;
                    }
                // These four columns use the text box whatever the business type.
                case "Product":
                case "SPrice":
                case "SalesPrice":
                case "ProductCode":
                    {
                        DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                                                                      dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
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
                        // Of these four columns only SPrice passes this test, so only the sales
                        // price is carried down from the row above when the hold checkbox is
                        // checked.
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "PsrNo" || dgvInventory.Columns[e.ColumnIndex].Name == "SPrice")
                        {
                            if (chkHoldSameProductCode.Checked)
                            {
                                try
                                {
                                    if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0)
                                        txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                        txtData.BringToFront();
                        txtData.SelectAll();
                        txtData.Focus();
                        break;
                    }
                // Any other column hides both overlays and gives the grid focus back, so the
                // grid's own editing handles that cell.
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
        /// Handles keys while the product search list has focus. Enter takes the current product,
        /// copies its code into the text box and loads its batches. The batch panel replaces the
        /// list only when at least one batch exists; otherwise focus stays in the list. Escape
        /// hides the panel and returns to the text box.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long nProductID = 0;
                    // The ID drives the batch load, and the code becomes the text box value before
                    // the batch grid is filled.
                    nProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    txtData.Text = dgvProduct.CurrentRow.Cells["ProductCode"].Value.ToString();
                    LoadProductBatchGrid(nProductID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The label shows the text box value, which at this point is the chosen
                        // product code.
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
                // Backspace trims the last character of the text box rather than acting on the
                // list, so AB12 becomes AB1. Focus then returns to the text box with the caret at
                // the end so typing continues. A single remaining character is left as it is.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        /// <summary>
        /// Key handler for the overlay text box that turns arrow keys into cell movement and Enter
        /// into committing the value. Arrows leave the cell only when the caret is already at that
        /// edge of the text, so otherwise they still move the caret inside it. Any exception thrown
        /// inside is caught and dropped, leaving the grid in whatever state it had reached.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        // Handled stops the text box from also moving the caret once focus has
                        // gone to the next column.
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
                else if (e.KeyCode == Keys.Up)
                {
                    // Up moves to the row above even while the panel is open.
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
                        // The search dialog opens only from the serial number or product column.
                        // It receives the text box and the column name, and focus comes back to
                        // the text box after the dialog closes.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "PsrNo" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Product")
                        {
                            Masters.frmItemListSearch objItemListSearch = new JalroNia.Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name);
                            objItemListSearch.ShowDialog();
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
                        // Space in the Qty column steps the row to the product's next unit. The
                        // batch and current unit are given to cbProductUnits first because
                        // NextUnitID is read after them. Nothing changes when the next unit is the
                        // current one.
                        case "Qty":
                            {
                                cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                                int nNextUnitID = cbProductUnits.NextUnitID;
                                if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != nNextUnitID)
                                {
                                    // The new unit is set on cbProductUnits before its name and
                                    // standard prices are read, so the row gets the name, purchase
                                    // price, sales price and MSP of the new unit.
                                    cbProductUnits.UnitID = nNextUnitID;
                                    dgvInventory.CurrentRow.Cells["UnitID"].Value = nNextUnitID;
                                    dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                                    dgvInventory.CurrentRow.Cells["Price"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                    dgvInventory.CurrentRow.Cells["SalesPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                    dgvInventory.CurrentRow.Cells["MSP"].Value = cbProductUnits.GetProductStandardUnitMSP;
                                    double dRate = 0;
                                    // A price-category purchase price for this batch, category and
                                    // new unit overrides the standard price. A result of 0 keeps
                                    // the standard price, and the row amount is recalculated
                                    // either way.
                                    dRate = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    if (dRate != 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["Price"].Value = dRate;
                                    }
                                    CalculateRowAmount();
                                }
                                break;
                            }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // In Windows Forms, Keys.Return and Keys.Enter share one value, so this branch
                    // handles the Enter key. It is reached only when none of the keys tested above
                    // matched.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "PsrNo":
                            {
                                // The text is stored in the cell whether or not it is empty. An
                                // empty value moves on to the next column. A non-empty one starts
                                // the product lookup with true, whereas the Product column below
                                // calls it with no argument.
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                if (txtData.Text != "")
                                {
                                    LoadProductDetailsByAutoBarcode(true);
                                }
                                else
                                {
                                    dgvInventory.FocusToNextColumn();
                                }

                                // Marked handled in both outcomes so the Enter key goes no
                                // further.
                                e.Handled = true;
                                break;
                            }
                        case "Product":
                            {
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                if (txtData.Text != "")
                                {
                                    LoadProductDetailsByAutoBarcode();
                                }
                                else
                                {
                                    dgvInventory.FocusToNextColumn();
                                }
                                e.Handled = true;
                                break;
                            }
                        case "ProductCode":
                            {
                                // Enter in ProductCode acts only while the product list is shown.
                                // Otherwise it leaves the key unhandled.
                                if (dgvProduct.Visible)
                                {
                                    if (dgvProduct.Rows.Count > 0)
                                    {
                                        long nProductID = 0;
                                        int index = 0;
                                        // With no current row in the list, the first product is
                                        // taken.
                                        if (dgvProduct.CurrentRow == null)
                                        {
                                            index = 0;
                                        }
                                        else
                                        {
                                            index = dgvProduct.CurrentRow.Index;
                                        }
                                        string sProductCode = dgvProduct.Rows[index].Cells["ProductCode"].Value.ToString();

                                        txtData.Text = sProductCode;
                                        // The code and ID are copied from the chosen list row into
                                        // the inventory row before the batch grid is loaded for
                                        // that ID.
                                        dgvInventory.CurrentRow.Cells["ProductCode"].Value = dgvProduct.Rows[index].Cells["ProductCode"].Value;
                                        dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[index].Cells["ProductID"].Value;
                                        nProductID = Convert.ToInt64(dgvProduct.Rows[index].Cells["ProductID"].Value);
                                        LoadProductBatchGrid(nProductID);
                                        // Written again after LoadProductBatchGrid so the cell
                                        // ends up holding the chosen code once that call has run.
                                        dgvInventory.CurrentRow.Cells["ProductCode"].Value = sProductCode;
                                        // As with the list's own Enter key, the batch panel takes
                                        // over only when batches exist; otherwise the list stays
                                        // visible.
                                        if (dgvProductBatches.Rows.Count > 0)
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            dgvProductBatches.Focus();
                                            dgvProduct.Visible = false;
                                        }
                                    }
                                    // Handled is set even when the list has no rows.
                                    e.Handled = true;
                                }
                                break;
                            }
                        case "SPrice":
                        case "SalesPrice":
                            {
                                // The row amount is recalculated first, so it is updated even when
                                // a warning below keeps the cursor in the cell.
                                CalculateRowAmount();
                                // COMPARE WITH SALES RATE compares Price with SalesPrice and
                                // COMPARE WITH MRP compares Price with MRP. Each skips when the
                                // compared value is zero and asks before going on.
                                if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "COMPARE WITH SALES RATE")
                                {
                                    // With Price 120 and SalesPrice 100 the question appears. No
                                    // selects the text box and stays in the cell, and Yes goes on
                                    // to the MRP check. ShowRateWarnings is upper-cased before
                                    // comparing, so its case does not matter.
                                    if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SalesPrice"].Value) > 0)
                                    {
                                        if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Price"].Value) > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SalesPrice"].Value))
                                            if (ZenbeVia.General.ShowMessageBox("Alert.PRateMoreThanSaleRate|Rate of this Item Entered  in the Bill is Greater Than Sales Rate, Continue..  ?",
                                                             System.Windows.Forms.Application.ProductName,
                                                            System.Windows.Forms.MessageBoxButtons.YesNo,
                                                            System.Windows.Forms.MessageBoxIcon.Warning,
                                                            System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                            System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false)
                                            == System.Windows.Forms.DialogResult.No)
                                            {
                                                txtData.Select();
                                                txtData.Visible = true;
                                                return;
                                            }
                                    }

                                }
                                else if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "COMPARE WITH MRP" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value) > 0)
                                {
                                    // The && shows the question only when Price is above MRP. With
                                    // MRP 90 and Price 100 it asks; with Price 80 it does not.
                                    if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Price"].Value) > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value)
                                        && ZenbeVia.General.ShowMessageBox("Alert.PRateMoreThanMRP|Rate of this Item Entered  in the Bill is Greater Than MRP, Continue..  ?",
                                                         System.Windows.Forms.Application.ProductName,
                                                        System.Windows.Forms.MessageBoxButtons.YesNo,
                                                        System.Windows.Forms.MessageBoxIcon.Warning,
                                                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                        System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false)
                                        == System.Windows.Forms.DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }

                                }
                                // This check runs whatever the rate-warning setting is. With SHOW
                                // ALERT the user may go on; with ALERT AND RESTRICT the cursor
                                // always stays in the cell. It is skipped when there is no MRP
                                // (Val 0).
                                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value) > 0 && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SalesPrice"].Value) > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value))
                                {
                                    // Unlike ShowRateWarnings, this setting is compared without
                                    // changing case, so any value other than these two exact
                                    // strings skips the alert and lets the cursor move on. MRP 90
                                    // with SalesPrice 100 triggers it; MRP 110 does not.
                                    if (ZenbeVia.Settings.InventorySettings.MRPLessThanSalesPrice == "SHOW ALERT")
                                    {
                                        if (ZenbeVia.General.ShowMessageBox("Alert.MRPMoreThanSaleRate|MRP of this Item Entered  in the Bill is Greater Than Sales Rate, Continue..  ?",
                                                         System.Windows.Forms.Application.ProductName,
                                                        System.Windows.Forms.MessageBoxButtons.YesNo,
                                                        System.Windows.Forms.MessageBoxIcon.Warning,
                                                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                        System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false)
                                        == System.Windows.Forms.DialogResult.No)
                                        {
                                            txtData.Select();
                                            txtData.Visible = true;
                                            return;
                                        }
                                    }
                                    else if (ZenbeVia.Settings.InventorySettings.MRPLessThanSalesPrice == "ALERT AND RESTRICT")
                                    {
                                        ZenbeVia.General.ShowMessageBox("Alert.MRPMoreThanSaleRate Restrict|MRP of this Item Entered  in the Bill is Greater Than Sales Rate",
                                                   System.Windows.Forms.Application.ProductName,
                                                   System.Windows.Forms.MessageBoxButtons.OK,
                                                   System.Windows.Forms.MessageBoxIcon.Error,
                                                   System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                   System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                                }

                                // Looks for the next visible column after the current one, passing
                                // SlNo. When none is found (-1), the cursor goes to the first
                                // visible writable column of the next row, so Enter on the last
                                // price column starts the next line.
                                int nIndex = dgvInventory.GetNextVisibleColumn("SlNo", dgvInventory.CurrentCell.ColumnIndex);
                                if (nIndex != -1)
                                {
                                    dgvInventory.CurrentCell = dgvInventory[nIndex, dgvInventory.CurrentCell.RowIndex];
                                }
                                else
                                {
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex , dgvInventory.CurrentCell.RowIndex + 1];
                                }
                                break;
                            }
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
        /// Runs when the grid opens its own editor for a cell and attaches the numeric key filter
        /// to it. The cast throws for editors that are not text boxes; the exception is caught and
        /// no filter is attached to them.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox tb = (TextBox)e.Control;
                tb.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Key filter for the grid's own text editor. In the listed columns each key press is
        /// handed, with the editor as sender, to ZenbeVia.General.IsNumeric; in any other column no
        /// call is made. The column is read from the grid's current cell, not from the sender.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case  "Barcode":
                    case  "GProductCode":
                    case  "PurchasePrice":
                    case  "Price":
                    case  "Qty":
                    case  "Free":
                    case  "DiscPerc":
                    case  "Discount":
                    case  "RateDisc":
                    case  "SPrice":
                    case  "SalesPrice":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
