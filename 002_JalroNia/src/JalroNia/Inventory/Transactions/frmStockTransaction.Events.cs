/*
 * Handles keys typed into the text editor that sits over the current cell of the stock transaction
 * grid, and loads a product's batches into the batch picker. txtData_KeyDown looks up the name of
 * the dgvInventory column under the current cell and acts on the key. Arrow keys move between
 * cells. Shift+F2 opens an item search. Space switches a quantity cell to the product's next unit
 * and reprices the row. Enter commits the typed text in a way that depends on the column. When an
 * item name is entered while the product list is showing, LoadProductBatchGrid fills
 * dgvProductBatches, and the batch panel takes focus only if that grid ends up with rows. Both
 * methods read the form's VOUCHERTYPE, the godown combos and the stock-transfer negative-stock
 * setting.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System;
using System.Data;
using System.Linq.Expressions;
using System.Windows.Forms;
using IxdeNex.Masters;
using ZenbeVia;
using System.Drawing.Printing;
using System.Web.Services.Description;
using System.Security.Policy;
using Microsoft.Reporting.WinForms;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using Dapper;
using TaxProEInvoice.API;
using Newtonsoft.Json;
using ZenleTo;

namespace JalroNia.Inventory.Transactions 
{
    partial class frmStockTransaction
    {
        #region Keypress Events

        /// <summary>
        /// Every branch works on dgvInventory.CurrentCell or CurrentRow, so the handler assumes a
        /// grid cell is being edited; any exception raised inside ends the handler through the
        /// outer catch, and the key is then left unhandled.
        /// </summary>
        private void txtData_KeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right moves to the next column only when the caret is already at the end of
                    // the text, so inside the text it still moves the caret; with "12" and the
                    // caret at position 2, focus goes to the next column.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left likewise leaves the cell only when the caret is at position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is shown, Down moves into the product list instead of
                    // the next row; Handled is not set on this path.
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
                else if(e.KeyCode==Keys.F2 && e.Shift==true)
                {
                    try
                    {
                        // The search is offered only on the item code and barcode columns; the
                        // search form receives txtData and the column name, and focus goes back to
                        // txtData once the dialog closes.
                        if(dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name=="txtItemCode" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name=="txtBarCode")
                        {
                            new JalroNia.Inventory.Masters.frmItemListSearch(txtData,dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch(Exception ex)
                    {

                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "txtQuantity":
                            {
                                // Space changes the unit only when multi-unit entry is enabled;
                                // with it off, the key passes through to the text box.
                                if (chkAllowMultiUnit.Checked == true)
                                {
                                    // cbProductUnits is given the row's batch and current unit
                                    // first, because NextUnitID is read relative to them.
                                    cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                                    cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                                    
                                    int NextUnitID = cbProductUnits.NextUnitID;

                                    // When the next unit equals the current one, for example when
                                    // the batch has a single unit, the row is left unchanged.
                                    if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != NextUnitID)
                                    {
                                        cbProductUnits.UnitID = NextUnitID;
                                        dgvInventory.CurrentRow.Cells["UnitID"].Value = NextUnitID;
                                        dgvInventory.CurrentRow.Cells["ColProductUnit"].Value = cbProductUnits.UnitName;
                                        // The chained assignment sets both the rate and the
                                        // purchase price to the new unit's standard purchase
                                        // price.
                                        dgvInventory.CurrentRow.Cells["ColRate"].Value = dgvInventory.CurrentRow.Cells["ColPurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                        dgvInventory.CurrentRow.Cells["ColSalesPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;

                                        double __mrp = 0;
                                        // A positive other-unit price replaces the standard sales
                                        // price; a result of 0 or less keeps the standard one.
                                        __mrp = new Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));

                                        if (__mrp > 0)
                                        {
                                            dgvInventory.CurrentRow.Cells["ColSalesPrice"].Value = __mrp;
                                        }

                                        // For a stock transfer out with the sales-price option
                                        // checked, the rate and purchase price use the standard
                                        // sales price instead, and that is replaced in turn by the
                                        // other-unit price when it is positive.
                                        if (chkUserSalesPriceForStockTransfer.Checked == true && VOUCHERTYPE == "STOCK TRANSFER OUT")
                                        {
                                            dgvInventory.CurrentRow.Cells["ColRate"].Value = dgvInventory.CurrentRow.Cells["ColPurchasePrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                            if (__mrp > 0)
                                            {
                                                dgvInventory.CurrentRow.Cells["ColRate"].Value = dgvInventory.CurrentRow.Cells["ColPurchasePrice"].Value = __mrp;
                                            }
                                        }

                                        double __mrp2 = 0;
                                        // The sales price for price category 1 is applied last, so
                                        // it wins when positive. If the standard sales price is
                                        // 50, the other-unit price is 55 and the category price is
                                        // 60, the row ends at 60.
                                        __mrp2 = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), 1, Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                        if (__mrp2 > 0)
                                        {
                                            dgvInventory.CurrentRow.Cells["ColSalesPrice"].Value = __mrp2;
                                        }
                                        // Recomputes the row's amount from the new prices, passing
                                        // -1.
                                        CalculateRowAmount(-1);
                                    }
                                }
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter commits the editor's text according to the column; columns without a
                    // case are left alone.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "txtBarCode":
                            {
                                // The typed barcode is written into the cell before the lookup, so
                                // it stays there even if the lookup throws.
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                
                                if (txtData.Text != "")
                                {
                                    try
                                    {
                                        // The argument true makes the lookup go by barcode; the
                                        // item code case below passes false. If it throws, the
                                        // handler returns without marking the key handled.
                                        LoadProductDetailsByAutoBarcode(true, "-1");
                                    }
                                    catch (Exception _ex)
                                    {
                                        return;
                                    }

                                }
                                else
                                {
                                    dgvInventory.FocusToNextColumn();
                                }
                                // SuppressKeyPress keeps the Enter character from reaching the
                                // text box as well; the item code case sets only Handled.
                                e.Handled = true;
                                e.SuppressKeyPress = true;
                                break;
                            }
                        case "txtItemCode":
                            {
                                dgvInventory.CurrentCell.Value = txtData.Text;

                                if (txtData.Text != "")
                                    LoadProductDetailsByAutoBarcode(false, "-1");
                                else
                                    dgvInventory.FocusToNextColumn();

                                e.Handled = true;
                                break;
                            }
                        case "txtItemName":
                            {
                                // With the popup setting on and non-blank text, the popup search
                                // replaces the inline product list.
                                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                                {
                                    ShowProductSearchPopupWindow("txtItemName");
                                }
                                else
                                {
                                    if (dgvProduct.Visible == true)
                                    {
                                        if (dgvProduct.Rows.Count > 0)
                                        {
                                            long ProductID = 0;
                                            string selectedItemCode="";                                            

                                            int rowNo = 0;

                                            // When the product list has no current row, the first
                                            // row is used.
                                            if (dgvProduct.CurrentRow == null)
                                            {
                                                rowNo = 0;
                                            }
                                            else
                                            {
                                                rowNo = dgvProduct.CurrentRow.Index;
                                            }

                                            selectedItemCode = dgvProduct.Rows[rowNo].Cells["ProductCode"].Value.ToString();

                                            // The item name cell is given the product code rather
                                            // than a name, and it is set to the same code again
                                            // once the batches have loaded.
                                            dgvInventory.CurrentRow.Cells["txtItemName"].Value = dgvProduct.Rows[rowNo].Cells["ProductCode"].Value;
                                            dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[rowNo].Cells["ProductID"].Value;
                                            ProductID = Convert.ToInt64(dgvProduct.Rows[rowNo].Cells["ProductID"].Value);

                                            LoadProductBatchGrid(ProductID);
                                            dgvInventory.CurrentRow.Cells["txtItemName"].Value = selectedItemCode;

                                            // Only when the product has batches does the batch
                                            // panel show and take focus, with the product list
                                            // hidden; with no batches, the product list stays
                                            // visible and focus does not move.
                                            if (dgvProductBatches.Rows.Count > 0)
                                            {
                                                pnlProductBatches.Visible = true;
                                                dgvProductBatches.Visible = true;
                                                dgvProductBatches.Focus();
                                                dgvProduct.Visible = false;
                                            }
                                        }
                                        // Enter counts as handled whenever the product list is
                                        // visible, even if it has no rows.
                                        e.Handled = true;

                                    }
                                }

                                break;
                            }
                        case "txtQuantity":
                            {

                                string strStockTransferNegativeStock = "";

                                // A value of "0" for this setting, together with a stock transfer
                                // out, turns on the stock check below; when DBID_VALUE is "41",
                                // the from-godown's own NegativeStock value replaces the global
                                // setting.
                                strStockTransferNegativeStock = ZenbeVia.Settings.InventorySettings.StockTransferNegativeStock;
                                if (ZenbeVia.General.DBID_VALUE == "41")
                                {
                                    strStockTransferNegativeStock = cbFromGoDown.NegativeStock;
                                }
                                if (strStockTransferNegativeStock == "0" && VOUCHERTYPE == "STOCK TRANSFER OUT")
                                {

                                    // The typed quantity is converted into base units before the
                                    // comparison. For example, 2 entered in a unit of 12 gives 24,
                                    // which is then compared with hidden_QuantityAvailable.
                                    double dblQty = ZenbeVia.General.Val(txtData.Text);
                                    double dlbUnitRate = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                    dblQty = dblQty * dlbUnitRate;

                                    if (dblQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["hidden_QuantityAvailable"].FormattedValue))
                                    {
                                        ZenbeVia.General.ShowMessageBox("Stock Quantity of the Item'" + dgvInventory.CurrentRow.Cells["hidden_QuantityAvailable"].FormattedValue.ToString() + "' is " + (dblQty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["hidden_QuantityAvailable"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()),
          "Information ",
          MessageBoxButtons.OK,
          MessageBoxIcon.Information,
          MessageBoxDefaultButton.Button1,
          MessageBoxOptions.DefaultDesktopOnly, false);
                                        // Returning here leaves the cell value uncommitted and
                                        // focus on the same cell, so the user has to enter a
                                        // smaller quantity.
                                        return;
                                    }
                                }
                                else if (strStockTransferNegativeStock == "0" && VOUCHERTYPE=="STOCK TRANSFER OUT")
                                {
                                    double dblQty = ZenbeVia.General.Val(txtData.Text);
                                    double dlbUnitRate = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                    dblQty = dblQty * dlbUnitRate;

                                    if (dblQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["hidden_QuantityAvailable"].FormattedValue))
                                    {
                                        ZenbeVia.General.ShowMessageBox("Stock Quantity of the Item'" + dgvInventory.CurrentRow.Cells["hidden_QuantityAvailable"].FormattedValue.ToString() + "' is " + (dblQty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["hidden_QuantityAvailable"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()),
          "Information ",
          MessageBoxButtons.OK,
          MessageBoxIcon.Information,
          MessageBoxDefaultButton.Button1,
          MessageBoxOptions.DefaultDesktopOnly, false);
                                    }
                                }

                                // A second, overridable check runs only when
                                // hidden_QuantityAvailable2 is positive; the quantity already held
                                // in hidden_QuantityAdd is added to the new one.
                                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["hidden_QuantityAvailable2"].FormattedValue) > 0)
                                {
                                    double dblQty = ZenbeVia.General.Val(txtData.Text);
                                    double dlbUnitRate = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                    dblQty = dblQty * dlbUnitRate;
                                    dblQty = dblQty + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["hidden_QuantityAdd"].FormattedValue);

                                    // For example, 3 units at a unit rate of 1 plus 5 already
                                    // added gives 8; against 6 available, the warning reports an
                                    // excess of 2. No keeps the old value, while Yes falls through
                                    // and commits.
                                    if (dblQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["hidden_QuantityAvailable2"].FormattedValue))
                                    {   
                                        if (ZenbeVia.General.ShowMessageBox("Total Quantity of the Item ' " + dgvInventory.CurrentRow.Cells["hidden_QuantityAdd"].FormattedValue.ToString() +" ' in '" + dgvInventory.CurrentRow.Cells["hidden_QuantityAvailable2"].FormattedValue.ToString() + "' is " + (dblQty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["hidden_QuantityAvailable2"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()) + ". Do you want to continue ?", "Information ",
                                              MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Warning,
                                              MessageBoxDefaultButton.Button2,
                                              MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                        {
                                            return;
                                        }
                                    }

                                }
                                // The quantity is stored as text in the currency format, and then
                                // focus moves right.
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                                dgvInventory.FocusToNextColumn();
                                e.Handled = true;
                                break;
                            }
                        case ("ColProductUnit"):
                            {
                                // The unit cell takes the text exactly as typed, with no lookup.
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                dgvInventory.FocusToNextColumn();
                                e.Handled = true;
                                break;
                            }
                        case ("ColPurchasePrice"):
                            {
                                // A result of -1 from GetNextVisibleColumn means there is no
                                // further column, so focus wraps to the first writable column of
                                // the next row; that row has to exist, otherwise the exception
                                // ends the handler. Handled is not set in this case.
                                int _nextColIndex = dgvInventory.GetNextVisibleColumn("txtQuantity", dgvInventory.CurrentCell.ColumnIndex);
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                                if (_nextColIndex != -1)
                                {
                                    dgvInventory.CurrentCell = dgvInventory[_nextColIndex, dgvInventory.CurrentCell.RowIndex];
                                }
                                else
                                {
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                                }
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                }
            }
            catch (Exception _ex)
            {
            }
        }

        /// <summary>
        /// Fills dgvProductBatches with the product's batches for the chosen godown and returns
        /// true only if at least one batch row is left after filtering. The Enter handler checks
        /// the grid's row count rather than this return value.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                // The grid is emptied first, so no earlier product's batches stay when this one
                // has none or its load fails.
                dgvProductBatches.DataSource = null;
                DataSet ds = new DataSet();
                long lngGodownID = 0;

                // The godown comes from the from-combo if it is enabled, otherwise from the
                // to-combo if that is enabled, otherwise from the from-combo. The "0" prefix turns
                // a null selection into "0", giving 0, while a value of 7 becomes "07", which is
                // 7.
                if (cbFromGoDown.Enabled)
                    lngGodownID = Convert.ToInt64("0" + cbFromGoDown.SelectedValue?.ToString());
                else if (cbToGoDown.Enabled)
                    lngGodownID = Convert.ToInt64("0" + cbToGoDown.SelectedValue?.ToString());
                else
                    lngGodownID = Convert.ToInt64("0" + cbFromGoDown.SelectedValue?.ToString());

                // A stock transfer out always reads batches from the source godown, whichever
                // combo is enabled.
                if (VOUCHERTYPE == "STOCK TRANSFER OUT")
                {
                    lngGodownID = Convert.ToInt64("0" + cbFromGoDown.SelectedValue?.ToString());
                }

                 ds = new IxdeNex.Masters.Products().GetProductBatches(ProductID, lngGodownID);

                DataTable dt = new DataTable();
                dt = ds.Tables[0];

                string filterExpression = "";


                string strStockTransferNegativeStock = "";

                strStockTransferNegativeStock = ZenbeVia.Settings.InventorySettings.StockTransferNegativeStock;
                if (ZenbeVia.General.DBID_VALUE == "41")
                {
                    strStockTransferNegativeStock = cbFromGoDown.NegativeStock;
                }

                // When negative stock is not allowed for a transfer out, only batches with
                // positive quantity or stock in hand are kept, so an out-of-stock batch cannot be
                // picked.
                if (strStockTransferNegativeStock == "0" && VOUCHERTYPE == "STOCK TRANSFER OUT")
                {
                    filterExpression = "POSITIVEQUANTITY > 0 OR STOCKINHAND > 0";
                    DataView dv = new DataView();
                    dv = dt.DefaultView;
                    dv.RowFilter = filterExpression;
                    dt = dv.ToTable();
                }



                if (ds.Tables.Count > 0)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // The panel is sized to fit the grid, and the ID columns are hidden but
                        // stay in the bound table so that later code can still read them from the
                        // row.
                        dgvProductBatches.DataSource = dt;
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["ProductBatchID"].Visible = false;
                        dgvProductBatches.Columns["PositiveQtyUnitID"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception _ex)
            {
            }
            // Any failure while loading, including a missing table or column, ends here as false.
            return false;
        }

        #endregion

    }
}
