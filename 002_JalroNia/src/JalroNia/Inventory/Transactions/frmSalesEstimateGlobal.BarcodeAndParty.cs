/*
 * Fills the current line of the sales grid from a product lookup keyed on what the user typed into
 * the code or name cell, and reacts to a change of party. LoadProductDetailsByAutoBarcode fetches
 * candidate products for the warehouse and voucher type and narrows them with a chain of row
 * filters. It then hands several matches to the batch grid, writes a single match into the row's
 * cells, or clears the row; only the single-match and no-match paths end in CalculateRowAmount.
 * Choosing a party fills its name, address and price category from dsPartyMaster, sets
 * CreditStopped and, when the setting asks for it, runs checkthePartyCreditLimit, which weighs the
 * ledger balance plus the current grand total against the credit limit and then checks credit
 * days. GetPartyCode reads the party code for the selected ledger from the same dataset.
 */
#region Imports

using CydaVo.Masters;
using IxdeNex.Masters;
using System;
using System.Data;
using System.Windows.Forms;

#endregion Imports

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesEstimateGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Looks up the product for the current grid row and fills that row. With UseProductCode
        /// the lookup matches on the product code in cell 12; otherwise it matches on the product
        /// name in cell 13. Several matches go to the batch grid and leave the row as it is, one
        /// match fills the row, and none clears it.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dv = new DataView();
            string barcode = "";
            // The search value is cell 12's text, falling back to cell 13 when cell 12 is empty.
            barcode = dgvInventory.CurrentRow.Cells[12].FormattedValue.ToString() == "" ? dgvInventory.CurrentRow.Cells[13].FormattedValue.ToString() : dgvInventory.CurrentRow.Cells[12].FormattedValue.ToString();
            long WarehouseId = 1;
            // Without warehouse tracking the lookup always uses warehouse 1. With it, the "0"
            // prefix makes an empty or missing selection parse as 0 instead of throwing.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                WarehouseId = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
            // Both calls pass the same barcode, warehouse and voucher type. They differ only in
            // whether cell 13's text is passed as the first argument.
            if (UseProductCode)
            {
                dv = new Products().GetProductsForSalesTransactionsByCode("", barcode, WarehouseId, VOUCHERTYPE, false).DefaultView;
            }
            else
            {
                dv = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[13].FormattedValue.ToString(), barcode, WarehouseId, VOUCHERTYPE, false).DefaultView;
            }
            // The auto summary is switched off while cells are written one by one and restored
            // on every path further down.
            var __tempShow = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            if (!UseProductCode)
            {
                // Single quotes are doubled so that a value containing an apostrophe stays one
                // string literal inside the RowFilter expression.
                dv.RowFilter = "product_name='" + dgvInventory.CurrentRow.Cells[13].Value.ToString().Replace("'", "''") + "'";
            }
            else
            {
                dv.RowFilter = "fast_moving_code='" + dgvInventory.CurrentRow.Cells[12].Value.ToString().Replace("'", "''") + "'";
            }
            DataTable dt = dv.ToTable();
            // When the first filter finds nothing, cell 13's text is tried first as a print name
            // and then as a product code. Each step runs only if the one before it left the table
            // empty.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = ""; dv.RowFilter = "printname='" + dgvInventory.CurrentRow.Cells[13].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = ""; dv.RowFilter = "fast_moving_code='" + dgvInventory.CurrentRow.Cells[13].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            // More than one row means the text matched several products. The first row's id and
            // name go to LoadBatchGridToShowMultiProducts, and the line's cells and amount are
            // left untouched.
            if (dt.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["product_id"].ToString()),
                    dt.Rows[0]["product_name"].ToString() + " (" + dt.Rows[0]["fast_moving_code"].ToString());
                dgvInventory.ShowAutoSummary = __tempShow;
            }
            else
            {
                if (dt.Rows.Count == 1)
                {
                    // Cells 12 and 13 are overwritten with the product's own name and print name,
                    // so the typed search text is replaced by the stored values.
                    dgvInventory.CurrentRow.Cells[12].Value = dt.Rows[0]["product_name"].ToString();
                    dgvInventory.CurrentRow.Cells["product_code"].Value = dt.Rows[0]["fast_moving_code"].ToString();
                    dgvInventory.CurrentRow.Cells["product_id"].Value = dt.Rows[0]["product_id"].ToString();
                    dgvInventory.CurrentRow.Cells[13].Value = dt.Rows[0]["printname"].ToString();
                    dgvInventory.CurrentRow.Cells[24].Value = dt.Rows[0]["conversion"].ToString();
                    dgvInventory.CurrentRow.Cells[5].Value = dt.Rows[0]["gswraetAppicapableon"].ToString();
                    dgvInventory.CurrentRow.Cells[11].Value = dt.Rows[0]["bar_code"].ToString();
                    dgvInventory.CurrentRow.Cells[21].Value = dt.Rows[0]["alias_code"].ToString();
                    dgvInventory.CurrentRow.Cells[41].Value = dt.Rows[0]["product_alias"].ToString();
                    dgvInventory.CurrentRow.Cells[10].Value = dt.Rows[0]["land_cost"].ToString();
                    dgvInventory.CurrentRow.Cells[8].Value = ZenbeVia.General.Val(dt.Rows[0]["product_status_id"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    // The default quantity of 1 is written only into an empty quantity cell, so a
                    // quantity already typed on the line is kept.
                    if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                    {
                        if (dgvInventory.CurrentRow.Cells[22].FormattedValue.ToString() == "")
                        {
                            dgvInventory.CurrentRow.Cells[22].Value = "1";
                        }
                    }
                    // Tax-inclusive base amounts are only loaded for the global edition with the
                    // tax-inclusive box ticked. Otherwise these cells keep whatever they held.
                    if (ZenbeVia.General.IS_APP_GLOBAL && chkshowTaxInclusive.Checked)
                    {
                        if (this.VOUCHERTYPE != "7")
                        {
                            dgvInventory.CurrentRow.Cells[BASE_COMPUTED_TAX.Index].Value = dt.Rows[0]["landcost_inclusive_tax"].ToString();
                            dgvInventory.CurrentRow.Cells[BASE_COMPUTED.Index].Value = dt.Rows[0]["landcost_inclusive_tax"].ToString();
                            dgvInventory.CurrentRow.Cells[BASE_COMPUTED_EXCESS.Index].Value = 0;
                            // For SE and SI forms the tax-inclusive land cost moves out of the two
                            // computed cells and into the excess cell, which the lines above had
                            // set to zero.
                            if (this.FORMTYPE == "SE" || FORMTYPE == "SI")
                            {
                                dgvInventory.CurrentRow.Cells[BASE_COMPUTED_TAX.Index].Value = 0;
                                dgvInventory.CurrentRow.Cells[BASE_COMPUTED.Index].Value = 0;
                                dgvInventory.CurrentRow.Cells[BASE_COMPUTED_EXCESS.Index].Value = dt.Rows[0]["landcost_inclusive_tax"].ToString();
                            }
                            dgvInventory.CurrentRow.Cells[BASE_EXCESS.Index].Value = dt.Rows[0]["cst_special_rate"].ToString();
                            dgvInventory.CurrentRow.Cells[EXCESS_SPECIAL_RATE.Index].Value = dt.Rows[0]["product_excise_special_rate"].ToString();
                        }
                        else
                        {
                            // Voucher type 7 zeroes every base and excess cell instead of loading
                            // the product's rates.
                            dgvInventory.CurrentRow.Cells[BASE_COMPUTED_TAX.Index].Value = 0;
                            dgvInventory.CurrentRow.Cells[BASE_COMPUTED.Index].Value = 0;
                            dgvInventory.CurrentRow.Cells[BASE_COMPUTED.Index].Value = 0;
                            dgvInventory.CurrentRow.Cells[BASE_COMPUTED.Index].Value = 0;
                            dgvInventory.CurrentRow.Cells[BASE_COMPUTED_EXCESS.Index].Value = 0;
                            dgvInventory.CurrentRow.Cells[BASE_EXCESS.Index].Value = 0;
                            dgvInventory.CurrentRow.Cells[EXCESS_SPECIAL_RATE.Index].Value = 0;
                        }
                    }
                    // Cell 9 starts as the MRP with two decimals. The customer's last rate or the
                    // tax-adjusted total further down may replace it.
                    dgvInventory.CurrentRow.Cells[9].Value = ZenbeVia.General.Val(dt.Rows[0]["mrp"].ToString()).ToString("0.00");
                    double NewPrice = 0.0;
                    NewPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[24].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[25].Value));
                    // A zero price-category price leaves the unit price and discount cells as they
                    // were. A non-zero one sets both.
                    if (NewPrice != 0)
                    {
                        dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = NewPrice;
                        double DiscountAmt = 0.0;
                        DiscountAmt = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells[1].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[11].Value));
                        dgvInventory.CurrentRow.Cells[DiscPerc.Index].Value = DiscountAmt;
                    }
                    if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
                    {
                        double LastRate = 0.0;
                        LastRate = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells[24].Value.ToString(), Convert.ToString(cbParty.SelectedValue), dgvInventory.CurrentRow.Cells[11].Value.ToString());
                        // Only a positive last rate replaces the MRP in cell 9; a zero result
                        // keeps the MRP.
                        if (ZenbeVia.General.Val(LastRate) > 0)
                        {
                            dgvInventory.CurrentRow.Cells[9].Value = LastRate;
                        }
                    }
                    dgvInventory.CurrentRow.Cells[LINE_TITLE.Index].Value = dt.Rows[0]["description"].ToString();
                    double Price = 0.0, Tax = 0.0;
                    // The line's tax percentage, the one CalculateRowAmount works the line out with;
                    // an empty cell reads as zero.
                    Tax = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["TaxPercentage"].FormattedValue.ToString());
                    // With a zero tax rate, cell 9 keeps the value set above.
                    if (Tax > 0)
                    {
                        // A positive Tax turns the Total cell into a pre-tax price by
                        // dividing out the rate. Example: amount 118 with Tax 18 gives 118 / 1.18
                        // = 100.
                        Price = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[Total.Index].Value.ToString()) / ((1 + (Tax / 100)));
                        dgvInventory.CurrentRow.Cells[9].Value = Price.ToString(ZenbeVia.General.GetNumericFormat());
                    }

                    // The row header shows the 1-based line number, so the third row reads "3".
                    dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                    int index = dgvInventory.GetNextVisibleColumn(UnitPrice.Name, dgvInventory.Columns["product_code"].Index);
                    // When GetNextVisibleColumn returns -1, focus jumps to the first writable
                    // column of the next row instead.
                    if (index != -1)
                    {
                        dgvInventory.CurrentCell = dgvInventory[index, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                    }

                    // Order matters here. The add right can enable Save, but when inventory
                    // transaction entry is not maintained, the next check disables Save, Edit and
                    // Delete regardless.
                    if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                    if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                    {
                        btnSave.Enabled = false; btnEdit.Enabled = false; btnDelete.Enabled = false;
                    }

                    dgvInventory.ShowAutoSummary = __tempShow;
                }
                else if (dt.Rows.Count == 0)
                {
                    // Nothing matched any filter, so both lookup cells are cleared. Focus returns
                    // to cell 13 when searching by code and to product_code when searching by
                    // name.
                    dgvInventory.CurrentRow.Cells[13].Value = "";
                    dgvInventory.CurrentRow.Cells[12].Value = "";

                    if (UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory[13, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory["product_code", dgvInventory.CurrentCell.RowIndex];
                    }
                    dgvInventory.ShowAutoSummary = __tempShow;
                }
                // Runs after both the single-match and the no-match paths, so the line's amount
                // reflects the new or cleared cells. The multi-match path skips it.
                CalculateRowAmount(-1);
            }
        }

        /// <summary>
        /// Fills the party fields from the cached party master when the selection changes. Any
        /// exception, for example from a null SelectedValue, is caught and ignored, so the steps
        /// after it do not run and no message appears.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                // The filter is set on the table's shared DefaultView, so it stays in effect on
                // that view after this handler returns.
                dv.RowFilter = "sec_id=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    txtPartyName.Text = dt.Rows[0]["sec_name"].ToString();
                    txtAddress.Text = dt.Rows[0]["address1"].ToString();
                    // The price category follows the party only when its combo is visible.
                    if (cbPriceCategory.Visible) cbPriceCategory.SelectedValue = dt.Rows[0]["pricecategory_id"].ToString();

                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                }
                // CreditStopped holds the stop-credit flag of the party read here; a notice is
                // shown when the flag is set.
                if (Convert.ToBoolean(dt.Rows[0]["stopcredit"]))
                {
                    ZenbeVia.General.ShowMessageBox("Credit Stopped for this Customer - Please confirm from Accounts", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    CreditStopped = true;
                }
                else
                {
                    CreditStopped = false;
                }
                // The credit check runs unless the setting is "0". A returned message is shown as
                // it is, and an empty one falls back to a general notice.
                if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit != "0")
                {
                    string message = "";
                    if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref message))
                    {
                        if (message != "")
                        {
                            ZenbeVia.General.ShowMessageBox(message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else
                        {
                            ZenbeVia.General.ShowMessageBox("Credit Limit crossed - Please confirm from Accounts", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns true when the party is over its credit limit or has a due balance under its
        /// credit days, putting the reason in Msg. A limit of zero or less skips the limit test.
        /// Example: ledger balance 5000, grand total 1500 and PreviouseGrandTotal 500 give 6000,
        /// which is above a limit of 5500, so the result is true. When there is no party row, or an
        /// exception occurs, the result reached so far is returned.
        /// </summary>
        private bool checkthePartyCreditLimit(long PartyledID, ref string Msg)
        {
            DataSet ds = new DataSet();
            bool checkthePartyCreditLimit = false;
            double accBalanceAmt = 0.0;
            double creditLimit = 0.0;
            double dueAmt = 0.0;
            int noOfDays = 0;
            try
            {
                ds = new Parties().LoadPartiesByLedgerID(PartyledID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    creditLimit = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["credit_limit"].ToString());
                    noOfDays = Convert.ToInt32(ds.Tables[0].Rows[0]["credit_days"].ToString());
                    if (creditLimit > 0)
                    {
                        accBalanceAmt = new AccountLedgers().GetLedgerBalance(PartyledID);
                        // Adds the current grand total and subtracts PreviouseGrandTotal, so only
                        // the change from PreviouseGrandTotal is added to the ledger balance.
                        accBalanceAmt = accBalanceAmt + ZenbeVia.General.Val(lblGrandTotal.Text) - PreviouseGrandTotal;
                        if (accBalanceAmt > creditLimit)
                        {
                            checkthePartyCreditLimit = true;
                            Msg = Msg + "Credit limit exceeded by (" + creditLimit.ToString() + ") ";
                            // With credit days set, the message is replaced rather than appended,
                            // by one that also names the credit days.
                            if (noOfDays > 0)
                            {
                                Msg = "Credit limit exceeded by (" + creditLimit.ToString() +
        ") and this customer's Credit Days is greater than the Limit (" + noOfDays.ToString() + ")";
                            }
                        }
                        else checkthePartyCreditLimit = false;
                    }
                    // An exceeded limit returns at once, so the credit-days test runs only when
                    // the limit holds or no limit is set.
                    if (checkthePartyCreditLimit) return checkthePartyCreditLimit;
                    if (noOfDays > 0)
                    {
                        // Any positive due balance sets the result to true and replaces Msg with a
                        // text that starts with a line break.
                        dueAmt = new AccountLedgers().GetPartiesDueBalanceUsingCreditDays(PartyledID);
                        if (dueAmt > 0)
                        {
                            Msg = Environment.NewLine + "Credit days exceeded - (" + noOfDays.ToString() + ") Days";
                            checkthePartyCreditLimit = true;
                        }
                        else
                        {
                            checkthePartyCreditLimit = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                return checkthePartyCreditLimit;
            }
            return checkthePartyCreditLimit;
        }
        /// <summary>
        /// Reads party_code for the selected ledger from the cached party master. A null selection,
        /// no matching row or any other exception yields an empty string.
        /// </summary>
        private string GetPartyCode()
        {
            DataView dv;
            DataTable dt;
            string _tempValue;
            try
            {
                dv = new DataView();
                dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                // Each call replaces the RowFilter of the shared DefaultView, overwriting the
                // filter set before it, such as the sec_id filter from the party handler.
                dv.RowFilter = "ledger_id=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                _tempValue = dt.Rows[0]["party_code"].ToString();
            }
            catch (Exception)
            {
                _tempValue = "";
            }
            return _tempValue;
        }
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Hides the batch panel as soon as the batch grid loses focus.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
        }
    }
}
