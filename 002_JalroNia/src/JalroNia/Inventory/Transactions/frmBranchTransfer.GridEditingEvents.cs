/*
 * Handles keyboard and editing events for the branch transfer form's inventory grid, where the
 * text box txtData edits the current cell. Arrow keys move focus between cells, and Return writes
 * the typed text into the cell and then runs a step chosen by column name, such as a barcode
 * lookup, picking a product from a list, or a stock check. Space moves a row to its next unit and
 * prices it again. Other handlers limit typed characters to numbers in certain columns, give the
 * form its shortcut keys, keep a temporary copy of the grid as rows are left, and switch column
 * order and read-only state from check boxes.
 */
#pragma warning disable 0612
#pragma warning disable 0618

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using System.Data.SqlClient;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Each branch is chosen by the key and, for most keys, by the name of the grid column that
        /// holds the current cell. Any exception, for example when there is no current cell or row,
        /// is caught and dropped here, so whatever steps already ran stay in effect.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right and Left leave the text box only when the caret is already at the end or
                // the start of the text, so the caret can still move inside the text.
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
                    // While the batch panel is showing, Down moves focus into the product list
                    // instead of the cell below.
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
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    // This try has its own catch, so a failure in the search dialog ends only this
                    // key and nothing else.
                    try
                    {
                        // Shift+F2 opens the item search dialog only in the two columns named
                        // here. The dialog gets txtData and the column name, and focus returns to
                        // txtData after the modal dialog closes.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954560189) || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1740501))
                        {
                            new Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else if (e.KeyCode == Keys.F)
                {
                    // In the one column checked here, F writes fixed values into two cells of the
                    // row and into txtData. It then moves to the next column and works out the row
                    // amount again.
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371884523))
                    {
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514713190)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031547869);
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424181537)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844520326);
                        txtData.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421781716);
                        dgvInventory.FocusToNextColumn();
                        CalculateRowAmount();
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342581112))
                    {
                        // cbProductUnits is loaded with the row's batch and unit so that
                        // NextUnitID can be worked out for that product. Both cells must hold
                        // values that convert to numbers, or the conversion throws and the outer
                        // catch ends the key.
                        cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854634267)].Value.ToString());
                        cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347623071)].Value.ToString());
                        int _nextunit = cbProductUnits.NextUnitID;
                        // When the next unit is the same as the row's current unit, nothing
                        // changes, and the row amount is not worked out again either.
                        if (Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869291354)].Value.ToString()) != _nextunit)
                        {
                            cbProductUnits.UnitID = _nextunit;
                            dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418745221)].Value = _nextunit;
                            dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421768240)].Value = cbProductUnits.UnitName;
                            // The purchase price always follows the new unit. The price overrides
                            // below are applied in order, so a later one that is set replaces an
                            // earlier one.
                            dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360323925)].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                            // The MSP replaces the price only when it is positive, so a zero or
                            // negative MSP leaves the purchase price in the cell.
                            if (chkBTOUsingMSP.Checked)
                            {
                                double _msp = 0;
                                _msp = cbProductUnits.GetProductStandardUnitMSP;
                                if (_msp > 0)
                                {
                                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894284762)].Value = _msp;
                                }
                            }
                            if (chkUserSalesPriceForTransfer.Checked)
                            {
                                // Sales-price pricing starts from the standard unit sales price. A
                                // positive other-unit price replaces it, and then any
                                // price-category price that is not zero replaces that. Example:
                                // standard 10, other-unit 12, category 0 ends at 12; with category
                                // 11 it ends at 11.
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378708409)].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                double _d = 0;
                                _d = new IxdeNex.Masters.Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563144963)].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146175686)].Value));
                                if (_d > 0)
                                {
                                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393874582)].Value = _d;
                                }
                                // The price-category price is looked up whether or not the product
                                // has a price of its own for this unit. A result of zero leaves the
                                // unit price in place.
                                double _d1 = 0;
                                // The price category comes from cbPriceCategory.SelectedValue, so
                                // that combo box needs a selection that converts to an integer.
                                _d1 = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43772163)].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918552532)].Value));
                                if (_d1 != 0)
                                {
                                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561475715)].Value = _d1;
                                }
                            }

                            CalculateRowAmount();
                        }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // The column name is read once here, and Return behaves differently for each
                    // name compared below.
                    string _column = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (_column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558585846))
                    {
                        // The typed text is stored in the cell before the lookup runs. Empty text
                        // skips the lookup and just moves on. SuppressKeyPress stops the Return
                        // key from being passed on as a character.
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        if (txtData.Text != "")
                            LoadProductDetailsByAutoBarcode(true);
                        else
                            dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                    else if (_column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625172940))
                    {
                        // The text is read as a number and written back in the app's numeric
                        // format, so anything that is not a number ends up in the cell as the Val
                        // result.
                        dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());
                        dgvInventory.FocusToNextColumn();
                        e.SuppressKeyPress = true;
                        e.Handled = true;
                    }
                    else if (_column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442837056) || _column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202615941))
                    {
                        // For these two columns, Return jumps to the visible column that
                        // GetNextVisibleColumn finds, starting from the current index. A result of
                        // -1 means it found none, and the cell then becomes the first writable
                        // column of the next row.
                        int _tci = dgvInventory.GetNextVisibleColumn(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87730407), dgvInventory.CurrentCell.ColumnIndex);
                        if (_tci != -1)
                        {
                            dgvInventory.CurrentCell = dgvInventory[_tci, dgvInventory.CurrentCell.RowIndex];
                        }
                        else
                        {
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                        }
                    }
                    else if (_column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052160877))
                    {
                        // This works like the earlier barcode column, except that it passes false
                        // to LoadProductDetailsByAutoBarcode and does not suppress the key press.
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        if (txtData.Text != "")
                            LoadProductDetailsByAutoBarcode(false);
                        else
                            dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                    else if (_column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600536824))
                    {
                        // When the popup search setting is on and text has been typed, the popup
                        // takes over and the product list below is not used.
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                        {
                            ShowProductSearchPopupWindow(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347630505));
                        }
                        else if (dgvProduct.Visible)
                        {
                            if (dgvProduct.Rows.Count > 0)
                            {
                                Int64 _productid = 0;
                                string _productname; int ri = 0;
                                // With no current row in the product list, the first row is taken,
                                // so Return picks the top match.
                                if (dgvProduct.CurrentRow == null)
                                {
                                    ri = 0;
                                }
                                else
                                {
                                    ri = dgvProduct.CurrentRow.Index;
                                }
                                _productname = dgvProduct.Rows[ri].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692072616)].Value.ToString();
                                txtData.Text = _productname;
                                // Two cells of the inventory row are copied from the chosen
                                // product row before its batches are loaded. The product name is
                                // written to the row after LoadProductBatchGrid runs.
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918552420)].Value = dgvProduct.Rows[ri].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1688996470)].Value;
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424188775)].Value = dgvProduct.Rows[ri].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350063062)].Value;
                                _productid = Convert.ToInt64(dgvProduct.Rows[ri].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552629009)].Value);
                                LoadProductBatchGrid(_productid);
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420437686)].Value = _productname;
                                // The batch panel opens, and the product list is hidden, only if
                                // the product has batches. Without batches the list stays as it
                                // is.
                                if (dgvProductBatches.Rows.Count > 0)
                                {
                                    pnlProductBatches.Visible = true;
                                    dgvProductBatches.Visible = true;
                                    lblproductName.Visible = true;
                                    lblproductName.Text = _productname;
                                    dgvProductBatches.Focus();
                                    dgvProduct.Visible = false;
                                }
                                // The key press is suppressed only when a product was picked, but
                                // the event is marked handled whenever the product list is
                                // visible.
                                e.SuppressKeyPress = true;
                            }
                            e.Handled = true;
                        }
                    }
                    else if (_column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360324353))
                    {
                        string _stocktype = "";

                        // The negative-stock mode comes from the inventory settings. When
                        // DBID_VALUE matches the string checked here, the selected warehouse's own
                        // setting is used instead.
                        _stocktype = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;
                        if (ZenbeVia.General.DBID_VALUE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43756581))
                        {
                            _stocktype = cbWarehouse.NegativeStock;
                        }
                        if (_stocktype == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954553265))
                        {
                            double _curstock = ZenbeVia.General.Val(txtData.Text);

                            // The typed quantity is multiplied by the unit conversion rate before
                            // it is compared with the stock cell. Example: 3 entered at a rate of
                            // 12 gives 36; against a stock of 30 the message reports a shortfall
                            // of 6.
                            double _convrate = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956487234)].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005061357)].Value.ToString()));
                            _curstock = _curstock * _convrate;
                            if (_curstock > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366568203)].FormattedValue))
                            {
                                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659517305) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878347292)].FormattedValue.ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869753950) + (_curstock - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213138718)].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910424451), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                // In this mode the return happens before the value is stored, so
                                // the cell keeps its old value and focus stays on the cell.
                                return;
                            }
                        }
                        else if (_stocktype == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625179488))
                        {
                            // This mode shows the same shortage message but does not return, so
                            // the quantity is still stored and focus moves on.
                            double _curstock = ZenbeVia.General.Val(txtData.Text);
                            double _convrate = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814719403)].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708487002)].Value.ToString()));
                            _curstock = _curstock * _convrate;
                            if (_curstock > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358070534)].FormattedValue))
                            {
                                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558640254) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600523252)].FormattedValue.ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667614358) + (_curstock - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563126855)].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118391253), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        // Quantities that pass, or that are only warned about, are written in the
                        // currency format and focus moves to the next column.
                        dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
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
                // The filter is attached only when the editing control is a TextBox. Any other
                // control makes the cast throw, and the catch leaves that control without the
                // filter.
                TextBox txtGridview = (TextBox)e.Control;
                txtGridview.KeyPress += txtGridview_KeyPress;
            }
            catch (Exception)
            {
            }
        }
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string _column = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                // Only the columns named in this list get the numeric key filter. Typing in any
                // other column is not filtered.
                if (_column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580731797)
                    || _column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000769378)
                    || _column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659052921)
                    || _column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844514612)
                    || _column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120438942)
                    || _column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833115481)
                    || _column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442780744)
                    || _column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692068100)
                    || _column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880549988)
                    || _column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558252590)
                    || _column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126431796)
                    || _column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954560155)
                    || _column == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191616838))
                {
                    // IsNumeric is given both sender and the key event, so it works on the key
                    // press directly.
                    ZenbeVia.General.IsNumeric(sender, e);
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
                    case Keys.A:
                        if (e.Alt)
                        {
                            cbBranch.Focus();
                        }
                        break;
                    case Keys.M:
                        if (e.Alt)
                        {
                            cbSalesMan.Focus();
                        }
                        break;
                    case Keys.F5:
                        // F5 saves only while the save button is enabled, and calls its click
                        // handler with null arguments.
                        if (btnSave.Enabled)
                            btnSave_Click(null, null);
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            // Product info opens only when the user has the show right checked
                            // here and the current row holds a product id greater than 0, so empty
                            // rows are skipped.
                            if (ZenbeVia.UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609106803)))
                            {
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769259087)].Value) > 0)
                                {
                                    Int64 _productid = Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987586704)].Value);
                                    frmProductInfo _productinfo = new frmProductInfo(_productid);
                                    _productinfo.ShowDialog();
                                }
                            }
                        }
                        break;

                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // The voucher number must convert to Int64. Text that is not a
                                // number throws, and the inner catch drops it so no dialog opens.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties _objdocumentproperties = new JalroNia.General.frmDocumentProperties(this.VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    _objdocumentproperties.ShowDialog();
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        break;
                    case Keys.Escape:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // When not editing and the grand total is positive, leaving a row saves the grid as a
            // temporary transaction for this voucher and form type.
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
                // Deleting with no current row throws, and the catch turns this into doing
                // nothing.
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
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // The edit box is hidden on scroll, so it is not left over a cell that has moved away.
            txtData.Visible = false;
        }
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }
        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                // Setting DisplayIndex moves the column into the place of the other column named
                // here, and the grid shifts the columns between them. Each state of the check box
                // uses its own pair of names.
                dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917007590)].DisplayIndex = dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761162220)].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262694973)].DisplayIndex = dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111509684)].DisplayIndex;
            }
        }
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }
        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dgvInventory.Focus();
        }
        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbSalesMan.Focus();
        }
        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }
        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            // One check box sets ReadOnly on both columns, so the two always match.
            dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 243128251)].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552629609)].ReadOnly = chkDiscAmtReadOnly.Checked;
        }
    }
}
