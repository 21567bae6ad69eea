/*
 * Handles keystrokes in txtData, the text box used to edit cells of the stock-transfer grid
 * dgvInventory. Arrow keys move the grid's current cell, and Enter commits the typed text in a way
 * chosen by the current column's name: product code or name lists matching products, part number
 * loads a product by barcode, quantity is checked against stock in hand, and price is formatted.
 * Space on the quantity column switches the row to the product's next unit and reprices it, and
 * Shift+F2 opens an item search dialog. The floating panel pnlProductBatches, holding dgvProduct
 * and dgvProductBatches, is shared state: its visibility decides where Down goes and whether Enter
 * on ProductName picks a product.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lw = System.ServiceProcess.ServiceController;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using JalroNia;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Dispatches on e.KeyCode in a single if/else chain, so each key press takes one branch.
        /// Setting e.Handled keeps the key from the text box's default handling, and
        /// SuppressKeyPress also stops the matching KeyPress event.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                // Right leaves the cell only when the caret is already after the last character,
                // so inside the text it still moves the caret. For example, with "125" and the
                // caret at 3 the next column is focused; with the caret at 1 the caret just moves.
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

                    // Left mirrors Right: the previous column gets focus only when the caret is at
                    // position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }

                }
                else if (e.KeyCode == Keys.Down)
                {

                    // While the product panel is hidden, Down moves to the cell below. While it is
                    // showing, focus moves into dgvProduct so the arrow keys browse the listed
                    // products instead. The key is not marked handled in either case.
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
                    // Up always moves to the cell above, whether or not the product panel is open.
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.F2 && e.Shift == true)
                {
                    // Shift+F2 acts only in the PartNumber and ProductCode columns. The search
                    // form receives txtData and the column name, and focus is put back on txtData
                    // once the modal dialog closes.
                    try
                    {
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "PartNumber" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductCode")
                        {
                            new Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception exx)
                    {
                    }
                }
                else if (e.KeyCode == Keys.F)
                {
                    // F acts only when the current column is Qty. It sets the row's Qty and
                    // ProductName cells to "0", puts the text AUTOBARCODE into txtData, moves to
                    // the next column and recalculates the row through CalculateRowAmount(-1).
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name.ToString())
                    {
                        case "Qty":
                            {
                                dgvInventory.CurrentRow.Cells["Qty"].Value = "0";
                                dgvInventory.CurrentRow.Cells["ProductName"].Value = "0";
                                txtData.Text = "AUTOBARCODE";
                                dgvInventory.FocusToNextColumn();
                                CalculateRowAmount(-1);
                                break;
                            }
                    }

                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space in the Qty column moves the row to the product's next unit. Every
                    // other column ignores it here.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name.ToString())
                    {
                        case "Qty":
                            {
                                int NextUnitID;
                                // Both the batch and the row's current unit are given to
                                // cbProductUnits before NextUnitID is read, so the next unit is
                                // worked out from this row's product and unit.
                                cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                                NextUnitID = cbProductUnits.NextUnitID;

                                // When the next unit equals the current one, for example because
                                // the product has a single unit, nothing on the row changes and no
                                // recalculation happens.
                                if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != NextUnitID)
                                {
                                    // cbProductUnits.UnitID is switched to the new unit first, so
                                    // UnitName and the standard unit sales and purchase prices
                                    // read next belong to the new unit.
                                    cbProductUnits.UnitID = NextUnitID;
                                    dgvInventory.CurrentRow.Cells["UnitID"].Value = NextUnitID;
                                    dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                                    dgvInventory.CurrentRow.Cells["SalesPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                    // The displayed price starts as a copy of the standard sales
                                    // price. The price-category, other-unit and last-rate steps
                                    // below may replace both values.
                                    dgvInventory.CurrentRow.Cells["DispSalesPrice"].Value = dgvInventory.CurrentRow.Cells["SalesPrice"].Value;
                                    dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;

                                    double pv = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                    double PriceCatergoryWiseSalesPrice = 0;
                                    double PriceCatergoryWisePurchasePrice = 0;
                                    double PriceCatergoryWiseStandardPrice = 0;
                                    // The price-category lookups are keyed by batch, by the
                                    // category selected in cbPriceCategory and by the new unit ID
                                    // just written to the row.
                                    PriceCatergoryWiseSalesPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    PriceCatergoryWisePurchasePrice = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    PriceCatergoryWiseStandardPrice = new Products().GetProductPriceCategoryMSPSalePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    // Order of precedence: a non-zero category sales price wins,
                                    // and its MRP is copied only when that MRP is also non-zero.
                                    // Without a category price, a positive other-unit price
                                    // replaces the standard price. When neither applies, the
                                    // standard unit price set above stays.
                                    if (PriceCatergoryWiseSalesPrice != 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["SalesPrice"].Value = PriceCatergoryWiseSalesPrice;
                                        dgvInventory.CurrentRow.Cells["DispSalesPrice"].Value = PriceCatergoryWiseSalesPrice;

                                        double MRPValue = new Products().GetProductPriceCategoryMRP(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                        if (MRPValue != 0) dgvInventory.CurrentRow.Cells["MRP"].Value = MRPValue;
                                    }
                                    else
                                    {
                                        double LoadOtherUnitPrice = 0;

                                        LoadOtherUnitPrice = new Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                        if (LoadOtherUnitPrice > 0)
                                        {
                                            dgvInventory.CurrentRow.Cells["SalesPrice"].Value = LoadOtherUnitPrice;
                                            dgvInventory.CurrentRow.Cells["DispSalesPrice"].Value = LoadOtherUnitPrice;
                                        }
                                    }
                                    #region "Last Sales Rate"

                                    // GstPercent stays 0 unless IS_APP_GLOBAL is set and FORMTYPE
                                    // is non-empty. A zero rate turns off both tax conversions
                                    // below. For example, SGST 9 and CGST 9 with the other rates 0
                                    // give 18.
                                    bool LastRateApplied = false;
                                    double GstPercent = 0;
                                    double RateBeforeTax = 0;
                                    if (General.IS_APP_GLOBAL && FORMTYPE != "")
                                    {
                                        GstPercent = General.Val(dgvInventory.CurrentRow.Cells["IGST"].Value.ToString());
                                        GstPercent += General.Val(dgvInventory.CurrentRow.Cells["SGST"].Value.ToString());
                                        GstPercent += General.Val(dgvInventory.CurrentRow.Cells["CGST"].Value.ToString());
                                        GstPercent += General.Val(dgvInventory.CurrentRow.Cells["Cess"].Value.ToString());
                                        GstPercent += General.Val(dgvInventory.CurrentRow.Cells["StateCess"].Value.ToString());

                                    }

                                    // The customer's last rate is looked up only when the
                                    // LoadCustomerLastRate setting is on and the selected party is
                                    // not the default customer ledger.
                                    if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate == true && Convert.ToInt64(cbParty.SelectedValue) != ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID)
                                    {
                                        double PartyLastSalesRate = 0;
                                        PartyLastSalesRate = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());

                                        // A positive last rate becomes the pre-tax SalesPrice, and
                                        // the display price is grossed up by the tax total. For
                                        // example, 100 at 18% displays as Round(100 × 1.18) = 118.
                                        // LastRateApplied then stops the back-calculation below
                                        // from overwriting it.
                                        if (General.Val(PartyLastSalesRate) > 0)
                                        {
                                            dgvInventory.CurrentRow.Cells["SalesPrice"].Value = PartyLastSalesRate;
                                            dgvInventory.CurrentRow.Cells["DispSalesPrice"].Value = General.Round(PartyLastSalesRate * (1 + (GstPercent / 100)));
                                            LastRateApplied = true;

                                        }
                                    }

                                    // When rates are shown before tax, SalesPrice is derived from
                                    // the tax-inclusive display price. For example, 118 at 18%
                                    // gives 118 / 1.18 = 100. Prefixing "0" turns an empty cell
                                    // into "0" and a value such as "118" into "0118", which still
                                    // converts to 118.
                                    if (GstPercent > 0 && chkShowRateBeforeTax.Checked == true && LastRateApplied == false)
                                    {
                                        RateBeforeTax = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["DispSalesPrice"].Value.ToString()) / (1 + (GstPercent / 100));
                                        dgvInventory.CurrentRow.Cells["SalesPrice"].Value = General.GetFormattedValue(RateBeforeTax);
                                    }
                                    #endregion

                                    // Recalculates the row only after the unit and all price cells
                                    // have been updated.
                                    CalculateRowAmount(-1);

                                }
                                break;
                            }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter is handled according to the name of the grid column that is current.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name.ToString())
                    {
                        case "ProductCode":
                            #region "Load Product Grid"
                            // With the popup item search enabled, or with the grid disabled,
                            // ProductCode returns at once and the key is left unhandled.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) return;
                            if (dgvInventory.Enabled == false) return;
                            // While only the first entry rows are in use (FirstFreeRow 0 or 1), a
                            // branch must be chosen first. Otherwise a message keyed LEDGERREQ is
                            // shown, focus moves to cbBranch, and break leaves the switch before
                            // the typed text is stored.
                            if (dgvInventory.FirstFreeRow == 0 || dgvInventory.FirstFreeRow == 1)
                            {
                                if (cbBranch.SelectedIndex == -1)
                                {
                                    General.ShowMessageBox("LEDGERREQ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    cbBranch.Focus();
                                    break;
                                }
                            }
                            if (cbBranch.SelectedIndex == -1) cbBranch.Enabled = false;

                            // The raw typed text is stored in the cell before the product lookup
                            // runs.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {

                                #region "LOAD"

                                string CriteriaText = "";
                                // With chkInSearch ticked, a % is put in front of the typed text,
                                // so "bolt" is passed to the lookup as "%bolt". Unticked, the text
                                // is passed as typed.
                                if (chkInSearch.Checked)
                                {
                                    CriteriaText = "%" + txtData.Text;
                                }
                                else
                                {
                                    CriteriaText = txtData.Text;
                                }



                                DataTable dt = new DataTable();
                                dt = new Products().GetProductsForSalesTransactionsView(CriteriaText, true, VOUCHERTYPE, false);
                                string ColumnList = "";
                                // DataView.ToTable(true, ...) keeps only the listed columns and
                                // removes duplicate rows across them. Result rows that differ only
                                // in other columns therefore appear once in dgvProduct.
                                dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "ProductName", "ProductCode", "StockInHand", "BatchName", "PartNumber", "Unit", "HSN_SAC");



                                // Places the panel so that its top edge sits at the grid's top
                                // plus the bottom of the current cell's display rectangle, under
                                // the cell being edited.
                                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                                // Puts the panel in product-list mode: the product list is shown
                                // and the batch grid and its label are hidden. Down and Enter on
                                // ProductName rely on this visibility.
                                pnlProductBatches.Visible = dgvProduct.Visible = true;
                                pnlProductBatches.BringToFront();
                                dgvProduct.Width = pnlProductBatches.Width;
                                dgvProductBatches.Visible = false;
                                lblproductName.Visible = false;
                                SetProductPanelSize();
                                // Column widths are fractions of the list width; a 500-pixel list
                                // gives 300 for ProductName and 100 for ProductCode. ProductID is
                                // hidden after the saved design settings are loaded.
                                dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                                dgvProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                                dgvProduct.LoadGridViewDesignSettings();
                                dgvProduct.Columns["ProductID"].Visible = false;

                                #endregion

                            }
                            else
                            {
                                // With no text, Enter just moves on to the next column without a
                                // lookup.
                                dgvInventory.FocusToNextColumn();
                            }
                            // Both flags are set so that Enter is not passed on to the text box as
                            // a key press as well.
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            break;
                            #endregion                            

                        // PartNumber uses the same first-row branch check as ProductCode but has
                        // no popup-search or disabled-grid early return. Non-empty text is handed
                        // to LoadProductDetailsByAutoBarcode(false).
                        case "PartNumber":
                            #region "Load Product Grid"
                            if (dgvInventory.FirstFreeRow == 0 || dgvInventory.FirstFreeRow == 1)
                            {
                                if (cbBranch.SelectedIndex == -1)
                                {
                                    General.ShowMessageBox("LEDGERREQ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    cbBranch.Focus();
                                    break;
                                }
                            }
                            if (cbBranch.SelectedIndex == -1) cbBranch.Enabled = false;


                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(false);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            // Only Handled is set here, so SuppressKeyPress stays false.
                            e.Handled = true;
                            break;
                            #endregion                            

                        case "ProductName":
                            #region "Product Search"
                            if (dgvInventory.FirstFreeRow == 0 || dgvInventory.FirstFreeRow == 1)
                            {
                                if (cbBranch.SelectedIndex == -1)
                                {
                                    General.ShowMessageBox("LEDGERREQ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    // Unlike the other two branch checks, this one also clears the
                                    // typed text.
                                    txtData.Clear();
                                    cbBranch.Focus();
                                    break;
                                }
                            }
                            if(cbBranch.SelectedIndex == -1) cbBranch.Enabled = false;

                            // With the popup search enabled, non-blank text opens the popup for
                            // the ProductName column and the panel logic below is skipped. Blank
                            // text falls through to it.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("ProductName");
                                break;
                            }


                            // Enter picks a product only while the dgvProduct list is showing.
                            // With the list hidden, nothing is done and the key stays unhandled.
                            if (dgvProduct.Visible == true)
                            {

                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long ProductBatchID = 0;
                                    string ProductName;
                                    int RowIndex = 0;
                                    // With no current row in the list, the first row is used.
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        RowIndex = 0;
                                    }
                                    else
                                    {
                                        RowIndex = dgvProduct.CurrentRow.Index;
                                    }
                                    // The chosen row's name goes into txtData and into the row's
                                    // ProductName cell, and its ProductID goes into the row's
                                    // ProductID cell.
                                    ProductName = dgvProduct.Rows[RowIndex].Cells["ProductName"].Value.ToString();
                                    txtData.Text = ProductName;
                                    dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProduct.Rows[RowIndex].Cells["ProductName"].Value;
                                    dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[RowIndex].Cells["ProductID"].Value;
                                    // The chosen row's ProductID value is passed to
                                    // LoadProductBatchGrid. The row count of dgvProductBatches is
                                    // checked after that call.
                                    ProductBatchID = Convert.ToInt64(dgvProduct.Rows[RowIndex].Cells["ProductID"].Value);
                                    LoadProductBatchGrid(ProductBatchID);
                                    // The chosen name is written to the cell again after
                                    // LoadProductBatchGrid returns, so the cell holds it whatever
                                    // happened during the batch load.
                                    dgvInventory.CurrentRow.Cells["ProductName"].Value = ProductName;

                                    // When batches exist, the panel switches to batch mode: the
                                    // label shows the product name, the batch grid takes focus and
                                    // the product list is hidden. With no batches, the panel stays
                                    // as it was.
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {

                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        lblproductName.Visible = true;
                                        lblproductName.Text = ProductName;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                    // The key press is suppressed only when the list had rows, but
                                    // Enter is marked handled whenever the list was showing.
                                    e.SuppressKeyPress = true;
                                }
                                e.Handled = true;
                            }
                            break;
                            #endregion

                        // The stock check mode comes from the ShowNegativeStockWarning setting.
                        // When DBID_VALUE matches the string tested below, the warehouse combo's
                        // NegativeStock value is used instead. Modes "1" and "2" are checked; any
                        // other value skips the check.
                        case "Qty":
                            #region "Check Negative Stock"
                            string ShowNegativeStockWarning = "";
                            ShowNegativeStockWarning = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;

                            if (ZenbeVia.General.DBID_VALUE == "BRITEREL")
                            {
                                ShowNegativeStockWarning = cbWarehouse.NegativeStock;
                            }

                            // Mode "1" blocks the entry. The typed quantity is converted by the
                            // unit factor and compared with StockInHand. For example, 5 units of
                            // 12 give 60 against 50 in hand, so the message shows 50 and the
                            // excess 10, and return leaves the cell unchanged with the key
                            // unhandled.
                            if (ShowNegativeStockWarning == "1")
                            {
                                double MaximumStock;
                                double CurrentStock;
                                double ProductUnitQty;

                                CurrentStock = General.Val(txtData.Text);


                                ProductUnitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                CurrentStock = CurrentStock * ProductUnitQty;


                                MaximumStock = General.Val(dgvInventory.CurrentRow.Cells["StockInHand"].FormattedValue);
                                if (CurrentStock > MaximumStock)
                                {
                                    General.ShowMessageBox("STOCKUPORDER1" + dgvInventory.CurrentRow.Cells["StockInHand"].FormattedValue.ToString() + "STOCKUP" + (CurrentStock - General.Val(dgvInventory.CurrentRow.Cells["StockInHand"].FormattedValue)).ToString(General.GetNumericFormat()), "INFORMATION", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                            }
                            else if (ShowNegativeStockWarning == "2")
                            {
                                double MaximumStock;
                                double CurrentStock;
                                double ProductUnitQty;
                                CurrentStock = General.Val(txtData.Text);
                                ProductUnitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                CurrentStock = CurrentStock * ProductUnitQty;

                                MaximumStock = General.Val(dgvInventory.CurrentRow.Cells["StockInHand"].FormattedValue);
                                if (CurrentStock > MaximumStock)
                                {
                                    General.ShowMessageBox("STOCKUPORDER1" + dgvInventory.CurrentRow.Cells["StockInHand"].FormattedValue.ToString() + "STOCKUP" + (CurrentStock - General.Val(dgvInventory.CurrentRow.Cells["StockInHand"].FormattedValue)).ToString(General.GetNumericFormat()), "INFORMATION", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                            #endregion

                            #region "Entry Transactions"
                            // The quantity is stored with the currency format rather than the
                            // numeric format used for prices, and then the next column gets focus.
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                            #endregion


                        case "SalesPrice":
                            // The typed price is converted with General.Val and stored in the
                            // numeric format. The key press is suppressed and focus moves on.
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetNumericFormat());
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;


                        // In the ProductBatch and Batch columns, Enter jumps to the column
                        // GetNextVisibleColumn("P", …) returns. When that is -1, it goes to the
                        // first writable column of the row below. This Enter is not marked
                        // handled.
                        case "ProductBatch":
                        case "Batch":
                            int ColIndex = 0;
                            ColIndex = dgvInventory.GetNextVisibleColumn("P", dgvInventory.CurrentCell.ColumnIndex);
                            if (ColIndex != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[ColIndex, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
