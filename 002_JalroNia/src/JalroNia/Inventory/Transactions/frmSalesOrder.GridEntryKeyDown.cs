/*
 * Handles keystrokes in the txtData editor that sits over the current cell of the dgvInventory
 * grid, turning them into grid navigation, lookups and row edits. Arrow keys move between cells
 * unless the caret is still inside the text, and Down goes to the product search grid while the
 * batch panel is open. F, Q, Shift+F2 and Space act on the current column: they reset or refactor
 * the quantity, open an item search, or switch the row to the product's next unit and reprice it.
 * Return writes txtData into the current cell after column-specific work such as product lookup, a
 * stock shortage check or minimum sales price checks, then moves on. Most row edits end with
 * CalculateRowAmount so the row totals follow the new values.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CydaVo.Masters;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Each branch tests e.KeyCode, which carries no modifier bits, so F, Q and Space act with
        /// or without Shift or Ctrl held; Shift+F2 is the only branch that checks a modifier.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            // An exception anywhere below, such as a null cell value reaching ToString or Convert,
            // ends the handler at the catch, so the key has no further effect and the user sees no
            // message.
            try
            {
                // Right leaves the cell only when the caret is already at the end of the text;
                // otherwise the TextBox moves the caret as usual.
                if (e.KeyCode == Keys.Right)
                {
                    //move to next cell

                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        // Marking the key handled keeps the TextBox from also acting on the arrow
                        // after focus has moved to the next column.
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left mirrors Right: it leaves the cell only when the caret sits at position
                    // 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the product batch panel is showing, Down moves focus into the
                    // dgvProduct list so the user can arrow through the search results.
                    if (pnlProductBatches.Visible == true)
                    {
                        //focus the grid
                        dgvProduct.Focus();
                    }
                    else
                    {
                        // Without the panel, Down moves to the same column in the row below.
                        dgvInventory.FocusToLowerColumn();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    // Up has no caret or panel check and always moves to the cell above.
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    //hide the grid
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F)
                {
                    // F acts only in colTotalQty; in any other column the key passes through
                    // without action here.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "colTotalQty":
                            // The typed quantity moves into ColTotalQtyAfterFactor while
                            // colTotalQty and the editor are reset to "0"; for example, typing 12
                            // and then F leaves quantity 0 and after-factor quantity 12.
                            dgvInventory.CurrentRow.Cells["colTotalQty"].Value = "0";
                            dgvInventory.CurrentRow.Cells["ColTotalQtyAfterFactor"].Value = txtData.Text;
                            txtData.Text = "0";
                            dgvInventory.FocusToNextColumn();
                            // The parameterless CalculateRowAmount is used for the current row;
                            // the Q branch below calls the indexed overload for other rows.
                            CalculateRowAmount();
                            break;
                    }
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    //product item search
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "colBarcode":
                        case "colItemCode":
                            // The search form is given the editor and the current column name
                            // (barcode or item code) and is shown modally.
                            new Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            // Focus returns to txtData once the modal search closes, so the user
                            // can carry on typing or press Return in the same cell.
                            txtData.Focus();
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Q)
                {
                    //qty factor update
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "colTotalQty":
                            // The row index is read before the dialog opens because frmQtyFactors
                            // is handed the whole grid along with the editor and the current
                            // formatted quantity.
                            int iRowIndex = dgvInventory.CurrentRow.Index;
                            new frmQtyFactors(dgvInventory.CurrentRow.Cells["ColTotalQty"].FormattedValue.ToString(), txtData, dgvInventory).ShowDialog();
                            //recalculate the updated row amount only

                            if (iRowIndex == dgvInventory.FirstFreeRow)
                            {
                                // When the edited row is FirstFreeRow, the entry row, only the
                                // current row is recalculated.
                                CalculateRowAmount();
                            }
                            else
                            {
                                // Otherwise every row from iRowIndex up to but not including
                                // FirstFreeRow is recalculated; for example, iRowIndex 2 and
                                // FirstFreeRow 5 recalculates rows 2, 3 and 4.
                                for (int i = iRowIndex; i < dgvInventory.FirstFreeRow; i++)
                                {
                                    CalculateRowAmount(i);
                                }
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    //show the product units
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "colTotalQty":
                            // Loading the row's batch and current unit into cbProductUnits lets it
                            // report NextUnitID, the unit that Space switches to.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ColProductBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["ColUnitID"].Value.ToString());
                            int iNextUnit = cbProductUnits.NextUnitID;
                            int iCurrentUnit = Convert.ToInt32(dgvInventory.CurrentRow.Cells["ColUnitID"].Value.ToString());
                            // When NextUnitID equals the current unit, nothing on the row changes
                            // and no recalculation runs.
                            if (iCurrentUnit == iNextUnit)
                            {
                            }
                            else
                            {
                                // The unit ID is set on the combo first so that the UnitName and
                                // price properties read below belong to the new unit.
                                cbProductUnits.UnitID = iNextUnit;
                                dgvInventory.CurrentRow.Cells["ColUnitID"].Value = iNextUnit;
                                // colProductBatch is given the unit name, and the sales, purchase
                                // and MSP prices are taken from cbProductUnits for that unit.
                                dgvInventory.CurrentRow.Cells["colProductBatch"].Value = cbProductUnits.UnitName;
                                dgvInventory.CurrentRow.Cells["colSalesPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                // ColSalesReturnRate starts equal to the new sales price and is
                                // overwritten again by the sales order steps below.
                                dgvInventory.CurrentRow.Cells["ColSalesReturnRate"].Value = dgvInventory.CurrentRow.Cells["colSalesPrice"].Value;
                                dgvInventory.CurrentRow.Cells["colPurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                dgvInventory.CurrentRow.Cells["colMSP"].Value = cbProductUnits.GetProductStandardUnitMSP;

                                // Sales orders refine the price further, while purchase orders
                                // only refresh their rate columns.
                                if (VOUCHERTYPE == InventoryVoucherType.SalesOrder)
                                {
                                    double dSalesPrice = 0;
                                    double dDiscount = 0;
                                    // The price category price for the batch, the selected
                                    // category and the new unit is tried first.
                                    dSalesPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ColProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ColUnitID"].Value));
                                    if (dSalesPrice != 0)
                                    {
                                        // A nonzero category price replaces both the sales price
                                        // and the return rate, and also brings the category
                                        // discount into colDiscount.
                                        dgvInventory.CurrentRow.Cells["colSalesPrice"].Value = dSalesPrice;
                                        dgvInventory.CurrentRow.Cells["ColSalesReturnRate"].Value = dSalesPrice;
                                        dDiscount = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ColProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ColUnitID"].Value));
                                        dgvInventory.CurrentRow.Cells["colDiscount"].Value = dDiscount;
                                    }
                                    else
                                    {
                                        double dSP = 0;
                                        // Without a category price, the unit-specific price is
                                        // used only when it is positive; zero or less keeps the
                                        // price taken from cbProductUnits.
                                        dSP = new Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ColProductBatchID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ColUnitID"].Value));
                                        if (dSP > 0)
                                        {
                                            dgvInventory.CurrentRow.Cells["colSalesPrice"].Value = dSP;
                                            dgvInventory.CurrentRow.Cells["ColSalesReturnRate"].Value = dSP;
                                        }
                                    }
                                    //check for customer last rate setting
                                    bool bIsSalesRateCalculated = false;
                                    double dTaxPercentage = 0;
                                    double dTransactionRate = 0;
                                    // The row's GST percentage drives both the tax gross-up of a
                                    // last rate and the before-tax conversion below.
                                    dTaxPercentage = Convert.ToDouble(dgvInventory.CurrentRow.Cells["GSTPercentage"].Value.ToString());
                                    // The customer's last rate is used only when the setting is on
                                    // and the selected party is not the default customer ledger.
                                    if (InventorySettings.LoadCustomerLastRate == true && Convert.ToInt64(cbParty.SelectedValue) != AccountsSettings.DefaultCustomerLedgerID)
                                    {
                                        //condition only for customer
                                        if (new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) == false && new AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)) == false)
                                        {
                                            // Cash-in-hand and bank ledgers are excluded, so the
                                            // last-rate lookup runs only for an actual customer
                                            // party.
                                            double dPartyLastRate = 0;
                                            dPartyLastRate = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["ColProductBatchID"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["ColUnitID"].Value.ToString());
                                            if (General.Val(dPartyLastRate) > 0)
                                            {
                                                // The last rate goes into colMRPRate when that
                                                // column is visible, and into colSalesPrice
                                                // otherwise.
                                                if (dgvInventory.Columns["colMRPRate"].Visible == true)
                                                {
                                                    dgvInventory.CurrentRow.Cells["colMRPRate"].Value = dPartyLastRate;
                                                }
                                                else
                                                {
                                                    dgvInventory.CurrentRow.Cells["colSalesPrice"].Value = dPartyLastRate;
                                                }
                                                // The return rate is the last rate grossed up by
                                                // tax; for example, a last rate of 100 at 5% gives
                                                // General.Round(100 × 1.05) = 105.
                                                dgvInventory.CurrentRow.Cells["ColSalesReturnRate"].Value = General.Round(dPartyLastRate * (1 + ((dTaxPercentage) / 100)));
                                                // The flag keeps the before-tax conversion below
                                                // from running on a rate that came from the
                                                // customer's history.
                                                bIsSalesRateCalculated = true;
                                            }
                                        }
                                    }

                                    // When rates are shown before tax, colSalesPrice becomes
                                    // ColSalesReturnRate with the tax taken out; for example, 118
                                    // at 18% gives 118 / 1.18 = 100, formatted by
                                    // General.GetFormattedValue.
                                    if (dTaxPercentage > 0 && chkShowRateBeforeTax.Checked == true && bIsSalesRateCalculated == false)
                                    {
                                        dTransactionRate = Convert.ToDouble(dgvInventory.CurrentRow.Cells["ColSalesReturnRate"].Value.ToString()) / (1 + ((dTaxPercentage) / 100));
                                        dgvInventory.CurrentRow.Cells["colSalesPrice"].Value = General.GetFormattedValue(dTransactionRate);
                                    }
                                }
                                else if (VOUCHERTYPE == InventoryVoucherType.PurchaseOrder)
                                {
                                    // Purchase orders take their purchase return rate, sales rate
                                    // and MSP straight from cbProductUnits for the new unit.
                                    dgvInventory.CurrentRow.Cells["ColPurchaseReturnRate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                    dgvInventory.CurrentRow.Cells["ColSalesRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                    dgvInventory.CurrentRow.Cells["colMSP"].Value = cbProductUnits.GetProductStandardUnitMSP;
                                }
                                // Totals are recalculated only when the unit actually changed.
                                CalculateRowAmount();
                            }

                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // On Return, the name of the current column decides how the editor's text is
                    // committed.
                    string s = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

                    switch (s)
                    {
                        case "colItemCode":
                            // The typed code is stored in the cell before the lookup; an empty
                            // code skips the lookup and just moves to the next column.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                // The item code column calls LoadProductDetailsByAutoBarcode with
                                // its default argument, while the barcode column below passes
                                // false.
                                LoadProductDetailsByAutoBarcode();
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            // Return is marked handled here so the TextBox does not also process
                            // it.
                            e.Handled = true;
                            break;

                        case "colBarcode":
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
                            break;

                        case "colProduct":
                            // With the popup setting on and some non-blank text, product search
                            // goes to the popup window keyed on colSearchItemName; otherwise the
                            // inline dgvProduct list is used.
                            if (InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("colSearchItemName");
                            }
                            else
                            {
                                if (dgvProduct.Visible == true)
                                {
                                    if (dgvProduct.Rows.Count > 0)
                                    {
                                        Int64 lProductID = 0;
                                        string sGridItemName;
                                        int iRowIndex = 0;
                                        // If the product list has no current row, Return takes the
                                        // first row, so it picks the top match.
                                        if (dgvProduct.CurrentRow == null)
                                        {
                                            iRowIndex = 0;
                                        }
                                        else
                                        {
                                            iRowIndex = dgvProduct.CurrentRow.Index;
                                        }

                                        // The chosen item name fills the editor and colProduct,
                                        // and its product ID is stored in colProductID and used to
                                        // load that product's batches.
                                        sGridItemName = dgvProduct.Rows[iRowIndex].Cells["colSearchItemName"].Value.ToString();
                                        txtData.Text = sGridItemName;
                                        dgvInventory.CurrentRow.Cells["colProduct"].Value = dgvProduct.Rows[iRowIndex].Cells["colSearchItemName"].Value;
                                        dgvInventory.CurrentRow.Cells["colProductID"].Value = dgvProduct.Rows[iRowIndex].Cells["colProductID"].Value;
                                        lProductID = Convert.ToInt64(dgvProduct.Rows[iRowIndex].Cells["colProductID"].Value);

                                        // LoadProductBatchGrid fills dgvProductBatches for the
                                        // product, and colProduct is written again afterwards so
                                        // the cell holds the chosen name after the load.
                                        LoadProductBatchGrid(lProductID);
                                        dgvInventory.CurrentRow.Cells["colProduct"].Value = sGridItemName;

                                        // When the product has batches, the batch panel and grid
                                        // are shown and focused and the product list is hidden;
                                        // with none, focus stays in the editor.
                                        if (dgvProductBatches.Rows.Count > 0)
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            dgvProductBatches.Focus();
                                            dgvProduct.Visible = false;
                                        }

                                        // SuppressKeyPress keeps the Return from also reaching the
                                        // TextBox as a key press once a product has been chosen.
                                        e.SuppressKeyPress = true;
                                    }
                                    // Return is marked handled whenever the product list is
                                    // visible, even when it has no rows.
                                    e.Handled = true;
                                }
                            }
                            break;

                        case "colTotalQty":
                            // The stock check runs only when chkBlockNonStockItems is ticked; in
                            // Yes mode a shortage stops the commit, while in the confirmation mode
                            // it only shows a message.
                            if (InventorySettings.ShowNegativeStockWarning == DefaultBooleanString.Yes.ToString() && chkBlockNonStockItems.Checked == true)
                            {
                                double dTotalDemandQty = 0;
                                double dRowOriginalQty = 0;

                                // Demand is the typed quantity minus the quantity held in the
                                // cell's Tag, converted by the unit factor; for example, typed 5,
                                // Tag 2 and factor 12 gives (5 − 2) × 12 = 36, which is compared
                                // with colQtyInHand.
                                dTotalDemandQty = General.Val(txtData.Text);

                                dRowOriginalQty = General.Val(dgvInventory.CurrentRow.Cells["colTotalQty"].Tag);
                                dTotalDemandQty = dTotalDemandQty - dRowOriginalQty;

                                double dQtyFactor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ColProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ColUnitID"].Value.ToString()));

                                dTotalDemandQty = dTotalDemandQty * dQtyFactor;

                                if (dTotalDemandQty > General.Val(dgvInventory.CurrentRow.Cells["colQtyInHand"].FormattedValue))
                                {
                                    // The message shows the quantity in hand and the shortfall,
                                    // which is demand minus quantity in hand formatted with the
                                    // numeric format.
                                    General.ShowMessageBox("Qty Short Wrn:" + dgvInventory.CurrentRow.Cells["ColQtyInHand"].FormattedValue.ToString() + "\r\nShort: " + (dTotalDemandQty - General.Val(dgvInventory.CurrentRow.Cells["ColQtyInHand"].FormattedValue)).ToString(General.GetNumericFormat()), DefaultBooleanString.Yes.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                    // Returning here leaves the cell unchanged and focus in the
                                    // editor, so the user must enter a smaller quantity.
                                    return;
                                }
                            }
                            else if (InventorySettings.ShowNegativeStockWarning == DefaultBooleanString.ConfirmatioMessge.ToString() && chkBlockNonStockItems.Checked == true)
                            {
                                // The confirmation mode uses the same demand calculation but falls
                                // through after the message, so the quantity is still committed.
                                double dTotalDemandQty = 0;
                                double dRowOriginalQty = 0;

                                dTotalDemandQty = General.Val(txtData.Text);

                                dRowOriginalQty = General.Val(dgvInventory.CurrentRow.Cells["colTotalQty"].Tag);
                                dTotalDemandQty = dTotalDemandQty - dRowOriginalQty;

                                double dQtyFactor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ColProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ColUnitID"].Value.ToString()));

                                dTotalDemandQty = dTotalDemandQty * dQtyFactor;
                                if (dTotalDemandQty > General.Val(dgvInventory.CurrentRow.Cells["colQtyInHand"].FormattedValue))
                                {
                                    General.ShowMessageBox("Qty Short Wrn:" + dgvInventory.CurrentRow.Cells["colQtyInHand"].FormattedValue.ToString() + "\r\nShort: " + (dTotalDemandQty - General.Val(dgvInventory.CurrentRow.Cells["colQtyInHand"].FormattedValue)).ToString(General.GetNumericFormat()), "Store Qty Short", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                }
                            }

                            // The quantity is stored as text in the currency format, and focus
                            // then moves to the next column.
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;

                        case "colSalesPrice":
                            //check for minimium level
                            if (VOUCHERTYPE == InventoryVoucherType.SalesOrder || VOUCHERTYPE == InventoryVoucherType.SalesReturn)
                            {
                                // Price checks apply only to sales orders and sales returns; other
                                // voucher types move straight on.
                                if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == DefaultBooleanString.Yes.ToString().ToUpper() && General.Val(dgvInventory.CurrentRow.Cells["colMSP"].Value) > 0)
                                {
                                    //check for the miniumum
                                    double dQtyFactor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ColProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ColUnitID"].Value.ToString()));
                                    // A price below colMSP asks Yes/No with No as the default
                                    // button; answering No keeps the editor visible and selected
                                    // and ends the handler.
                                    if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["colMSP"].Value))
                                        if (General.ShowMessageBox("Below Minium Sales Price. Proceed Anyway?", System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                        {
                                            txtData.Select();
                                            txtData.Visible = true;
                                            return;
                                        }
                                }
                                // This check compares the typed price with the purchase price, and
                                // only when ColSalesPrice holds zero and a purchase price is
                                // present.
                                if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == DefaultBooleanString.Yes.ToString() && General.Val(dgvInventory.CurrentRow.Cells["colPurchasePrice"].Value) > 0 && General.Val(dgvInventory.CurrentRow.Cells["ColSalesPrice"].Value) == 0)
                                {
                                    //check for the miniumum
                                    double dQtyFactor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ColProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ColUnitID"].Value.ToString()));

                                    if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["colPurchasePrice"].Value))
                                        if (General.ShowMessageBox("Below Minium Sales Price (Facora Changed). Proceed Anyway?", System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                        {
                                            txtData.Select();
                                            txtData.Visible = true;
                                            return;
                                        }
                                }
                                // In WhenFactorChanged mode, a price below colMSP shows an OK-only
                                // message and always returns, so it cannot be passed by
                                // confirming.
                                if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == DefaultBooleanString.WhenFactorChanged.ToString())
                                {
                                    if (General.Val(dgvInventory.CurrentRow.Cells["colMSP"].Value) > 0)
                                    {
                                        double dQtyFactor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ColProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ColUnitID"].Value.ToString()));
                                        double dMinSalesRate = General.Val(dgvInventory.CurrentRow.Cells["colMSP"].Value);
                                        double dMRP = General.Val(dgvInventory.CurrentRow.Cells["colTotalQty"].FormattedValue);
                                        double dMinSalesRateAfterFactor = General.Val(dgvInventory.CurrentRow.Cells["colPurchasePrice"].Value);

                                        if (General.Val(txtData.Text) < dMinSalesRate)
                                        {
                                            General.ShowMessageBox("Below Min. Sales Price. Proceed Anyway?", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                                            txtData.Select();
                                            txtData.Visible = true;
                                            return;
                                        }
                                    }
                                }
                                // The same mode falls back to comparing with the purchase price
                                // when the row has no MSP, again returning after the message.
                                if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == DefaultBooleanString.WhenFactorChanged.ToString() && General.Val(dgvInventory.CurrentRow.Cells["colPurchasePrice"].Value) > 0 && General.Val(dgvInventory.CurrentRow.Cells["colMSP"].Value) == 0)
                                {
                                    if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["colPurchasePrice"].Value))
                                    {
                                        General.ShowMessageBox("Below Min. Sales Price (Factor Changed). Proceed Anyway?", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                                }
                            }
                            // An accepted price moves focus on, and suppressing the key press
                            // keeps Return from reaching the TextBox.
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;

                        case "colFree":
                        case "ColSalesRate":
                        case "ColSalesReturnRate":
                            int iNextCol;
                            // These columns only navigate: GetNextVisibleColumn with "R" gives the
                            // next visible column to the right of the current one, or -1 when
                            // there is none.
                            iNextCol = dgvInventory.GetNextVisibleColumn("R", dgvInventory.CurrentCell.ColumnIndex);
                            if (iNextCol != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[iNextCol, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                // At the last visible column, Return wraps to the first writable
                                // column of the next row; if there is no next row, the indexer
                                // throws and the catch ends the handler.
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
