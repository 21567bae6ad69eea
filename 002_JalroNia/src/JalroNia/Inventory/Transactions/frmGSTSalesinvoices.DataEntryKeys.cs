/*
 * Turns keys pressed in the txtData editor into actions on the current cell of the dgvInventory
 * invoice grid. Arrow keys move between cells. Escape hides the batch panel. Letter keys and Space
 * on the Quantity or Rate columns open helper dialogs or cycle units and price categories. Return
 * commits the typed text in a way that depends on the column: product and salesman lookups, stock
 * and rate checks, number formatting, then a move to the next cell. The branches share the current
 * grid row, txtData, cbProductUnits and cbPriceCategory, and many of them end by calling
 * CalculateRowAmount.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using ZenbeVia;
using DevExpress.XtraReports.UI;
using System.Net.Sockets;
using DevExpress.XtraBars;

namespace JalroNia.Inventory.Transactions
{
public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
{
/// <summary>
/// Tests e.KeyCode through a single if/else-if chain, so only one branch runs per key press. Inside
/// most branches the action also depends on the name of the column that holds the current cell. The
/// whole body is wrapped in a try whose catch discards every exception. A failed conversion or
/// lookup therefore just ends the handler at that point, and any cell values already written stay
/// in place.
/// </summary>
private void txtData_KeyDown(object sender, KeyEventArgs e)
{
try
{

            // Right leaves the cell only when the caret is at the end of the text; otherwise the
            // text box moves the caret as usual. Setting Handled stops the text box from also
            // acting on the arrow.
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
                // Left mirrors Right: focus moves to the previous column only when the caret is at
                // position 0.
                if (txtData.SelectionStart == 0)
                {
                    dgvInventory.FocusToPreviousColumn();
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                // While the batch panel is showing, Down moves into the product list grid instead
                // of the cell below, so the user can pick a product with the arrow keys.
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
                // Up always moves to the cell above, whether or not any panel is showing.
                dgvInventory.FocusToUpperColumn();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape only hides the batch panel; the typed text and the grid values are left
                // as they are.
                pnlProductBatches.Visible = false;
            }
            else if (e.KeyCode == Keys.F)
            {
                // F acts only on the Quantity column; in every other column this switch matches
                // nothing.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Quantity":

                        {
                            // The zeroing only happens when the ExpectedFreeQty column is visible.
                            // It clears the quantity, the expected free quantity and the editor
                            // text together, so all three agree before focus moves on.
                            if (dgvInventory.Columns["ExpectedFreeQty"].Visible)
                            {
                                dgvInventory.CurrentRow.Cells["Quantity"].Value = "0";
                                dgvInventory.CurrentRow.Cells["ExpectedFreeQty"].Value = "0";
                                txtData.Text = "0";
                                dgvInventory.FocusToNextColumn();

                                // Runs after focus has already moved to the next column.
                                CalculateRowAmount(-1);
                            }
                        }
                        break;

                }
            }
            else if ((e.KeyCode == Keys.F2) & (e.Shift == true))
            {
                try
                {
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Product_Code" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Barcode")
                    {
                        new Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                        // Focus returns to the editor after the modal dialog closes, so typing
                        // continues in the same cell.
                        txtData.Focus();
                    }
                }
                catch { }
            }
            else if (e.KeyCode == Keys.Q)
            {
                // Q on Quantity opens frmQtyFactors for the current row's product. It hands over
                // txtData and the grid itself, so the dialog can write into both.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Quantity":

                        {
                            int rowindex;
                            // The row index is captured before the modal dialog opens, because the
                            // dialog receives the grid and the current row can change while it is
                            // open.
                            rowindex = dgvInventory.CurrentRow.Index;
                            new frmQtyFactors(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue.ToString(), txtData, dgvInventory).ShowDialog();
                            // When the captured row is not FirstFreeRow, each row from it up to
                            // FirstFreeRow is recalculated. For example, rowindex 3 with
                            // FirstFreeRow 6 recalculates rows 3, 4 and 5. When the captured row
                            // is already the first free row, only the -1 call runs.
                            if (rowindex != dgvInventory.FirstFreeRow)
                            {
                                for (var i = rowindex; (i < dgvInventory.FirstFreeRow); i++)
                                {
                                    CalculateRowAmount(i);
                                }
                            }
                            else
                            {
                                CalculateRowAmount(-1);
                            }
                        }
                        break;

                }
            }
            else if (e.KeyCode == Keys.M)
            {
                // M follows the same capture, dialog and recalculate pattern as Q, using
                // frmMannQtyFactor instead.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Quantity":

                        {
                            int rowindex;
                            rowindex = dgvInventory.CurrentRow.Index;
                            new frmMannQtyFactor(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue.ToString(), txtData, dgvInventory).ShowDialog();

                            if (rowindex != dgvInventory.FirstFreeRow)
                            {
                                for (var i = rowindex; (i < dgvInventory.FirstFreeRow); i++)
                                {
                                    CalculateRowAmount(i);
                                }
                            }
                            else
                            {
                                CalculateRowAmount(-1);
                            }
                        }
                        break;

                }
            }
            else if (e.KeyCode == Keys.S)
            {
                // S on Quantity opens frmSubstituteItem with the product ID, the selected
                // warehouse, the grid and this form. Nothing is recalculated here afterwards.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Quantity":

                        {

                            int rowindex;
                            rowindex = dgvInventory.CurrentRow.Index;
                            new Inventory.Transactions.frmSubstituteItem(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue.ToString()), Convert.ToInt32(cbWarehouse.SelectedValue), dgvInventory, this).ShowDialog();


                        }
                        break;

                }
            }
            else if (e.KeyCode == Keys.Space)
            {
                // Space on Quantity steps the row to the next unit of its batch; Space on Rate
                // steps to the next price category.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Quantity":
                        {
                            int uid = 0;
                            // Batch and current unit must be set on cbProductUnits before
                            // NextUnitID is read, because the next unit is looked up relative to
                            // them.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                            uid = cbProductUnits.NextUnitID;
                            // If NextUnitID equals the current unit, for example when the batch
                            // has a single unit, nothing is written and no recalculation runs.
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != uid)
                            {
                                // The unit combo is switched first, so that the UnitName and
                                // standard unit prices read next refer to the new unit.
                                cbProductUnits.UnitID = uid;
                                dgvInventory.CurrentRow.Cells["UnitID"].Value = uid;
                                dgvInventory.CurrentRow.Cells["ProductUnit"].Value = cbProductUnits.UnitName;
                                // Standard unit prices are written first as defaults. The steps
                                // below may overwrite Rate, SalesPrice and MSP.
                                dgvInventory.CurrentRow.Cells["Rate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                dgvInventory.CurrentRow.Cells["SalesPrice"].Value = dgvInventory.CurrentRow.Cells["Rate"].Value;
                                dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                dgvInventory.CurrentRow.Cells["MSP"].Value = cbProductUnits.GetProductStandardUnitMSP;
                                // The conversion factor is looked up after the UnitID cell already
                                // holds the new unit, so it belongs to the new unit.
                                double s = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                dgvInventory.CurrentRow.Cells["ConversionFactor"].Value = s.ToString();
                                // When DBID_VALUE is "20", SalesPrice2 is kept in step with the
                                // sales price here and in the overrides below.
                                if (ZenbeVia.General.DBID_VALUE == "20") dgvInventory.CurrentRow.Cells["SalesPrice2"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                double price = 0;
                                double purchasePrice = 0;
                                bool pricelevel = false;
                                double d1 = 0, d2 = 0, d3 = 0, d4 = 0, d5 = 0, d6 = 0, p = 0;
                                // Prices for the selected price category and the new unit take
                                // precedence over the standard prices. A return value of zero is
                                // treated as no category price.
                                price = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                purchasePrice = new IxdeNex.Masters.Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                if (price != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["Rate"].Value = price;
                                    dgvInventory.CurrentRow.Cells["SalesPrice"].Value = price;
                                    if (ZenbeVia.General.DBID_VALUE == "20")
                                        dgvInventory.CurrentRow.Cells["SalesPrice2"].Value = price;
                                }
                                else
                                {
                                    // With no category price, the other-unit price is used only
                                    // when it is positive; otherwise the standard price stays.
                                    double d = 0;
                                    d = new IxdeNex.Masters.Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    if (d > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["Rate"].Value = d;
                                        dgvInventory.CurrentRow.Cells["SalesPrice"].Value = d;
                                        if (ZenbeVia.General.DBID_VALUE == "20")
                                            dgvInventory.CurrentRow.Cells["SalesPrice2"].Value = d;
                                    }
                                }
                                // A nonzero category purchase price is written into the MSP
                                // column, replacing the standard MSP set above.
                                if (purchasePrice != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["MSP"].Value = purchasePrice;
                                }
                                pricelevel = false;
                                d1 = 0;
                                d2 = 0;
                                d3 = 0;
                                d4 = 0;
                                d5 = 0;
                                d6 = 0;
                                p = 0;

                                // Prefixing "0" lets an empty cell parse as zero: "" becomes "0",
                                // and "5" becomes "05", which is 5. The six values are added
                                // together below into one percentage.
                                d1 = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["SalesGrossProfitPercent"].Value.ToString());
                                d2 = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["SalesMarginPercent"].Value.ToString());
                                d3 = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["SalesMarkupPercent"].Value.ToString());
                                d4 = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["SalesDiscountPercent"].Value.ToString());
                                d5 = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["SalesCGSPPercent"].Value.ToString());
                                d6 = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["SalesDiscountPercent"].Value.ToString());

                                // The customer's last rate is used only when the setting is on and
                                // the selected party is not the default customer ledger.
                                if ((ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate) && (Convert.ToInt64(cbParty.SelectedValue) != ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID))
                                {
                                    double amt = 0;
                                    amt = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());

                                    // When a positive last rate exists, Rate takes it and
                                    // SalesPrice grosses it up by the summed percentages. For
                                    // example, amt 100 with percentages adding to 18 gives 100 ×
                                    // 1.18 = 118 before General.Round. pricelevel records that
                                    // Rate came from the last rate.
                                    if (ZenbeVia.General.Val(amt) > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["Rate"].Value = amt;
                                        dgvInventory.CurrentRow.Cells["SalesPrice"].Value = ZenbeVia.General.Round(amt * (1 + ((d1 + d2 + d3 + d4 + d5 + d6) / 100)));
                                        pricelevel = true;
                                    }
                                }

                                // When no last rate was applied, show-rate-before-tax is ticked
                                // and the percentage sum is positive, Rate is worked back from
                                // SalesPrice. For example, 118 / 1.18 gives 100.00, formatted to
                                // two decimals.
                                if (((d1 + d2 + d3 + d4 + d5 + d6) > 0) & (chkShowRateBeforeTax.Checked == true) & (pricelevel == false))
                                {
                                    double dd = 0;
                                    dd = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["SalesPrice"].Value.ToString()) / (1 + ((d1 + d2 + d3 + d4 + d5 + d6) / 100));
                                    dgvInventory.CurrentRow.Cells["Rate"].Value = dd.ToString("#0.00");
                                }

                                // The row is recalculated only on this path, where the unit
                                // actually changed.
                                CalculateRowAmount(-1);
                            }
                        }
                        break;
                    case "Rate":
                        {
                            // The whole Rate branch is skipped when DBID_VALUE is "20".
                            if (ZenbeVia.General.DBID_VALUE != "20")
                            {
                                cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                                int columnIndex = 0;
                                columnIndex = cbPriceCategory.SelectedIndex;
                                // Advances the price category by one and wraps at the end. With 3
                                // categories, index 2 goes back to 0 and index 0 goes to 1.
                                if (columnIndex == cbPriceCategory.Items.Count - 1)
                                {
                                    columnIndex = 0;
                                }
                                else
                                {
                                    columnIndex++;
                                }
                                cbPriceCategory.SelectedIndex = columnIndex;
                                // Standard prices are reset first, so a category with no price for
                                // this unit leaves the standard rate in the cell.
                                dgvInventory.CurrentRow.Cells["Rate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                double price = 0;
                                price = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                if (price != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["Rate"].Value = price;
                                }
                                // The editor text is refreshed so that txtData shows the rate now
                                // in the cell.
                                txtData.Text = dgvInventory.CurrentRow.Cells["Rate"].Value.ToString();
                                CalculateRowAmount(-1);
                            }
                        }
                        break;

                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Return commits the editor text according to the column that holds the current
                // cell.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "ShortName":

                        {
                            // On ShortName with the popup setting on, only non-blank text opens
                            // the search, and blank text does nothing. With the setting off, focus
                            // simply moves on.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                            {
                                if (txtData.Text.Trim() != "")
                                {
                                    ShowProductSearchPopupWindow("ShortName");
                                }
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                        }
                        break;
                    case "Barcode":
                        {
                            // The typed text is stored in the cell before the lookup, including
                            // when it is empty.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                // Barcode passes true and Product_Code passes false to
                                // LoadProductDetailsByAutoBarcode; the rest of the two branches is
                                // the same.
                                LoadProductDetailsByAutoBarcode(true);
                                long pliID = 0;
                                pliID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue);
                                object[,] _args3 = new object[,] { { "pLId", pliID }, { "pBId", ZenbeVia.General.BRANCHID } };
                                // The sproductsflavorperconv stored procedure is called with the
                                // loaded product ID and the branch. A positive scalar result leads
                                // to the flavor selection dialog.
                                int i = 0; i = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("sproductsflavorperconv", _args3));
                                if (i > 0)
                                {
                                    if (ZenbeVia.General.DBID_VALUE != "20")
                                    {
                                        string productname = dgvInventory.CurrentRow.Cells["Product"].FormattedValue.ToString();
                                        Inventory.Masters.frmSelectFlavor frm = new Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue), productname, true);
                                        // The dialog is shown only when it has loaded flavor rows.
                                        // frmObj is set so the dialog can reach this form.
                                        if (frm.dgvPSFlavor.Rows.Count > 0)
                                        {
                                            frm.frmObj = this;
                                            frm.ShowDialog();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }

                            // Handled and SuppressKeyPress keep the Return key from being
                            // processed any further.
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                        }
                        break;
                    case "Product_Code":
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(false);
                                long pliID = 0;
                                pliID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue);
                                object[,] _args3 = new object[,] { { "pLId", pliID }, { "pBId", ZenbeVia.General.BRANCHID } };
                                int i = 0; i = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("sproductsflavorperconv", _args3));
                                if (i > 0)
                                {
                                    if (ZenbeVia.General.DBID_VALUE != "20")
                                    {
                                        string productname = dgvInventory.CurrentRow.Cells["Product"].FormattedValue.ToString();
                                        Inventory.Masters.frmSelectFlavor frm = new Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue), productname, true);
                                        if (frm.dgvPSFlavor.Rows.Count > 0)
                                        {
                                            frm.frmObj = this;
                                            frm.ShowDialog();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                        }
                        break;
                    case "Product":
                        {

                            // The popup search is used only when the setting is on and the text is
                            // non-blank. Otherwise a product is taken from the dgvProduct list,
                            // but only if that list is visible.
                            if ((ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) && (txtData.Text.Trim() != ""))
                            {
                                ShowProductSearchPopupWindow("Product");
                            }
                            else
                            {
                                if (dgvProduct.Visible)
                                {
                                    if (dgvProduct.Rows.Count > 0)
                                    {
                                        long pliID = 0;
                                        int currentRowIndex = 0;
                                        // With no current row in the list, the first row is used.
                                        if (dgvProduct.CurrentRow == null)
                                        {
                                            currentRowIndex = 0;
                                        }
                                        else
                                        {
                                            currentRowIndex = dgvProduct.CurrentRow.Index;
                                        }
                                        String productDescription;

                                        productDescription = dgvProduct.Rows[currentRowIndex].Cells["Product"].Value.ToString();
                                        txtData.Text = productDescription;
                                        // ProductID is placed in the invoice row before
                                        // LoadProductBatchGrid runs. The description is written
                                        // again after the batches load, so the list's description
                                        // is the final value in the cell.
                                        dgvInventory.CurrentRow.Cells["Product"].Value = dgvProduct.Rows[currentRowIndex].Cells["Product"].Value;
                                        dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[currentRowIndex].Cells["ProductID"].Value;
                                        pliID = Convert.ToInt64(dgvProduct.Rows[currentRowIndex].Cells["ProductID"].Value);
                                        LoadProductBatchGrid(pliID);
                                        dgvInventory.CurrentRow.Cells["Product"].Value = productDescription;
                                        // The batch panel opens only when the product has batches.
                                        // Focus then moves to the batch grid and the product list
                                        // is hidden. With no batches, only the key flags are set.
                                        if (dgvProductBatches.Rows.Count > 0)
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            lblproductName.Visible = true;
                                            lblproductName.Text = productDescription;
                                            dgvProductBatches.Focus();
                                            dgvProduct.Visible = false;

                                        }

                                        e.SuppressKeyPress = true;
                                    }
                                    e.Handled = true;
                                }



                            }
                        }
                        break;

                    case "Quantity":
                        {
                            // The negative-stock setting comes from inventory settings, or from
                            // the warehouse combo when DBID_VALUE is "15".
                            string cmd = "";
                            cmd = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;
                            if (ZenbeVia.General.DBID_VALUE == "15")
                            {
                                cmd = cbWarehouse.NegativeStock;
                            }
                            // Stock is checked only for "No" with VType "S" and for "Only for
                            // sales invoice" with VType "SI". The quantity checked is the entered
                            // value minus the earlier quantity held in the Quantity cell's Tag,
                            // multiplied by the unit factor. For example, entered 5, Tag 2 and
                            // factor 12 give (5 − 2) × 12 = 36. Against a Qty of 30 that fails,
                            // and the message shows 36 − 30 = 6.
                            if ((cmd == "No") && (dgvInventory.CurrentRow.Cells["VType"].FormattedValue.ToString() == "S"))
                            {
                                double xQty = ZenbeVia.General.Val(txtData.Text);
                                double pQty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Tag);
                                xQty = xQty - pQty;
                                double s1 = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                xQty = xQty * s1;
                                if ((xQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue)))
                                {
                                    ZenbeVia.General.ShowMessageBox("Cannot issue qty " + dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString() + " , there is no sufficient current stock quantity. Avaiable Stock = " + (xQty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Stock", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    // Under "No" the handler returns, so the quantity is neither
                                    // formatted nor stored and focus stays in the cell.
                                    return;
                                }
                            }
                            else if ((cmd == "Only for sales invoice") && (dgvInventory.CurrentRow.Cells["VType"].FormattedValue.ToString() == "SI"))
                            {
                                // Under "Only for sales invoice" the same check only shows the
                                // message; the handler carries on and stores the quantity.
                                double xQty = ZenbeVia.General.Val(txtData.Text);
                                double pQty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Tag);
                                xQty = xQty - pQty;
                                double s1 = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                xQty = xQty * s1;
                                if ((xQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue)))
                                {
                                    ZenbeVia.General.ShowMessageBox("Cannot issue qty " + dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString() + " , there is no sufficient current stock quantity. Avaiable Stock = " + (xQty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Stock", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                            // The decimal places come from the text of cbQtyDecimalPoint. For
                            // example, "2.456" under "Qty : 0.0" becomes "2.5". If none of the
                            // three texts matches, the cell is not written here.
                            if (cbQtyDecimalPoint.Text == "Qty : 0")
                            {
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString("#0");
                            }
                            if (cbQtyDecimalPoint.Text == "Qty : 0.0")
                            {
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString("#0.0");
                            }
                            if (cbQtyDecimalPoint.Text == "Qty : 0.00")
                            {
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString("#0.00");
                            }
                            // This zero check runs after the cell has been formatted. Returning
                            // leaves that value in the cell but keeps focus on it.
                            if (chkBlockZeroEntry.Checked == true)
                            {
                                if (ZenbeVia.General.Val(txtData.Text) == 0)
                                {
                                    ZenbeVia.General.ShowMessageBox("Quantity cannot be zero", "Zero", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                            }
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                        }
                        break;

                    case "Rate":
                        {
                            // ShowRateWarnings picks which floor the typed rate is checked
                            // against. "LCP" compares with the MSP column when it is positive, and
                            // the user may answer Yes to continue. No returns with the editor
                            // selected.
                            if ((ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "LCP") && (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MSP"].Value) > 0))
                            {
                                double d = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MSP"].Value))
                                    if (ZenbeVia.General.ShowMessageBox("Item rate is below minimum selling price (MSP). Do you want to continue ?", Application.ProductName, MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }
                            // "MSP" applies only when MSP is zero and the purchase price is
                            // positive, and then compares with PurchasePrice. Yes and No work as
                            // in the LCP case.
                            if ((ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "MSP") && (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PurchasePrice"].Value) > 0) && (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MSP"].Value) == 0))
                            {
                                double d = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PurchasePrice"].Value))
                                    if (ZenbeVia.General.ShowMessageBox("Item rate is below minimum selling price (MSP). Do you want to continue ?", Application.ProductName, MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }

                            // "MRP" compares with the MSP column and stops without offering a
                            // choice; the rate is not stored.
                            if ((ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "MRP") && (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MSP"].Value) > 0))
                            {
                                double d = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                double Free = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MSP"].Value);
                                double Cost = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue);
                                double Csp = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PurchasePrice"].Value);

                                if (ZenbeVia.General.Val(txtData.Text) < Free)
                                {
                                    ZenbeVia.General.ShowMessageBox("Item rate is below minimum selling price (MRP).", Application.ProductName, MessageBoxButtons.OK,
                                                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }

                            // "PURCHASEPRICE" stops without a choice when the rate is below a
                            // positive purchase price and MSP is zero.
                            if ((ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "PURCHASEPRICE") && (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PurchasePrice"].Value) > 0) && (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MSP"].Value) == 0))
                            {
                                double Cost = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PurchasePrice"].Value);

                                if (ZenbeVia.General.Val(txtData.Text) < Cost)
                                {
                                    ZenbeVia.General.ShowMessageBox("Item rate is below minimum selling price (Purchase Price).", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false);
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }

                            // A zero rate is also blocked when chkBlockZeroEntry is ticked.
                            if (chkBlockZeroEntry.Checked == true)
                            {
                                if (ZenbeVia.General.Val(txtData.Text) == 0)
                                {
                                    ZenbeVia.General.ShowMessageBox("Quantity cannot be zero", "Zero", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                            }

                            // With rate-before-tax ticked the rate is kept to two decimals;
                            // otherwise the application's numeric format is used.
                            if (chkShowRateBeforeTax.Checked == true)
                            {
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString("#0.00");
                            }
                            else
                            {
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());
                            }

                            // Only a rate that passes every check reaches this point, moves focus
                            // and suppresses the key.
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                        }
                        break;

                    case "Quotedprice":
                        {
                            int cnt;
                            // GetNextVisibleColumn returns -1 when no visible column follows
                            // Quotedprice. In that case focus jumps to the first writable column
                            // of the first free row, which starts a new line.
                            cnt = dgvInventory.GetNextVisibleColumn("Quotedprice", dgvInventory.CurrentCell.ColumnIndex);
                            if (cnt != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[cnt, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                            }
                        }
                        break;
                    case "SalesManCode":
                        {
                            // The salesman code is looked up by employee code. On a match, the
                            // name goes into SalesMan and the EmployeeID into its Tag. With no
                            // match, only the Tag is set, from cbSalesMan, and the name cell is
                            // left unchanged.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                DataSet ds = new DataSet();
                                ValraTo.Masters.Employees emp = new ValraTo.Masters.Employees();
                                emp.EmployeeCode = txtData.Text;
                                ds = emp.getEmployeeDetailsByEmpCode();
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    dgvInventory.CurrentRow.Cells["SalesMan"].Value = ds.Tables[0].Rows[0]["EmployeeName"].ToString();
                                    dgvInventory.CurrentRow.Cells["SalesMan"].Tag = ds.Tables[0].Rows[0]["EmployeeID"].ToString();
                                }
                                else
                                    dgvInventory.CurrentRow.Cells["SalesMan"].Tag = cbSalesMan.SelectedValue;
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            // Whatever the lookup result, focus then moves to the first writable
                            // column of the next row.
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                        }
                        break;
                }
            }
}
catch (Exception)
{
}
}
}
}
