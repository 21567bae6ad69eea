/*
 * Handles keystrokes typed into txtData, the text box whose text is written into the current
 * dgvInventory cell, on the sales quotation form. txtData_KeyDown first branches on the key and
 * then, for most keys, on the name of the current grid column. Arrow keys move between grid cells.
 * Shift+F2 and F2 open the item search, and Q opens the quantity factor dialog. Space steps the
 * row to the next unit and reprices it, and Enter commits the typed text with a lookup that
 * depends on the column. Branches that change prices or quantities finish by calling
 * CalculateRowAmount. The grid's own edit text box is given the txtGridview_KeyPress handler each
 * time editing starts.
 */
#region "Imports"

using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using System.Linq;

#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotationGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Each key goes through one else-if chain, so only the first matching branch runs. Letter
        /// keys other than Q, and Enter in columns not listed below, pass through with nothing done
        /// here, so the text box treats them as normal typing.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            // An exception in any branch is caught by the outer catch and ends the handler without
            // a message. Cell values assigned before the exception stay as they are.
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right leaves the cell only when the caret is after the last character. For
                    // "abc" that means SelectionStart 3; at any smaller position the arrow still
                    // moves the caret inside the text. Setting Handled stops the text box from
                    // also acting on the key.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // This mirrors the Right branch: Left moves to the previous column only when
                    // the caret is at position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is shown, Down moves focus into the dgvProduct list
                    // instead of the row below.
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
                    // Up always moves to the row above, whatever the caret position or panel
                    // state.
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape only hides the batch panel. The typed text and the cell values stay
                    // unchanged.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F && e.Control)
                {
                    // Ctrl+F does something only when the current column is BatchNo. In any other
                    // column it does nothing.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "BatchNo":
                            {
                                // Ctrl+F in BatchNo fills the row with "-" and the fixed expiry
                                // "1900-01-01" in place of a real batch. It then moves on and
                                // recalculates the row.
                                dgvInventory.CurrentRow.Cells["BatchNo"].Value = "-";
                                dgvInventory.CurrentRow.Cells["ExpiryDate"].Value = "1900-01-01";
                                txtData.Text = "";
                                dgvInventory.FocusToNextColumn();
                                this.CalculateRowAmount(-1);
                                break;
                            }
                    }
                }
                else if (e.KeyCode == Keys.F2 && e.Shift == true)
                {
                    // This branch comes before the plain F2 branch because that branch tests only
                    // KeyCode and would otherwise also catch Shift+F2. Both branches open the same
                    // search.
                    try
                    {
                        // The single | evaluates both column-name comparisons. The search form is
                        // given txtData and the column name. Once it closes, focus returns to
                        // txtData, and any exception from the search is dropped.
                        if ((dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ItemName" | dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ItemNo"))
                        {
                            JalroNia.Inventory.Masters.frmItemListSearch objProductSearch;
                            objProductSearch = new JalroNia.Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name);
                            objProductSearch.ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception exw)
                    {
                    }
                }
                else if (e.KeyCode == Keys.Q)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Quantity":
                            {
                                // rwcount records the current row before frmQtyFactors opens. The
                                // dialog is handed the grid itself, so rows from this one up to
                                // FirstFreeRow are recalculated after it closes. For example,
                                // rwcount 2 and FirstFreeRow 5 recalculate rows 2, 3 and 4.
                                int rwcount = dgvInventory.CurrentRow.Index;
                                JalroNia.Inventory.Transactions.frmQtyFactors cd = new JalroNia.Inventory.Transactions.frmQtyFactors(dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString(), txtData, dgvInventory);
                                cd.ShowDialog();

                                // When the current row is the first free row, only
                                // CalculateRowAmount(-1) runs. When rwcount is greater than
                                // FirstFreeRow, the loop body never runs and nothing is
                                // recalculated.
                                if (rwcount != dgvInventory.FirstFreeRow)
                                {
                                    for (int i = rwcount; i < dgvInventory.FirstFreeRow; i++)
                                    {
                                        CalculateRowAmount(i);
                                    }
                                }
                                else
                                {
                                    this.CalculateRowAmount(-1);
                                }
                                break;
                            }
                    }
                }
                else if (e.KeyCode == Keys.F2)
                {
                    try
                    {
                        if ((dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ItemName" | dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ItemNo"))
                        {
                            #region "USING_DATABASE_SEARCH"
                            JalroNia.Inventory.Masters.frmItemListSearch objProductSearch;
                            objProductSearch = new JalroNia.Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name);
                            objProductSearch.ShowDialog();
                            txtData.Focus();
                            #endregion
                        }
                    }
                    catch (Exception exw)
                    {
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space in the UnitName column switches the row to the unit that
                    // cbProductUnits reports as next.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "UnitName":
                            {
                                // The batch and current unit are set on cbProductUnits before
                                // NextUnitID is read. Both values are parsed from the cell text,
                                // so an empty cell throws and ends the handler.
                                cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                                int intNextUnitID = cbProductUnits.NextUnitID;
                                // When the next unit equals the current one, the row is left
                                // untouched and no recalculation happens.
                                if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != intNextUnitID)
                                {
                                    cbProductUnits.UnitID = intNextUnitID;
                                    dgvInventory.CurrentRow.Cells["UnitID"].Value = intNextUnitID;
                                    dgvInventory.CurrentRow.Cells["UnitName"].Value = cbProductUnits.UnitName;

                                    // Rate starts at the standard unit sales price. A nonzero
                                    // price-category price then replaces it. If that price is
                                    // zero, a positive other-unit price replaces it instead. If
                                    // the customer-last-rate setting is on, a positive last sales
                                    // rate overrides all of these. Each replacement also copies
                                    // the value into RateBeforeTax.
                                    dgvInventory.CurrentRow.Cells["Rate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                    dgvInventory.CurrentRow.Cells["PurchaseRate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                    dgvInventory.CurrentRow.Cells["RateBeforeTax"].Value = dgvInventory.CurrentRow.Cells["Rate"].Value;
                                    dgvInventory.CurrentRow.Cells["MRP"].Value = cbProductUnits.GetProductStandardUnitMSP;

                                    double dbRate = 0;
                                    dbRate = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ItemID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    if (dbRate != 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["Rate"].Value = dbRate;
                                        dgvInventory.CurrentRow.Cells["RateBeforeTax"].Value = dgvInventory.CurrentRow.Cells["Rate"].Value;
                                    }
                                    else
                                    {
                                        double dbOtherUnitRate = 0;
                                        dbOtherUnitRate = new IxdeNex.Masters.Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ItemID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                        if (dbOtherUnitRate > 0)
                                        {
                                            dgvInventory.CurrentRow.Cells["Rate"].Value = dbOtherUnitRate;
                                            dgvInventory.CurrentRow.Cells["RateBeforeTax"].Value = dbOtherUnitRate;
                                        }
                                    }

                                    #region "GET_CUSTOMER_LAST_RATE"

                                    if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate == true)
                                    {
                                        double dbLastSalesRate = 0;
                                        // The last-rate lookup uses the item number, the selected
                                        // party and the new unit. The party's SelectedValue is
                                        // converted with ToString, so a null party selection
                                        // throws into the outer catch.
                                        dbLastSalesRate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["ItemNo"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                                        if (General.Val(dbLastSalesRate) > 0)
                                        {
                                            // Rate gets the last sales rate whether or not the
                                            // TaxRate column is visible.
                                            if (dgvInventory.Columns["TaxRate"].Visible == false)
                                            {
                                                dgvInventory.CurrentRow.Cells["Rate"].Value = dbLastSalesRate;
                                            }
                                            else
                                            {
                                                dgvInventory.CurrentRow.Cells["Rate"].Value = dbLastSalesRate;
                                            }
                                            dgvInventory.CurrentRow.Cells["RateBeforeTax"].Value = dbLastSalesRate;
                                        }
                                    }

                                    #endregion

                                    double dbItemRate = 0;
                                    double dbTaxPerc = 0;
                                    // Prefixing "0" lets an empty Rate cell parse as 0. For
                                    // example, "12.5" becomes "012.5", which is 12.5.
                                    dbItemRate = (Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Rate"].Value.ToString()));

                                    // Tax percentages are summed only when IS_APP_GLOBAL is true
                                    // and FORMTYPE is not empty. Otherwise dbTaxPerc stays 0, and
                                    // RateBeforeTax keeps the value assigned above.
                                    if (ZenbeVia.General.IS_APP_GLOBAL == true && FORMTYPE != "")
                                    {
                                        dbTaxPerc = General.Val(dgvInventory.CurrentRow.Cells["IGSTRate"].Value.ToString());
                                        dbTaxPerc += General.Val(dgvInventory.CurrentRow.Cells["CGSTRate"].Value.ToString());
                                        dbTaxPerc += General.Val(dgvInventory.CurrentRow.Cells["SGSTRate"].Value.ToString());
                                        dbTaxPerc += General.Val(dgvInventory.CurrentRow.Cells["CessRate"].Value.ToString());
                                        dbTaxPerc += General.Val(dgvInventory.CurrentRow.Cells["TaxRate"].Value.ToString());
                                    }

                                    // This strips the summed tax out of Rate. For example, Rate
                                    // 118 with IGST 0, CGST 9, SGST 9, Cess 0 and TaxRate 0 gives
                                    // 18 percent, so 118 / 1.18 = 100 is stored, formatted, in
                                    // RateBeforeTax.
                                    if ((dbTaxPerc > 0) && (chkShowRateBeforeTax.Checked))
                                    {
                                        dbItemRate = ((Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Rate"].Value.ToString())) / ((dbTaxPerc / 100) + 1));
                                        dgvInventory.CurrentRow.Cells["RateBeforeTax"].Value = General.GetFormattedValue(dbItemRate);
                                    }
                                    this.CalculateRowAmount(-1);
                                }
                                break;
                            }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "BatchNo":
                            {
                                // BatchNo stores the typed text before any lookup. A nonempty
                                // value loads product details with true. An empty value just moves
                                // to the next column.
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                if (txtData.Text != "")
                                {
                                    LoadProductDetailsByAutoBarcode(true);
                                }
                                else
                                {
                                    dgvInventory.FocusToNextColumn();
                                }

                                // Both Handled and SuppressKeyPress are set here, while the
                                // Barcode case below sets only Handled.
                                e.Handled = true;
                                e.SuppressKeyPress = true;
                                break;
                            }

                        case "Barcode":
                            {
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                if (txtData.Text != "")
                                {
                                    // Barcode uses the same lookup as BatchNo but passes false.
                                    LoadProductDetailsByAutoBarcode(false);
                                }
                                else
                                {
                                    dgvInventory.FocusToNextColumn();
                                }
                                e.Handled = true;
                                break;
                            }

                        case "ItemName":
                            {
                                // The popup search is used only when that setting is on and the
                                // typed text is not blank. Otherwise the row is filled from the
                                // inline dgvProduct list, but only when that list is visible.
                                if ((ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true) && (txtData.Text.Trim() != ""))
                                {
                                    ShowProductSearchPopupWindow("ItemList");
                                }
                                else
                                {
                                    if (dgvProduct.Visible == true)
                                    {
                                        if (dgvProduct.Rows.Count > 0)
                                        {
                                            long productId = 0;
                                            string productName;
                                            var idx = 0;

                                            // With no current row in the list, the first row is
                                            // taken. This is safe because the list was already
                                            // checked to contain rows.
                                            if (dgvProduct.CurrentRow == null)
                                            {
                                                idx = 0;
                                            }
                                            else
                                            {
                                                idx = dgvProduct.CurrentRow.Index;
                                            }

                                            productName = dgvProduct.Rows[idx].Cells["ItemList"].Value.ToString();

                                            txtData.Text = productName;
                                            dgvInventory.CurrentRow.Cells["ItemNo"].Value = dgvProduct.Rows[idx].Cells["ItemCode"].Value;
                                            dgvInventory.CurrentRow.Cells["HSNCode"].Value = dgvProduct.Rows[idx].Cells["HSNCode"].Value;
                                            productId = Convert.ToInt64(dgvProduct.Rows[idx].Cells["ItemID"].Value);
                                            // LoadProductBatchGrid fills dgvProductBatches for the
                                            // chosen item. ItemNo and HSNCode are copied before
                                            // this call, and ItemName after it.
                                            this.LoadProductBatchGrid(productId);
                                            dgvInventory.CurrentRow.Cells["ItemName"].Value = productName;

                                            // When the item has batches, the panel opens with
                                            // focus on the batch list and the product list is
                                            // hidden. When it has none, focus stays in txtData and
                                            // the product list remains shown.
                                            if (dgvProductBatches.Rows.Count > 0)
                                            {
                                                pnlProductBatches.Visible = true;
                                                dgvProductBatches.Visible = true;
                                                lblproductName.Visible = true;
                                                lblproductName.Text = productName;
                                                dgvProductBatches.Focus();
                                                dgvProduct.Visible = false;
                                            }

                                            e.SuppressKeyPress = true;
                                        }
                                        // Handled is set even when the list is empty. When
                                        // dgvProduct is hidden, the key is not marked handled at
                                        // all.
                                        e.Handled = true;
                                        break;
                                    }
                                }

                                break;
                            }

                        case "Quantity":
                            {
                                // The entered quantity is reformatted with the currency format
                                // before it is stored, and focus moves to the next column.
                                dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                                dgvInventory.FocusToNextColumn();
                                e.Handled = true;
                                break;
                            }

                        case "PackQty":
                            {
                                // This check runs only when rate warnings are on and PackQty
                                // already holds a positive value. The entered value is compared
                                // with Quantity times the item's unit conversion factor. For
                                // example, Quantity 2 with factor 12 asks the question for any
                                // entry below 24.
                                if ((ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "TRUE") && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PackQty"].Value) > 0)
                                {
                                    double dbConvFactor = 0;
                                    dbConvFactor = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ItemID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                    if (ZenbeVia.General.Val(txtData.Text) < (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value) * dbConvFactor))
                                    {
                                        // Answering No keeps txtData visible and selected and
                                        // returns before the cell is written, so the old PackQty
                                        // value stays.
                                        if (ZenbeVia.General.ShowMessageBox("Are you sure you are going with more quantity...?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                        {
                                            this.txtData.Select();
                                            txtData.Visible = true;
                                            return;
                                        }
                                    }
                                }

                                // This is the same comparison, gated on a positive Quantity
                                // instead of PackQty. When both conditions hold and the user
                                // answers Yes, the question is asked a second time.
                                if ((ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "TRUE") && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value) > 0)
                                {
                                    double dbConvFactor = 0;
                                    dbConvFactor = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ItemID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                    if (ZenbeVia.General.Val(txtData.Text) < (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value) * dbConvFactor))
                                    {
                                        if (ZenbeVia.General.ShowMessageBox("Are you sure you are going with more quantity...?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                        {
                                            this.txtData.Select();
                                            txtData.Visible = true;
                                            return;
                                        }
                                    }
                                }

                                // Both branches store the same formatted PackQty value, and then
                                // focus moves to the next column.
                                if (chkShowRateBeforeTax.Checked)
                                {
                                    dgvInventory.CurrentCell.Value = General.GetFormattedValue(General.Val(txtData.Text));
                                }
                                else
                                {
                                    dgvInventory.CurrentCell.Value = (ZenbeVia.General.GetFormattedValue(General.Val(txtData.Text)));
                                }

                                dgvInventory.FocusToNextColumn();
                                e.SuppressKeyPress = true;
                                e.Handled = true;
                                break;
                            }

                        case "Rate":
                            {
                                int intColumn;
                                // Enter in Rate does not write txtData into the cell here. The
                                // cursor moves to the column GetNextVisibleColumn returns for
                                // "TotalAmount", counted from the current column.
                                intColumn = dgvInventory.GetNextVisibleColumn("TotalAmount", dgvInventory.CurrentCell.ColumnIndex);
                                if (intColumn != -1)
                                {
                                    dgvInventory.CurrentCell = dgvInventory[intColumn, dgvInventory.CurrentCell.RowIndex];
                                }
                                else
                                {
                                    // When no such column is found (-1), the cursor goes to the
                                    // first writable column of the first free row, which starts a
                                    // new line.
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                                }
                                break;
                            }

                        case "Salesman":
                            {
                                // The typed text is stored first, then looked up as an employee
                                // code.
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                if (txtData.Text != "")
                                {
                                    DataSet dsEmployee = new DataSet();
                                    ValraTo.Masters.Employees objEmp = new ValraTo.Masters.Employees();
                                    objEmp.EmployeeCode = txtData.Text;
                                    dsEmployee = objEmp.getEmployeeDetailsByEmpCode();
                                    if (dsEmployee.Tables[0].Rows.Count > 0)
                                    {
                                        // On a match, the cell shows the employee name and its Tag
                                        // holds the EmployeeID. With no match, the typed text
                                        // stays in the cell and the Tag takes the salesman chosen
                                        // in cbSalesMan.
                                        dgvInventory.CurrentRow.Cells["Salesman"].Value = dsEmployee.Tables[0].Rows[0]["EmployeeName"].ToString();
                                        dgvInventory.CurrentRow.Cells["Salesman"].Tag = dsEmployee.Tables[0].Rows[0]["EmployeeID"].ToString();
                                    }
                                    else
                                        dgvInventory.CurrentRow.Cells["Salesman"].Tag = cbSalesMan.SelectedValue;
                                }
                                else
                                {
                                    dgvInventory.FocusToNextColumn();
                                }
                                e.Handled = true;
                                e.SuppressKeyPress = true;
                                // This runs after both branches, so it decides where the cursor
                                // ends up, overriding the FocusToNextColumn call made for empty
                                // text. The target is the first writable column of the next row.
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the branches above ends key handling here without a message.
                return;
            }
        }
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The cast assumes the editing control is a TextBox. For any other control it
                // throws, the empty catch drops the exception, and no KeyPress handler is
                // attached.
                TextBox tbEdit = (TextBox)e.Control;
                // The handler is added every time an edit session starts.
                tbEdit.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {
            }
        }

    }
}
