/*
 * Handles keys pressed in the txtData text box while a cell of the dgvInventory invoice grid is
 * being edited, and picks the action from the key and the name of the current column. Arrow keys
 * move between cells, but first run Lesspricevalidation when leaving the rate column. Letter keys
 * and Space open helper dialogs or cycle the row's unit or the price category. Enter writes the
 * typed text into the cell, looks up products, batches or salesmen, and runs stock and rate checks
 * before moving on. Branches that rewrite a row's rate cells end with CalculateRowAmount, so the
 * row totals match the new values.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using JalroNia.Inventory.Masters;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using System.Linq.Expressions;
using System.Security.Cryptography.Pkcs;
using DevExpress.Data;
using System.IO.Compression;
using Newtonsoft.Json;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using ValraTo;
using Dapper;
using System.CodeDom;
using System.Windows.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Security.Cryptography.X509Certificates;
using System.Management;
using ZenbeVia.Windows.Forms;
using System.Net.Http;
using System.ComponentModel.Design;
using ValraTo.Masters;
using ClosedXML.Excel;
using ClosedXML;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        #region Events

        /// <summary>
        /// Most branches read dgvInventory.CurrentCell and CurrentRow, so the handler needs a
        /// current grid cell while txtData has focus. e.Handled and e.SuppressKeyPress are set only
        /// on branches that consume the key. On other branches, such as Down, Up, Q or Space, the
        /// key still reaches the text box.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            // An exception in any branch below, for example a Convert call on a missing cell
            // value, goes to the empty catch at the end, and the key press has no further effect.
            try
            {
                // Right and Left leave the cell only when the caret is at that edge of the text.
                // Inside the text, the arrows still move the caret as usual.
                if (e.KeyCode == Keys.Right)
                {
                    // When leaving the rate cell, Lesspricevalidation must pass first. If it
                    // returns false, the handler returns before focus moves, so the user stays on
                    // the rate.
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "cProductRate")
                    {
                        if (!Lesspricevalidation())
                        {
                            return;
                        }
                    }

                    // With the text "125", a caret at position 3 moves to the next column and
                    // marks the key handled. A caret at position 1 lets the text box move the
                    // caret instead.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // This is the same rate check as for Right. It runs before deciding whether
                    // the caret is at the start.
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "cProductRate")
                    {
                        if (!Lesspricevalidation())
                        {
                            return;
                        }
                    }

                    // This mirrors the Right rule. Only a caret at position 0 moves focus to the
                    // previous column.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down also needs the rate check to pass before any focus change.
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "cProductRate")
                    {
                        if (!Lesspricevalidation())
                        {
                            return;
                        }
                    }
                    // While the batch panel is open, Down moves focus into the dgvProduct list
                    // instead of the row below, so the list can be browsed with the keyboard.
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
                    // Up checks the rate the same way. It then always moves to the row above,
                    // whether or not the batch panel is open.
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "cProductRate")
                    {
                        if (!Lesspricevalidation())
                        {
                            return;
                        }
                    }
                    dgvInventory.FocusToUpperColumn();

                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape only hides the batch panel. The cell text and grid focus are left as
                    // they are.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F)
                {
                    // F acts only in the cVAT column. In any other column it falls to the default
                    // case and does nothing here.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "cVAT":
                            // Only when the cVALUE column is shown, the value, the base amount and
                            // the editor text are all set to "0". Focus then moves on, and the row
                            // amount is recalculated from the zeroed cells.
                            if (dgvInventory.Columns["cVALUE"].Visible)
                            {
                                dgvInventory.CurrentRow.Cells["cVALUE"].Value = "0";
                                dgvInventory.CurrentRow.Cells["cBaseAmount"].Value = "0";
                                txtData.Text = "0";
                                dgvInventory.FocusToNextColumn();
                                CalculateRowAmount();
                            }
                            break;
                        default:
                            break;
                    }
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    // The inner try keeps a failure in the search dialog local to this branch.
                    try
                    {
                        // Shift+F2 opens frmItemListSearch only from the item name or item code
                        // column. It passes txtData and the column name. Focus returns to txtData
                        // after the modal dialog closes.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "cItemName"
                            || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "cItemCode")
                        {
                            new frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception) { }
                }
                else if (e.KeyCode == Keys.Q)
                {
                    // Q acts only in the quantity column.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "cQty":
                            // The row index is taken before the modal dialog opens, because the
                            // dialog receives both txtData and the whole grid. Recalculation
                            // afterwards starts from this row.
                            int intCurrentRow = dgvInventory.CurrentRow.Index;
                            frmQtyFactors frmQty = new frmQtyFactors(dgvInventory.CurrentRow.Cells["cItem"].FormattedValue.ToString(), txtData, dgvInventory);
                            frmQty.ShowDialog();

                            // If the current row is not the first free row, every row from it up
                            // to, but not including, FirstFreeRow is recalculated. For example,
                            // current row 2 and FirstFreeRow 5 recalculate rows 2, 3 and 4. If the
                            // current row is the free row itself, only the parameterless
                            // CalculateRowAmount runs.
                            if (intCurrentRow != dgvInventory.FirstFreeRow)
                            {
                                for (int intIndex = intCurrentRow; intIndex < dgvInventory.FirstFreeRow; intIndex++)
                                {
                                    CalculateRowAmount(intIndex);
                                }
                            }
                            else
                            {
                                CalculateRowAmount();
                            }
                            break;
                        default:
                            break;
                    }
                }
                else if (e.KeyCode == Keys.M)
                {
                    // M works exactly like Q, but with the frmMannQtyFactor dialog.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "cQty":
                            int intCurrentRow = dgvInventory.CurrentRow.Index;
                            frmMannQtyFactor frmMann = new frmMannQtyFactor(dgvInventory.CurrentRow.Cells["cItem"].FormattedValue.ToString(), txtData, dgvInventory);
                            frmMann.ShowDialog();

                            // The recalculation range is the same as for Q: from the saved row
                            // index up to FirstFreeRow, or just the current row when they are
                            // equal.
                            if (intCurrentRow != dgvInventory.FirstFreeRow)
                            {
                                for (int intIndex = intCurrentRow; intIndex < dgvInventory.FirstFreeRow; intIndex++)
                                {
                                    CalculateRowAmount(intIndex);
                                }
                            }
                            else
                            {
                                CalculateRowAmount();
                            }
                            break;
                        default:
                            break;
                    }
                }
                else if (e.KeyCode == Keys.S)
                {
                    // S acts only in the quantity column.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "cQty":
                            // The dialog gets the row's item ID, the selected warehouse, the grid
                            // and this form. No recalculation follows here after it closes.
                            frmSubstituteItem frmSI = new frmSubstituteItem(Convert.ToInt64(dgvInventory.CurrentRow.Cells["cItemID"].FormattedValue.ToString()), Convert.ToInt32(cbWarehouse.SelectedValue), dgvInventory, (object)this);
                            frmSI.ShowDialog();
                            break;
                        default:
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space cycles the unit in the quantity column or the price category in the
                    // rate column.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "cQty":
                            // cbProductUnits is loaded with the row's batch and current unit, so
                            // that NextUnitID gives the unit that follows the current one.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["cBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["cUnit"].Value.ToString());

                            int intNextUnitID = cbProductUnits.NextUnitID;
                            // The row is changed only when the next unit differs from the row's
                            // cBaseUnit. When cycling would land on the base unit, every cell is
                            // left as it was and no recalculation runs.
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["cBaseUnit"].Value.ToString()) != intNextUnitID)
                            {
                                // cbProductUnits is switched to the new unit before UnitName and
                                // the standard prices are read, so those values belong to the new
                                // unit.
                                cbProductUnits.UnitID = intNextUnitID;

                                dgvInventory.CurrentRow.Cells["cUnit"].Value = intNextUnitID;
                                dgvInventory.CurrentRow.Cells["cUnitName"].Value = cbProductUnits.UnitName;
                                dgvInventory.CurrentRow.Cells["cProductRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                // cPRate starts as a copy of the standard sales price. The later
                                // price steps may overwrite it.
                                dgvInventory.CurrentRow.Cells["cPRate"].Value = dgvInventory.CurrentRow.Cells["cProductRate"].Value;
                                dgvInventory.CurrentRow.Cells["cPurchaseRate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                dgvInventory.CurrentRow.Cells["cMSP"].Value = cbProductUnits.GetProductStandardUnitMSP;

                                // The new unit's conversion quantity is stored as text in cConv
                                // for the later amount calculation.
                                double productOtherUnitConv = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["cItemId"].Value.ToString()),
                                                Convert.ToInt32(dgvInventory.CurrentRow.Cells["cUnit"].Value.ToString()));
                                dgvInventory.CurrentRow.Cells["cConv"].Value = productOtherUnitConv.ToString();

                                // Only when DBID_VALUE is "03" does cBaseRate follow each sales
                                // price chosen in this branch.
                                if (General.DBID_VALUE == "03")
                                    dgvInventory.CurrentRow.Cells["cBaseRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;

                                double dblBaseSalesPrice = 0;
                                double dblBasePurchasePrice = 0;
                                // Sales and purchase prices for the selected price category and
                                // the new unit are fetched. They replace the standard prices set
                                // above only when they are nonzero.
                                dblBaseSalesPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["cItemId"].Value),
                                         Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["cUnit"].Value));
                                dblBasePurchasePrice = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["cItemId"].Value),
                                         Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["cUnit"].Value));

                                // Sales price priority: a nonzero category price wins. Otherwise a
                                // positive other-unit price is used. Otherwise the standard unit
                                // price set above stays.
                                if (dblBaseSalesPrice != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["cProductRate"].Value = dblBaseSalesPrice;
                                    dgvInventory.CurrentRow.Cells["cPRate"].Value = dblBaseSalesPrice;
                                    if (General.DBID_VALUE == "03")
                                        dgvInventory.CurrentRow.Cells["cBaseRate"].Value = dblBaseSalesPrice;
                                }
                                else
                                {
                                    double dblOtherUnitPrice = 0;
                                    dblOtherUnitPrice = new Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["cItemId"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["cUnit"].Value));
                                    if (dblOtherUnitPrice > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["cProductRate"].Value = dblOtherUnitPrice;
                                        dgvInventory.CurrentRow.Cells["cPRate"].Value = dblOtherUnitPrice;

                                        if (General.DBID_VALUE == "03")
                                            dgvInventory.CurrentRow.Cells["cBaseRate"].Value = dblOtherUnitPrice;
                                    }
                                }

                                // The purchase rate is replaced only by a nonzero category
                                // purchase price. Otherwise the standard unit purchase price
                                // remains.
                                if (dblBasePurchasePrice != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["cPurchaseRate"].Value = dblBasePurchasePrice;
                                }
                                bool isLastRateLoaded = false;
                                double taxper = 0.0, amount = 0;
                                // The "0" prefix lets an empty GST text parse as 0. "18" becomes
                                // "018", which is still 18.
                                taxper = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["cItemGstPer"].Value.ToString());
                                // The customer's last rate is looked up only when the setting is
                                // on and the party is not the default customer ledger.
                                if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate &&
                                    (Convert.ToInt64(cbParty.SelectedValue) != ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID))
                                {
                                    // Cash-in-hand and bank ledgers are also skipped for the
                                    // last-rate lookup.
                                    if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) &&
                                            !new AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)))
                                    {
                                        // A failed last-rate lookup is swallowed here. The prices
                                        // chosen above then stay and isLastRateLoaded stays false.
                                        try
                                        {
                                            double lastRealizedRate = 0;
                                            lastRealizedRate = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["cItemId"].Value.ToString(),
                                                    cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["cUnit"].Value.ToString());
                                            // A positive last rate goes into cBaseRate when that
                                            // column is visible, otherwise into cProductRate.
                                            // cPRate then gets the tax-inclusive value; for
                                            // example, 100 at 18% gives 118.
                                            if (General.Val(lastRealizedRate) > 0)
                                            {
                                                if (dgvInventory.Columns["cBaseRate"].Visible)
                                                {
                                                    dgvInventory.CurrentRow.Cells["cBaseRate"].Value = lastRealizedRate;
                                                }
                                                else
                                                {
                                                    dgvInventory.CurrentRow.Cells["cProductRate"].Value = lastRealizedRate;
                                                }

                                                dgvInventory.CurrentRow.Cells["cPRate"].Value = General.Round(lastRealizedRate * (1 + taxper / 100));
                                                isLastRateLoaded = true;
                                            }
                                        }
                                        catch (Exception) { }
                                    }
                                }

                                // When the rate-before-tax box is ticked, a positive tax rate
                                // strips the tax from cPRate into cProductRate. For example, 118
                                // at 18% gives 100. This is skipped after a last rate was loaded,
                                // since that path already wrote a pre-tax rate.
                                if (taxper>0 && chkShowRateBeforeTax.Checked && !isLastRateLoaded)
                                {
                                    amount = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["cPRate"].Value.ToString()) / (1 + taxper / 100);
                                    dgvInventory.CurrentRow.Cells["cProductRate"].Value = General.GetFormattedValue(amount);

                                }
                                // For a stock transfer with the cost setting on, the rate is
                                // forced to the purchase rate. This overrides every sales price
                                // chosen above.
                                if (FORMTYPE == IP_STOCK_TRANSFER && ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch)
                                {
                                    dgvInventory.CurrentRow.Cells["cProductRate"].Value = dgvInventory.CurrentRow.Cells["cPurchaseRate"].Value;
                                }

                                // The row is recalculated once, after all unit and price cells
                                // have been set.
                                CalculateRowAmount();
                            }
                            break;
                        case "cProductRate":
                            // Rate-column Space is ignored when DBID_VALUE is "13".
                            if (General.DBID_VALUE != "13")
                            {
                                cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["cBatchID"].Value.ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["cUnit"].Value.ToString());

                                int intSelectedIndex = 0;
                                intSelectedIndex = cbPriceCategory.SelectedIndex;
                                // The price category index wraps around. With 3 categories at
                                // index 2 the next index is 0; at index 0 or 1 it moves up by one.
                                if (intSelectedIndex == cbPriceCategory.Items.Count - 1)
                                {
                                    intSelectedIndex = 0;
                                }
                                else
                                {
                                    intSelectedIndex = intSelectedIndex + 1;
                                }
                                cbPriceCategory.SelectedIndex = intSelectedIndex;

                                // Standard unit prices are reset first. A nonzero category sales
                                // price then overrides the sales rate. The purchase rate keeps the
                                // standard value in this branch.
                                dgvInventory.CurrentRow.Cells["cProductRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                dgvInventory.CurrentRow.Cells["cPurchaseRate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;

                                double dblBaseSalesPrice = 0;
                                dblBaseSalesPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["cItemId"].Value),
                                         Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["cUnit"].Value));
                                if (dblBaseSalesPrice != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["cProductRate"].Value = dblBaseSalesPrice;
                                }
                                // The editor text is refreshed with the new rate, so a following
                                // Enter commits the cycled price rather than the old typed one.
                                txtData.Text = dgvInventory.CurrentRow.Cells["cProductRate"].Value.ToString();
                                CalculateRowAmount();
                            }
                            break;
                        default:
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "cItem":
                            // With popup search enabled, Enter in cItem opens the search popup
                            // only for nonblank text. Without that setting it just moves to the
                            // next column.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                            {
                                if (txtData.Text.Trim() != "")
                                    ShowProductSearchPopupWindow("cItem");
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            break;
                        case "BarCode":
                        case "cItemCode":
                            // The typed code is put in the cell first, and in the code cell that
                            // the barcode lookup reads it from.
                            dgvInventory.CurrentRow.Cells["ProductCode"].Value = dgvInventory.CurrentCell.Value = txtData.Text;
                            // For a nonempty code, the product is loaded by code. The
                            // GetProductDetailWindowPopupStatus procedure is then asked, with
                            // product and branch IDs, whether the flavor window applies.
                            if (txtData.Text != "")
                            {
                                try
                                {
                                    LoadProductDetailsByAutoBarcode(true);
                                    // ProductID here is read from the row after
                                    // LoadProductDetailsByAutoBarcode has filled it.
                                    long productID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue);
                                    object[,] pm = new object[2, 2] { { "PRODUCT_ID", productID }, { "BRANCH_ID", General.BRANCHID } };
                                    int itemDetailsPopupOptions = Convert.ToInt32(DB.ExecuteScalar_SP("GetProductDetailWindowPopupStatus", pm));

                                    // A positive status opens frmSelectFlavor, except when
                                    // DBID_VALUE is "13". The dialog is shown only when its flavor
                                    // grid has rows, and gets this form through frmObj first.
                                    if (itemDetailsPopupOptions > 0)
                                    {
                                        if (General.DBID_VALUE != "13")
                                        {
                                            string productName = dgvInventory.CurrentRow.Cells["cItem"].FormattedValue.ToString();
                                            frmSelectFlavor frmSelectFlavor = new frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["cItemId"].FormattedValue), productName, true);

                                            if (frmSelectFlavor.dgvPSFlavor.Rows.Count > 0)
                                            {
                                                frmSelectFlavor.frmObj = this;
                                                frmSelectFlavor.ShowDialog();
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    // A failed lookup returns before e.Handled is set, so the
                                    // Enter key is not marked as consumed.
                                    return;
                                }
                            }
                            else
                                dgvInventory.FocusToNextColumn();
                            // Both flags stop the Enter key from being processed further by the
                            // text box after the lookup or column move.
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            break;
                        case "cItemName":
                            // The name path mirrors the code path: lookup with the flag false,
                            // product ID from cItemId, and no local try. It sets only e.Handled.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(false);
                                long productID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["cItemId"].FormattedValue);
                                object[,] pm = new object[2, 2] { { "PRODUCT_ID", productID }, { "BRANCH_ID", General.BRANCHID } };
                                int itemDetailsPopupOptions = Convert.ToInt32(DB.ExecuteScalar_SP("GetProductDetailWindowPopupStatus", pm));

                                if (itemDetailsPopupOptions > 0)
                                {
                                    if (General.DBID_VALUE != "13")
                                    {
                                        string productName = dgvInventory.CurrentRow.Cells["cItem"].FormattedValue.ToString();
                                        frmSelectFlavor frmSelectFlavor = new frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["cItemId"].FormattedValue), productName, true);

                                        if (frmSelectFlavor.dgvPSFlavor.Rows.Count > 0)
                                        {
                                            frmSelectFlavor.frmObj = this;
                                            frmSelectFlavor.ShowDialog();
                                        }
                                    }
                                }
                            }
                            else
                                dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "cBatch":
                            // With popup search on and nonblank text, the popup replaces the batch
                            // list steps below.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("cBatch");
                                break;
                            }
                            // Batch selection runs only when the product list is visible.
                            // e.Handled is set whenever it is, even if the list is empty.
                            if (dgvProduct.Visible)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    Int64 itemId = 0;
                                    String selectedCategory;
                                    int Index = 0;
                                    // When the list has no current row, the first product row is
                                    // used.
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        Index = 0;
                                    }
                                    else
                                    {
                                        Index = dgvProduct.CurrentRow.Index;
                                    }
                                    selectedCategory = dgvProduct.Rows[Index].Cells["Name"].Value.ToString();
                                    txtData.Text = selectedCategory;
                                    // cItem holds the product code while LoadProductBatchGrid
                                    // runs, and is set to the product name after it.
                                    dgvInventory.CurrentRow.Cells["cItem"].Value = dgvProduct.Rows[Index].Cells["Code"].Value;
                                    dgvInventory.CurrentRow.Cells["cBatch"].Value = dgvProduct.Rows[Index].Cells["Batch"].Value;
                                    itemId = Convert.ToInt64(dgvProduct.Rows[Index].Cells["ID"].Value);
                                    LoadProductBatchGrid(itemId);
                                    dgvInventory.CurrentRow.Cells["cItem"].Value = selectedCategory;
                                    // The batch panel opens only when the product has batch rows.
                                    // Focus then moves into the batch grid and the product list is
                                    // hidden.
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        lblproductName.Visible = true;
                                        lblproductName.Text = selectedCategory;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                    // The key press is suppressed only when the product list had
                                    // rows to pick from.
                                    e.SuppressKeyPress = true;
                                }
                                e.Handled = true;
                            }
                            break;
                        case "cUnitName":
                            // Enter on the unit name just moves to the next column. Units are
                            // changed with Space on the quantity instead.
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "cQty":
                            // The stock warning mode comes from the inventory settings, or from
                            // the selected warehouse when DBID_VALUE is "15".
                            string initialDiscAlert = "";
                            initialDiscAlert = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;
                            if (General.DBID_VALUE == "15")
                                initialDiscAlert = cbWarehouse.NegativeStock;
                            // Mode "YES" checks rows whose cIP_PAUSE shows "0". Mode
                            // "YES_NEGATIVE" checks rows showing "-".
                            if (initialDiscAlert == "YES" && dgvInventory.CurrentRow.Cells["cIP_PAUSE"].FormattedValue.ToString() == "0")
                            {
                                // The new base quantity is the typed quantity minus the row's
                                // cBaseQty tag, times the unit conversion. For example, typed 5,
                                // tag 2 and conversion 12 give 36. Against a closing balance of
                                // 30, the message shows 6, the difference between the two.
                                double dblQuantity = General.Val(txtData.Text);
                                double dblQtyTag = General.Val(dgvInventory.CurrentRow.Cells["cBaseQty"].Tag);
                                dblQuantity = dblQuantity - dblQtyTag;
                                double dblConv = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["cItemID"].Value.ToString()),
                                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["cUnit"].Value.ToString()));
                                dblQuantity = dblQuantity * dblConv;
                                if (dblQuantity > General.Val(dgvInventory.CurrentRow.Cells["cClosingBalance"].FormattedValue))
                                {
                                    General.ShowMessageBox("Closing Stock Available for " + dgvInventory.CurrentRow.Cells["cItem"].FormattedValue.ToString() + " is " +
                                            (dblQuantity - General.Val(dgvInventory.CurrentRow.Cells["cClosingBalance"].FormattedValue)
                                            ).ToString(General.GetNumericFormat()), "Information",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.DefaultDesktopOnly, false);
                                    // In "YES" mode the handler returns. The quantity is not
                                    // written and focus stays in the editor.
                                    return;
                                }

                            }
                            else if (initialDiscAlert == "YES_NEGATIVE" && dgvInventory.CurrentRow.Cells["cIP_PAUSE"].FormattedValue.ToString() == "-")
                            {
                                // In "YES_NEGATIVE" mode the same check only warns, and the
                                // quantity is still committed below.
                                double dblQuantity = General.Val(txtData.Text);
                                double dblQtyTag = General.Val(dgvInventory.CurrentRow.Cells["cBaseQty"].Tag);
                                dblQuantity = dblQuantity - dblQtyTag;
                                double dblConv = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["cItemID"].Value.ToString()),
                                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["cUnit"].Value.ToString()));
                                dblQuantity = dblQuantity * dblConv;
                                if (dblQuantity > General.Val(dgvInventory.CurrentRow.Cells["cClosingBalance"].FormattedValue))
                                {
                                    General.ShowMessageBox("Closing Stock Available for " + dgvInventory.CurrentRow.Cells["cItem"].FormattedValue.ToString() + " is " +
                                            (dblQuantity - General.Val(dgvInventory.CurrentRow.Cells["cClosingBalance"].FormattedValue)
                                            ).ToString(General.GetNumericFormat()), "Information",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }

                            // The cell gets the typed quantity rounded to the chosen number of
                            // decimals. If cbQtyDecimalPoint shows none of the three texts, the
                            // cell is not written here.
                            if (cbQtyDecimalPoint.Text == "No Decimal Point")
                            {
                                dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString("#0");
                            }
                            if (cbQtyDecimalPoint.Text == "One Decimal Point")
                            {
                                dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString("#0.0");
                            }
                            if (cbQtyDecimalPoint.Text == "Two Decimal Point")
                            {
                                dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString("#0.00");
                            }

                            // The zero check runs after the cell was written. A blocked zero
                            // therefore remains in the cell, but focus stays on it.
                            if (chkBlockZeroEntry.Checked)
                            {
                                if (General.Val(txtData.Text) == 0)
                                {
                                    General.ShowMessageBox("Quantity Required", "Briterel ERP",
                                             MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                             MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                            }

                            // With gift-on-billing enabled, RemoveGiftonProductFromGrid runs
                            // before focus leaves the quantity.
                            if (ZenbeVia.Settings.InventorySettings.GiftOnBilling == true)
                                RemoveGiftonProductFromGrid();

                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "cProductRate":
                            // cPRate is built from the cell's stored cProductRate, not from the
                            // typed text, times the tax factor rounded to 4 places. For example,
                            // 100 at 5% gives 105.
                            double dblSalesRate = 0;
                            double dblRate = 0;
                            dblRate = General.Val(dgvInventory.CurrentRow.Cells["cProductRate"].FormattedValue.ToString());
                            double dblTaxPer = General.Val(dgvInventory.CurrentRow.Cells["cItemGstPer"].FormattedValue.ToString());
                            double dblTaxFactor = dblTaxPer / 100 + 1;
                            dblSalesRate = General.Round(dblRate * dblTaxFactor, 4);
                            dgvInventory.CurrentRow.Cells["cPRate"].Value = dblSalesRate.ToString();

                            // All four rate checks need ShowRateWarnings to be "YES", and none
                            // runs for a stock transfer at cost. This first check asks Yes/No,
                            // with No as default, when the typed rate is below a positive
                            // cBaseRate. No returns to the editor.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES"
                              && General.Val(dgvInventory.CurrentRow.Cells["cBaseRate"].Value) > 0
                              && (FORMTYPE != IP_STOCK_TRANSFER || !ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch)
                            )
                            {
                                double dblCurrentUnitConv = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["cItemID"].Value.ToString()),
                                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["cUnit"].Value.ToString()));
                                if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["cBaseRate"].Value))
                                    if (General.ShowMessageBox(ZenbeVia.Settings.MainSettings.RateWarningMessage,
                                           System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                           MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }
                            // When there is no base rate but a positive purchase rate, a typed
                            // rate below the purchase rate asks the same Yes/No question.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES"
                                    && General.Val(dgvInventory.CurrentRow.Cells["cPurchaseRate"].Value) > 0
                                    && General.Val(dgvInventory.CurrentRow.Cells["cBaseRate"].Value) == 0
                                    && (FORMTYPE != IP_STOCK_TRANSFER || !ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch)
                            )
                            {
                                double dblCurrentUnitConv = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["cItemID"].Value.ToString()),
                                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["cUnit"].Value.ToString()));
                                if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["cPurchaseRate"].Value))
                                    if (General.ShowMessageBox(ZenbeVia.Settings.MainSettings.RateWarningMessage,
                                           System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                           MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }
                            // This check repeats the base-rate comparison with an OK-only message
                            // and always returns. A typed rate below a positive cBaseRate is
                            // therefore not committed, even after Yes on the first prompt.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES"
                                    && General.Val(dgvInventory.CurrentRow.Cells["cBaseRate"].Value) > 0
                                    && (FORMTYPE != IP_STOCK_TRANSFER || !ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch)
                            )
                            {
                                double dblCurrentUnitConv = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["cItemID"].Value.ToString()),
                                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["cUnit"].Value.ToString()));
                                double dblBaseRate = General.Val(dgvInventory.CurrentRow.Cells["cBaseRate"].Value);
                                if (General.Val(txtData.Text) < dblBaseRate)
                                {
                                    General.ShowMessageBox(ZenbeVia.Settings.MainSettings.RateWarningMessage,
                                           System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                            // When cMinRate is positive and there is no base rate, a typed rate
                            // below the purchase rate is blocked. Rows whose cIP_PAUSE shows
                            // "Stock Transferred" are exempt.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES"
                                && General.Val(dgvInventory.CurrentRow.Cells["cMinRate"].Value) > 0
                                && General.Val(dgvInventory.CurrentRow.Cells["cBaseRate"].Value) == 0
                                && (FORMTYPE != IP_STOCK_TRANSFER || !ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch)
                            )
                            {
                                if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["cPurchaseRate"].Value) &&
                                        dgvInventory.CurrentRow.Cells["cIP_PAUSE"].FormattedValue.ToString() != "Stock Transferred")
                                {
                                    General.ShowMessageBox(ZenbeVia.Settings.MainSettings.RateWarningMessage,
                                           System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                           MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false);
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }

                            // A zero rate is blocked when the block-zero box is ticked, before
                            // anything is written to the cell.
                            if (chkBlockZeroEntry.Checked)
                            {
                                if (General.Val(txtData.Text) == 0)
                                {
                                    General.ShowMessageBox("Quantity Required", "Briterel ERP",
                                             MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                             MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                            }

                            // The committed rate is stored through General.GetFormattedValue,
                            // whether or not the rate-before-tax box is ticked.
                            if (chkShowRateBeforeTax.Checked)
                            {
                                dgvInventory.CurrentCell.Value = General.GetFormattedValue(General.Val(txtData.Text));
                            }
                            else
                            {
                                dgvInventory.CurrentCell.Value = General.GetFormattedValue(General.Val(txtData.Text));
                            }

                            // The flag is set only after the rate passed every check and was
                            // committed.
                            blnPriceWarningDisplayed = true;
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;
                        case "cDISC":
                        case "cDiscAmount":
                            // From either discount column, Enter jumps to the next visible column
                            // found by GetNextVisibleColumn with "cBatchPreview". A result of -1
                            // means there is none, and focus moves to the first writable column of
                            // the first free row.
                            int iOuter = dgvInventory.GetNextVisibleColumn("cBatchPreview", dgvInventory.CurrentCell.ColumnIndex);

                            if (iOuter != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[iOuter, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                            }
                            break;
                        case "cSalesMan":
                            // The typed salesman code is first stored as the cell text, then
                            // looked up by employee code.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                DataSet ds = new DataSet();
                                Employees emp = new Employees();
                                emp.EmployeeCode = txtData.Text;
                                ds = emp.getEmployeeDetailsByEmpCode();

                                // When a match exists, the cell shows the VALUE field and its Tag
                                // holds the ID. Otherwise the typed text stays and the Tag falls
                                // back to cbSalesMan's selected value.
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    dgvInventory.CurrentRow.Cells["cSalesMan"].Value = ds.Tables[0].Rows[0]["VALUE"].ToString();
                                    dgvInventory.CurrentRow.Cells["cSalesMan"].Tag = ds.Tables[0].Rows[0]["ID"].ToString();
                                }
                                else
                                    dgvInventory.CurrentRow.Cells["cSalesMan"].Tag = cbSalesMan.SelectedValue;
                            }
                            else
                                dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            // Whatever the lookup did, focus then jumps to the first writable
                            // column of the next row.
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            break;
                    }
                }
            }
            catch (Exception)
            { }
        }
        #endregion
    }
}
