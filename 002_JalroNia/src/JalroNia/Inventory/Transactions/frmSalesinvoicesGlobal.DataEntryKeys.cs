/*
 * Handles keystrokes in txtData, the editor text box used for the cells of the dgvInventory grid
 * on the sales invoice form. Arrow keys become grid navigation, and other keys trigger product
 * lookups, unit or price category cycling, modal dialogs and row recalculation. The handler
 * branches first on the key and then usually on the name of the current grid column. It writes
 * values into the current row's cells and then calls CalculateRowAmount. State is shared through
 * grid cells and their Tag values, the product and batch grids, and combo boxes such as
 * cbProductUnits, cbPriceCategory, cbParty and cbWarehouse.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using ZenbeVia;
using static ZenbeVia.General;
using static ZenbeVia.Settings;
using IxdeNex.Masters;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region TextBox key DOWN
        /// <summary>
        /// Key handler for txtData. e.Handled is set only in the branches that consume the key, so
        /// every other key still reaches the text box as normal input. An outer catch ends the
        /// handler quietly if any step throws, including conversions of empty cells.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right arrow leaves the cell only when the caret is already at the end of the
                // text. For example, with text "125" and the caret at 3 (equal to Length), focus
                // moves to the next column. With the caret at 1, the key just moves the caret.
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
                    // Left arrow is the mirror case: it leaves the cell only when the caret is at
                    // position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is visible, Down moves focus into the dgvProduct list
                    // instead of the grid row below, so the arrow keys can then move through that
                    // list.
                    if (pnlProductBatches.Visible != true)
                    {
                        dgvInventory.FocusToLowerColumn();

                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                    dgvInventory.FocusToUpperColumn();
                else if (e.KeyCode == Keys.Escape)
                    pnlProductBatches.Visible = false;
                else if (e.KeyCode == Keys.F && e.Control)
                {
                    // Ctrl+F only acts on the productCode column, and only when productName is
                    // visible. It clears code and name, moves on, and recalculates the current
                    // row.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "productCode":

                            // The productName visibility test means Ctrl+F does nothing on grids
                            // that hide the name column.
                            if (dgvInventory.Columns["productName"].Visible)
                            {
                                dgvInventory.CurrentRow.Cells["productCode"].Value = "";
                                dgvInventory.CurrentRow.Cells["productName"].Value = "";
                                txtData.Text = "";
                                dgvInventory.FocusToNextColumn();
                                // Called with -1 here and elsewhere, while the Q and M branches
                                // pass explicit row indexes.
                                CalculateRowAmount(-1);
                            }
                            break;

                        default:
                            break;

                    }

                }
                else if (e.KeyCode == Keys.F2 && e.Shift == true)
                {

                    // The inner catch covers only the search dialog, so a failure there still ends
                    // in focus staying where it was rather than reaching the outer handler.
                    try
                    {
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "productName" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "productCode")
                        {

                            // The search dialog is modal and receives txtData and the column name
                            // ("productName" or "productCode"). Focus goes back to txtData only
                            // after it closes.
                            new JalroNia.Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();

                            txtData.Focus();

                        }
                    }
                    catch (Exception ex)
                    { }
                }
                else if (e.KeyCode == Keys.Q)
                {
                    // e.KeyCode is compared on its own, so Q matches whether or not Shift or Ctrl
                    // is held. Outside the productCode column the key is left for the text box.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "productCode":

                            int k;
                            // The row index is captured before the dialog, which receives both
                            // txtData and the grid. After it closes, rows from k up to but not
                            // including FirstFreeRow are recalculated. For example, k = 2 and
                            // FirstFreeRow = 5 recalculates rows 2, 3 and 4. When k already equals
                            // FirstFreeRow, only CalculateRowAmount(-1) runs.
                            k = dgvInventory.CurrentRow.Index;
                            // The current qty is passed as its formatted display text, not as a
                            // number.
                            frmQtyFactors frm1 = new frmQtyFactors(dgvInventory.CurrentRow.Cells["qty"].FormattedValue.ToString(), txtData, dgvInventory);
                            frm1.ShowDialog();
                            if (k != dgvInventory.FirstFreeRow)
                            {
                                for (int j = k; j < dgvInventory.FirstFreeRow; j++)
                                {
                                    CalculateRowAmount(j);

                                }

                            }
                            else
                            {

                                CalculateRowAmount(-1);
                            }
                            break;
                        default: break;
                    }
                }
                else if (e.KeyCode == Keys.M)
                {
                    // M follows the same pattern as Q, with frmMannQtyFactor in place of
                    // frmQtyFactors.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "productCode":
                            int k;
                            k = dgvInventory.CurrentRow.Index;

                            // As with Q, k is read before ShowDialog so that the recalculation
                            // range starts at the row the user was on.
                            frmMannQtyFactor frm = new frmMannQtyFactor(dgvInventory.CurrentRow.Cells["qty"].FormattedValue.ToString(), txtData, dgvInventory);
                            frm.ShowDialog();
                            if (k != dgvInventory.FirstFreeRow)
                            {
                                for (int j = k; j < dgvInventory.FirstFreeRow; j++)
                                {
                                    CalculateRowAmount(j);

                                }

                            }
                            else
                            {

                                CalculateRowAmount(-1);
                            }
                            break;
                        default: break;

                    }
                }
                else if (e.KeyCode == Keys.S)
                {
                    // S opens the substitute dialog for the row's productMasterID and the selected
                    // warehouse. It passes the grid and this form, and no recalculation follows
                    // here.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "productCode":
                            {
                                int k;
                                k = dgvInventory.CurrentRow.Index;
                                // Convert.ToInt64 on an empty productMasterID text throws, so on a
                                // row with no product the outer catch ends the handler.
                                new frmSubstituteItem(Convert.ToInt64(dgvInventory.CurrentRow.Cells["productMasterID"].FormattedValue.ToString()), Convert.ToInt32(cbWarehouse.SelectedValue), dgvInventory, this).ShowDialog();

                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space cycles values in place: on unitID it moves to the next unit of the
                    // product, and on unitName it moves to the next price category.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "unitID":
                            // The row's batch and current unit are loaded into cbProductUnits
                            // before NextUnitID is read.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["productBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["unitID"].Value.ToString());
                            int i = cbProductUnits.NextUnitID;
                            // When NextUnitID returns the current unit ID, the row is left
                            // untouched and no recalculation runs.
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["unitID"].Value.ToString()) != i)
                            {

                                // The combo is switched to the new unit first, so UnitName and the
                                // standard price properties read below belong to that unit.
                                cbProductUnits.UnitID = i;
                                dgvInventory.CurrentRow.Cells["unitID"].Value = i;
                                dgvInventory.CurrentRow.Cells["unitName"].Value = cbProductUnits.UnitName;
                                dgvInventory.CurrentRow.Cells["salesRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                // amount starts as the standard sales price. Later steps may
                                // overwrite it with a category price, an other-unit price, a
                                // last-sales rate or a pre-tax value.
                                dgvInventory.CurrentRow.Cells["amount"].Value = dgvInventory.CurrentRow.Cells["salesRate"].Value;
                                dgvInventory.CurrentRow.Cells["purchaseRate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                dgvInventory.CurrentRow.Cells["MSPSalerate"].Value = cbProductUnits.GetProductStandardUnitMSP;
                                // remainingStock receives the same GetProductUnitQty value that
                                // the Enter-key stock checks multiply the entered qty by.
                                double qty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["productMasterID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                dgvInventory.CurrentRow.Cells["remainingStock"].Value = qty.ToString();

                                if (ZenbeVia.General.DBID_VALUE == "MSP")
                                    dgvInventory.CurrentRow.Cells["CaseSalesRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                double catsprice = 0;
                                double catpprice = 0;
                                double catmspprice = 0;
                                // Price category lookups are made for the new unit. A result of 0
                                // is treated as "no category price", so the standard value stays.
                                catsprice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["productMasterID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["unitID"].Value));
                                catpprice = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["productMasterID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["unitID"].Value));
                                catmspprice = new Products().GetProductPriceCategoryMSPSalePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["productMasterID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["unitID"].Value));

                                // Sales price precedence: a non-zero category sales price wins.
                                // Otherwise an other-unit price above 0 is used, and failing both
                                // the standard price set above remains. For example, with
                                // catsprice 0 and an other-unit price of 45, salesRate and amount
                                // become 45.
                                if (catsprice != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["salesRate"].Value = catsprice;
                                    dgvInventory.CurrentRow.Cells["amount"].Value = catsprice;
                                    if (ZenbeVia.General.DBID_VALUE == "MSP")
                                        dgvInventory.CurrentRow.Cells["CaseSalesRate"].Value = catsprice;

                                    double catmrp = 0;
                                    // MRP is replaced only when the category supplies a non-zero
                                    // value, and only in the branch where a category sales price
                                    // exists.
                                    catmrp = new Products().GetProductPriceCategoryMRP(Convert.ToInt64(dgvInventory.CurrentRow.Cells["productMasterID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["unitID"].Value));
                                    if (catmrp != 0)
                                        dgvInventory.CurrentRow.Cells["mrp"].Value = catmrp;
                                }
                                else
                                {
                                    double price = 0;
                                    price = new Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["productMasterID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["unitID"].Value));
                                    if (price > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["salesRate"].Value = price;
                                        dgvInventory.CurrentRow.Cells["amount"].Value = price;
                                        if (ZenbeVia.General.DBID_VALUE == "MSP")
                                            dgvInventory.CurrentRow.Cells["CaseSalesRate"].Value = price;
                                    }
                                }
                                // Category purchase and MSP prices override independently of which
                                // sales price branch was taken.
                                if (catpprice != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["purchaseRate"].Value = catpprice;
                                }
                                if (catmspprice != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["MSPSalerate"].Value = catmspprice;

                                }
                                bool israteloadlastsalesrate = false;
                                double vatrate = 0;
                                double amt = 0;
                                // Prefixing "0" lets an empty taxRate parse as 0. For example, ""
                                // becomes "0", which is 0, and "5" becomes "05", which is 5.
                                vatrate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["taxRate"].Value.ToString());

                                // When IS_APP_GLOBAL is set and FORMTYPE is non-empty, the rate is
                                // instead the sum of the CGST, SGST, IGST, cess and additional
                                // cess cells. For example, 9 + 9 + 0 + 0 + 0 gives 18.
                                if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
                                {
                                    vatrate = Val(dgvInventory.CurrentRow.Cells["CGSTPercent"].Value.ToString());
                                    vatrate += Val(dgvInventory.CurrentRow.Cells["SGSTPercent"].Value.ToString());
                                    vatrate += Val(dgvInventory.CurrentRow.Cells["IGSTPercent"].Value.ToString());
                                    vatrate += Val(dgvInventory.CurrentRow.Cells["cessRate"].Value.ToString());
                                    vatrate += Val(dgvInventory.CurrentRow.Cells["additionalCessPercent"].Value.ToString());
                                }

                                // The party's last sales rate is looked up only when the setting
                                // is on and the party is not the default customer ledger. It goes
                                // to CaseSalesRate when that column is visible, otherwise to
                                // salesRate. amount becomes the rounded tax-inclusive value: 100
                                // at 18% gives 118.
                                if (Settings.InventorySettings.LoadCustomerLastRate && Convert.ToInt64(cbParty.SelectedValue) != ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID)
                                {
                                    amt = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["productMasterID"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["unitID"].Value.ToString());
                                    if (ZenbeVia.General.Val(amt) > 0)
                                    {
                                        if (dgvInventory.Columns["CaseSalesRate"].Visible == true)
                                            dgvInventory.CurrentRow.Cells["CaseSalesRate"].Value = amt;
                                        else
                                            dgvInventory.CurrentRow.Cells["salesRate"].Value = amt;
                                        dgvInventory.CurrentRow.Cells["amount"].Value = ZenbeVia.General.Round(amt * (1 + vatrate / 100));
                                        // This flag stops the pre-tax conversion below from
                                        // overwriting an amount that came from the last sales
                                        // rate.
                                        israteloadlastsalesrate = true;
                                    }
                                }

                                // With "show rate before tax" checked, amount becomes the base
                                // rate with tax removed. For example, 118 at 18% gives 118 / 1.18
                                // = 100. The base rate is CaseSalesRate when DBID_VALUE is "MSP",
                                // otherwise salesRate.
                                if (vatrate > 0 && (chkShowRateBeforeTax.Checked == true) && (israteloadlastsalesrate == false))
                                {
                                    double amt1 = 0;
                                    double baseRate = (ZenbeVia.General.DBID_VALUE == "MSP") ? Val(dgvInventory.CurrentRow.Cells["CaseSalesRate"].Value) : Val(dgvInventory.CurrentRow.Cells["salesRate"].Value);
                                    amt1 = (baseRate / (1 + vatrate / 100));
                                    dgvInventory.CurrentRow.Cells["amount"].Value = ZenbeVia.General.GetFormattedValue(amt1);
                                }
                                // This runs after all the price selection above, so for FORMTYPE
                                // "SIT" with the cost setting on, salesRate always ends equal to
                                // purchaseRate.
                                if (FORMTYPE == "SIT" && ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch)
                                {
                                    dgvInventory.CurrentRow.Cells["salesRate"].Value = dgvInventory.CurrentRow.Cells["purchaseRate"].Value;
                                }
                                // Recalculation comes last, so it sees every value set in this
                                // branch.
                                CalculateRowAmount(-1);
                            }

                            break;

                        // On unitName, Space advances cbPriceCategory by one and wraps to 0 after
                        // the last item. For example, with 3 items, index 2 goes to 0. The whole
                        // branch is skipped when DBID_VALUE is "SWATI".
                        case "unitName":
                            if (ZenbeVia.General.DBID_VALUE != "SWATI")
                            {
                                cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["productBatchID"].Value.ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["unitID"].Value.ToString());
                                int jj = 0;
                                jj = cbPriceCategory.SelectedIndex;
                                if (jj == cbPriceCategory.Items.Count - 1)
                                {
                                    jj = 0;
                                }
                                else { jj++; }
                                cbPriceCategory.SelectedIndex = jj;
                                // salesRate and purchaseRate are reset to the standard prices for
                                // the unit held in cbProductUnits. Only amount takes the category
                                // sales price, and only when it is non-zero.
                                dgvInventory.CurrentRow.Cells["salesRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                dgvInventory.CurrentRow.Cells["purchaseRate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;

                                double catsprice = 0;
                                catsprice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["productMasterID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["unitID"].Value));
                                if (catsprice != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["amount"].Value = catsprice;
                                }
                                // The editor text is replaced with the row's brandName cell.
                                txtData.Text = dgvInventory.CurrentRow.Cells["brandName"].Value.ToString();
                                CalculateRowAmount(-1);
                            }

                            break;

                        default: break;

                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter acts per column. After the switch, the qty slab offer check runs for
                    // every path that does not return early, including columns with no case here.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "productName":
                            // With the popup setting on, blank text does nothing. Without the
                            // setting, Enter simply moves to the next column.
                            if (Settings.InventorySettings.UsePopupWindowForItemSearch)
                            {
                                if (txtData.Text.Trim() != "")
                                    ShowProductSearchPopupWindow("productName");
                            }
                            else
                                dgvInventory.FocusToNextColumn();

                            break;

                        case "productCode":
                            // The typed code is written to the cell before the lookup runs, even
                            // when it is empty.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                // The cell position is captured so that, after the lookup, an
                                // unchanged position can be read as "no product found".
                                int c = dgvInventory.CurrentCell.ColumnIndex;
                                int r = dgvInventory.CurrentCell.RowIndex;
                                bool iNextRow = true;
                                try
                                {
                                    LoadProductDetailsByAutoBarcode(true, false);
                                    if (c == dgvInventory.CurrentCell.ColumnIndex && r == dgvInventory.CurrentCell.RowIndex)
                                    {
                                        iNextRow = false; // no product found at barcode, so dont do QtySlab check.
                                    }

                                    // Variants are counted by a stored procedure keyed on the
                                    // row's productMasterID and BRANCHID. When there are any, and
                                    // DBID_VALUE is not "CZ", the flavor dialog opens, but only if
                                    // its grid has rows.
                                    object[,] param3 = { { "productCode", Convert.ToInt64(dgvInventory.CurrentRow.Cells["productMasterID"].FormattedValue) }, { "branchID", ZenbeVia.General.BRANCHID } };
                                    int count = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("pos_getProduct_flavors_VariantCount", param3));
                                    if (count > 0)
                                    {
                                        if (ZenbeVia.General.DBID_VALUE != "CZ")
                                        {
                                            string productName = dgvInventory.CurrentRow.Cells["productName"].FormattedValue.ToString();
                                            JalroNia.Inventory.Masters.frmSelectFlavor Frm = new JalroNia.Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["productMasterID"].FormattedValue), productName, true);
                                            if (Frm.dgvPSFlavor.Rows.Count > 0)
                                            {
                                                // frmObj is assigned before ShowDialog so the dialog
                                                // holds a reference to this form while it is open.
                                                Frm.frmObj = this;
                                                Frm.ShowDialog();
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    iNextRow = false; // no product found at barcode, so dont do QtySlab check.
                                    // Returning here also skips e.Handled and the slab offer check
                                    // after the switch.
                                    return;
                                }
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            // The key is handled and suppressed in both the lookup and the
                            // empty-text cases.
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            break;

                        case "brandName":
                            // brandName commits the text and runs the same lookup, with false as
                            // the first argument instead of true.
                            dgvInventory.CurrentCell.Value = txtData.Text;

                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(false, false);

                                // The stock check runs only when remainingStock displays exactly
                                // "0" and the warning setting is "YES" or "PRODUCT". The required
                                // quantity is (entered − remainingStock Tag) × unit qty. For
                                // example, with an entry of 3, Tag 1 and unit qty 12, this gives
                                // (3 − 1) × 12 = 24. That is above 0, so the message reports a
                                // required qty of 24 and the handler returns.
                                if ((Settings.InventorySettings.ShowNegativeStockWarning == "YES" || Settings.InventorySettings.ShowNegativeStockWarning == "PRODUCT") && dgvInventory.CurrentRow.Cells["remainingStock"].FormattedValue.ToString() == "0")
                                {
                                    double qty = Val(txtData.Text);
                                    double remq = Val(dgvInventory.CurrentRow.Cells["remainingStock"].Tag);
                                    qty = qty - remq;

                                    double qtyperbest = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["productMasterID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                    qty = qty * qtyperbest;
                                    if (qty > Val(dgvInventory.CurrentRow.Cells["remainingStock"].FormattedValue))
                                    {
                                        ZenbeVia.General.ShowMessageBox("Available Qty : " + dgvInventory.CurrentRow.Cells["remainingStock"].FormattedValue.ToString() + " \n Required Qty : " + (qty - Val(dgvInventory.CurrentRow.Cells["remainingStock"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Stocks Status!!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        // Returning here leaves the variant dialog, e.Handled and
                                        // the slab check undone.
                                        return;
                                    }

                                }
                                long id = Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["productMasterID"].FormattedValue);
                                object[,] param2 = { { "productCode", id }, { "branchID", ZenbeVia.General.BRANCHID } };
                                // The variant lookup mirrors the productCode case, but the
                                // exclusion is for DBID_VALUE "MANN" rather than "CZ".
                                int count = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("pos_getProduct_flavors_VariantCount", param2));
                                if (count > 0)
                                {
                                    if (ZenbeVia.General.DBID_VALUE != "MANN")
                                    {
                                        string productName = dgvInventory.CurrentRow.Cells["productName"].FormattedValue.ToString();
                                        JalroNia.Inventory.Masters.frmSelectFlavor Frm = new JalroNia.Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["productMasterID"].FormattedValue), productName, true);
                                        if (Frm.dgvPSFlavor.Rows.Count > 0)
                                        {
                                            Frm.frmObj = this;
                                            Frm.ShowDialog();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            // Unlike productCode, this case sets only e.Handled and not
                            // SuppressKeyPress.
                            e.Handled = true;

                            break;

                        // With the popup setting on and non-blank text, the popup is shown and
                        // break leaves the switch. The slab check below still runs.
                        case "productCodeDisplay":
                            if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("productCodeDisplay");
                                break;
                            }
                            // Otherwise the selected dgvProduct row is taken, or row 0 when there
                            // is no current row. Its code, name and weight are copied into the
                            // invoice row and its batch grid is loaded.
                            if (dgvProduct.Visible == true)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    Int64 productid = 0;
                                    string productCode;
                                    int index = 0;
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        index = 0;
                                    }
                                    else
                                    {
                                        index = dgvProduct.CurrentRow.Index;
                                    }

                                    productCode = dgvProduct.Rows[index].Cells["productCode"].Value.ToString();
                                    txtData.Text = productCode;

                                    dgvInventory.CurrentRow.Cells["productName"].Value = dgvProduct.Rows[index].Cells["productName"].Value;
                                    dgvInventory.CurrentRow.Cells["weight"].Value = dgvProduct.Rows[index].Cells["weight"].Value;
                                    productid = Convert.ToInt64(dgvProduct.Rows[index].Cells["productMasterID"].Value);
                                    LoadProductBatchGrid(productid);
                                    dgvInventory.CurrentRow.Cells["brandName"].Value = productCode;
                                    // When batches exist, the batch panel replaces the product
                                    // list and takes focus, so the next keys go to batch
                                    // selection.
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        lblproductName.Visible = true;
                                        lblproductName.Text = productCode;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                    e.SuppressKeyPress = true;
                                }
                                e.Handled = true;
                            }
                            break;
                        case "unitName":
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;


                        // con normally comes from the negative stock setting, but for DBID_VALUE
                        // "CM" it comes from the warehouse combo instead. Both checks fire only
                        // when remainingStock displays "0", and they use the qty cell's Tag as the
                        // amount already counted.
                        case "qty":
                            string con = "";
                            con = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;
                            if (General.DBID_VALUE == "CM")
                                con = cbWarehouse.NegativeStock;

                            // "YES" blocks the entry: after the message the handler returns
                            // without storing the qty.
                            if (con == "YES" && dgvInventory.CurrentRow.Cells["remainingStock"].FormattedValue.ToString() == "0")
                            {
                                double qty = Val(txtData.Text);
                                double remq = Val(dgvInventory.CurrentRow.Cells["qty"].Tag);
                                qty = qty - remq;

                                double qtyperbest = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["productMasterID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                qty = qty * qtyperbest;
                                if (qty > Val(dgvInventory.CurrentRow.Cells["remainingStock"].FormattedValue))
                                {
                                    ZenbeVia.General.ShowMessageBox("Available Qty : " + dgvInventory.CurrentRow.Cells["remainingStock"].FormattedValue.ToString() + " \n Required Qty : " + (qty - Val(dgvInventory.CurrentRow.Cells["remainingStock"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Stocks Status!!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }

                            }
                            else if (con == "PRODUCT" && dgvInventory.CurrentRow.Cells["remainingStock"].FormattedValue.ToString() == "0")
                            {
                                double qty = Val(txtData.Text);
                                double remq = Val(dgvInventory.CurrentRow.Cells["qty"].Tag);
                                qty = qty - remq;

                                double qtyperbest = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["productMasterID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                qty = qty * qtyperbest;
                                if (qty > Val(dgvInventory.CurrentRow.Cells["remainingStock"].FormattedValue))
                                {
                                    ZenbeVia.General.ShowMessageBox("Available Qty : " + dgvInventory.CurrentRow.Cells["remainingStock"].FormattedValue.ToString() + " \n Required Qty : " + (qty - Val(dgvInventory.CurrentRow.Cells["remainingStock"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Stocks Status!!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }

                            }

                            // The stored qty follows cbQtyDecimalPoint. "0" rounds 2.6 to "3", "2"
                            // turns 2.5 into "2.50", and "3" with "##.000" turns 0.5 into ".500",
                            // because the # digits are optional. For any other setting the cell is
                            // not written here.
                            if (cbQtyDecimalPoint.Text == "0")
                            {
                                dgvInventory.CurrentCell.Value = Val(txtData.Text).ToString("0");
                            }
                            if (cbQtyDecimalPoint.Text == "3")
                            {
                                dgvInventory.CurrentCell.Value = Val(txtData.Text).ToString("##.000");
                            }
                            if (cbQtyDecimalPoint.Text == "2")
                            {
                                dgvInventory.CurrentCell.Value = Val(txtData.Text).ToString("0.00");
                            }
                            if (chkBlockZeroEntry.Checked)
                            {
                                if (Val(txtData.Text) == 0)
                                {
                                    ZenbeVia.General.ShowMessageBox("Zero Qty is not allowed!", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                            }
                            // Once the qty is stored, schemes run first, then the slab offer
                            // (unless IsConsoldateSO), then the qty limit check and gift removal,
                            // and finally focus moves on.
                            SCHEMEANDPROMOTIONS();

                            if (Settings.InventorySettings.EnableQtySlabOffer && !IsConsoldateSO)
                            {
                                QtySlabOffer(false);
                            }
                            ProductQtyLimitinSales();
                            if (Settings.InventorySettings.GiftOnBilling && !IsConsoldateSO)
                            {
                                RemoveGiftonProductFromGrid();
                            }

                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;

                        // Each rate warning below applies only when ShowRateWarnings is "YES"
                        // (compared in upper case) and the form is not a "SIT" transfer using
                        // cost. The first warning asks Yes/No when the entered rate is below
                        // purchaseRate. No keeps the editor open.
                        case "salesRate":
                            if (MainSettings.ShowRateWarnings.ToUpper() == "YES" && Val(dgvInventory.CurrentRow.Cells["purchaseRate"].Value) > 0 && (FORMTYPE != "SIT" || ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch == false))
                            {
                                double conversionRate = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["productMasterID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                if (Val(txtData.Text) < Val(dgvInventory.CurrentRow.Cells["purchaseRate"].Value))
                                    if (ZenbeVia.General.ShowMessageBox("Entered rate is less than Cost rate !! \n  Do you want to Change", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }
                            // The second warning compares the entry with the current salesRate and
                            // applies only when mrp is 0.
                            if (MainSettings.ShowRateWarnings.ToUpper() == "YES" && Val(dgvInventory.CurrentRow.Cells["salesRate"].Value) > 0 && Val(dgvInventory.CurrentRow.Cells["mrp"].Value) == 0 && (FORMTYPE != "SIT" || ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch == false))
                            {
                                double conversionRate = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["productMasterID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                if (Val(txtData.Text) < Val(dgvInventory.CurrentRow.Cells["salesRate"].Value))
                                    if (ZenbeVia.General.ShowMessageBox("Entered rate is less than Your Base rate !! \n  Do you want to Change", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }

                            // This check has no option to continue. Any entry below purchaseRate
                            // stops here, even after Yes was chosen in the first prompt. For
                            // example, with purchaseRate 80 and an entry of 75, the handler
                            // returns here.
                            if (MainSettings.ShowRateWarnings.ToUpper() == "YES" && Val(dgvInventory.CurrentRow.Cells["salesRate"].Value) > 0 && (FORMTYPE != "SIT" || ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch == false))
                            {
                                double conversionRate = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["productMasterID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                double purchaseRate = Val(dgvInventory.CurrentRow.Cells["purchaseRate"].Value);
                                double mrp = Val(dgvInventory.CurrentRow.Cells["mrp"].FormattedValue);
                                double salesRate = Val(dgvInventory.CurrentRow.Cells["salesRate"].Value);

                                if (Val(txtData.Text) < purchaseRate)
                                {
                                    ZenbeVia.General.ShowMessageBox("Entered Selling rate is less than Your Cost rate !! ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }


                            }



                            // The MSP floor applies only when MSPSalerate is positive and mrp is
                            // 0.
                            if (MainSettings.ShowRateWarnings.ToUpper() == "YES" && Val(dgvInventory.CurrentRow.Cells["MSPSalerate"].Value) > 0 && Val(dgvInventory.CurrentRow.Cells["mrp"].Value) == 0 && (FORMTYPE != "SIT" || ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch == false))
                            {
                                if (Val(txtData.Text) < Val(dgvInventory.CurrentRow.Cells["MSPSalerate"].Value))
                                {
                                    ZenbeVia.General.ShowMessageBox("Entered rate is less than MSP rate !! ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false);
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                            // A zero rate is refused before anything is stored.
                            if (chkBlockZeroEntry.Checked)
                            {
                                if (Val(txtData.Text) == 0)
                                {
                                    ZenbeVia.General.ShowMessageBox("Zero Rate Price is not allowed!", "LIMIT", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                            }

                            // The entered rate is stored through GetFormattedValue whichever way
                            // chkShowRateBeforeTax is set.
                            if (chkShowRateBeforeTax.Checked)
                            {
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.GetFormattedValue(Val(txtData.Text));
                            }
                            else
                            {
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.GetFormattedValue(Val(txtData.Text));
                            }

                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;

                        case "selectedunitID":
                        case "selectedunitName":
                            // Moves to the next visible column after the current one, or, when
                            // GetNextVisibleColumn returns -1, to the first writable column of the
                            // free row.
                            int nextColIndex = dgvInventory.GetNextVisibleColumn("productCode", dgvInventory.CurrentCell.ColumnIndex);
                            if (nextColIndex != -1)
                                dgvInventory.CurrentCell = dgvInventory[nextColIndex, dgvInventory.CurrentCell.RowIndex];
                            else
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                            break;

                        case "personalIDNo":

                            dgvInventory.CurrentCell.Value = txtData.Text;

                            // A non-empty code is looked up as an employee. On a match, the cell
                            // shows the employee name and the master ID goes into the salesManName
                            // Tag. Otherwise the cbSalesMan value is stored in the "salesMANid"
                            // Tag.
                            if (txtData.Text != "")
                            {
                                DataSet ds = new DataSet();
                                ValraTo.Masters.Employees emp = new ValraTo.Masters.Employees();
                                emp.EmployeeCode = txtData.Text;
                                ds = emp.getEmployeeDetailsByEmpCode();
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    dgvInventory.CurrentRow.Cells["personalIDNo"].Value = ds.Tables[0].Rows[0]["employeeName"].ToString();
                                    dgvInventory.CurrentRow.Cells["salesManName"].Tag = ds.Tables[0].Rows[0]["employeeMasterID"].ToString();
                                }
                                else
                                    dgvInventory.CurrentRow.Cells["salesMANid"].Tag = cbSalesMan.SelectedValue;
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            // This final move to the first writable column of the next row runs in
                            // both cases, so it replaces any FocusToNextColumn made just above.
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            break;

                    }
                    // After any Enter path that reaches this point, slab offers are checked when
                    // the setting is on. The row's product and unit must have at least one slab
                    // offer, quantitySlabFlag must be false, and the invoice must not be a
                    // consolidated order.
                    if (ZenbeVia.Settings.InventorySettings.EnableQtySlabOffer && new IxdeNex.Masters.Products().CheckProductQtySlabOffer(Convert.ToInt64(dgvInventory.CurrentRow.Cells["productMasterID"].Value),Convert.ToInt32(dgvInventory.CurrentRow.Cells["unitID"].Value)) > 0 && quantitySlabFlag == false && !IsConsoldateSO)
                    {
                        CheckQtySlabOffers(true, -1);
                    }

                }
            }
            catch (Exception Ex)
            {
            }
        }


        #endregion
    }
}
