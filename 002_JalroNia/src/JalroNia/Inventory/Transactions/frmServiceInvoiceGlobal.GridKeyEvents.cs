/*
 * Keyboard handling for the invoice entry grid. txtData_KeyDown turns keys typed into the txtData
 * box into dgvInventory navigation, product and batch picking, unit cycling and quantity helpers,
 * and calls CalculateRowAmount after edits that change a row's figures.
 * dgvInventory_EditingControlShowing attaches txtGridview_KeyPress to the grid's own editing box,
 * so that a set of price and quantity columns only accept numeric keys. The form-level KeyUp
 * handler maps Alt, Ctrl, Shift and function keys to focusing fields, saving, showing or hiding
 * panels and opening dialogs, and RowLeave keeps a temporary copy of the grid. Most handlers wrap
 * their work in empty catch blocks, so a key that hits an error, such as a null CurrentCell,
 * leaves the form as it was.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;


using JalroNia.Inventory.Masters;
using DevExpress.XtraEditors;
using IxdeNex.Transaction;
using System.ComponentModel.Design;
using IxdeNex.Masters;
#endregion


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmServiceInvoiceGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Checks the key in an else-if chain, so only the first matching branch runs. Several
        /// branches then switch on the name of dgvInventory's current column, so the same key acts
        /// differently per column and does nothing in columns that are not listed.
        /// </summary>
        private void txtData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            #region VARIABLE DECLARATION
            // Holds the column index returned by GetNextVisibleColumn in the Enter branch, where
            // -1 means no such column was found.
            int i = 0;
            #endregion
            try
            {
                #region NAVIGATION KEYS
                if (e.KeyCode == System.Windows.Forms.Keys.Right)//right arrow
                {
                    // Right arrow leaves the cell only when the caret is already past the last
                    // character, so inside the text the caret still moves normally; Handled stops
                    // the box from also moving the caret.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Left)//left arrow
                {
                    // Mirrors the Right arrow case: only a caret at position 0 moves focus to the
                    // previous column.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Down)//down arrow
                {
                    // While the batch panel is hidden, Down moves down the inventory grid; while
                    // it is shown, focus goes to dgvProduct instead.
                    if (!pnlProductBatches.Visible)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Up)//up arrow
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    // Escape only hides the batch panel; nothing on the row is changed.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F)
                {
                    // In the Qty column, F resets the row to a zero quantity with no batch,
                    // empties the box and moves on; in any other column it does nothing.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Qty":
                            {
                                dgvInventory.CurrentRow.Cells[dgvInventory.GetColumnIndex("Qty")].Value = 0;
                                dgvInventory.CurrentRow.Cells[dgvInventory.GetColumnIndex("ProductBatchID")].Value = 0;
                                txtData.Text = "";
                                dgvInventory.FocusToNextColumn();
                                // Recalculates after Qty is zeroed so the row amount follows the
                                // cleared quantity.
                                CalculateRowAmount();
                                break;
                            }
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F2 && e.Shift)
                {
                    try
                    {
                        // Shift+F2 opens the item search only from the ProductID or SNO column;
                        // the dialog gets txtData and the column name, and focus returns to
                        // txtData after it closes. Errors inside are swallowed by the inner catch.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductID" ||
                             dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "SNO")
                        {
                            new JalroNia.Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (System.Exception ex)
                    {
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Q)
                {
                    // Q in the Qty column opens frmQtyFactors with the cell's formatted quantity,
                    // txtData and the grid.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Qty":
                            {
                                // The row index is taken before the dialog opens, so the rows to
                                // recalculate can be worked out after it closes.
                                int r = dgvInventory.CurrentRow.Index;
                                new JalroNia.Inventory.Transactions.frmQtyFactors(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString(), txtData, dgvInventory).ShowDialog();
                                // If the start row is not the first free row, every row from it up
                                // to just before FirstFreeRow is recalculated, e.g. r = 2 and
                                // FirstFreeRow = 5 recalculates rows 2, 3 and 4; otherwise only
                                // the current row is recalculated.
                                if (r != dgvInventory.FirstFreeRow)
                                {
                                    for (int i1 = r; i1 < dgvInventory.FirstFreeRow; i1++)
                                        CalculateRowAmount(i1);
                                }
                                else
                                {
                                    CalculateRowAmount();
                                }
                                break;
                            }
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Space)
                {
                    // Space in the Qty column moves the row to the next unit of its batch and
                    // reprices it for that unit.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Qty":
                            {
                                cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                                // NextUnitID is read only after ProductBatchID and UnitID have
                                // been set on cbProductUnits. If it equals the row's current
                                // UnitID, the row is left unchanged and nothing is recalculated.
                                var UnitID = cbProductUnits.NextUnitID;

                                if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != UnitID)
                                {
                                    cbProductUnits.UnitID = UnitID;
                                    dgvInventory.CurrentRow.Cells["UnitID"].Value = UnitID;
                                    dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                                    // Starts from the standard-unit sales and purchase prices for
                                    // the new unit, with InitialRate copying Rate; the
                                    // price-category lookups below may override these.
                                    dgvInventory.CurrentRow.Cells["Rate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                    dgvInventory.CurrentRow.Cells["InitialRate"].Value = dgvInventory.CurrentRow.Cells["Rate"].Value;
                                    dgvInventory.CurrentRow.Cells["PRate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                    Double UnitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));

                                    // Only when DBID_VALUE is "AGS" is ERate kept in step with the
                                    // sales price here and below.
                                    if (General.DBID_VALUE == "AGS") dgvInventory.CurrentRow.Cells["ERate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;

                                    Double Rate = 0;
                                    Double PRate = 0;
                                    Double SRate = 0;
                                    // Price-category prices are looked up by batch, the selected
                                    // price category and the new unit.
                                    Rate = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    PRate = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    SRate = new Products().GetProductPriceCategoryMSPSalePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    // A nonzero category sales price replaces Rate and
                                    // InitialRate, and MRP too when the category MRP is nonzero.
                                    // Otherwise the other-unit price is used, but only when it is
                                    // above zero; if not, the standard price set above stays.
                                    if (Rate != 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["Rate"].Value = Rate;
                                        dgvInventory.CurrentRow.Cells["InitialRate"].Value = Rate;
                                        if (General.DBID_VALUE == "AGS") dgvInventory.CurrentRow.Cells["ERate"].Value = Rate;
                                        double productMRP = new Products().GetProductPriceCategoryMRP(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                        if (productMRP != 0) dgvInventory.CurrentRow.Cells["MRP"].Value = productMRP;
                                    }
                                    else
                                    {
                                        Double tmpRate1 = 0;
                                        tmpRate1 = new Products().GetProductOtherUnitPrice(
                                            Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value),
                                            Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                        if (tmpRate1 > 0)
                                        {
                                            dgvInventory.CurrentRow.Cells["Rate"].Value = tmpRate1;
                                            dgvInventory.CurrentRow.Cells["InitialRate"].Value = tmpRate1;
                                        }
                                    }
                                    // IsTIpDisplay stays false in this method, so the before-tax
                                    // step below depends only on the tax percentage and the
                                    // checkbox.
                                    bool IsTIpDisplay = false;
                                    Double Amount = 0;
                                    Double tmpRate = 0;
                                    // Prefixing "0" lets an empty cell parse as zero: "" becomes
                                    // "0" (0) and "12" becomes "012" (12).
                                    Amount = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["VatPerc"].Value.ToString());
                                    if (ZenbeVia.General.IS_APP_GLOBAL)
                                    {
                                        // On global builds the tax percentages CGST, SGST, IGST,
                                        // CESS and TCS replace the value read above and are
                                        // added up into one percentage. Outside global builds the
                                        // row's tax percentage (VatPerc) is that percentage.
                                        Amount = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["CGST"].Value.ToString());
                                        Amount += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SGST"].Value.ToString());
                                        Amount += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["IGST"].Value.ToString());
                                        Amount += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["CESS"].Value.ToString());
                                        Amount += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["TCS"].Value.ToString());
                                    }

                                    // With a positive tax percentage and the before-tax option
                                    // checked, Rate shows the price without tax while InitialRate
                                    // keeps the price with tax, e.g. 118 / (1 + 18 / 100) = 100.
                                    if (Amount > 0 && chkShowRateBeforeTax.Checked && !IsTIpDisplay)
                                    {
                                        tmpRate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["InitialRate"].Value.ToString()) / (1 + Amount / 100);
                                        dgvInventory.CurrentRow.Cells["Rate"].Value = General.GetFormattedValue(tmpRate);
                                    }
                                    // Recalculation runs only when the unit actually changed.
                                    CalculateRowAmount();
                                }
                                break;
                            }
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // Enter commits the box's text according to the current column.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        // Stores the typed code in the cell; a non-empty code loads the product
                        // through LoadProductDetailsByAutoBarcode (true here, false in SNORight),
                        // and an empty one just moves on.
                        case "SNOLeft":
                            {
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
                        case "SNORight":
                            {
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
                            }
                        case "ProductName":
                            {
                                // Enter on ProductName acts only while the product list is shown;
                                // if that list has no rows, the key is only marked handled.
                                if (!dgvProduct.Visible) break;
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    Int64 ProductID = 0;
                                    string ProductName;
                                    int RowIndex = 0;
                                    // With no selected row in the product list, the first row is
                                    // used.
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        RowIndex = 0;
                                    }
                                    else
                                    {
                                        RowIndex = dgvProduct.CurrentRow.Index;
                                    }
                                    ProductName = dgvProduct.Rows[RowIndex].Cells["ItemName"].Value.ToString();
                                    txtData.Text = ProductName;
                                    dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProduct.Rows[RowIndex].Cells["ItemName"].Value;
                                    dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[RowIndex].Cells["ProductID"].Value;
                                    ProductID = Convert.ToInt64(dgvProduct.Rows[RowIndex].Cells["ProductID"].Value);
                                    // Loads the batches of the chosen product; the name is written
                                    // to the row again after the load, so the cell ends up holding
                                    // the chosen name.
                                    LoadProductBatchGrid(ProductID);
                                    dgvInventory.CurrentRow.Cells["ProductName"].Value = ProductName;
                                    // When the product has batches, the batch panel is shown and
                                    // focused and the product list is hidden; with no batches the
                                    // list stays and focus does not move.
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                    // Suppressing the key press keeps Enter from also reaching the
                                    // text box as a character.
                                    e.SuppressKeyPress = true;
                                }
                                e.Handled = true;
                                break;
                            }
                        case "Qty":
                            {
                                // The quantity is parsed with General.Val and written back in the
                                // currency format before focus moves to the next column.
                                dgvInventory.CurrentCell.Value = (General.Val(txtData.Text)).ToString(General.GetCurrencyFormat());
                                dgvInventory.FocusToNextColumn();
                                e.Handled = true;
                                break;
                            }
                        case "SRate":
                        case "SchemeAmount":
                        case "InitialRate":
                        case "Rate":
                            {
                                // From the price columns, Enter jumps to the next visible column
                                // matching "UC" in the same row.
                                i = dgvInventory.GetNextVisibleColumn("UC", dgvInventory.CurrentCell.ColumnIndex);

                                if (i != -1)
                                {
                                    dgvInventory.CurrentCell = dgvInventory[i, dgvInventory.CurrentCell.RowIndex];
                                }
                                else
                                {
                                    // When no such column exists, focus goes to the first visible
                                    // writable column of the next row; if that row does not exist,
                                    // the indexer throws and the outer catch leaves focus where it
                                    // was.
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                                }
                                break;
                            }
                    }
                }
                #endregion
            }
            catch (System.Exception ex)
            {
            }
        }

        private void dgvInventory_CellLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Casts the editing control to a TextBox and hooks txtGridview_KeyPress to it; an editing
        /// control of another type fails the cast, and no filter is attached.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                //Now cast control as TextBox and assign the handler.
                System.Windows.Forms.TextBox txtBox = (System.Windows.Forms.TextBox)e.Control;
                txtBox.KeyPress += new
                   KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (System.Exception ex)
            {
            }
        }

        //This is the method to handle the KeyPress event.
        //It only accepts numeric input in the numeric columns.
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the six listed columns go through General.IsNumeric; keys in every other
                // column pass unfiltered.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Qty":
                    case "Rate":
                    case "SRate":
                    case "SchemeAmount":
                    case "InitialRate":
                    case "Amount":
                        General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Form-wide shortcuts: Alt+F, Alt+G, Alt+A and Alt+M move focus to the voucher number,
        /// grid, party and employee fields, and Ctrl+B runs the party search button.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case (Keys.F):
                        if ((e.Alt))
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    case (Keys.G):
                        if ((e.Alt))
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case (Keys.A):
                        if ((e.Alt))
                        {
                            cbParty.Focus();
                        }
                        break;
                    case (Keys.B):
                        if ((e.Control))
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;
                    case (Keys.M):
                        if ((e.Alt))
                        {
                            cbEmployee.Focus();
                        }
                        break;
                    case (Keys.F5):
                        // F5 calls the save handler directly, and only while the save button is
                        // enabled, so the shortcut is blocked whenever the button is.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case (Keys.F1):
                        // Shift+F1 toggles the product info panel only when its popup option is
                        // checked; the grid gains 100 pixels of height when the panel is hidden
                        // and gives them back when it is shown.
                        if (e.Shift)
                        {
                            if (chkShowProductInfoPopus.Checked)
                            {
                                if (pnlProductInfo.Visible)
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
                    case (Keys.I):
                        if ((e.Control))
                        {
                            if (UserRights.HasShowRight("Inventory_Masters_Product"))
                            {
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value) > 0)
                                {
                                    Int64 ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value);
                                    frmProductInfo f = new frmProductInfo(ProductID);
                                    f.ShowDialog();
                                }
                            }
                        }
                        break;
                    case (Keys.D):
                        if ((e.Control))
                        {
                            try
                            {
                                // Ctrl+D needs a voucher number; a number that Convert.ToInt64
                                // cannot parse throws, and the inner catch skips the dialog.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties f = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    f.ShowDialog();
                                }
                            }
                            catch (System.Exception ex)
                            {
                            }
                        }
                        break;
                    case (Keys.Escape):
                        // Escape at form level only hides the settings panel, and only while it is
                        // shown.
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        break;

                }
            }
            catch (System.Exception ex)
            {
            }
        }

        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // When isEdit is false and the grand total shown is above zero, the whole grid is
            // saved temporarily under VOUCHERTYPE and FORMTYPE each time a row is left. Unlike the
            // key handlers, this has no catch, so a failing save is not swallowed here.
            if (!isEdit)
            {
                if (General.Val(lblGrandTotal.Text) > 0.0)
                {
                    General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }
    }
}
