/*
 * Drives keyboard entry on the delivery-return form's dgvInventory grid, where a separate text
 * box, txtData, holds the value being typed for the current cell. Its KeyDown handler branches on
 * the key and on the current column's name. Depending on the branch it moves focus, commits the
 * typed value with formatting, looks up product, batch or employee details, or switches the row to
 * its next unit and reprices it. Keystrokes typed directly into the grid's own editing text box go
 * through a numeric filter for a fixed set of columns. A form-level KeyUp handler maps Ctrl, Alt
 * and function keys to focus moves, party search, save, product info and document properties.
 * Leaving a row may save the grid as a temporary transaction, and most handlers swallow
 * exceptions, so a failure stops the handler silently and keeps whatever it had already written.
 */
using System;
using System.Windows.Forms;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Only one branch runs per key, and which branch acts in several cases depends on the name
        /// of dgvInventory's current column. Setting e.Handled or e.SuppressKeyPress keeps txtData
        /// from also acting on the key, for example from moving the caret or taking the Enter
        /// character.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                        // Right leaves the cell only when the caret is already at the end of the
                        // text, so it can still move within the text. With "125" and the caret at
                        // 3, focus goes to the next column; with the caret at 1 it moves to 2.
                        if (txtData.SelectionStart == txtData.Text.Length)
                        {
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                        }
                 }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left mirrors Right: the previous column is reached only from caret position
                    // 0, so editing inside the text is not interrupted.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the product-batch panel is open, Down goes to the product list grid
                    // instead of the row below, so the arrow can be used to pick from the list.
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
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape only hides the batch panel; cell values already written stay as they
                    // are.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F2 & e.Shift)
                {
                    try
                    {
                        // Shift+F2 opens the item search dialog for just two columns. The dialog
                        // is given txtData and the column name, and focus returns to txtData after
                        // the modal dialog closes. Any error here is caught locally, so it does
                        // not reach the outer handler.
                        if (dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833070547) || dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479019304))
                        {
                            new JalroNia.Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception ex)
                    {

                    }


                }
                else if (e.KeyCode == Keys.F)
                {
                    // In one column, F writes fixed values into two cells of the current row and
                    // into txtData, then moves to the next column and recalculates the row amount.
                    if (dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911655189))
                    {
                            dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202630867)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708488248);
                            dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479044358)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58374856);
                            txtData.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783121934);
                            dgvInventory.FocusToNextColumn();
                            CalculateRowAmount(-1);
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {

                    if (dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617328841))
                    {
                            // The batch ID and current unit are set on cbProductUnits first, so
                            // the later reads of NextUnitID, UnitName and the standard prices are
                            // made with this row's batch and unit in place. An empty batch or unit
                            // cell makes the conversion throw, which the outer catch absorbs, and
                            // the row is left unchanged.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213153370)].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617328665)].Value.ToString());

                            int _nextUnit = cbProductUnits.NextUnitID;
                            // If the next unit equals the row's current unit, nothing is written
                            // and no recalculation runs, so Space has no visible effect on that
                            // row.
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130083494)].Value.ToString()) != _nextUnit)
                            {
                                // UnitID is set to the new unit before UnitName and the price
                                // getters are read, so those values belong to the new unit and not
                                // the old one.
                                cbProductUnits.UnitID = _nextUnit;
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63632302)].Value = _nextUnit;
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783102698)].Value = cbProductUnits.UnitName;

                                // For one voucher type the row takes the standard purchase price
                                // of the new unit. For every other type it takes the standard
                                // sales price, which may then be overridden by the price-category
                                // rate and after that by the party's last rate.
                                if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808686023))
                                {
                                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116243988)].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                }
                                else
                                {
                                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120450718)].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                    double Rate = 0;
                                    Rate = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586049373)].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191602132)].Value));
                                    // A category price of zero is treated as "no category price",
                                    // so the standard sales price stays. For example, with a
                                    // standard price of 50 and a category price of 45 the row
                                    // shows 45, and with a category price of 0 it shows 50.
                                    if (Rate != 0)
                                    {
                                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63631658)].Value = Rate;
                                    }
                                    if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate && cbParty.SelectedValue != null)
                                    {
                                        double lastrate = 0;
                                        // This needs a party to be selected; with no party the
                                        // last rate is not looked up and the prices above are
                                        // kept.
                                        lastrate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227174566)].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783120720)].Value.ToString());
                                        // Only a positive last rate replaces the price, and it
                                        // wins over both earlier prices. With standard 50,
                                        // category 45 and last rate 48, the row ends at 48.
                                        if (ZenbeVia.General.Val(lastrate) > 0)
                                        {
                                            dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609430897)].Value = lastrate;
                                        }
                                    }
                                }
                                // The recalculation runs only after a unit change, once the unit,
                                // name and rate cells all hold their new values.
                                CalculateRowAmount(-1);
                            }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // The column name is read once here and then compared against each known
                    // column; a column that matches none of them makes Enter do nothing in this
                    // handler.
                    string _ColumnName = dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (_ColumnName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031562761))
                    {
                            // The typed text is stored in the cell before the lookup, so the
                            // loader reads it from the grid. Empty text skips the lookup and just
                            // moves on.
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
                    }
                    else if (_ColumnName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120432314))
                    {
                            // This column works like the one above but calls the loader with
                            // false, and it sets only e.Handled, not e.SuppressKeyPress.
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
                    }
                    else if (_ColumnName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987586768))
                    {

                            // When the popup-search setting is on and the text is not blank, the
                            // popup is used. Otherwise, Enter picks from the product list grid
                            // only when that grid is visible; if neither holds, nothing is set as
                            // handled.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch & txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016588849));
                            }
                            else if (dgvProduct.Visible)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long _ProductBatchID = 0;
                                    string _Data;
                                    int _ProductIndex = 0;
                                    // With no current row in the product list, the first row is
                                    // used, so Enter on a freshly filled list selects its top
                                    // entry.
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        _ProductIndex = 0;
                                    }
                                    else
                                    {
                                        _ProductIndex = dgvProduct.CurrentRow.Index;
                                    }
                                    // _Data from the chosen product row is written to txtData, to
                                    // a cell of the current inventory row, and to the batch
                                    // panel's label, so all three show the same text.
                                    _Data = dgvProduct.Rows[_ProductIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800422827)].Value.ToString();
                                    txtData.Text = _Data;
                                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552629119)].Value = dgvProduct.Rows[_ProductIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1926218044)].Value;
                                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708487044)].Value = dgvProduct.Rows[_ProductIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000768828)].Value;
                                    _ProductBatchID = Convert.ToInt64(dgvProduct.Rows[_ProductIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193186009)].Value);
                                    // LoadProductBatchGrid fills dgvProductBatches for the chosen
                                    // batch ID. The panel opens and takes focus only if that fill
                                    // produced rows; otherwise the product list stays visible and
                                    // focus stays where it was.
                                    LoadProductBatchGrid(_ProductBatchID);
                                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558257766)].Value = _Data;
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        lblproductName.Visible = true;
                                        lblproductName.Text = _Data;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                    // SuppressKeyPress is set only when the product list had rows.
                                    // e.Handled is set whenever the list was visible, even if it
                                    // was empty.
                                    e.SuppressKeyPress = true;
                                }
                                e.Handled = true;
                            }
                    }
                    else if (_ColumnName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516524216))
                    {
                            // The typed text is turned into a number with Val and written back as
                            // text in the currency format, then focus moves on. Because Val is
                            // used, text that is not a number is still written in that format.
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                    }
                    else if (_ColumnName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418744577))
                    {
                          
                            // Two rate warnings guard this column, each tied to a value of the
                            // ShowRateWarnings setting, compared in upper case, and to a positive
                            // reference cell. The reference value is scaled by the quantity of the
                            // row's unit, and the user is asked to confirm when the typed value
                            // falls below it. For example, a reference of 10 and a unit quantity
                            // of 12 give 120, so typing 100 raises the prompt.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844172670) &
                                ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880544068)].Value) > 0)
                            {
                                double _unitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258834784)].Value.ToString()),
                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558257878)].Value.ToString()));
                                if (ZenbeVia.General.Val(txtData.Text) < (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 663757575)].Value) * _unitQty))
                                    if (ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1509377283), Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No) { txtData.Select(); txtData.Visible = true; return; }
                            }
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000460042) &
                                 ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016564977)].Value) > 0)
                            {
                                double _unitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118411665)].Value.ToString()),
                                   Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800431773)].Value.ToString()));
                                if (ZenbeVia.General.Val(txtData.Text) < (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873542133)].Value) * _unitQty))
                                    if (ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43807029), Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No) { txtData.Select(); txtData.Visible = true; return; }
                            }

                            // The typed value is committed in the numeric format only after both
                            // checks have passed or been confirmed.
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                    }
                    else if (_ColumnName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7617694) || _ColumnName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261711112))
                    {
                            int _Ncol;
                            // GetNextVisibleColumn is given a column name and the current index,
                            // and the code treats a result of -1 as "no next column". In that case
                            // the cursor jumps to the first writable column of the first free row,
                            // ready for a new line.
                            _Ncol = dgvInventory.GetNextVisibleColumn(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59826814), dgvInventory.CurrentCell.ColumnIndex);
                            if (_Ncol != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[_Ncol, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                            }
                    }
                    else if (_ColumnName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814700069))
                    {
                            // The employee code is stored, then looked up. When a match exists,
                            // one returned field goes into a cell's Value and another into a
                            // cell's Tag. When there is no match, the Tag falls back to the
                            // salesman selected in cbSalesMan.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                System.Data.DataSet _ds = new System.Data.DataSet();
                                ValraTo.Masters.Employees _EMP = new ValraTo.Masters.Employees();
                                _EMP.EmployeeCode = txtData.Text;
                                _ds = _EMP.getEmployeeDetailsByEmpCode();
                                if (_ds.Tables[0].Rows.Count > 0)
                                {
                                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87749433)].Value = _ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262672759)].ToString();
                                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342572158)].Tag = _ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126692016)].ToString();
                                }
                                else dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561647454)].Tag = cbSalesMan.SelectedValue;
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            // After an employee entry the cursor always goes to the first writable
                            // column of the next row, whether or not a lookup ran.
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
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
        /// Each time the grid shows an editing control, the numeric key filter is attached to it. A
        /// control that is not a TextBox fails the cast and is ignored by the catch, so it gets no
        /// filter.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox _Ctrl = (System.Windows.Forms.TextBox)e.Control;
                _Ctrl.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The current column is read at the moment each key is pressed. Only the columns listed
        /// here pass the keystroke to ZenbeVia.General.IsNumeric with the same sender and event
        /// args; all other columns accept any character.
        /// </summary>
        void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string _str = "";
                _str = dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name;
                if (_str == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397540836) ||
                    _str == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249722598) ||
                    _str == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418745531) ||
                    _str == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348837244) ||
                    _str == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802371514) ||
                    _str == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87743183) ||
                    _str == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10450005) ||
                    _str == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956487720) ||
                    _str == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120432162) ||
                    _str == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600367314) ||
                    _str == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199380479) ||
                    _str == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -516960924) ||
                    _str == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360309591))
                {
                        ZenbeVia.General.IsNumeric(sender, e);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Shortcuts act on key release, and most of them need Ctrl or Alt held. F5 saves only
        /// while btnSave is enabled and calls the click handler directly with null arguments.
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
                    case Keys.B:
                        if (e.Control)
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;
                    case Keys.G:
                        if (e.Control)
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
                            cbSalesMan.Focus();
                        }
                        break;
                    case Keys.F5:
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.I://View Item
                        if (e.Control)
                        {
                            if (ZenbeVia.UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910649001)))
                            {
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514140868)].Value) > 0)
                                {
                                    Int64 _ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600536760)].Value);
                                    frmProductInfo frm = new frmProductInfo(_ProductID);
                                    frm.ShowDialog();
                                }
                            }
                        }
                        break;
                    case Keys.D://Properties
                        if (e.Control)
                        {
                            try
                            {

                                // Ctrl+D needs a voucher number. Text that does not convert to a
                                // number throws, and the inner catch drops it without opening the
                                // dialog.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties _frm = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    _frm.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                        break;
                    case Keys.Escape:
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        // Escape also resets pnlvisiblecnt to 0 when it hides pnlMore, so that
                        // counter matches the panel being closed.
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }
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
            catch (Exception ex)
            {

            }
        }
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // A temporary copy of the grid is saved on row leave only when not in edit mode and
            // the grand total label reads above zero. An empty voucher, or one totalling 0, saves
            // nothing.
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
                // The current row's index is passed to DeleteRow. With no current row, the access
                // throws, the catch drops it, and nothing is removed.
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
        void ShowUseSupplierProductCode()
        {
            try
            {
                string _str = "";
                // Only the first line of the file at a fixed path is read, and Convert.ToBoolean
                // parses it into the checkbox. A missing file or text other than true or false
                // throws and leaves the checkbox as it was.
                System.IO.StreamReader sr = new System.IO.StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116340136));
                _str = sr.ReadLine();
                sr.Close();
                chkUseSupplierProductCode.Checked = Convert.ToBoolean(_str);
            }
            catch (Exception ex)
            {

            }
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // The settings panel is shown at a fixed 300 by 150 size, 50 pixels from the top, each
            // time the button is clicked.
            pnlSettings.Visible = true;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // txtData is hidden while the grid scrolls, and other code makes it visible again, for
            // example the rate-warning branch.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the additional amount recalculates the totals at once, including partial
            // input while typing.
            CalculateTotal();
        }
    }
}
