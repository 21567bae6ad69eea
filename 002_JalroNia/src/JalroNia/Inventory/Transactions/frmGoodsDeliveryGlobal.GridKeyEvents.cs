/*
 * Drives keyboard entry in the txtData box that edits the current cell of dgvInventory: arrow keys
 * move between grid cells, and Enter commits txtData.Text with checks chosen by the current
 * column's name. Column names are fetched through ProtectedStrings.Get and compared to the current
 * column. Enter can trigger a product lookup, a pick from the dgvProduct list followed by
 * LoadProductBatchGrid, a stock check or rate warnings that use GetProductUnitQty, or an employee
 * lookup. Space switches the row to the next unit from cbProductUnits and re-prices it. The F and
 * Space paths end with CalculateRowAmount(-1), so the cells they change must all be written before
 * that call.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDeliveryGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Most branches read dgvInventory.CurrentCell or CurrentRow and assume the grid has one;
        /// if it has none, the exception is caught by the outer catch and the key stays unhandled.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right leaves the cell only when the caret is past the last character. With text
                // "123" and SelectionStart 3 it moves to the next column; with SelectionStart 1
                // the caret moves inside the text as usual.
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        // Marking the key handled stops the text box from also moving the caret
                        // after focus has changed.
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left mirrors Right: it leaves the cell only when the caret is at position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is hidden, Down moves to the cell below. While it is
                    // shown, Down moves focus into the dgvProduct list so a product can be chosen
                    // there. e.Handled is not set in either case.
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
                    // Up always moves upward, whether or not the batch panel is visible.
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape only hides the batch panel; txtData.Text and the cell value are left
                    // as they are.
                    pnlProductBatches.Visible = false;
                }
                // F key
                else if (e.KeyCode == Keys.F)
                {
                    // F acts as a shortcut only when the current column matches this name. In any
                    // other column nothing happens here and the key is handled as ordinary typing.
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == ProtectedStrings.Get(unchecked(-(-1347619565)) ^ 1347622991))
                    {
                        // Two cells of the current row are overwritten with fixed strings. txtData
                        // is then reset so the box does not keep the typed text.
                        dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(unchecked(-1792884296 + -1810018764) ^ 692067662)].Value = ProtectedStrings.Get(1393870432 ^ 1393873776);
                        dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-387304420 ^ -387314954)].Value = ProtectedStrings.Get(-1426562324 << 4 ^ -1350164314);
                        txtData.Text = ProtectedStrings.Get(-91424430 ^ -91427742);
                        dgvInventory.FocusToNextColumn();
                        // The row amount is recalculated after the cells above change, so totals
                        // reflect the new values.
                        CalculateRowAmount(-1);
                    }
                }
                else if ((e.KeyCode == Keys.F2) && e.Shift)
                {
                    // Shift+F2 has its own try/catch, so a failure while opening the search dialog
                    // is ignored without leaving the outer handler.
                    try
                    {
                        // The search is offered only in two specific columns, which are checked by
                        // name.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == ProtectedStrings.Get(unchecked(733999192 + 1746245247) ^ -1814700539) || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == ProtectedStrings.Get(unchecked(-(-1347619565)) ^ 1347637801))
                        {
                            // frmItemListSearch receives txtData and the current column name and
                            // is shown modally. Focus goes back to txtData only after the dialog
                            // closes.
                            new JalroNia.Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // Space key
                else if (e.KeyCode == Keys.Space)
                {
                    // Space steps the row to the product's next unit, but only in the column with
                    // this name.
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == ProtectedStrings.Get(unchecked(736677858 + 1999655556) ^ -1558630204))
                    {
                        // The row's batch ID and current unit are loaded into cbProductUnits
                        // before NextUnitID is read.
                        cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(unchecked(-563389756 + -172089044) ^ -735483534)].Value.ToString());
                        cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-1812836950 ^ -1268641849 ^ 663769119)].Value.ToString());
                        int nextunit = cbProductUnits.NextUnitID;
                        // If NextUnitID equals the row's current unit, nothing in the row changes
                        // and no recalculation runs.
                        if (Convert.ToInt32(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(unchecked(2073105008 + -520479411) ^ 1552629199)].Value.ToString()) != nextunit)
                        {
                            // cbProductUnits is moved to the new unit first, so UnitName and the
                            // standard prices read below belong to the new unit.
                            cbProductUnits.UnitID = nextunit;
                            dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(1031552717 ^ 1031548095)].Value = nextunit;
                            dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-358080708 ^ -358070552)].Value = cbProductUnits.UnitName;
                            dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-30113691 << 2 ^ -120450718)].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                            // This cell is filled from another cell of the same row. It runs after
                            // the standard sales price above has been written.
                            dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(1433399309 ^ -1008411330 ^ -1769270343)].Value = dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(1227169828 ^ 1227174098)].Value;
                            dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(unchecked(-(1016583541)) ^ -1016564977)].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                            dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-692532868 ^ 446132648 ^ -869279298)].Value = cbProductUnits.GetProductStandardUnitMSP;

                            // Sales price priority: the price category's price, if it is nonzero;
                            // otherwise the product's other-unit price, if it is positive. If both
                            // are zero, the two target cells keep what they held.
                            double price = 0;
                            // The lookup takes a row cell as a long ID, the selected
                            // cbPriceCategory value and a unit cell of the row.
                            price = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(~558567217 ^ -558570932)].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(1561635062 ^ 1561639556)].Value));
                            if (price != 0)
                            {
                                dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(308414799 ^ 308419001)].Value = price;
                                dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(1689007410 ^ 1688996792)].Value = price;
                            }
                            else
                            {
                                double upriceval = 0;
                                // This fallback runs only when the price category returned exactly
                                // 0.
                                upriceval = new IxdeNex.Masters.Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(2037100583 ^ 726059880 ^ 1378707917)].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(262680825 ^ 262677131)].Value));
                                if (upriceval > 0)
                                {
                                    dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-873678444 ^ -1642917072 ^ 1442822738)].Value = upriceval;
                                    dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(243122935 ^ 243137661)].Value = upriceval;
                                }
                            }

                            // isLoadLastRate records whether the party's last rate was applied.
                            // When it was, the before-tax conversion below is skipped, so a last
                            // rate is never divided by tax.
                            bool isLoadLastRate = false;
                            if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate && cbParty.SelectedValue != null)
                            {
                                double price2 = 0;
                                // Needs a selected party; without one the last rate is not
                                // loaded.
                                price2 = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-1784514076 >> 4 ^ -111528676)].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-1450003793 << 5 ^ 844515218)].Value.ToString());
                                // Only a positive last rate replaces the price. Zero or negative
                                // results leave the row's price unchanged.
                                if (ZenbeVia.General.Val(price2) > 0)
                                {
                                    // The last rate goes into one of two cells, chosen by whether
                                    // this column is currently visible.
                                    if (dgvInventory.Columns[ProtectedStrings.Get(2118416147 ^ 2118329629)].Visible)
                                    {
                                        dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-1600541238 ^ -1600192572)].Value = price2;
                                    }
                                    else
                                    {
                                        dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(1048395396 ^ 1048391282)].Value = price2;
                                    }
                                    isLoadLastRate = true;
                                }
                            }

                            double taxrate = 0;
                            double rateb4tax = 0;
                            taxrate = Convert.ToDouble(ProtectedStrings.Get(-1600541238 ^ -1600538406) + dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(1793992259 << 1 ^ -706973072)].Value.ToString());
                            // The conversion happens only with a positive tax rate, with the
                            // before-tax option checked and when no last rate was loaded.
                            if (taxrate > 0 && chkShowRateBeforeTax.Checked && !isLoadLastRate)
                            {
                                // Rate before tax = cell value / (1 + taxrate / 100). For example,
                                // 118 with an 18% rate gives 118 / 1.18 = 100. The result is
                                // written as text using a fixed format string.
                                rateb4tax = Convert.ToDouble(ProtectedStrings.Get(1096465002 ^ -278913827 ^ -1371884633) + dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-887520324 << 3 ^ 1489773418)].Value.ToString()) / (1 + taxrate / 100);
                                dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-1254842356 ^ -1254838022)].Value = rateb4tax.ToString(ProtectedStrings.Get(1479037932 ^ 1479031380));
                            }
                            // The recalculation runs after the unit, the prices and any before-tax
                            // rate are all in place.
                            CalculateRowAmount(-1);
                        }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // The column name is read once and then compared against each column handled
                    // by Enter.
                    string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (columnName == ProtectedStrings.Get(-387304420 ^ -387289896))
                    {
                        // The typed text is written to the cell before the lookup, so
                        // LoadProductDetailsByAutoBarcode sees it in the grid. Empty text skips
                        // the lookup and just moves on.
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
                        // SuppressKeyPress together with Handled keeps the Enter key from reaching
                        // the text box at all.
                        e.SuppressKeyPress = true;
                    }
                    else if (columnName == ProtectedStrings.Get(unchecked(-455190427 - 377902438) ^ -833070547))
                    {
                        // Same flow as the previous column, but the lookup is called with false
                        // and only Handled is set.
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
                    else if (columnName == ProtectedStrings.Get(unchecked(-6258476 + 1426700704) ^ 1420437686))
                    {
                        // When the popup search is enabled and the text is not blank after
                        // trimming, the popup replaces the inline list.
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                        {
                            ShowProductSearchPopupWindow(ProtectedStrings.Get(1880535598 ^ 1880526186));
                        }
                        else
                        {
                            // Without the popup, Enter picks from the dgvProduct list only while
                            // that list is visible. If it is hidden, Enter is left unhandled in
                            // this column.
                            if (dgvProduct.Visible)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {

                                    long id = 0;
                                    string productname;
                                    int i = 0;
                                    // With no current row in the list, the first row is taken. For
                                    // example, with 3 listed products and none selected, i is 0.
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        i = 0;
                                    }
                                    else
                                    {
                                        i = dgvProduct.CurrentRow.Index;
                                    }
                                    // The product name is taken from the chosen list row. It is
                                    // written to txtData now and to the inventory cell after the
                                    // batch grid loads.
                                    productname = dgvProduct.Rows[i].Cells[ProtectedStrings.Get(243122935 ^ 243137971)].Value.ToString();
                                    txtData.Text = productname;
                                    dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-1254842356 ^ -1254837554)].Value = dgvProduct.Rows[i].Cells[ProtectedStrings.Get(unchecked(1766477426 - -238587437) ^ 2005066715)].Value;
                                    dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(1279623877 ^ 1279627369)].Value = dgvProduct.Rows[i].Cells[ProtectedStrings.Get(-873678444 ^ -1642917072 ^ 1442822152)].Value;
                                    id = Convert.ToInt64(dgvProduct.Rows[i].Cells[ProtectedStrings.Get(39388003 ^ 39391695)].Value);
                                    // LoadProductBatchGrid fills dgvProductBatches for this
                                    // product ID. The panel is shown only if that grid then has
                                    // rows.
                                    LoadProductBatchGrid(id);

                                    dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(unchecked(736677858 + 1999655556) ^ -1558630236)].Value = productname;

                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        // The panel, grid and label are shown and focus moves to
                                        // the batches; the product list is hidden so Down and
                                        // Enter now act on the batch grid.
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        lblproductName.Visible = true;
                                        lblproductName.Text = productname;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                    // The key press is suppressed only when the list had rows.
                                    // Handled is set whenever the list was visible.
                                    e.SuppressKeyPress = true;
                                }
                                e.Handled = true;
                            }
                        }
                    }
                    else if (columnName == ProtectedStrings.Get(1433399309 ^ -1008411330 ^ -1769259119))
                    {
                        // The stock rule comes from the inventory settings. When DBID_VALUE
                        // matches this string, the selected warehouse's NegativeStock setting
                        // overrides it.
                        string negativestock = "";
                        negativestock = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;
                        if (ZenbeVia.General.DBID_VALUE == ProtectedStrings.Get(unchecked(912116824 + 961402393) ^ 1873540565))
                        {
                            negativestock = cbWarehouse.NegativeStock;
                        }
                        // This rule applies when the rule value matches, or when non-stock items
                        // are not shown in sales, provided a row cell's formatted value equals
                        // this string. If the quantity exceeds stock, the value is refused.
                        if ((negativestock == ProtectedStrings.Get(-126446096 ^ -126425042) || !ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales) && dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(383550158 ^ 383574160)].FormattedValue.ToString() == ProtectedStrings.Get(576487734 ^ 576455690))
                        {
                            // Requested quantity = (entered - the Tag of the cell named here) ×
                            // unit conversion. For example, entering 5 with Tag 2 and conversion
                            // 12 gives (5 - 2) × 12 = 36, which is compared with the stock cell's
                            // formatted value.
                            double cqty = ZenbeVia.General.Val(txtData.Text);
                            double bcqty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(unchecked(358047161 - -1257956819) ^ 1616007470)].Tag);
                            cqty -= bcqty;
                            double convqtyb = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-1254842356 ^ -1254837618)].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(563149697 ^ 563145203)].Value.ToString()));
                            cqty *= convqtyb;
                            if (cqty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(unchecked(-(1672068166)) ^ -1672078724)].FormattedValue))
                            {
                                // The message states the row's item and the excess quantity. The
                                // return leaves the cell unchanged and Enter unhandled.
                                ZenbeVia.General.ShowMessageBox(ProtectedStrings.Get(1048395396 ^ 1048190408) + dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(unchecked(-455190427 - 377902438) ^ -833070279)].FormattedValue.ToString() + ProtectedStrings.Get(unchecked(-(1609426823)) ^ -1609221361) + (cqty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(1708483368 ^ 1708473070)].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), ProtectedStrings.Get(unchecked(-563389756 + -172089044) ^ -735508946), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                return;
                            }
                        }
                        else if (negativestock == ProtectedStrings.Get(1800436463 ^ 1800406157) && dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-126446096 ^ -126421074)].FormattedValue.ToString() == ProtectedStrings.Get(-367282090 ^ -882059229 ^ 561505609))
                        {
                            // Same calculation as above, but under this rule the message only
                            // warns. The entered value is still stored below.
                            double cqty = ZenbeVia.General.Val(txtData.Text);
                            double bcqty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(1433399309 ^ -1008411330 ^ -1769259119)].Tag);
                            cqty -= bcqty;
                            double convqtyb = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-97206266 << 6 ^ -1926229246)].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-31178817 ^ -1937841127 ^ 1918552532)].Value.ToString()));
                            cqty *= convqtyb;

                            if (cqty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-1784514076 >> 4 ^ -111509928)].FormattedValue))
                            {
                                ZenbeVia.General.ShowMessageBox(ProtectedStrings.Get(1031552717 ^ 1031478657) + dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(unchecked(513238856 + -1274386562) ^ -761161984)].FormattedValue.ToString() + ProtectedStrings.Get(-335091477 >> 5 ^ -10021839) + (cqty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(366508486 ^ 927279345 ^ 580716785)].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), ProtectedStrings.Get(-1600541238 ^ -1600532724), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                            }
                        }

                        // The quantity is stored using the currency format, and focus moves to the
                        // next column.
                        dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                    else if (columnName == ProtectedStrings.Get(2037100583 ^ 726059880 ^ 1378708409))
                    {
                        // The entered rate is checked against other row cells in up to four ways,
                        // chosen by the upper-cased ShowRateWarnings setting. Each check runs only
                        // when its reference cell is positive.
                        if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == ProtectedStrings.Get(1800436463 ^ 1800872561) && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-514144322 ^ -514152748)].Value) > 0)
                        {
                            double convqty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-1254842356 ^ -1254837618)].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-1784514076 >> 4 ^ -111528468)].Value.ToString()));
                            // The entered rate is compared with the reference cell multiplied by
                            // the unit conversion. For example, a value of 10 with a conversion of
                            // 12 flags any rate below 120.
                            if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(unchecked(-(-1347619565)) ^ 1347644295)].Value) * convqty)
                            {
                                // Answering No returns with txtData selected and visible and the
                                // cell unchanged, so the rate can be re-entered. Answering Yes
                                // continues to the next check.
                                if (ZenbeVia.General.ShowMessageBox(ProtectedStrings.Get(-192522735 ^ -192868677), System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                {
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                        }
                        if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == ProtectedStrings.Get(421787108 ^ 421834106) && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-1954570351 ^ -1954560491)].Value) > 0)
                        {
                            double convqty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(unchecked(-(1609426823)) ^ -1609430277)].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(1484560439 ^ 856860539 ^ 1802382654)].Value.ToString()));
                            if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-987591182 ^ -987573130)].Value) * convqty)
                            {
                                // Same Yes/No confirmation as above, against a second reference
                                // cell.
                                if (ZenbeVia.General.ShowMessageBox(ProtectedStrings.Get(unchecked(-(1609426823)) ^ -1609219753), System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                {
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                        }
                        // This mode does not ask: it shows a warning and refuses the rate
                        // outright.
                        if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == ProtectedStrings.Get(-2116240102 ^ -2116233566) && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-1254842356 ^ -1254833818)].Value) > 0)
                        {
                            double convqty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(1780845287 ^ 1780848741)].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(~-1956491969 ^ 1956487346)].Value.ToString()));

                            if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(383550158 ^ 383574948)].Value) * convqty)
                            {
                                ZenbeVia.General.ShowMessageBox(ProtectedStrings.Get(-1650514389 ^ -1650942599), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                txtData.Select();
                                txtData.Visible = true;
                                return;
                            }
                        }
                        // This check applies only when one cell is positive and another is exactly
                        // 0. The entered rate is compared directly with the reference cell's
                        // value.
                        if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == ProtectedStrings.Get(unchecked(-1014409550 + 671832952) ^ -342566510) && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(1708483368 ^ 1708473004)].Value) > 0 && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(1689007410 ^ 1689015384)].Value) == 0)
                        {
                            double convqty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-30113691 << 2 ^ -120450282)].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(1366586573 ^ 1366582975)].Value.ToString()));
                            if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(2108609659 >> 1 ^ 1054290873)].Value))
                            {
                                ZenbeVia.General.ShowMessageBox(ProtectedStrings.Get(1710744623 ^ 1710251917), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                txtData.Select();
                                txtData.Visible = true;
                                return;
                            }
                        }
                        // With the before-tax option checked, the rate is stored with a fixed
                        // format string instead of the general numeric format.
                        if (chkShowRateBeforeTax.Checked)
                        {
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ProtectedStrings.Get(unchecked(-1844429539 + -1283821419) ^ 1166722058));
                        }
                        else
                        {
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        dgvInventory.FocusToNextColumn();
                        // Enter is suppressed so it does not also act on the text box after focus
                        // moves.
                        e.SuppressKeyPress = true;
                        e.Handled = true;
                    }
                    else if (columnName == ProtectedStrings.Get(1510450214 ^ 1510472898) || columnName == ProtectedStrings.Get(-31178817 ^ -1937841127 ^ 1918534482))
                    {
                        // In these two columns Enter jumps to the next visible column that
                        // GetNextVisibleColumn finds from the current index. A result of -1 means
                        // none was found.
                        int fvc = dgvInventory.GetNextVisibleColumn(ProtectedStrings.Get(1815530799 ^ -723279904 ^ -1193969479), dgvInventory.CurrentCell.ColumnIndex);
                        if (!fvc.Equals(-1))
                        {
                            dgvInventory.CurrentCell = dgvInventory[fvc, dgvInventory.CurrentCell.RowIndex];
                        }
                        else
                        {
                            // With no further column, focus wraps to the first writable column of
                            // the grid's first free row.
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                        }
                    }
                    else if (columnName == ProtectedStrings.Get(278896136 ^ 278906628))
                    {
                        // The typed code is stored in the cell, then looked up through
                        // getEmployeeDetailsByEmpCode. Empty text skips the lookup and only moves
                        // on.
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        if (txtData.Text != "")
                        {
                            System.Data.DataSet ds = new System.Data.DataSet();
                            ValraTo.Masters.Employees objEmp = new ValraTo.Masters.Employees();
                            objEmp.EmployeeCode = txtData.Text;
                            ds = objEmp.getEmployeeDetailsByEmpCode();
                            // Only the first row of the first returned table is used. If there is
                            // no match, the cell's Tag falls back to the cbSalesMan selection.
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(122046380 >> 4 ^ 7607762)].Value = ds.Tables[0].Rows[0][ProtectedStrings.Get(unchecked(358047161 - -1257956819) ^ 1616011778)].ToString();
                                dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(-192522735 ^ -192534599)].Tag = ds.Tables[0].Rows[0][ProtectedStrings.Get(-1242345974 << 3 ^ -1348587280)].ToString();
                            }
                            else
                                dgvInventory.CurrentRow.Cells[ProtectedStrings.Get(2037100583 ^ 726059880 ^ 1378683623)].Tag = cbSalesMan.SelectedValue;
                        }
                        else
                        {
                            dgvInventory.FocusToNextColumn();
                        }
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        // After any entry in this column, focus goes to the first writable column
                        // of the next row. On the last row this index is out of range, and the
                        // outer catch absorbs the resulting exception.
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                    }

                }

            }
            catch (Exception)
            {

            }
        }
    }
}
