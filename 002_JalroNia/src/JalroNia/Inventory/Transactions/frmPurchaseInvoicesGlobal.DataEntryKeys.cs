/*
 * Handles keyboard input for purchase invoice entry, where the txtData text box holds the value
 * being typed for the current cell of the dgvInventory grid. txtData_KeyDown moves between grid
 * cells with the arrow keys, commits typed text to the current column on Enter, cycles a row's
 * unit with Space, opens quantity-factor and item-search dialogs, and checks prices against sales
 * price and MRP before leaving a price column. Row totals are refreshed through
 * CalculateRowAmount. dgvInventory_EditingControlShowing attaches txtGridview_KeyPress to the
 * grid's own editing text box so that numeric columns filter keystrokes. frmPurchaseInvoice_KeyUp
 * handles form-wide shortcuts for saving, focusing fields, opening info dialogs and hiding panels,
 * and every handler with a body catches and discards exceptions.
 */
using IxdeNex.Masters;
using ZenbeVia.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// This class is used for Entering Purchase related Data
    /// </summary>
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses an action from the key and, for most keys, from the Name of the dgvInventory
        /// column holding the current cell. Setting e.Handled stops the text box from also acting
        /// on the key; branches that leave it unset let the key reach txtData as usual.
        /// </summary>
        private void txtData_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // The right arrow leaves the cell only when the caret is already past the last
                // character, so inside the text it still moves the caret.
                if (e.KeyCode == Keys.Right)
                {
                    // Right Key
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left Key
                    if (txtData.SelectionStart == 0)
                    {
                        // Mirrors the right arrow: the left arrow moves to the previous column
                        // only when the caret is at position 0.
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    //  Down Key
                    if (pnlProductBatches.Visible == false)
                    {
                        // While the batch panel is hidden, Down moves to the row below; while it
                        // is shown, focus goes to dgvProduct instead. Down is not marked handled
                        // in either case.
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape key pressed
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    //  Up Key
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Q)
                {
                    // Q Key
                    int RowIndex;
                    // Only the Qty column reacts to Q, and the key is not marked handled, so it
                    // still reaches txtData.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Qty":
                            // Qty Column
                            RowIndex = dgvInventory.CurrentRow.Index;
                            // The dialog is modal, so the recalculation below runs only after it
                            // closes; it receives the row's formatted unit name, txtData and the
                            // grid.
                            new frmQtyFactors(dgvInventory.CurrentRow.Cells["UnitName"].FormattedValue.ToString(), txtData, dgvInventory).ShowDialog();
                            // When the current row is before the first free row, every filled row
                            // from it onward is recalculated. For example, RowIndex 2 with
                            // FirstFreeRow 5 recalculates rows 2, 3 and 4. On the free row itself,
                            // -1 is passed instead of a row index.
                            if (RowIndex != dgvInventory.FirstFreeRow)
                            {
                                for (int i = RowIndex; i <= dgvInventory.FirstFreeRow - 1; i++)
                                {
                                    CalculateRowAmount(i);
                                }
                            }
                            else
                            {
                                CalculateRowAmount(-1);
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space Key
                    int p_UnitID;
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "UnitName":
                            // Item Column
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                            // The batch and the current unit are set on cbProductUnits before
                            // NextUnitID is read, so the next unit is taken relative to this row's
                            // batch and unit. When it equals the current unit, the row is left
                            // unchanged.
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                            p_UnitID = cbProductUnits.NextUnitID;
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != p_UnitID)
                            {
                                cbProductUnits.UnitID = p_UnitID;
                                dgvInventory.CurrentRow.Cells["UnitID"].Value = p_UnitID;
                                dgvInventory.CurrentRow.Cells["UnitName"].Value = cbProductUnits.UnitName;
                                dgvInventory.CurrentRow.Cells["Purchaseprice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                // The standard purchase price for the new unit is written both as
                                // the cell value and as its Tag.
                                dgvInventory.CurrentRow.Cells["Purchaseprice"].Tag = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                dgvInventory.CurrentRow.Cells["SalesPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                dgvInventory.CurrentRow.Cells["MSP"].Value = cbProductUnits.GetProductStandardUnitMSP;
                                if (dgvInventory.Columns["MRP"].Visible)
                                {
                                    dgvInventory.CurrentRow.Cells["MRP"].Value = dgvInventory.CurrentRow.Cells["MRP"].Value;
                                    // The prices for the product and the new unit are fetched, and
                                    // only the first returned row supplies the price category ID
                                    // and name.
                                    DataTable dtPrice = unit.getUnitPrices(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()), p_UnitID, 1);
                                    if (dtPrice.Rows.Count > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["PriceCategoryID"].Value = dtPrice.Rows[0]["LocationID"].ToString();
                                        dgvInventory.CurrentRow.Cells["PriceCategoryName"].Value = dtPrice.Rows[0]["LocationName"].ToString();
                                    }
                                    // Prefixing "0" lets an empty Standardstock cell convert to 0
                                    // rather than fail; "3" becomes "03", which is 3. The MRP is
                                    // replaced only when the new unit is above 1 and equals that
                                    // value.
                                    if (p_UnitID > 1 && Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["Standardstock"].Value.ToString()) == p_UnitID)
                                    {
                                        dgvInventory.CurrentRow.Cells["MRP"].Value = cbProductUnits.GetProductMRP.ToString();
                                    }
                                }
                                //************** For Load Corrosponding Price Category While Change the Unit  
                                double dbl_PurchasePrice = 0;
                                // The price-category purchase price is looked up for the product,
                                // the category selected in cbPriceCategory and the unit stored
                                // above. A result of 0 leaves the unit's standard price in place.
                                dbl_PurchasePrice = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                if (dbl_PurchasePrice != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = dbl_PurchasePrice;
                                }
                                double dbl_MRP = 0;
                                // The MRP follows the same rule, so a zero result keeps the MRP
                                // set earlier.
                                dbl_MRP = new Products().GetProductPriceCategoryMRP(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                if (dbl_MRP != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["MRP"].Value = dbl_MRP;
                                }
                                // Row amounts are recalculated once, after all prices for the new
                                // unit are in place.
                                CalculateRowAmount(-1);
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    // SHIFT + F2 Key
                    try
                    {
                        // Shift+F2 opens the item search only on the code and name columns,
                        // passing txtData and the column name. Focus then returns to txtData.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductCode" | dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductName")
                        {
                            new frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter Key catch the values
                    int c;
                    // Enter commits the typed value according to the current column; columns with
                    // no case of their own simply move to the next column.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "ProductCode":
                            // Item code
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            // A non-empty code starts the product lookup with true; an empty entry
                            // just moves on. The ProductName case below does the same, passing
                            // false.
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
                            // Item Name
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
                        case "UnitName":
                            // Item Column
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
                            {
                                //PopupWindow Item Search Start
                                ShowProductSearchPopupWindow("Item");
                                //PopupWindow Item Search End
                            }
                            else if (dgvProduct.Visible == true)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long ProductBatchID = 0;
                                    string ProductName;
                                    int Pos;
                                    // When the list has no current row, the first row (Pos 0) is
                                    // taken.
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        Pos = 0;
                                    }
                                    else
                                    {
                                        Pos = dgvProduct.CurrentRow.Index;
                                    }
                                    ProductName = dgvProduct.Rows[Pos].Cells["ItemName"].Value.ToString();
                                    txtData.Text = ProductName;
                                    // The picked row's Code and ItemName are copied into the
                                    // invoice row, and its ProductBatchID is used to load the
                                    // batch grid.
                                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = dgvProduct.Rows[Pos].Cells["Code"].Value;
                                    // Productname is filled from the ItemName cell.
                                    dgvInventory.CurrentRow.Cells["Productname"].Value = dgvProduct.Rows[Pos].Cells["ItemName"].Value;
                                    ProductBatchID = Convert.ToInt64(dgvProduct.Rows[Pos].Cells["ProductBatchID"].Value);
                                    LoadProductBatchGrid(ProductBatchID);
                                    // Following the code, the UnitName cell receives the product
                                    // name taken from ItemName.
                                    dgvInventory.CurrentRow.Cells["UnitName"].Value = ProductName;
                                    // When the product has batches, the batch panel and grid are
                                    // shown and focused and the product list is hidden. With no
                                    // batches, the product list stays as it is.
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                }
                                // Enter is marked handled whenever the list is visible, even when
                                // it has no rows.
                                e.Handled = true;
                            }
                            break;

                        case "Qty":
                            // The quantity is stored as ZenbeVia.General.Val of the text,
                            // formatted with the currency format, not as the raw typed text.
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            // Qty
                            break;
                        case "FreeQty":
                            // FreeQty
                            if (ZenbeVia.General.Val(txtData.Text) == 0)
                            {
                                // A zero free quantity asks for confirmation. Answering No returns
                                // before anything is stored, leaves txtData visible and selected,
                                // and leaves Enter unhandled.
                                if (ZenbeVia.General.ShowMessageBox("Free Quantity is 0. Do you still wish to continue?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                {
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                            // Once confirmed, or when the quantity is nonzero, it is stored with
                            // the same formatting as Qty.
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        // Both price columns run the same steps: recalculate the row, run the rate
                        // checks, then move on. Any check that returns keeps the user in the
                        // current cell.
                        case "salesprice":
                        case "Purchaseprice":
                            // Purchaseprice
                            CalculateRowAmount(-1);
                            // The ShowRateWarnings setting is a string compared in upper case with
                            // "TRUE", and the non-short-circuit & evaluates both sides. When
                            // warnings are on and a purchase price is set, a purchase price above
                            // the sales price asks for confirmation.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "TRUE" & ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Purchaseprice"].Value) > 0)
                            {
                                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Purchaseprice"].Value) > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["salesprice"].Value))
                                    if (ZenbeVia.General.ShowMessageBox("Purchase Price greater than Sales Price. Do you still wish to continue?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }
                            else if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "TRUE" & ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Purchaseprice"].Value) > 0)
                            {
                                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Purchaseprice"].Value) > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value))
                                {
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                            // The MRPLessThanSalesPrice setting decides what happens when the
                            // sales price exceeds the MRP. For example, with a sales price of 120
                            // and an MRP of 100, "1" asks whether to continue and "2" shows an
                            // error and stays in the cell. Any other value lets entry continue
                            // without a message.
                            if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["salesprice"].Value) > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value))
                            {
                                if (ZenbeVia.Settings.InventorySettings.MRPLessThanSalesPrice == "1")
                                {
                                    if (ZenbeVia.General.ShowMessageBox("Sales Price Greater than MRP. Do you still wish to continue?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                                }
                                else if (ZenbeVia.Settings.InventorySettings.MRPLessThanSalesPrice == "2")
                                {
                                    ZenbeVia.General.ShowMessageBox("Sales Price is greater than MRP", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                            // Returns -1 when there is no visible Expiry column to move to. In
                            // that case the cursor jumps to the first writable column of the first
                            // free row, ready for the next item.
                            c = dgvInventory.GetNextVisibleColumn("Expiry", dgvInventory.CurrentCell.ColumnIndex);
                            if (c != -1)
                            {
                                // Expiry Date
                                dgvInventory.CurrentCell = dgvInventory[c, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                            }
                            e.Handled = true;
                            break;
                        default:
                            // Columns without their own case just advance.
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvInventory_CellLeave(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Each time the grid shows an editing control, it is cast to a TextBox. A control of any
        /// other type throws, and the handler is not attached.
        /// </summary>
        private void dgvInventory_EditingControlShowing(System.Object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox txtGridview;
                txtGridview = (System.Windows.Forms.TextBox)e.Control;
                // The KeyPress handler is attached on every call of this event.
                txtGridview.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {
            }
        }

        private void txtGridview_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the columns listed below filter keystrokes through IsNumeric, matched by
                // name exactly as written. Any other column accepts every key.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Qty":
                    case "Purchaseprice":
                    case "Discount":
                    case "AddDisc":
                    case "OtherCharges":
                    case "MRP":
                    case "StandardStock":
                    case "salesprice":
                    case "MSP":
                        // Numeric Columns
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void frmPurchaseInvoice_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Releasing the Ctrl key on its own hides pnlBatchUnitDetails.
                if (e.KeyCode == Keys.ControlKey)
                    if (pnlBatchUnitDetails.Visible) pnlBatchUnitDetails.Visible = false;

                // These shortcuts run on key release, so they fire once per press.
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Control)
                        { txtVrNumber.Focus(); }
                        break;
                    case Keys.G:
                        if (e.Control)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case Keys.F5:
                        // F5 calls the save handler directly with null arguments, and only while
                        // btnSave is enabled. A disabled button therefore blocks the shortcut too.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.B:
                        if (e.Control)
                        {
                            //ctrl + B For Invoice Batch Search
                            btnPartySearch.PerformClick();
                        }
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            //ctrl + I For Product Info Popup
                            if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value) > 0)
                            {
                                long ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value);
                                frmProductInfo frmInfo = new frmProductInfo(ProductID);
                                frmInfo.ShowDialog();
                            }
                        }
                        break;
                    case Keys.D:
                        // Ctrl+d Document Properties
                        if (e.Control)
                        {
                            try
                            {
                                // Document properties need a voucher number. A number that
                                // Convert.ToInt64 cannot parse throws, and the inner catch ends
                                // the shortcut without a dialog.
                                if (txtVrNumber.Text != "")
                                {
                                    //Creating the Instance of the docproperties
                                    JalroNia.General.frmDocumentProperties docproperties = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), txtVrPrefix.Text, FORMTYPE);
                                    //Show the dialog box with parameters voucher,vrnumber,vrprefix and formtype.
                                    docproperties.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        break;
                    case Keys.F1:
                        // Shift + F1
                        if (e.Shift)
                        {
                            // Shift+F1 toggles the product info panel only while
                            // chkShowProductInfoPopus is checked. The grid's height changes by 100
                            // in the opposite direction, so a 400-pixel grid becomes 300 while the
                            // panel shows and returns to 400 when it hides.
                            if (chkShowProductInfoPopus.Checked == true)
                            {
                                if (pnlProductInfo.Visible == true)
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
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
                    case Keys.Escape:
                        // For Panel Invisible
                        if (pnlSize.Visible) pnlSize.Visible = false;
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            // Closing pnlMore also resets pnlvisiblecnt to 0.
                            pnlvisiblecnt = 0;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
