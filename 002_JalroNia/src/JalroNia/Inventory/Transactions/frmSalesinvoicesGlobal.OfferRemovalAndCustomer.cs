/*
 * Manages the free-item scheme rows in the sales invoice grid dgvInventory and refills the invoice
 * header when a customer is picked. Most scheme methods take a RowNumber and a quantity limit:
 * they add up colQty over rows at or before RowNumber and then change, reward or remove rows,
 * treating some as free lines. Every changed row goes through CalculateRowAmount so its amount
 * matches the new free quantity. The customer handler looks up the picked party in dsPartyMaster
 * and sets the shared fields CUSTOMER_TYPE, CreditStopped and TCSPerc. It then calls
 * CalculateTotal so the totals use the new TCS rate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenbeVia;
using CydaVo.Transactions;
using System.Data;
using TaxProEInvoice.API;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Linq.Expressions;
using System.Management;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Trims each batch group among rows 0..RowNumber so it keeps no more rows than the number
        /// of completed quantity blocks; errors show a message and leave the grid partly changed.
        /// </summary>
        private void RemoveBuyoneGetMulti(int RowNumber, double QtyLimit)
        {
            try
            {

                // The total covers every batch up to RowNumber together, so the allowed row count
                // below is the same for each group.
                double totalQty = dgvInventory.Rows.Cast<DataGridViewRow>().Where(row => row.Index <= RowNumber).Sum(row => ZenbeVia.General.Val(row.Cells["colQty"].Value));

                // Group by colBatchID and then iterate over each group
                var batchedRows = dgvInventory.Rows.Cast<DataGridViewRow>()
                    .Where(row => row.Index <= RowNumber)
                    .GroupBy(row => ZenbeVia.General.Val(row.Cells["colBatchID"].Value))
                    .Select(group => new
                    {
                        BatchID = group.Key,
                        Rows = group.ToList()
                    })
                    .ToList();

                foreach (var batch in batchedRows)
                {
                    Console.WriteLine(string.Format("Batch does not contain {0} Qty Product, so Product not added",batch.BatchID));

                    // For example, a total of 5 with QtyLimit 2 gives 2, so a group of 3 rows
                    // loses 1 row and a group of 2 keeps both.
                    double numberOfRows = Math.Floor(totalQty / QtyLimit);
                    // Check if the number of rows in this batch is larger than the number of required free products
                    if (batch.Rows.Count > numberOfRows)
                    {
                        // Calculate how many rows to remove
                        var rowsToRemove = batch.Rows.Count - (int)numberOfRows;

                        // Iterate over the rows to remove them from DataGridView
                        foreach (var row in batch.Rows.Take(rowsToRemove))
                        {
                            // Rows are taken from the start of the group, so the earliest rows of
                            // a batch go first.
                            dgvInventory.Rows.RemoveAt(row.Index);
                        }
                    }
                }
              
               
            }

            catch (Exception Ex)
            {
                ZenbeVia.General.ShowMessageBox("Error in Scheme :" + Ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }

        }
        /// <summary>
        /// Rewards or removes the rows after RowNumber, depending on whether the quantity up to
        /// RowNumber reaches QtyLimit.
        /// </summary>
        private void RemoveBuyoneGetOne(int RowNumber, double QtyLimit)
        {
            try
            {
               
                double totalQty = dgvInventory.Rows.Cast<DataGridViewRow>().Where(row => row.Index <= RowNumber).Sum(row => ZenbeVia.General.Val(row.Cells["colQty"].Value));
                // The list is built before any removal, so removing rows below does not change
                // which rows are visited.
                List<DataGridViewRow> batchRows = dgvInventory.Rows.Cast<DataGridViewRow>().Where(row => row.Index > RowNumber).ToList();
                if (totalQty >= QtyLimit)
                {
                    // For example, a total of 7 with QtyLimit 3 gives every later row a free
                    // quantity of 2, and each row amount is then recalculated.
                    var Qty = Math.Floor(totalQty / QtyLimit);
                    foreach (DataGridViewRow row in batchRows)
                    {
                        row.Cells["colFreeQty"].Value = Qty;
                        CalculateRowAmount(row.Index);
                    }
                }
                else
                {
                    foreach (DataGridViewRow row in batchRows)
                    {
                        // When the limit is not met, every row after RowNumber is deleted rather
                        // than set to zero.
                        dgvInventory.Rows.RemoveAt(row.Index);
                    }
                }
            }
            catch (Exception Ex)
            {
                ZenbeVia.General.ShowMessageBox("Error in Scheme :" + Ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }
        /// <summary>
        /// Clears the scheme on the leftover rows after RowNumber, then, when SchemeValue is "Y",
        /// grants the scheme to whole blocks of product rows across the grid.
        /// </summary>
        private void RemoveApplyExactQtyLimit(int RowNumber, double QtyLimit, string SchemeValue = "N")
        {
            try
            {
                var batchRows = dgvInventory.Rows.Cast<DataGridViewRow>().Where(row => row.Index > RowNumber).ToList();
                double schmeqty = 0;
                if (batchRows.Count > 0)
                {
                    var totalRows = batchRows.Count;
                    // For example, 5 rows after RowNumber with QtyLimit 2 leave a remainder of 1,
                    // so only the first of them is reset. A QtyLimit of 0 gives NaN, the break
                    // test is never true, and all of these rows are reset.
                    var remainder = totalRows % QtyLimit;
                    int j = 0;
                    foreach (var row in batchRows)
                    {
                        if (j >= remainder)
                            break;
                        dgvInventory.Rows[row.Index].Cells["colFreeQty"].Value = 0;
                        dgvInventory.Rows[row.Index].Cells["colSchemeDisc"].Value = "N";
                        CalculateRowAmount(row.Index);
                        j++;

                    }
                }

                // This count covers the whole grid, including rows at or before RowNumber, and
                // skips only rows with no product ID.
                var items = dgvInventory.Rows.Cast<DataGridViewRow>().Where(x => x.Cells["colProductID"].Value != null).ToList();
                schmeqty = items.Count;

                // With a QtyLimit of 0 this test passes, and the block size below comes out as
                // NaN, so the loop never stops early and every product row is flagged.
                if (SchemeValue == "Y" && QtyLimit <= schmeqty)
                {
                    if (items.Count > 0)
                    {
                        // For example, 7 product rows with QtyLimit 3 give 6, so the first 6 rows
                        // are flagged and the 7th is left as it was.
                        var totalRows = Math.Floor(items.Count / QtyLimit) * QtyLimit;
                        int i = 0;
                        foreach (var row in items)
                        {
                            if (i >= totalRows)
                                break;
                            // The free quantity written here comes from the form's SchemeDiscount
                            // value, not from QtyLimit or the row count.
                            dgvInventory.Rows[row.Index].Cells["colFreeQty"].Value = SchemeDiscount;
                            dgvInventory.Rows[row.Index].Cells["colSchemeDisc"].Value = "Y";
                            CalculateRowAmount(row.Index);
                            i++;
                        }
                    }
                }
            }

            catch (Exception Ex)
            {
                ZenbeVia.General.ShowMessageBox(Ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }

        }
        /// <summary>
        /// Checks whether the current row's product has reached QtyLimit within batchID on rows
        /// 0..RowNumber, and after confirmation adds the free product and marks the matching rows.
        /// Any exception, including one from a missing current row or an empty cell, ends the
        /// method with no message.
        /// </summary>
        private void ApplyQtyDiscount(int QtyLimit, int Freeqty, int RowNumber, long freebatchID, long batchID, bool isqty = false)
        {
            try
            {
                double totalQty = 0;
                long curBatchid = 0;
                int currproductid = 0;
                string productname = ""; string freeproductname = "";
                bool isExceeds = false;
                // These values come from dgvInventory.CurrentRow, so the current row must be the
                // product row the scheme is being applied to.
                curBatchid = Convert.ToInt64(dgvInventory.CurrentRow.Cells["colBatchID"].Value);
                currproductid = Convert.ToInt32(dgvInventory.CurrentRow.Cells["colProductID"].Value);
                productname = dgvInventory.CurrentRow.Cells["ProductName"].Value.ToString();
                freeproductname = dgvInventory.CurrentRow.Cells["ColFreeProductName"].Value.ToString();
                for (int i = 0; i <= RowNumber; i++)
                {
                    // Only rows of the given batchID and the current product count, and rows whose
                    // BatchCode text reads as zero are left out.
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells["colBatchID"].Value) == batchID && Convert.ToInt32(dgvInventory.Rows[i].Cells["colProductID"].Value) == currproductid && !(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["BatchCode"].FormattedValue.ToString()) == 0))
                    {
                        totalQty = totalQty + ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colQty"].Value.ToString());
                    }

                }
                if (totalQty >= QtyLimit)
                {
                    // The box offers only an OK button, so going on depends on ShowMessageBox
                    // returning OK.
                    if (ZenbeVia.General.ShowMessageBox(string.Format("{0} is eligible for {1} Qty of {2}. Do you wants continue  ? ", productname, QtyLimit, freeproductname), "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,false) == System.Windows.Forms.DialogResult.OK)
                    {
                        // Both operands are integers, so the result is floored. A total of 7 with
                        // QtyLimit 3 gives 2, and Convert.ToInt32 rounds a fractional total to the
                        // nearest integer first.
                        double batchqty = (Convert.ToInt32(totalQty)) / (QtyLimit);
                        LoadFreeProductDetailsToGrid(ref isExceeds, QtyLimit, dgvInventory.CurrentRow.Index, 0, freebatchID, Freeqty, isqty, batchqty);
                        CalculateRowAmount(dgvInventory.CurrentRow.Index);
                        for (int i = 0; i <= RowNumber; i++)
                        {
                            // This pass matches on the current row's batch rather than the batchID
                            // argument, and only rows whose colSchemeDisc still reads "N" are
                            // changed.
                            if (Convert.ToInt64(dgvInventory.Rows[i].Cells["colBatchID"].Value) == curBatchid && Convert.ToInt32(dgvInventory.Rows[i].Cells["colProductID"].Value) == currproductid && dgvInventory.Rows[i].Cells["colSchemeDisc"].FormattedValue.ToString() == "N")
                            {
                                dgvInventory.Rows[i].Cells["colSchemeDisc"].Value = 0.ToString();
                                // isSchmeApplyed is set only when at least one row is marked.
                                isSchmeApplyed = true;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {

            }
        }
        /// <summary>
        /// Refreshes customer type, party details, project list, price category, ledger balance,
        /// credit flags and TCS rate for the newly selected party.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)

        {
            // Selection changes during form load or list refresh are ignored, so no lookups or
            // message boxes run then.
            if (!IsWindowLoaded)
                return;
            if (cbParty.RefreshingList)
                return;

            // Gives a first customer type from settings and FORMTYPE. The KSA e-invoice check
            // further down can replace it once the party's VAT number is known.
            if (!ZenbeVia.General.IS_APP_GLOBAL)
            {
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice == true)
                {

                    lblCustomerType.Text = CUSTOMER_TYPE = "B2B";
                }
                else
                {
                    lblCustomerType.Text = CUSTOMER_TYPE = "";
                }


            }
            else
            {
                if ((FORMTYPE == "SINVOICE" || FORMTYPE == "QUICKSINVOICE" || FORMTYPE == "INTERSINVOICE") || FORMTYPE == "POS")
                {
                    lblCustomerType.Text = CUSTOMER_TYPE = "B2B";
                }
                else if (FORMTYPE == "POSINVOICE" || FORMTYPE == "QUICKPOSINVOICE")
                {
                    lblCustomerType.Text = CUSTOMER_TYPE = "B2BS";
                }
                else if (FORMTYPE == "POSINVOICE" || FORMTYPE == "POS")
                {
                    lblCustomerType.Text = CUSTOMER_TYPE = "B2C";

                }
                else
                {
                    lblCustomerType.Text = CUSTOMER_TYPE = "";
                }

            }
         
            try
            {
                System.Data.DataView dv = new System.Data.DataView();
                System.Data.DataTable dt = new System.Data.DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                // The filter is built from SelectedValue, so a null selection throws and the outer
                // catch ends the handler silently.
                dv.RowFilter = "NodeID = " + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();

                if (cbProject.Visible)
                {
                    cbProject.Text = "";
                    int Partyid = 0;
                    Partyid = Convert.ToInt32(cbParty.SelectedValue.ToString());
                    // Projects load only for a positive party ID; otherwise the project box is
                    // just cleared.
                    if(Partyid > 0)
                        cbProject.LoadProjectsByLedgerID(Partyid);
                }

                if (dt.Rows.Count > 0)
                {
                    txtPartyName.Text = dt.Rows[0]["Description"].ToString();
                    txtAddress.Text = dt.Rows[0]["Address"].ToString();
                    Address2 = dt.Rows[0]["LedAddress2"].ToString();
                    Address3 = dt.Rows[0]["LedAddress3"].ToString();
                    txtMobileNo.Text = dt.Rows[0]["MobileNo"].ToString();
                    // The VAT number box is filled from the party's EMail column.
                    txtVatNumber.Text = dt.Rows[0]["EMail"].ToString();
                    CbSupplyType.Text = dt.Rows[0]["LedgerVatEffectType"].ToString();
                    // The due date is the software date plus the party's credit days, so 30 credit
                    // days gives a date 30 days after SoftwareDate.
                    dtpDueDate.Value = ZenbeVia.General.SoftwareDate.AddDays(Convert.ToInt32(dt.Rows[0]["DaysforCredit"].ToString()));
                    txtDueDays.Text = dt.Rows[0]["DaysforCredit"].ToString();
                   
                    // With KSA e-invoicing on, any non-empty VAT number makes the customer B2B and
                    // an empty one B2C.
                    if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice == true)
                    {
                        if (txtVatNumber.Text.Length > 0)
                        {


                            lblCustomerType.Text = CUSTOMER_TYPE = "B2B";

                        }
                        else
                        {
                            lblCustomerType.Text = CUSTOMER_TYPE = "B2C";

                        }

                    }
                    if (ZenbeVia.Settings.MainSettings.MaintainTaxes == true)
                    {
                        if (txtVatNumber.Text.Length > 0)
                        {
                            if (ZenbeVia.Settings.MainSettings.CountryID == 1)
                            {
                                // For country 1 a VAT number must have 15 characters, start with
                                // "3" and end with "03". A failing number shows a message and
                                // returns early, which skips the price category, ledger balance,
                                // credit checks, TCS lookup and CalculateTotal.
                                if (!(txtVatNumber.Text.Length == 15 && txtVatNumber.Text.StartsWith("3") && txtVatNumber.Text.EndsWith("03")))
                                {

                                ZenbeVia.General.ShowMessageBox("Invalid Customer Vat Number", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,false);
                                // Before returning, the credit-stopped flag and a zero TCS rate
                                // are still set so that other code reads values for this party.
                                CreditStopped = Convert.ToBoolean(dt.Rows[0]["IsCreditStopped"]) && !IsCSI;
                                TCSPerc = 0;
                                return;
                                }
                            }
                        }
                    }
                    if (cbPriceCategory.Visible)
                    {
                        // The "0" prefix makes an empty DefaultPriceListID parse as 0, which
                        // leaves the current price category as it is.
                        if (Convert.ToInt32("0" + dt.Rows[0]["DefaultPriceListID"].ToString()) > 0) cbPriceCategory.SelectedValue = dt.Rows[0]["DefaultPriceListID"].ToString();

                        if (ZenbeVia.General.DBID_VALUE == "12312")
                        {
                            if (cbPriceCategory.Text == "25Mrp")
                            {
                                ZenbeVia.General.ShowMessageBox("Please check Price Category", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,false);
                            }
                        }
                    }



                }

                else
                {
                    // When no party row matches, the header fields are cleared and the first price
                    // category is selected.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtMobileNo.Text = "";
                    Address2 = Address3 = "";
                    cbPriceCategory.SelectedIndex = 0;
                    txtVatNumber.Text = "";
                    OldQuoteVatPercentage = 0;
                }
                // For business type B3 the ledger balance label is left unchanged.
                if (ZenbeVia.Settings.MainSettings.BusinessType != "B3")
                {
                    lblLedgerBal.Text = new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));

                }
                // The credit-stopped flag is set only when IsCSI is false, so the IsCSI case never
                // blocks on it.
                if (dt.Rows.Count > 0 && Convert.ToBoolean(dt.Rows[0]["IsCreditStopped"]) == true && !IsCSI)
                {
                    ZenbeVia.General.ShowMessageBox("Customer Credit Stoped", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,false);

                    CreditStopped = true;
                }
                else
                {
                    CreditStopped = false;
                }

                // The credit-limit check runs unless the block setting is "0". It only warns,
                // showing the message from checkthePartyCreditLimit or a default one.
                if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit != "0")
                {
                    string ReturnStr = "";
                    if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref ReturnStr) == true)
                    {


                        if (ReturnStr != "")
                        {
                            ZenbeVia.General.ShowMessageBox(ReturnStr, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,false);
                        }
                        else
                        {
                            ZenbeVia.General.ShowMessageBox("Customer Credit Limit Exceeded", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,false);
                        }

                    }
                }
                try
                {
                    // TCS is reset first, so a party whose ledger is under cash or bank keeps a
                    // rate of 0 and its TCS label shows 0.00.
                    TCSPerc = 0;
                    if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                        TCSPerc = new CydaVo.Masters.Parties().LoadTCSPercentage(Convert.ToInt64(cbParty.SelectedValue));
                    else
                    {
                        lblTotTCS.Text = "0.00";
                    }
                    // Totals are recalculated last so they use the TCS rate just loaded; an error
                    // here is ignored by the inner catch.
                    CalculateTotal();


                }
                catch (Exception Ex)
                {

                }

            }
            catch (Exception Ex)
            {

            }






        }
    }
}
