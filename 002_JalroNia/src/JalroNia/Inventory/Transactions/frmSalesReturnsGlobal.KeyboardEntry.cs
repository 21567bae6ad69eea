/*
 * Handles keyboard entry and shortcuts on the sales returns form, with dgvInventory as the
 * line-item grid. The txtData text box takes typing for the current grid cell, and its KeyDown
 * handler moves focus between cells and the product and batch lists. It also writes values back
 * into the grid, loads products by barcode, name or HSN code, and re-prices a row when its unit is
 * cycled. Other handlers add form-wide hotkeys, allow only numeric keys in numeric cells,
 * recalculate totals when amount boxes change, and save the grid for later recovery when a row is
 * left. All of them work on the shared grid cells, the Cols column names and the form's panels.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;

using ZenbeVia;
using ZenbeVia.Windows.Forms;

using JalroNia.General;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturnsGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Routes each key pressed in txtData by key code. Arrows move between grid cells or lists,
        /// Escape closes the batch panel, Shift+F2 opens item search, Space cycles the unit and
        /// Enter commits the typed value. An exception from any branch, such as no current cell, is
        /// caught and the key is ignored.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right leaves the cell only when the caret is already at the end of the text, so
                // inside the text it still moves the caret; Left below works the same way at
                // position 0.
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
                   
                    // While the batch panel is showing, Down focuses the product list instead of
                    // the row below.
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
                else if (e.KeyCode == Keys.Escape)
                {
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    try
                    {
                        // Item search opens only when the current column is the barcode or item
                        // name column. The dialog gets txtData and that column's name, and focus
                        // comes back to txtData once it closes.
                        if (this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == Cols.ITEM_BARCODE || this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == Cols.ITEM_NAME)
                        {
                            new frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception ex) { }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space acts only on the unit column. It asks cbProductUnits for the next unit
                    // of the row's batch and re-prices the row for that unit.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case Cols.UNIT_NAME:
                            {
                                // The batch and current unit are given to cbProductUnits first,
                                // because NextUnitID is read just after from that state.
                                cbProductUnits.ProductBatchID = Convert.ToInt64(
                                                                        dgvInventory.CurrentRow.Cells[
                                                                                    Cols.PRODUCT_BATCH_ID].Value.ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells[Cols.UNIT_ID].Value.ToString());
                                int UnitID = cbProductUnits.NextUnitID;

                                // When NextUnitID equals the current unit, the row is left as it
                                // is and nothing is recalculated.
                                if (Convert.ToInt32(dgvInventory.CurrentRow.Cells[Cols.UNIT_ID].Value.ToString()) != UnitID)
                                {
                                    cbProductUnits.UnitID = UnitID;
                                    dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.UNIT_ID].Value = UnitID;
                                    dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.UNIT_NAME].Value = cbProductUnits.UnitName;
                                    // Purchase price and both sales prices start from the standard
                                    // prices cbProductUnits returns for the new unit; the steps
                                    // below may then override them.
                                    dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.PURCHASE_UNIT_PRICE].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                    dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.SALES_UNIT_PRICE_EXCLUDE_TAX].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                    dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.SALES_UNIT_PRICE_INCLUDE_TAX].Value = cbProductUnits.GetProductStandardUnitSalesPrice;


                                    double msp = 0;
                                    // A price set for the selected price category and the new unit
                                    // takes precedence. A result of 0 means no such price, and
                                    // control falls to the other-unit price below.
                                    msp = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(
                                            Convert.ToInt64(dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.PRODUCT_ID].Value),
                                            Convert.ToInt32(cbPriceCategory.SelectedValue),
                                            Convert.ToInt32(dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.UNIT_ID].Value));

                                    if (msp != 0)
                                    {
                                        dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.SALES_UNIT_PRICE_INCLUDE_TAX].Value = msp;
                                        dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.SALES_UNIT_PRICE_EXCLUDE_TAX].Value = msp;

                                        double pcd = 0;
                                        // With a category price, the category's discount is copied
                                        // as well, even when it is 0.
                                        pcd = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(
                                              Convert.ToInt64(dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.PRODUCT_ID].Value),
                                              Convert.ToInt32(cbPriceCategory.SelectedValue),
                                              Convert.ToInt32(dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.UNIT_ID].Value));
                                        dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.SALES_UNIT_PRICE_DISCOUNT].Value = pcd;

                                        double mrp = new IxdeNex.Masters.Products().GetProductPriceCategoryMRP(
                                         Convert.ToInt64(dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.PRODUCT_ID].Value),
                                         Convert.ToInt32(cbPriceCategory.SelectedValue),
                                         Convert.ToInt32(dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.UNIT_ID].Value));
                                        // MRP is overwritten only when the category gives a
                                        // nonzero value, so a 0 keeps the earlier MRP.
                                        if (mrp != 0) dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.PRODUCT_MRP].Value = mrp;
                                    }
                                    else
                                    {
                                        double otherUnitPrice = 0;
                                        otherUnitPrice = new IxdeNex.Masters.Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.PRODUCT_ID].Value),
                                                                                        Convert.ToInt32(dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.UNIT_ID].Value));
                                        // The other-unit price replaces the standard prices only
                                        // when it is positive.
                                        if (otherUnitPrice > 0)
                                        {
                                            dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.SALES_UNIT_PRICE_INCLUDE_TAX].Value = otherUnitPrice;
                                            dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.SALES_UNIT_PRICE_EXCLUDE_TAX].Value = otherUnitPrice;
                                        }
                                    }

                                    double taxrate = 0;
                                    double unitprice = 0;
                                    // The text built from
                                    // GetTaxRatePropertyNameByValue("dgvInventory") and the
                                    // tax-rate cell's text is converted to a double. If that text
                                    // is not a number, the conversion throws and the outer catch
                                    // ends the handler before the row amount is recalculated.
                                    taxrate = Convert.ToDouble(this.GetTaxRatePropertyNameByValue("dgvInventory") + dgvInventory.CurrentRow.Cells[Cols.SALES_TAXRATE].Value.ToString());

                                    // In global mode, on a form with a form type, for anything
                                    // except a credit note, the rate is rebuilt as the sum of the
                                    // tax rate, cess and state cess cells, and the value read
                                    // above is discarded.
                                    if (ZenbeVia.General.IS_APP_GLOBAL
                                                    && this.FORMTYPE != ""
                                                    && this.VOUCHERTYPE != Voucher.CREDIT_NOTE)
                                    {
                                        // Example of the rebuilt rate: tax 18, cess 1 and zero in
                                        // the three other cells give 18 + 1 + 0 + 0 + 0 = 19.
                                        taxrate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Cols.SALES_TAXRATE].Value.ToString());
                                        taxrate += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Cols.SALES_CESSRATE].Value.ToString());
                                        taxrate += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Cols.SALES_CESS_ACT_VALUEPERQTY].Value.ToString());
                                        taxrate += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Cols.SALES_STATECESSRATE].Value.ToString());
                                        taxrate += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Cols.SALES_STATE_CESS_ACT_VALUEPERQTY].Value.ToString());
                                    }
                                    // With "show rate before tax" checked and a positive rate, the
                                    // exclude-tax price is worked back from the include-tax price.
                                    // For example, 118 at 18% gives 118 / 1.18 = 100, stored as
                                    // the text "100.00".
                                    if (taxrate > 0 && this.chkShowRateBeforeTax.Checked)
                                    {
                                        unitprice = Convert.ToDouble(this.GetProductfieldPropertyNameByValue("dgvInventory") + dgvInventory.CurrentRow.Cells[Cols.SALES_UNIT_PRICE_INCLUDE_TAX].Value.ToString()) / (1 + (taxrate / 100));
                                        dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[Cols.SALES_UNIT_PRICE_EXCLUDE_TAX].Value = unitprice.ToString("0.00");
                                    }
                                    // Row totals are recalculated only after the unit, the prices
                                    // and the tax are all in place.
                                    CalculateRowAmount(-1);
                                }
                                break;
                            }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter commits txtData to the current cell. What follows depends on the
                    // column: a product lookup, a pick from the product list, or moving to a later
                    // cell.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case Cols.ITEM_BARCODE:
                            {
                                // The typed barcode is stored in the cell before the lookup, so
                                // the lookup can read it there. An empty entry just moves on to
                                // the next column.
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
                        case Cols.ITEM_NAME:
                            {
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                if (txtData.Text != "")
                                {
                                    // Same as the barcode case, but the lookup is called with
                                    // false, which sets it apart from the barcode search.
                                    LoadProductDetailsByAutoBarcode(false);
                                }
                                else
                                {
                                    dgvInventory.FocusToNextColumn();
                                }
                                e.Handled = true;

                                break;
                            }
                        case Cols.HSN_CODE:
                            {
                                // If the popup search setting is on and something was typed, the
                                // popup handles the HSN search and the inline product list below
                                // is skipped.
                                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
                                {
                                    ShowProductSearchPopupWindow(Cols.HSN_CODE);
                                    break;
                                }
                                if (dgvProduct.Visible == true)
                                {
                                    if (dgvProduct.Rows.Count > 0)
                                    {
                                        long product_id = 0;
                                        string barcode;
                                        int i = 0;
                                        // With no selected row in the product list, the first row
                                        // is taken.
                                        if (dgvProduct.CurrentRow == null)
                                        {
                                            i = 0;
                                        }
                                        else
                                        {
                                            i = dgvProduct.CurrentRow.Index;
                                        }
                                        // The chosen product's EAN goes into txtData and the
                                        // barcode cell, and its HSN code and name are copied into
                                        // the current grid row.
                                        barcode = dgvProduct.Rows[i].Cells[cCOL_EAN].Value.ToString();
                                        this.txtData.Text = barcode;
                                        dgvInventory.CurrentRow.Cells[Cols.HSN_CODE].Value = dgvProduct.Rows[i].Cells[cCOL_HSN_CODE].Value;
                                        dgvInventory.CurrentRow.Cells[Cols.ITEM_NAME].Value = dgvProduct.Rows[i].Cells[cCOL_ITEM_NAME].Value;
                                        product_id = Convert.ToInt64(dgvProduct.Rows[i].Cells[cCOL_PRODUCT_ID].Value);
                                        // The product's batches are loaded next. Only when at
                                        // least one batch exists does focus move to the batch
                                        // panel, and the product list is then hidden.
                                        LoadProductBatchGrid(product_id);
                                        dgvInventory.CurrentRow.Cells[Cols.ITEM_BARCODE].Value = barcode;
                                        if (dgvProductBatches.Rows.Count > 0)
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            dgvProductBatches.Focus();
                                            dgvProduct.Visible = false;
                                        }
                                        // SuppressKeyPress stops the Enter from reaching txtData
                                        // as a character once a product has been picked.
                                        e.SuppressKeyPress = true;
                                    }
                                    e.Handled = true;
                                }
                                break;
                            }
                        case Cols.QUANTITY:
                        case Cols.SALES_UOM:
                        case Cols.PURCHASE_UOM:
                            {
                                // For quantity and unit-of-measure cells, Enter jumps to the next
                                // visible column that GetNextVisibleColumn returns for
                                // "gvQuantity". A result of -1 means there is none, so the cell
                                // moves to the first visible writable column of the next row.
                                int firstWritableColumnAfterUnit = dgvInventory.GetNextVisibleColumn("gvQuantity", dgvInventory.CurrentCell.ColumnIndex);
                                if (firstWritableColumnAfterUnit != -1)
                                {
                                    dgvInventory.CurrentCell = dgvInventory[firstWritableColumnAfterUnit, dgvInventory.CurrentCell.RowIndex];
                                }
                                else
                                {
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                                }
                                break;
                            }
                        case Cols.UNIT_NAME:
                            {
                                dgvInventory.FocusToNextColumn();
                                e.Handled = true;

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
        /// Each time a grid cell starts editing, the numeric key filter is attached to its editor.
        /// An editor that is not a TextBox makes the cast throw, and the catch leaves that cell
        /// unfiltered.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)e.Control;
                tb.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex) { }
        }


        /// <summary>
        /// In the listed amount, rate and quantity columns, ZenbeVia.General.IsNumeric decides
        /// which characters are accepted. Every other column takes any key.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case Cols.TAXABLE:
                    case Cols.QUANTITY:
                    case Cols.UNIT_PRICE:
                    case Cols.DISCOUNT:
                    case Cols.ADDITIONAL_DISCOUNT:
                    case Cols.VAT_AMOUNT:
                    case Cols.CFORM_AMOUNT:
                    case Cols.SALES_UNIT_PRICE_EXCLUDE_TAX:
                    case Cols.SALES_TAXRATE:
                    case Cols.SALES_ADD_TAX_AMOUNT:
                    case Cols.IGST_AMOUNT:
                    case Cols.FREIGHT:
                    case Cols.IGST_RATE:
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
                            dgvInventory.Focus();
                        }
                        break;
                    case Keys.A:
                        if (e.Alt)
                        {
                            cbParty.Focus();
                        }
                        break;
                    case Keys.M:
                        if (e.Alt)
                        {
                            cbEmployee.Focus();
                        }
                        break;

                    case Keys.F5:
                        // F5 saves only while the Save button is enabled, so it cannot bypass a
                        // disabled save.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.F1:
                        if (e.Shift)
                        {
                            if (chkShowProductInfoPopus.Checked)
                            {
                                // Showing or hiding the product info panel changes the grid height
                                // by 100 the other way, so the two together keep the same space.
                                // Shift+F1 does this only while the popup option is checked.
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
                    case Keys.I:
                        if (e.Control)
                        {
                            // Product info opens only for users with the show right for it, and
                            // only when the current row has a positive product ID.
                            if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.FormRightsE.PRODUCT_INFO))
                            {
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells[Cols.PRODUCT_ID].Value) > 0)
                                {
                                    long product_id = Convert.ToInt64(dgvInventory.CurrentRow.Cells[Cols.PRODUCT_ID].Value);
                                    frmProductInfo P = new frmProductInfo(product_id);
                                    P.ShowDialog();
                                }
                            }
                        }
                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // Document properties need a voucher number. Text that is not a
                                // whole number makes the conversion throw, and the catch just
                                // skips the dialog.
                                if (txtVrNumber.Text != "")
                                {
                                    frmDocumentProperties obj = new frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(this.txtVrNumber.Text), txtVrPrefix.Text, FORMTYPE);
                                    obj.ShowDialog();
                                }
                            }
                            catch (Exception ex) { }
                        }
                        break;

                    case Keys.Escape:

                        if (pnlSettings.Visible == true) this.pnlSettings.Visible = false;
                        if (pnlMore.Visible == true)
                        {
                            // Closing the More panel also sets pnlvisiblecnt back to 0.
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// On leaving a row of a new (not edited) voucher whose grand total parses above 0, the
        /// grid is saved as a temporary transaction for this voucher and form type.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (isEdit == false)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }

        #region "Delegate Methds"

        /// <summary>
        /// Deletes the current grid row by index. With no current row, the exception is caught and
        /// nothing happens.
        /// </summary>
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// The settings panel is hidden and sent to the back; btnSettings_Click shows it and brings
        /// it to the front.
        /// </summary>
        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
            pnlSettings.SendToBack();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.BringToFront();
        }

        /// <summary>
        /// Scrolling hides txtData, so the box is not left over a cell that has moved.
        /// </summary>
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        /// <summary>
        /// Each change to the additional amount recalculates the totals; txtSRAmount_TextChanged
        /// does the same for its box.
        /// </summary>
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns[Cols.PRODUCT_BARCODE].DisplayIndex = dgvInventory.Columns[Cols.PRODUCT_BARCODE].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns[Cols.ITEM_NAME].DisplayIndex = dgvInventory.Columns[Cols.ITEM_NAME].DisplayIndex;
            }
        }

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
        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbEmployee.Focus();
        }

        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        #endregion

        /// <summary>
        /// Enter in the employee box saves when IsSaveClicked is set, and otherwise moves focus to
        /// the next control.
        /// </summary>
        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (IsSaveClicked)
                {
                    this.btnSave_Click(null, null);
                }
                else
                {
                    ZenbeVia.General.SetFocustoNextControl(e.KeyCode);
                }
            }
        }

        /// <summary>
        /// After a key release in a quantity or unit price cell whose formatted value parses to 0,
        /// the grid's CustomeErrorText is set to the zero-quantity message.
        /// </summary>
        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case Cols.QUANTITY:
                case Cols.UNIT_PRICE:
                    {
                        if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                        {
                            dgvInventory.CustomeErrorText = "Quantity Cannot be Zero.";

                        }
                        break;
                    }
            }

        }

        /// <summary>
        /// Opens the ledger list for cbParty with the party category and account type set to
        /// customers and sundry debtors.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            frmLedgerList f = new frmLedgerList(ref cbParty);
            {
                var withBlock = f;
                withBlock.PartyCategory = "Customer";
                withBlock.AccType = "Sundry Debtors";
                withBlock.ShowDialog();
            }
        }

        /// <summary>
        /// While the resize option is checked, the masters panel, the amount summary panel and the
        /// grid are all given the same width, 20 less than the form's width.
        /// </summary>
        private void chkResizeGrid_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                this.pnlMasters.Width = pnlAmountSummary.Width = this.dgvInventory.Width = this.Width - 20;
            }
        }


    }
}
