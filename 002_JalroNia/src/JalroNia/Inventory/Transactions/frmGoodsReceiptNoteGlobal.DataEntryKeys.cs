/*
 * Handles the keys and grid events of a goods receipt entry form. The txtData editor sends arrow
 * keys to dgvInventory for navigation. Enter commits its text into the current inventory cell, and
 * what happens next depends on the column name: product lookup, batch selection, formatting,
 * CalculateRowAmount or rate checks. Space on one column switches the row to the next unit from
 * cbProductUnits and reprices it, and the form's KeyUp turns Ctrl shortcuts and F5 into focus
 * changes, dialogs and saving. Other handlers limit typing in some grid columns to numbers, save
 * the grid temporarily when a row is left, and toggle the settings and size panels, with most
 * handlers catching and discarding any exception.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions {
    public partial class frmGoodsReceiptNoteGlobal : ZenbeVia.Windows.Forms.Form {
        /// <summary>
        /// Dispatches on the pressed key. The current dgvInventory column name, not the editor
        /// itself, decides what Enter, Space and Shift+F2 do, and any exception, such as a null
        /// CurrentCell, is swallowed by the outer catch.
        /// </summary>
        private void txtData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try {
                if (e.KeyCode == Keys.Right) {
                    // Right leaves the editor only when the caret is already at the end of the
                    // text, so Right inside the text still moves the caret. Setting Handled stops
                    // the TextBox from also acting on the key.
                    if (txtData.SelectionStart == txtData.Text.Length) {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left) {
                    // Mirrors the Right case: Left moves to the previous column only when the
                    // caret sits at position 0.
                    if (txtData.SelectionStart == 0) {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down) {
                    // While the batch panel is shown, Down goes to the dgvProduct list instead of
                    // the row below. Neither Down nor Up sets Handled.
                    if (!pnlProductBatches.Visible) {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape only hides the batch panel, and focus stays in txtData.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.Up) {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    // This inner try keeps a failed column lookup or dialog from reaching the
                    // outer handler.
                    try {
                        // Shift+F2 opens the item search only for the two columns whose names come
                        // from VSb8aYHvXo. The dialog receives txtData and the column name, and
                        // focus returns to txtData once it closes.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005042253) ||
                            dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418758963))
                        {
                            new Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception) {
                    }
                }
                else if (e.KeyCode == Keys.Space) {
                    // Space acts on a single column. For any other column the handler returns
                    // without setting Handled, so the space is typed as usual.
                    string SelectedColumn = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (SelectedColumn)
                    {
                        case string unitColumn when unitColumn == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625172384):
                            // cbProductUnits is loaded with the row's batch id and current unit id
                            // before NextUnitID is read, so the next unit is worked out from this
                            // row's values.
                            cbProductUnits.ProductBatchID = System.Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880531116)].Value.ToString());
                            cbProductUnits.UnitID = System.Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650510759)].Value.ToString());
                            int secondUnitID = cbProductUnits.NextUnitID;
                            // The row changes only when NextUnitID differs from the row's current
                            // unit id. When they are equal, nothing is written and no
                            // recalculation runs.
                            if (System.Convert.ToInt32( dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756178580)].Value.ToString()) != secondUnitID)
                            {
                                // UnitID is assigned before UnitName and the two standard prices
                                // are read into the row below.
                                cbProductUnits.UnitID = secondUnitID;
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59824762)].Value = secondUnitID;
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516509646)].Value = cbProductUnits.UnitName;
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659053763)].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603571008)].Value = cbProductUnits.GetProductStandardUnitSalesPrice;

                                // The price-category purchase price replaces the standard purchase
                                // price written above only when it is non-zero. A result of 0
                                // keeps the standard price.
                                double priceCategoryPrice = 0;

                                //PURCHASE
                                priceCategoryPrice = new IxdeNex.Masters.Products().GetProductPriceCategoryPurchasePrice(System.Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609430277)].Value), System.Convert.ToInt32(cbPriceCategory.SelectedValue),  System.Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116243608)].Value));
                                if (priceCategoryPrice != 0)
                                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63631658)].Value = priceCategoryPrice;

                                // Recalculation runs last, so the row amount uses the new unit and
                                // prices.
                                CalculateRowAmount(false, 0);
                            }
                            break;
                        default:
                            return;
                    }
                }
                else if (e.KeyCode == Keys.Return) {
                    // Enter commits the editor text according to the current column. Columns
                    // without a case return without setting Handled.
                    string SelectedColumn = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (SelectedColumn)
                    {
                        case "BarCode":
                            // The raw text is stored in the cell first. Non-empty text starts the
                            // product load with the flag true, while empty text just moves on.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(true);
                            }
                            else
                                dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "ProductName":
                            // Same flow as BarCode, but the product load is called with the flag
                            // false.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(false);
                            }
                            else
                                dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "ProductCode":
                            // With the popup setting on and non-blank text, the search popup
                            // handles the entry and nothing else here runs. Handled is not set on
                            // this path.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim()!="") {
                                ShowProductSearchPopupWindow("ProductCode");
                                break;
                            }
                            // Without the popup, Enter picks from the dgvProduct list only while
                            // it is visible. It uses the list's current row, or row 0 when no row
                            // is current.
                            if (dgvProduct.Visible)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long ProductID = 0;
                                    string strProductCode;
                                    int intCurRow = 0;
                                    if (dgvProduct.CurrentRow == null) {
                                        intCurRow = 0;
                                    }
                                    else {
                                        intCurRow = dgvProduct.CurrentRow.Index;
                                    }
                                    // The chosen code goes into txtData, the product name and one
                                    // more value are copied into the inventory row, and the
                                    // product id is used to fill the batch grid.
                                    strProductCode = dgvProduct.Rows[intCurRow].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670900488)].Value.ToString();
                                    txtData.Text = strProductCode;
                                    dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProduct.Rows[intCurRow].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360317159)].Value;
                                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838223249)].Value = dgvProduct.Rows[intCurRow].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844515148)].Value;
                                    ProductID = System.Convert.ToInt64(dgvProduct.Rows[intCurRow].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949545242)].Value);
                                    LoadProductBatchGrid(ProductID);

                                    // The product code is written into the row only after
                                    // LoadProductBatchGrid has run.
                                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058074499)].Value = strProductCode;

                                    // When the product has batches, selection moves to
                                    // dgvProductBatches and the product list is hidden. With no
                                    // batches the list stays visible.
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                }
                                // Handled is set whenever the list was visible, even when it had
                                // no rows. When the list is hidden, Enter passes through unhandled
                                // and the cell is not written.
                                e.Handled = true;
                            }
                            break;
                        case "BatchNo":
                            // The stored value is the number parsed by Val, formatted with the
                            // currency format, not the raw text.
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "BaseQty":
                            // A zero BaseQty needs confirmation, with No as the default button.
                            // Answering No leaves the editor visible and selected, and the cell is
                            // not written.
                            if (ZenbeVia.General.Val(txtData.Text) == 0)
                            {
                                if (ZenbeVia.General.ShowMessageBox("Are you sure, you want to set BaseQty as 0?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                {
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "Quantity":
                            // The raw text is written before CalculateRowAmount so the calculation
                            // sees the new quantity. The cell is then overwritten with the
                            // formatted number.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            CalculateRowAmount(false, 0);
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case string rateColumn when rateColumn == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516509438) || rateColumn == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954560155):
                            // The row is recalculated before the warning checks, so the compared
                            // cells already hold the updated values.
                            CalculateRowAmount(false, 0);

                            // The ShowRateWarnings setting, upper-cased, chooses a mode, and each
                            // mode applies only when a given row cell is positive. In the first
                            // mode, a larger cell prompts Yes/No, where Yes continues and No keeps
                            // the editor open. In the second mode, the same comparison silently
                            // keeps the editor open and the cursor does not move.
                            if ((ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -102968393)) && (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558611310)].Value) > 0))
                            {
                                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508958161)].Value) > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880550106)].Value))
                                    if (ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -27809166), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }
                            else if ((ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79728611)) && (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031562809)].Value) > 0))
                            {
                                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580731329)].Value) > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558276688)].Value))
                                {
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }

                            // Moves to the next visible column after the current one. When
                            // GetNextVisibleColumn returns -1, the cursor jumps to the first
                            // writable column of the first free row instead. Handled is not set in
                            // this case.
                            int intCol = dgvInventory.GetNextVisibleColumn(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397526328), dgvInventory.CurrentCell.ColumnIndex);
                            if (intCol != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[intCol, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                            }
                            break;
                        default:
                            return;
                    }
                }
            } catch (Exception) {
            }
        }

        private void dgvInventory_CellLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Hooks numeric filtering onto the cell editor each time editing starts. Editors that are
        /// not a TextBox fail the cast, and the exception is swallowed, so those columns get no
        /// filter.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            try {
                TextBox text = (TextBox)e.Control;
                text.KeyPress +=new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Only the listed columns pass the keystroke to IsNumeric. Any other column accepts every
        /// character.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string selectedcol = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                switch (selectedcol)
                {
                    case string numericColumn when numericColumn == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279627367)
                        || numericColumn == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558571464)
                        || numericColumn == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514715020)
                        || numericColumn == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956487700)
                        || numericColumn == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489773334)
                        || numericColumn == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918534648)
                        || numericColumn == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417466854)
                        || numericColumn == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191602506)
                        || numericColumn == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358070410)
                        || numericColumn == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387290080)
                        || numericColumn == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603570992)
                        || numericColumn == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844500244):
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Form-level shortcuts run on key release and check Ctrl through e.Control. Releasing Ctrl
        /// on its own also hides the batch unit details panel if it is open.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.ControlKey&& pnlBatchUnitDetails.Visible)pnlBatchUnitDetails.Visible = false;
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
                    case Keys.F5:
                        // F5 saves only while btnSave is enabled, and calls the click handler
                        // directly with null arguments.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;

                    case Keys.B:
                        if (e.Control)
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;

                    case Keys.I:
                        if (e.Control)
                        {
                            if (ZenbeVia.UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048173680)))
                            {
                                if (System.Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63632222)].Value) > 0)
                                {
                                    long lngProductID = System.Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166720816)].Value);
                                    frmProductInfo frm = new frmProductInfo(lngProductID);
                                    frm.ShowDialog();
                                }
                            }
                        }
                        break;

                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // Ctrl+D needs a voucher number. Text that ToInt64 cannot parse
                                // throws, and the inner catch discards the error.
                                if (txtVrNumber.Text != "")
                                {
                                    General.frmDocumentProperties frmObj;
                                    frmObj = new General.frmDocumentProperties(VOUCHERTYPE, System.Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    frmObj.ShowDialog();
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        break;
                    case Keys.Escape:
                        // Escape closes whichever of the three panels are open. Closing pnlMore
                        // also resets pnlvisiblecnt to 0.
                        if (pnlSize.Visible) pnlSize.Visible = false;
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        if (pnlMore.Visible) {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }
                        break;
                    // C, E and H are matched but do nothing.
                    case Keys.C:
                        break;

                    case Keys.E:

                        break;
                    case Keys.H:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        private void dgvInventory_RowLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
            // The grid is saved temporarily on row leave only for a new transaction (isEdit false)
            // whose grand total is greater than 0.
            if (!this.isEdit) {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0) {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }

        private void btnRemoveLine_Click(object sender, System.EventArgs e) {
            try {
                // Removes the current row through DeleteRow. With no current row the access
                // throws, and the exception is swallowed.
                DeleteRow(dgvInventory.CurrentRow.Index);
            } catch (Exception) {
            }
        }

        private void btnClosePnlSettings_Click(object sender, System.EventArgs e)
        {
            pnlSettings.Visible = false;
            // Besides hiding the panel, this sends it behind the other controls.
            this.pnlSettings.SendToBack();
        }

        private void btnSettings_Click(object sender, System.EventArgs e)
        {
            // Each click flips visibility and brings the panel to the front, even when it has just
            // been hidden.
            pnlSettings.Visible = !pnlSettings.Visible;
            this.pnlSettings.BringToFront();
        }

        private void dgvInventory_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, System.EventArgs e)
        {
            // The total is recalculated on every keystroke in the additional amount box.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkUseBarcode.Checked) {
                // When checked, one column takes ProductCode's display position. Setting
                // DisplayIndex shifts the other columns, and unchecking moves a column into a
                // different column's position.
                dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805859943)].DisplayIndex = dgvInventory.Columns["ProductCode"].DisplayIndex;
            } else {
                dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166734710)].DisplayIndex = dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126431966)].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, System.EventArgs e)
        {

        }
        private void txtAddress_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void btnSize_Click(object sender, System.EventArgs e)
        {
            // Opening the size panel hides txtData and loads the margin from the current row's
            // formatted cell value. It also clears dgvSize and focuses cbSizeTypes, while closing
            // the panel only hides it.
            pnlSize.Visible = !pnlSize.Visible;
            if (pnlSize.Visible) {
                txtData.Visible = false;
                txtSizeMargin.Text = dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802397608)].FormattedValue.ToString();
                dgvSize.Rows.Clear();
                cbSizeTypes.Focus();
            }
        }
    }
}
