/*
 * Turns keystrokes typed into the floating editor box over the inventory grid into grid
 * navigation, helper dialogs and committed cell values for a delivery challan. Arrow keys move the
 * edit position between grid cells, and leave the box sideways only when the caret is already at
 * the matching end of the text. Letter and function keys open quantity, item-search and substitute
 * dialogs or cycle the row's unit and price category. Return commits the editor text into the
 * current column with lookups, stock checks and rate warnings. Most branches that change prices or
 * quantities finish with CalculateRowAmount, and one outer catch ends the handler quietly on any
 * exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
   public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Each key is tested in order and only the first matching branch runs. The letter keys F,
        /// Q, M and S act only in particular columns. In any other column they are not marked
        /// handled, so the text box still receives them as typed characters. Cells are read by
        /// column name, and DataGridView column-name lookup ignores case, so "itemID" and "ItemID"
        /// refer to the same column.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            // This try covers the whole dispatch. When a lookup, conversion or dialog throws, the
            // matching catch discards the exception, and any cells already written before the
            // failure keep their new values.
            try
            {
                // Right arrow leaves the box only when the caret sits after the last character.
                // With text "12" and the caret at 2, focus moves to the next column. With the
                // caret at 1, the arrow just moves the caret inside the text.
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        // Handled is set only after the grid moves. This stops the text box from
                        // also moving its caret for the same keystroke.
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }

                else if (e.KeyCode == Keys.Left)
                {
                    // Left arrow mirrors the Right arrow branch and leaves the box only when the
                    // caret is at position 0, which includes the case of an empty editor.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }

                else if (e.KeyCode == Keys.Down)
                {
                    // While the product batch panel is open, Down hands focus to the product list
                    // so the user can arrow through it. Otherwise Down moves the edit position one
                    // row down in the same column.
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
                    // Up always moves up in the grid, even when the batch panel is visible. Unlike
                    // Down, it has no panel check.
                    dgvInventory.FocusToUpperColumn();
                }

                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape only hides the batch panel. The grid row and the editor text stay as
                    // they are.
                    pnlProductBatches.Visible = false;
                }

                else if (e.KeyCode == Keys.F)
                {
                    // F acts only while the current column is Qty. In every other column the
                    // switch matches nothing and the key falls through as an ordinary character.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Qty":
                            {
                                // The Qty cell and the editor are emptied together so the grid and
                                // the box agree. Then the edit moves on and the current row is
                                // recalculated, using -1 as every other branch here does after
                                // changing the current row.
                                if (dgvInventory.Columns["Qty"].Visible)
                                {
                                    dgvInventory.CurrentRow.Cells["Qty"].Value = "";
                                    dgvInventory.CurrentRow.Cells["Qty"].Value = "";
                                    txtData.Text = "";
                                    dgvInventory.FocusToNextColumn();
                                    CalculateRowAmount(-1);
                                }

                                break;
                            }
                    }
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    // Shift+F2 is checked before the plain letter keys. It opens the item search
                    // only in the Item or ItemCode column, and the nested catch keeps a failing
                    // search dialog from reaching the outer handler.
                    try
                    {
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Item" ||
                            dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ItemCode")
                        {
                            // The search form receives the editor box and the current column name,
                            // so it can put the chosen item into the box in the form that column
                            // expects. ShowDialog blocks until that form closes.
                            new JalroNia.Inventory.Masters.frmItemListSearch(txtData,
                                dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            // Focus returns to the editor after the modal dialog so typing can go
                            // on in the same cell.
                            txtData.Focus();
                        }
                    }
                    catch (Exception) { }
                }

                else if (e.KeyCode == Keys.Q)
                {
                    // Q opens the quantity-factor dialog from the Qty column. The row index is
                    // captured before the dialog opens because the dialog receives the whole grid.
                    int rowIndex;
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Qty":
                            {
                                rowIndex = dgvInventory.CurrentRow.Index;
                                // The dialog gets the current Qty as formatted text, the editor
                                // box and the grid, so it can write results back into any of them.
                                new frmQtyFactors(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString(), txtData, dgvInventory).ShowDialog();
                                // If the starting row is not the first free row, every row from it
                                // up to, but not including, FirstFreeRow is recalculated. For
                                // example, start row 2 with FirstFreeRow 5 recalculates rows 2, 3
                                // and 4. If the start row is the first free row, only the current
                                // row is recalculated.
                                if (!(rowIndex == dgvInventory.FirstFreeRow))
                                {
                                    for (int i = rowIndex; i < dgvInventory.FirstFreeRow; i++)
                                        CalculateRowAmount(i);
                                }
                                else
                                    CalculateRowAmount(-1);
                                break;
                            }
                    }
                }

                    else if (e.KeyCode == Keys.M)
                    {
                        // M follows the same steps as Q but opens the other quantity-factor
                        // dialog. The row index is still taken before the dialog opens, and the
                        // same recalculation range applies afterwards.
                        int rowIndex;
                        switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                        {
                            case "Qty":
                                {
                                    rowIndex = dgvInventory.CurrentRow.Index;
                                    new frmMannQtyFactor(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString(), txtData, dgvInventory).ShowDialog();
                                    // The range rule matches the Q branch. Starting at row 0 with
                                    // FirstFreeRow 3 recalculates rows 0 to 2, and starting on the
                                    // first free row recalculates the current row only.
                                    if (!(rowIndex == dgvInventory.FirstFreeRow))
                                    {
                                        for (int i = rowIndex; i < dgvInventory.FirstFreeRow; i++)
                                            CalculateRowAmount(i);
                                    }
                                    else
                                        CalculateRowAmount(-1);

                                    break;
                                }
                        }
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        // S opens the substitute-item dialog, but only from the Item column.
                        switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                        {
                            case "Item":
                                {
                                    int rowIndex = dgvInventory.CurrentRow.Index;
                                    // The item id is parsed from the ItemID cell's formatted text
                                    // and the warehouse from the combo's selected value. An empty
                                    // or non-numeric id makes Convert throw, and the outer catch
                                    // then ends the handler without opening the dialog.
                                    new frmSubstituteItem(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ItemID"]. FormattedValue.ToString()), Convert.ToInt32(cbWarehouse.SelectedValue), dgvInventory, this).ShowDialog();
                                    break;
                                }
                        }
                    }
                    else if (e.KeyCode == Keys.Space)
                    {
                        // Space cycles the row's unit in the Item column and re-prices the row. In
                        // the BatchNo column it instead cycles the price category.
                        switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                        {
                            case "Item":
                                {
                                    // The unit combo is first pointed at the row's batch and
                                    // current unit, so that its NextUnitID and price getters
                                    // describe this row's product.
                                    cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                                    cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                                    int nextUnitID = cbProductUnits.NextUnitID;
                                    // When the next unit equals the current one, the row is left
                                    // alone and no recalculation runs.
                                    if (Convert.ToInt32((dgvInventory.CurrentRow.Cells["UnitID"]).Value.ToString()) != nextUnitID)
                                    {
                                        // UnitID is switched on the combo before its price getters
                                        // are read. This means UnitName and the standard prices
                                        // returned belong to the new unit.
                                        cbProductUnits.UnitID = nextUnitID;
                                        dgvInventory.CurrentRow.Cells["UnitID"].Value = nextUnitID;
                                        dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                                        dgvInventory.CurrentRow.Cells["UnitSalesPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                        // SalesRate starts as the new unit's standard sales price.
                                        // The price-category and last-rate steps below may
                                        // override it.
                                        dgvInventory.CurrentRow.Cells["SalesRate"].Value = dgvInventory.CurrentRow.Cells["UnitSalesPrice"].Value;
                                        dgvInventory.CurrentRow.Cells["UnitPurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                        dgvInventory.CurrentRow.Cells["UnitMSP"].Value = cbProductUnits.GetProductStandardUnitMSP;
                                        // The quantity per unit is looked up for the new unit and
                                        // stored as text in the UnitQty cell.
                                        double unitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ItemID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                        dgvInventory.CurrentRow.Cells["UnitQty"].Value = unitQty.ToString();
                                        // Only for this database id does Rate also take the
                                        // standard unit sales price at this stage.
                                        if (ZenbeVia.General.DBID_VALUE == "921")
                                            dgvInventory.CurrentRow.Cells["Rate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                        // The three price-category lookups use the new UnitID
                                        // already written to the row and the currently selected
                                        // price category. A result of zero means no category price
                                        // exists.
                                        double salesPrice=0, purchasePrice=0, mspPrice=0;
                                        salesPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ItemID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["unitID"].Value));
                                        purchasePrice = new IxdeNex.Masters.Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["itemID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                        mspPrice = new IxdeNex.Masters.Products().GetProductPriceCategoryMSPSalePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["itemID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["unitID"].Value));
                                        bool lastRateLoaded = false; double taxPercent = 0, rateBeforeTax = 0;
                                        // A non-zero category sales price overrides both SalesRate
                                        // and Rate. The category MRP is then fetched and written
                                        // only if it is also non-zero.
                                        if (salesPrice != 0)
                                        {
                                            dgvInventory.CurrentRow.Cells["SalesRate"].Value = salesPrice;
                                            dgvInventory.CurrentRow.Cells["Rate"].Value = salesPrice;
                                            if (ZenbeVia.General.DBID_VALUE == "921") dgvInventory.CurrentRow.Cells["MRP"].Value = salesPrice;
                                            double categoryMrp = new IxdeNex.Masters.Products().GetProductPriceCategoryMRP(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ItemID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                            if (categoryMrp != 0) dgvInventory.CurrentRow.Cells["mrp"].Value = categoryMrp;
                                        }
                                        else
                                        {
                                            // Without a category price, the product's price for
                                            // another unit is tried. It is used only when
                                            // positive, so a zero or negative result leaves the
                                            // standard prices in place.
                                            double otherUnitPrice = 0;
                                            otherUnitPrice = new IxdeNex.Masters.Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ItemID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                            if (otherUnitPrice > 0)
                                            {
                                                dgvInventory.CurrentRow.Cells["SalesRate"].Value = otherUnitPrice;
                                                dgvInventory.CurrentRow.Cells["Rate"].Value = otherUnitPrice;
                                                if (ZenbeVia.General.DBID_VALUE == "921") dgvInventory.CurrentRow.Cells["MRP"].Value = otherUnitPrice;
                                            }
                                        }
                                        // Purchase and MSP category prices overwrite the row only
                                        // when non-zero. The MSP value is stored in the MST
                                        // column.
                                        if (purchasePrice != 0)
                                        {
                                            dgvInventory.CurrentRow.Cells["PurchaseRate"].Value = purchasePrice;
                                        }
                                        if (mspPrice != 0)
                                        {
                                            dgvInventory.CurrentRow.Cells["MST"].Value = mspPrice;
                                        }

                                        // customer last sales rate
                                        lastRateLoaded = false;
                                        // The tax rate is parsed with a leading "0" so that an
                                        // empty cell gives 0. For example, "" becomes "0", which
                                        // is 0, and "5" becomes "05", which is 5.
                                        taxPercent = 0;
                                        rateBeforeTax = 0;
                                        taxPercent = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["TaxRate"].Value.ToString());
                                        // In the global build with a form type set, the tax cell's
                                        // value replaces the TaxRate figure. The percentage
                                        // amount, freight, special discount and other charges are
                                        // then added to it. For example, 5 + 2 + 0 + 1 + 0 gives
                                        // taxPercent 8.
                                        if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
                                        {
                                            taxPercent = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["tax"].Value.ToString());
                                            taxPercent += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["percentageAmount"].Value.ToString());
                                            taxPercent += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Freight"].Value.ToString());
                                            taxPercent += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SpecialDiscount"].Value.ToString());
                                            taxPercent += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["OtherCharges"].Value.ToString());
                                        }
                                        // The customer's last sales rate is loaded only when that
                                        // setting is on and the selected party is not the default
                                        // customer ledger.
                                        if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
                                        {
                                            if (Convert.ToInt64(cbParty.SelectedValue) != ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID)
                                            {
                                                double lastSalesRate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["ItemID"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                                                // A positive last rate goes into TaxRate when that
                                                // column is shown, and into SalesRate otherwise.
                                                // Rate becomes that figure grossed up by taxPercent.
                                                // For example, 100 at 8 percent gives 108, rounded
                                                // by General.Round.
                                                if (ZenbeVia.General.Val((object)lastSalesRate) > 0)
                                                {
                                                    if (dgvInventory.Columns["TaxRate"].Visible)
                                                    {
                                                        dgvInventory.CurrentRow.Cells["TaxRate"].Value = lastSalesRate;
                                                    }
                                                    else
                                                    {
                                                        dgvInventory.CurrentRow.Cells["SalesRate"].Value = lastSalesRate;
                                                    }
                                                    dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.Round((lastSalesRate * (1 + taxPercent / 100)));
                                                    lastRateLoaded = true;
                                                }
                                            }
                                        }
                                        // When no last rate was loaded and rates are shown before
                                        // tax, SalesRate is derived from Rate by removing the tax.
                                        // For example, Rate 108 with taxPercent 8 gives 108 / 1.08
                                        // = 100. A tax of 0 skips this step.
                                        if (taxPercent > 0 && chkShowRateBeforeTax.Checked && lastRateLoaded == false)
                                        {
                                            rateBeforeTax = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Rate"].Value.ToString()) / (1 + (taxPercent / 100));
                                            dgvInventory.CurrentRow.Cells["SalesRate"].Value = ZenbeVia.General.GetFormattedValue(rateBeforeTax);
                                        }
                                        // For stock transfers to a branch at cost, UnitSalesPrice
                                        // is set to the unit purchase price. This runs after all
                                        // the sales-price steps above.
                                        if(FORMTYPE == "STOCKTRANSFERTOBRANCH" && ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch)
                                        {
                                            dgvInventory.CurrentRow.Cells["UnitSalesPrice"].Value = dgvInventory.CurrentRow.Cells["UnitPurchasePrice"].Value;
                                        }



                                        // The current row's totals are recalculated once, after
                                        // every price cell for the new unit has been set.
                                        CalculateRowAmount(-1);
                                    }
                                    break;
                                }
                            case "BatchNo":
                                {
                                    // For this database id, Space in the BatchNo column does
                                    // nothing.
                                    if (ZenbeVia.General.DBID_VALUE != "435")
                                    {
                                        cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                                        cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());

                                        // The price category moves to the next entry and wraps
                                        // from the last entry back to the first. With three
                                        // categories, index 2 becomes 0 and index 0 becomes 1. An
                                        // unselected combo at -1 becomes 0.
                                        int priceCategoryIndex = 0;
                                        priceCategoryIndex = cbPriceCategory.SelectedIndex;
                                        if (priceCategoryIndex == cbPriceCategory.Items.Count - 1)
                                        {
                                            priceCategoryIndex = 0;
                                        }
                                        else
                                        {
                                            priceCategoryIndex++;
                                        }
                                        // Setting SelectedIndex before the lookup matters, because
                                        // the category sales price below reads the newly selected
                                        // value.
                                        cbPriceCategory.SelectedIndex = priceCategoryIndex;
                                        // Standard sales and purchase prices are written first. A
                                        // non-zero sales price for the new category then replaces
                                        // SalesRate, while PurchaseRate keeps the standard value.
                                        dgvInventory.CurrentRow.Cells["SalesRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                        dgvInventory.CurrentRow.Cells["PurchaseRate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;

                                                var salesPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ItemID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                        if (salesPrice != 0)
                                        {
                                            dgvInventory.CurrentRow.Cells["SalesRate"].Value = salesPrice;
                                        }

                                        // The editor is refilled with the row's batch number so
                                        // the box still shows the cell's content after re-pricing.
                                        txtData.Text = dgvInventory.CurrentRow.Cells["BatchNo"].Value.ToString();
                                        CalculateRowAmount(-1);
                                    }

                                    break;
                                }
                        }
                    }

                    else if (e.KeyCode == Keys.Return)
                    {
                        // Return commits the editor according to the current column's name.
                        // Columns with no case here leave the key unhandled.
                        switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                        {
                            case "ItemDescription":
                                {
                                    // With popup search on, a non-blank description opens the
                                    // product search popup, and blank text leaves the edit where
                                    // it is. With popup search off, Return simply moves to the
                                    // next column.
                                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                                    {
                                        if (txtData.Text.Trim() != "")
                                        {
                                            ShowProductSearchPopupWindow("ItemDescription");
                                        }
                                    }
                                    else
                                    {
                                        dgvInventory.FocusToNextColumn();
                                    }

                                }
                                break;
                            case "Item":
                                {
                                    // The typed code is stored in the cell before the lookup so
                                    // the product loader can read it from the grid.
                                    dgvInventory.CurrentCell.Value = txtData.Text;
                                    if (txtData.Text != "")
                                    {
                                        // The cell position is recorded before loading because
                                        // LoadProductDetailsByAutoBarcode can move the current
                                        // cell.
                                        int columnIndex = dgvInventory.CurrentCell.ColumnIndex, rowIndex = dgvInventory.CurrentCell.RowIndex; bool focusMoved = true;
                                        try
                                        {
                                            LoadProductDetailsByAutoBarcode(true);

                                            if (columnIndex == dgvInventory.CurrentCell.ColumnIndex && rowIndex == dgvInventory.CurrentCell.RowIndex)
                                            {
                                                focusMoved = false;
                                            }

                                            // After loading, the row's ItemID is used to count the
                                            // product's flavors for the current branch through a
                                            // stored procedure.
                                            long productId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["itemID"].FormattedValue);
                                            int flavorCounts = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PSP_SEL_GetProductFlavors_Count",
                                               new object[,] { { "P_ProductID", productId }, { "P_ProductBranchID", ZenbeVia.General.BRANCHID } }));
                                            // The flavor picker is built only when flavors exist
                                            // and the database id differs from this one. It is
                                            // shown only when its own flavor grid has rows. The
                                            // grid is passed by ref and frmObj is given this form
                                            // so the picker can write back into the row.
                                            if (flavorCounts > 0)
                                            {
                                                if (ZenbeVia.General.DBID_VALUE != "773")
                                                {
                                                    string dscription = dgvInventory.CurrentRow.Cells["ItemDescription"].FormattedValue.ToString();
                                                    Inventory.Masters.frmSelectFlavor obj = new Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["itemID"].FormattedValue), dscription, true);
                                                    if (obj.dgvPSFlavor.Rows.Count > 0)
                                                    {
                                                        obj.frmObj = this;
                                                        obj.ShowDialog();
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            // A failure during the lookup returns before Handled
                                            // is set, so the Return key still reaches the text
                                            // box.
                                            focusMoved = false;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // An empty code commits the empty value and just moves to
                                        // the next column without any lookup.
                                        dgvInventory.FocusToNextColumn();
                                    }
                                    // Both flags are set so the Return neither reaches the text
                                    // box as a key press nor triggers any other default handling.
                                    e.Handled = true;
                                    e.SuppressKeyPress = true;
                                }
                                break;
                            case "ItemCode":
                                {
                                    // ItemCode works like Item but calls the loader with false and
                                    // has no inner try, so a failure here ends the whole handler
                                    // through the outer catch. Only Handled is set afterwards, not
                                    // SuppressKeyPress.
                                    dgvInventory.CurrentCell.Value = txtData.Text;
                                    if (txtData.Text != "")
                                    {
                                        LoadProductDetailsByAutoBarcode(false);

                                        // As with Item, the flavor count is taken from the ItemID
                                        // the loader has just placed in the row.
                                        long productId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["itemID"].FormattedValue);
                                        int flavorCounts = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PSP_SEL_GetProductFlavors_Count",
                                                new object[,] { { "P_ProductID", productId }, { "P_ProductBranchID", ZenbeVia.General.BRANCHID } }));
                                        if (flavorCounts > 0)
                                        {
                                            if (ZenbeVia.General.DBID_VALUE != "773")
                                            {
                                                string dscription = dgvInventory.CurrentRow.Cells["itemDescription"].FormattedValue.ToString();
                                                Inventory.Masters.frmSelectFlavor obj = new Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["itemID"].FormattedValue), dscription, true);
                                                if (obj.dgvPSFlavor.Rows.Count > 0)
                                                {
                                                    obj.frmObj = this;
                                                    obj.ShowDialog();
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
                            case "ItemDesc":
                                {
                                    // With popup search on and non-blank text, the popup opens
                                    // with the "Group" mode and the break leaves the switch at
                                    // once, skipping the product list handling.
                                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                                    {
                                        ShowProductSearchPopupWindow("Group");
                                        break;
                                    }
                                    // Without the popup, Return picks from the product list, but
                                    // only while that list is visible. When the list is hidden the
                                    // key is left unhandled.
                                    if (dgvProduct.Visible)
                                    {
                                        if (dgvProduct.Rows.Count > 0)
                                        {
                                            long productId = 0;
                                            string productName;
                                            int productRow = 0;
                                            // If the list has no current row, the first product is
                                            // used. Otherwise the highlighted row is used.
                                            if (dgvProduct.CurrentRow == null)
                                            {
                                                productRow = 0;
                                            }
                                            else
                                            {
                                                productRow = dgvProduct.CurrentRow.Index;
                                            }
                                            // The chosen product's name fills both the editor and
                                            // ItemDescription. Its code goes to Item and its auto
                                            // barcode to ItemCode.
                                            productName = dgvProduct.Rows[productRow].Cells["productName"].Value.ToString();
                                            txtData.Text = productName;

                                            dgvInventory.CurrentRow.Cells["Item"].Value = dgvProduct.Rows[productRow].Cells["productCode"].Value;
                                            dgvInventory.CurrentRow.Cells["ItemCode"].Value = dgvProduct.Rows[productRow].Cells["autoBarcode"].Value;
                                            productId = Convert.ToInt64(dgvProduct.Rows[productRow].Cells["productID"].Value);
                                            // The batch grid is loaded for the chosen product id
                                            // before its row count is checked below.
                                            LoadProductBatchGrid(productId);


                                            dgvInventory.CurrentRow.Cells["ItemDescription"].Value = productName;

                                            // When the product has batches, the product list is
                                            // swapped for the batch panel and focus moves to the
                                            // batches. Escape later hides this panel again.
                                            if (dgvProductBatches.Rows.Count > 0)
                                            {
                                                pnlProductBatches.Visible = true;
                                                dgvProductBatches.Visible = true;
                                                lblproductName.Visible = true;
                                                lblproductName.Text = productName;
                                                dgvProductBatches.Focus();
                                                dgvProduct.Visible = false;
                                            }
                                            // SuppressKeyPress is set only when a product was
                                            // actually taken from the list, while Handled is set
                                            // whenever the list is visible.
                                            e.SuppressKeyPress = true;
                                        }
                                        e.Handled = true;
                                    }
                                    break;
                                }
                            case "Rate":
                                {
                                    // Return in the Rate column only advances and does not
                                    // reformat or check the typed value.
                                    dgvInventory.FocusToNextColumn();
                                    e.Handled = true;
                                    break;
                                }
                            case "Qty":
                                {
                                    // The negative-stock mode comes from inventory settings. For
                                    // this database id the selected warehouse's own NegativeStock
                                    // value replaces it.
                                    string negativeStockWarning = "";
                                    negativeStockWarning = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;
                                    if (ZenbeVia.General.DBID_VALUE == "ACHUKDPL")
                                    {
                                        negativeStockWarning = cbWarehouse.NegativeStock;
                                    }

                                    // Mode "True" applies only when the Unit cell shows "1.00".
                                    // The extra quantity is the typed value minus the OldQty tag,
                                    // multiplied by the units per item. For example, 10 typed with
                                    // 4 old and 12 per unit gives 72. With 50 in Qty, a shortfall
                                    // of 22 is shown and nothing is committed.
                                    if (negativeStockWarning == "True" && dgvInventory.CurrentRow.Cells["Unit"].FormattedValue.ToString() == "1.00")
                                    {
                                        double qty = ZenbeVia.General.Val(txtData.Text);
                                        double oldQty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["OldQty"].Tag);
                                        qty = qty - oldQty;
                                        double unitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ItemID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                        qty = qty * unitQty;
                                        if (qty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue))
                                        {
                                            ZenbeVia.General.ShowMessageBox("This item Need minimum of " + dgvInventory.CurrentRow.Cells["ItemDescription"].FormattedValue.ToString() + " "
                                                        + (qty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue))
                                                            .ToString(ZenbeVia.General.GetNumericFormat()), Application.ProductName,
                                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                            return;
                                        }
                                    }
                                    else if (negativeStockWarning == "True2" && dgvInventory.CurrentRow.Cells["unit"].FormattedValue.ToString() == "1.00")
                                    {
                                        double qty = ZenbeVia.General.Val(txtData.Text);
                                        double oldQty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Freight"].Tag);
                                        qty = qty - oldQty;
                                        double unitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ItemID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                        qty = qty * unitQty;
                                        if (qty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["OldQty"].FormattedValue))
                                        {
                                            ZenbeVia.General.ShowMessageBox("This item Need minimum of " + dgvInventory.CurrentRow.Cells["ItemDescription"].FormattedValue.ToString() + " "
                                              + (qty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["OldQty"].FormattedValue))
                                                  .ToString(ZenbeVia.General.GetNumericFormat()), Application.ProductName,
                                              MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        }
                                    }


                                    // The quantity is written with 0, 1 or 2 decimals according to
                                    // the combo text. For example, "2.456" with "1" gives "2.5".
                                    // Any other combo text leaves the cell unchanged.
                                    if (cbQtyDecimalPoint.Text == "0")
                                    {
                                        dgvInventory.CurrentCell.Value = (ZenbeVia.General.Val(txtData.Text).ToString("0"));
                                    }
                                    if (cbQtyDecimalPoint.Text == "1")
                                    {
                                        dgvInventory.CurrentCell.Value = (ZenbeVia.General.Val(txtData.Text).ToString("0.0"));
                                    }
                                    if (cbQtyDecimalPoint.Text == "2")
                                    {
                                        dgvInventory.CurrentCell.Value = (ZenbeVia.General.Val(txtData.Text).ToString("0.00"));
                                    }
                                    // The zero check runs after the value has been written. A zero
                                    // therefore stays in the cell, but the message returns before
                                    // focus moves on.
                                    if (chkBlockZeroEntry.Checked)
                                    {
                                        if (ZenbeVia.General.Val(txtData.Text) == 0)
                                        {
                                            ZenbeVia.General.ShowMessageBox("Zero entry not allowed", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                            return;
                                        }
                                    }
                                    // Only a quantity that passes the checks above moves the edit
                                    // on to the next column.
                                    dgvInventory.FocusToNextColumn();
                                    e.Handled = true;
                                    break;
                                }
                            // Return in the IsService column runs up to four rate warnings and the
                            // zero check before committing. Each warning needs ShowRateWarnings to
                            // read TRUE in any letter case, and needs the form type not to be
                            // PURCHASEIMPORT unless the stock-transfer cost setting is off.
                            case "IsService":
                                {
                                    // When BasicSalesRate is positive and the typed value is below
                                    // the Qty cell, the user must confirm. No is the default
                                    // button, and answering No reselects the editor and returns
                                    // without committing.
                                    if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "TRUE" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["BasicSalesRate"].Value) > 0 && (FORMTYPE != "PURCHASEIMPORT" || ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch == false))
                                    {
                                        var unitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["itemID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                        if (ZenbeVia.General.Val(txtData.Text) < (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value)))
                                            if (ZenbeVia.General.ShowMessageBox("Do you want to change rate?", Application.ProductName,
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                            {
                                                txtData.Select();
                                                txtData.Visible = true;
                                                return;
                                            }
                                    }
                                    // This confirmation covers the MST column. It applies only
                                    // when MST is positive and SalesRate is zero, using the same
                                    // comparison against the Qty cell and the same No path.
                                    if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "TRUE"
                                        && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MST"].Value) > 0
                                       && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SalesRate"].Value) == 0
                                        && (FORMTYPE != "PURCHASEIMPORT" || ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch == false))
                                    {
                                        var unitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["itemID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                        if (ZenbeVia.General.Val(txtData.Text) < (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value)))
                                            if (ZenbeVia.General.ShowMessageBox("Do you want to change MST?", Application.ProductName,
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                            {
                                                txtData.Select();
                                                txtData.Visible = true;
                                                return;
                                            }
                                    }
                                    // A typed value below AverageRate is refused outright. The
                                    // message offers no override, and the editor is reselected for
                                    // another entry.
                                    if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "TRUE" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["AverageRate"].Value) > 0
                                        && (FORMTYPE != "PURCHASEIMPORT" || ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch == false))
                                    {
                                        var unitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["itemID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                        var averageRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["AverageRate"].Value);
                                        var mrp = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].FormattedValue);
                                        var spRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SalesRate"].Value);
                                        if (ZenbeVia.General.Val(txtData.Text) < averageRate)
                                        {

                                            ZenbeVia.General.ShowMessageBox("Product Rate Not Found. Average Rate is ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                            txtData.Select();
                                            txtData.Visible = true;
                                            return;
                                        }
                                    }
                                    // When the IsService cell holds a positive figure and OldQty
                                    // is zero, any typed value below that figure is refused with
                                    // the blocking message.
                                    if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "TRUE" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["IsService"].Value) > 0
                                        && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["OldQty"].Value) == 0
                                        && (FORMTYPE != "PURCHASEIMPORT" || ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch == false))
                                    {
                                        if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["IsService"].Value))
                                        {

                                            ZenbeVia.General.ShowMessageBox("This Product Been Blocked For All Transcations.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false);
                                            txtData.Select();
                                            txtData.Visible = true;
                                            return;
                                        }
                                    }
                                    // The zero check runs last, after all the rate warnings. A
                                    // zero returns before anything is written to the cell.
                                    if (chkBlockZeroEntry.Checked)
                                    {
                                        if (ZenbeVia.General.Val(txtData.Text) == 0)
                                        {
                                            ZenbeVia.General.ShowMessageBox("Zero entry not allowed", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                            return;
                                        }
                                    }
                                    if (chkShowRateBeforeTax.Checked)
                                    {
                                        // The typed value is formatted through
                                        // General.GetFormattedValue before it is stored in the
                                        // cell.
                                        dgvInventory.CurrentCell.Value = (ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(txtData.Text)));
                                    }
                                    else
                                    {
                                        dgvInventory.CurrentCell.Value = (ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(txtData.Text)));
                                    }

                                    // After committing, the edit moves on and the Return is
                                    // consumed so the editor does not receive it.
                                    dgvInventory.FocusToNextColumn();
                                    e.SuppressKeyPress = true;
                                    e.Handled = true;
                                    break;
                                }


                            case "Agent":
                                {
                                    // The next visible column after the current one is looked up.
                                    // A result of -1 means there is none to the right.
                                    var nextColumn = dgvInventory.GetNextVisibleColumn("unit", dgvInventory.CurrentCell.ColumnIndex);
                                    if (nextColumn != -1)
                                    {
                                        dgvInventory.CurrentCell = dgvInventory[nextColumn, dgvInventory.CurrentCell.RowIndex];
                                    }
                                    else
                                    {
                                        // With no further column, editing jumps to the first
                                        // writable column of the first free row, which starts a
                                        // new line item.
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                                    }
                                    break;
                                }

                            case "SalesMan":
                                {
                                    // The typed employee code is kept in the SalesMan cell whether
                                    // or not the lookup finds a match.
                                    dgvInventory.CurrentCell.Value = txtData.Text;
                                    if (txtData.Text != "")
                                    {
                                        DataSet ds = new DataSet();
                                        ValraTo.Masters.Employees emp = new ValraTo.Masters.Employees();
                                        emp.EmployeeCode = txtData.Text;
                                        // Only the first matching employee is used. The name goes
                                        // into SalesManName and the employee id into that cell's
                                        // Tag.
                                        ds = emp.getEmployeeDetailsByEmpCode();
                                        if (ds.Tables[0].Rows.Count > 0)
                                        {
                                            dgvInventory.CurrentRow.Cells["SalesManName"].Value = ds.Tables[0].Rows[0]["employeeName"].ToString();
                                            dgvInventory.CurrentRow.Cells["salesManName"].Tag = ds.Tables[0].Rows[0]["employeeID"].ToString();
                                        }
                                        else
                                            dgvInventory.CurrentRow.Cells["salesManName"].Tag = cbSalesMan.SelectedValue;
                                    }
                                    else
                                    {
                                        // An empty code commits the empty value and moves to the
                                        // next column without a lookup.
                                        dgvInventory.FocusToNextColumn();
                                    }
                                    e.Handled = true;
                                    e.SuppressKeyPress = true;
                                    // Every Return here ends on the first writable column of the
                                    // following row. The indexer needs RowIndex + 1 to be a row
                                    // that exists in the grid.
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                                    break;
                                }

                        }
                    }
            }


                catch (Exception ex)
            { }
        }
    }
}
