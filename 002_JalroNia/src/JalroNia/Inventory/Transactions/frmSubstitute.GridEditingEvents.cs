/*
 * Handles keyboard and editing for the dgvInventory grid of the substitute form, where the
 * floating text box txtData serves as the cell editor. Arrow keys move between cells. Space cycles
 * the unit of a row and reprices it. Return commits the typed text in a way that depends on the
 * column: a product lookup, a stock check or a rate warning. Other handlers filter numeric keys,
 * map form shortcut keys, save the grid temporarily when the user leaves a row, and recompute
 * totals when an amount text box changes. Most handlers swallow any exception, so a failed step
 * leaves the form as it was.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using System.Data;
using ZenleTo;
using System.Data.SqlClient;
using IxdeNex.Masters;
using DevExpress.XtraGrid.Views.Grid;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmSubstitute : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// txtData sits over the current dgvInventory cell, and this handler decides for each key
        /// whether to move focus, cycle units or commit the typed text into the cell. Any exception
        /// is caught and ignored, so a failed lookup just leaves the cell unchanged.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            //Different look ups fur different textboxes(cells)
            try
            {
                // Right leaves the cell only when the caret is already at the end of the text, so
                // caret movement inside the text still works. With "abc" and the caret at 3 the
                // grid moves; with the caret at 2 only the caret moves.
                if ((e.KeyCode == Keys.Right) && (txtData.SelectionStart == txtData.Text.Length))
                {
                    dgvInventory.FocusToNextColumn();
                    e.Handled = true;
                }
                else if ((e.KeyCode == Keys.Left) && (txtData.SelectionStart == 0))
                {
                    // Left mirrors Right and leaves the cell only when the caret is at position 0.
                    dgvInventory.FocusToPreviousColumn();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is shown, Down focuses the dgvProduct grid instead of
                    // moving to the row below.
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
                    int NextUnit;
                    // Space acts only in the ProductUnits column; in every other column it is
                    // passed through untouched.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "ProductUnits":
                            // cbProductUnits gets the batch and the current unit before NextUnitID
                            // is read, so the next unit is worked out from this row's values.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                            NextUnit = cbProductUnits.NextUnitID;
                            // When the next unit equals the current one, for example a batch with
                            // a single unit, nothing is changed and nothing is recalculated.
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != NextUnit )
                            {
                                dgvInventory.CurrentRow.Cells["UnitID"].Value = NextUnit;
                                dgvInventory.CurrentRow.Cells["clmUnits"].Value = cbProductUnits.UnitName;
                                // Rate first takes the standard unit sales price; it is
                                // overwritten below only when the price category has a nonzero
                                // price.
                                dgvInventory.CurrentRow.Cells["Rate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                double price = 0; ;
                                // The lookup reads the UnitID cell that was just written, so the
                                // category price is the one for the new unit.
                                price = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                // A zero price counts as no category price: the standard rate
                                // stays and DiscPer keeps its old value.
                                if (price != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["Rate"].Value = price;
                                    double DiscPer = 0;
                                    DiscPer = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    dgvInventory.CurrentRow.Cells["DiscPer"].Value = DiscPer;
                                }
                                // Recomputes the row amount from the updated unit, rate and
                                // discount.
                                CalculateRowAmount();
                            }
                            break;
                        default:
                            break;
                    }
                }
                // when enter pressed in a cell range checking done
                else if (e.KeyCode == Keys.Return)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "ProductCode":
                            // The typed code is written into the cell before the lookup runs. An
                            // empty code just moves on to the next column.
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
                            e.SuppressKeyPress = true;
                            break;
                        case "ProductBarcode":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                // The false argument separates the barcode path from the
                                // product-code path above, which passes true.
                                LoadProductDetailsByAutoBarcode(false);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;
                        case "ProductName":
                            // With the popup setting on and text entered, the search window takes
                            // over, and the break skips selection from the inline product list.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("SUBST");
                                break;
                            }
                            // Without a visible product list there is nothing to pick, so Enter
                            // does nothing here and e.Handled stays false.
                            if (dgvProduct.Visible == false)
                                break;

                            if (dgvProduct.Rows.Count > 0)
                            {
                                long ProductBatchID = 0;
                                string productname;
                                int iRowIndex = 0;
                                // With no selected row the first product is used; in a list of
                                // three with no current row, row 0 is taken.
                                if (dgvProduct.CurrentRow == null)
                                {
                                    iRowIndex = 0;
                                }
                                else
                                {
                                    iRowIndex = dgvProduct.CurrentRow.Index;
                                }
                                productname = dgvProduct.Rows[iRowIndex].Cells["clmProductName"].Value.ToString();
                                txtData.Text = productname;
                                dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[iRowIndex].Cells["clmProductID"].Value;
                                dgvInventory.CurrentRow.Cells["ProductCode"].Value = dgvProduct.Rows[iRowIndex].Cells["ProductCode"].Value;
                                ProductBatchID = Convert.ToInt64(dgvProduct.Rows[iRowIndex].Cells["clmProductBatchID"].Value);
                                // Loads the batches for the chosen product batch ID. The batch
                                // panel opens and takes focus only if at least one batch row comes
                                // back; otherwise the product list stays visible.
                                LoadProductBatchGrid(ProductBatchID);
                                dgvInventory.CurrentRow.Cells["ProductName"].Value = productname;
                                if (dgvProductBatches.Rows.Count > 0)
                                {
                                    pnlProductBatches.Visible = true;
                                    dgvProductBatches.Visible = true;
                                    lblproductName.Visible = true;
                                    lblproductName.Text = productname;
                                    dgvProductBatches.Focus();
                                    dgvProduct.Visible = false;
                                }
                                // The key press is suppressed only when a product was actually
                                // taken from the list.
                                e.SuppressKeyPress = true;
                            }
                            e.Handled = true;
                            break;
                        case "Qty":
                            // Setting "2" blocks the entry: the shortage is shown and the return
                            // leaves the quantity uncommitted. Setting "3" only alerts and then
                            // commits. With AvlQty 5 and 8 entered, the message reports 3 short.
                            if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "2")
                            {
                                double enterQty = General.Val(txtData.Text);
                                if (enterQty > General.Val(dgvInventory.CurrentRow.Cells["AvlQty"].FormattedValue))
                                {
                                    General.ShowMessageBox(dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString() + " Stock is insufficient " + (enterQty - General.Val(dgvInventory.CurrentRow.Cells["AvlQty"].FormattedValue)).ToString(General.GetNumericFormat()), "BRITEREL", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                            }
                            else if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "3")//Alert
                            {
                                double enterQty = General.Val(txtData.Text);
                                if (enterQty > General.Val(dgvInventory.CurrentRow.Cells["AvlQty"].FormattedValue))
                                {
                                    General.ShowMessageBox(dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString() + " Stock is insufficient " + (enterQty - General.Val(dgvInventory.CurrentRow.Cells["AvlQty"].FormattedValue)).ToString(General.GetNumericFormat()), "BRITEREL", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                            // Qty is stored with the currency format, while Rate below uses the
                            // numeric format.
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "Rate":
                            //if rate entered is less than standard sales price/rate then confirmation will prompt to proceed or modify
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "BASIC RATE" && General.Val(dgvInventory.CurrentRow.Cells["BasicRate"].Value) > 0)
                            {
                                // These checks run only when the reference value in the row is
                                // above zero. Answering No keeps the editor visible and selected
                                // and returns before anything is committed.
                                if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["BasicRate"].Value))
                                    if (General.ShowMessageBox("Entered rate is less than Basic Rate. Do you want to proceed?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }
                            else if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "PURCHASE RATE" && General.Val(dgvInventory.CurrentRow.Cells["Cost"].Value) > 0)
                            {
                                // Under the purchase-rate setting, a rate below Cost is never
                                // committed and no prompt is shown. With Cost 50, entering 45
                                // leaves the editor open and the cell unchanged.
                                if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["Cost"].Value))
                                {
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                            // Reached when no warning stopped the entry; the rate is written, the
                            // grid moves on, and the Enter key press is suppressed.
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetNumericFormat());
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;
                        default:
                            // For other columns Enter only moves the cursor. A result of -1 wraps
                            // to the first writable column of the next row: Enter in the last
                            // visible column of row 2 goes to row 3.
                            int NextColumnIndex = dgvInventory.GetNextVisibleColumn("ProductName", dgvInventory.CurrentCell.ColumnIndex);
                            if (NextColumnIndex != -1)
                                dgvInventory.CurrentCell = dgvInventory[NextColumnIndex, dgvInventory.CurrentCell.RowIndex];
                            else
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The editing control is cast to TextBox to attach the key filter. Editors of any
                // other type make the cast throw, the exception is swallowed, and those editors
                // get no filter.
                TextBox txtCell = (TextBox)e.Control;
                txtCell.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception)
            {
            }
        }
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the listed amount and quantity columns pass keys through General.IsNumeric;
                // every other column accepts any key.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Qty":
                        General.IsNumeric(sender, e);
                        break;
                    case "Rate":
                        General.IsNumeric(sender, e);
                        break;
                    case "DiscPer":
                        General.IsNumeric(sender, e);
                        break;
                    case "Amount":
                        General.IsNumeric(sender, e);
                        break;
                    case "NetAmount":
                        General.IsNumeric(sender, e);
                        break;
                    case "PktSize":
                        General.IsNumeric(sender, e);
                        break;
                    case "BasicRate":
                        General.IsNumeric(sender, e);
                        break;
                    case "Cost":
                        General.IsNumeric(sender, e);
                        break;
                    case "DiscPerII":
                        General.IsNumeric(sender, e);
                        break;

                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                //Short-cut keys for each are done here

                switch (e.KeyCode)
                {
                    // Ctrl+F, Ctrl+B and Ctrl+G jump to the voucher number, the party search and
                    // the grid; Alt+A and Alt+M focus the party and salesman boxes.
                    case Keys.F:
                        if (e.Control == true)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    case Keys.B:
                        if (e.Control == true)
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;
                    case Keys.G:
                        if (e.Control == true)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case Keys.A:
                        if (e.Alt == true)
                        {
                            cbParty.Focus();
                        }
                        break;
                    case Keys.M:
                        if (e.Alt == true)
                        {
                            cbSalesMan.Focus();
                        }
                        break;
                    case Keys.F5:
                        // F5 saves only while btnSave is enabled, the same condition a click would
                        // need.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.I:
                        if (e.Control == true)
                        {
                            if (ZenbeVia.UserRights.HasShowRight("Product Master"))
                            {
                                // Product info opens only with the Product Master show right and
                                // only for a row whose ProductID is above zero, that is, a row
                                // that already holds a product.
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value) > 0)
                                {
                                    long pID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value);
                                    frmProductInfo f = new frmProductInfo(pID);
                                    f.ShowDialog();
                                }
                            }
                        }
                        break;
                    case Keys.D:
                        if (e.Control == true)
                        {
                            try
                            {
                                // The document properties need a voucher number. Non-numeric text
                                // makes Convert.ToInt64 throw, the inner catch absorbs it, and the
                                // dialog simply does not open.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties f = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    f.ShowDialog();
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        break;
                    case Keys.Escape:
                        break;
                    case Keys.C:
                        break;
                    case Keys.E:
                        break;
                    case Keys.H:
                        break;
                    case Keys.J:
                        break;
                    case Keys.K:
                        break;
                    case Keys.L:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Only outside edit mode, and only once the grand total is positive, the grid is saved as
        /// a temporary transaction each time the user leaves a row.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (isEdit == false)
            {
                if (General.Val(lblGrandTotal.Text) > 0)
                {
                    General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the current row by index; with no current row the access throws and the
                // exception is swallowed.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception)
            {
            }
        }
        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            // The panel is given a fixed size and position every time it opens.
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // The editor overlay is hidden on scroll because it would no longer sit over its cell.
            txtData.Visible = false;
        }
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Totals are recomputed on every change to the additional amount, including each
            // keystroke.
            CalculateTotal();
        }
        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["ProductCode"].DisplayIndex = dgvInventory.Columns["ProductBarcode"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["ProductCode"].DisplayIndex = dgvInventory.Columns["ProductBarcode"].DisplayIndex;
            }
        }
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
        }
        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }
        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbSalesMan.Focus();
        }
        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }
        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            // The SR amount is handled the same way: each change recomputes the totals.
            CalculateTotal();
        }


        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Both discount amount columns are locked or unlocked together by one checkbox.
            dgvInventory.Columns["DiscAmt"].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns["DiscAmtII"].ReadOnly = chkDiscAmtReadOnly.Checked;
        }
        #region Message Box
        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // After a save attempt has set IsSaveClicked, Enter in the employee box saves
                // again; otherwise focus moves to the next control.
                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    General.SetFocustoNextControl(e.KeyCode);
                }
            }
        }
        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a header toggles that column's ReadOnly flag, so a read-only column
            // becomes editable and an editable one becomes read-only.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        #endregion

        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            // After a key is released in the name or code column, an error text is set when
            // General.Val of the cell's displayed text gives 0; other columns are left alone.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "ProductName":
                case "ProductCode":
                    if (General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                    {
                        dgvInventory.CustomeErrorText = "Enter PartNo or Select Product Name";
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
