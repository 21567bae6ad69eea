/*
 * Loads the saved detail lines of the inventory transaction identified by InvTransMasterID into
 * the sales-return grid dgvInventory, and fetches the current "Sales Return" voucher number into
 * txtSIPrefix. loadInvTransactionDetails pulls a DataSet and adds all grid rows in one call. It
 * then copies each detail row into cells, choosing stock, docket and ledger columns from
 * IS_APP_GLOBAL, FORMTYPE, VOUCHERTYPE and LoadVType, and calls CalculateRowAmount for each row.
 * Auto summary is switched off while filling and switched back on afterwards, on success and on
 * error, before CalculateTotal runs. GetNextSIVrNo writes back the numbering string that
 * getLastVoucherNumber returns and ignores any exception.
 */
#region References
using System;
using System.ComponentModel;
using System.Data;
#endregion

#region Namespaces

using System.Windows.Forms;

#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturnsGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region SALESINVOICE FORM CTRLS
        /// <summary>
        /// LoadVType matters only when FORMTYPE is DELIVERY, where a non-empty value selects the
        /// summed live stock columns instead of the raw copy.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "", string LoadVType = "")
        {
            string strNumFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet dsDetails = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster objInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInvTransMaster.InvTransactionMasterID = InvTransMasterID;
                // Only table 0 of the result is read; each of its rows becomes one grid row at the
                // same index.
                dsDetails = objInvTransMaster.LoadInvTransactionDetailsInvTransactionMasterID();

                // Auto summary stays off while cells are written one by one; it is switched back
                // on after the loop, or in the outer catch if loading fails.
                dgvInventory.ShowAutoSummary = false;
                // Rows.Add with a count appends that many blank rows, but the loop writes to
                // indexes 0 through count minus one, so it relies on the grid having no rows
                // beforehand.
                dgvInventory.Rows.Add(dsDetails.Tables[0].Rows.Count);

                for (int n = 0; n < dsDetails.Tables[0].Rows.Count; n++)
                {
                    // The row header shows a 1-based line number, so table row 0 is labelled "1".
                    dgvInventory.Rows[n].HeaderCell.Value = (n + 1).ToString();
                    dgvInventory.Rows[n].Cells[triggerResource.Index].Value = dsDetails.Tables[0].Rows[n]["InventoryTransactionDetailID"].ToString();
                    dgvInventory.Rows[n].Cells[ItemID.Index].Value = dsDetails.Tables[0].Rows[n]["ItemID"].ToString();
                    dgvInventory.Rows[n].Cells[BatchID.Index].Value = dsDetails.Tables[0].Rows[n]["BatchID"].ToString();
                    dgvInventory.Rows[n].Cells[UnitsID.Index].Value = dsDetails.Tables[0].Rows[n]["UnitID"].ToString();
                    dgvInventory.Rows[n].Cells[TaxCategoryID.Index].Value = dsDetails.Tables[0].Rows[n]["TaxCategoryID"].ToString();
                    dgvInventory.Rows[n].Cells[txtQuantiy.Index].Value = ZenbeVia.General.Round(Convert.ToDouble(dsDetails.Tables[0].Rows[n]["Quantity"].ToString()), 4).ToString();
                    dgvInventory.Rows[n].Cells[txtFree.Index].Value = ZenbeVia.General.Round(Convert.ToDouble(dsDetails.Tables[0].Rows[n]["FreeQuantity"].ToString()), 4).ToString();
                    dgvInventory.Rows[n].Cells[Rate.Index].Value = dsDetails.Tables[0].Rows[n]["Rate"].ToString();
                    dgvInventory.Rows[n].Cells[btnIMEI.Index].Value = dsDetails.Tables[0].Rows[n]["SNo"].ToString();
                    dgvInventory.Rows[n].Cells[IMEI.Index].Value = dsDetails.Tables[0].Rows[n]["PartNo"].ToString();
                    dgvInventory.Rows[n].Cells[btnSINO.Index].Value = dsDetails.Tables[0].Rows[n]["Description"].ToString();
                    dgvInventory.Rows[n].Cells[txtAvlQuan.Index].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsDetails.Tables[0].Rows[n]["availableQty"].ToString()));
                    dgvInventory.Rows[n].Cells[rateIncludingTax.Index].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsDetails.Tables[0].Rows[n]["RetailMRP"].ToString()));
                    dgvInventory.Rows[n].Cells[txtDiscount.Index].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsDetails.Tables[0].Rows[n]["Discount"].ToString()));
                    dgvInventory.Rows[n].Cells[txtTotal.Index].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsDetails.Tables[0].Rows[n]["RateAmount"].ToString()));
                    // Dr/Cr and ledger amount are set here for every row and then either written
                    // again with the same values for FINANCE or cleared for other non-global forms
                    // below.
                    dgvInventory.Rows[n].Cells[ClmDrCr.Index].Value = dsDetails.Tables[0].Rows[n]["FinDetails"].ToString();
                    dgvInventory.Rows[n].Cells[ClmLedger.Index].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsDetails.Tables[0].Rows[n]["LedgerAmount"].ToString()));
                    dgvInventory.Rows[n].Cells[cboUnits.Index].Value = dsDetails.Tables[0].Rows[n]["Unit"].ToString();
                    dgvInventory.Rows[n].Cells[txtDescription.Index].Value = dsDetails.Tables[0].Rows[n]["Details"].ToString();
                    dgvInventory.Rows[n].Cells[cBoTaxName.Index].Value = dsDetails.Tables[0].Rows[n]["TaxID"].ToString();
                    dgvInventory.Rows[n].Cells[txtTaxAmount.Index].Value = dsDetails.Tables[0].Rows[n]["TaxAmount"].ToString();
                    dgvInventory.Rows[n].Cells[txtTaxRate.Index].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsDetails.Tables[0].Rows[n]["TaxRate"].ToString()));
                    // The global stock columns are filled only when the app is global, FORMTYPE is
                    // non-empty and VOUCHERTYPE is not SIHD; in every other case only the Dr/Cr
                    // and ledger columns are decided.
                    if (ZenbeVia.General.IS_APP_GLOBAL == true && FORMTYPE != "" && VOUCHERTYPE != "SIHD")
                    {
                        // ToUpper makes this test case-insensitive, unlike the FINANCE check
                        // further down.
                        if (FORMTYPE.ToUpper() == "BOOKING" || (FORMTYPE.ToUpper() == "DELIVERY" && LoadVType != ""))
                        {
                            // Errors here are reported per row and the loop continues, so a row
                            // can keep Location and BookedAs while its stock and docket cells stay
                            // unset.
                            try
                            {
                                double dblQty = 0.00;
                                double dblQty1 = 0.00;
                                double dblQty2 = 0.00;
                                double dblQtyT1 = 0.00;
                                double dblQtyF1 = 0.00;
                                double dblQty5 = 0.00;
                                double dblQty3 = 0.00;
                                double dblQty4 = 0.00;

                                dgvInventory.Rows[n].Cells[clmLocation.Index].Value = dsDetails.Tables[0].Rows[n]["LocationID"].ToString(); //Location
                                dgvInventory.Rows[n].Cells[ClmBookedAs.Index].Value = dsDetails.Tables[0].Rows[n]["BookedAs"].ToString();
                                dblQty2 = Convert.ToDouble(dsDetails.Tables[0].Rows[n]["ReplaceQty"]);
                                dblQty3 = Convert.ToDouble(dsDetails.Tables[0].Rows[n]["ReplaceFreeQty"]);
                                dblQty4 = Convert.ToDouble(dsDetails.Tables[0].Rows[n]["CreditExcessQty"]);
                                dblQty5 = Convert.ToDouble(dsDetails.Tables[0].Rows[n]["CreditExcessFreeQty"]);
                                dblQty1 = Convert.ToDouble(dsDetails.Tables[0].Rows[n]["LiveFreeStock"]);
                                dblQty = Convert.ToDouble(dsDetails.Tables[0].Rows[n]["LiveStock"]);
                                // Replace and credit-excess quantities are added to live stock,
                                // for example LiveStock 10, ReplaceQty 2 and CreditExcessQty 1
                                // give 13; the free quantities are summed the same way.
                                dblQtyT1 = dblQty2 + dblQty4 + dblQty;
                                dblQtyF1 = dblQty3 + dblQty5 + dblQty1;

                                dgvInventory.Rows[n].Cells[LiveStock.Index].Value = dblQtyT1;
                                dgvInventory.Rows[n].Cells[ClmLiveFreeStock.Index].Value = dblQtyF1;
                                dgvInventory.Rows[n].Cells[ClmDocketCountDelivery.Index].Value = dsDetails.Tables[0].Rows[n]["DocketCount"].ToString();
                                dgvInventory.Rows[n].Cells[ClmDocketNo.Index].Value = dsDetails.Tables[0].Rows[n]["DocketNo"].ToString();
                                // The replace and credit-excess columns are zeroed, so their
                                // loaded amounts appear only inside the summed live stock totals.
                                dgvInventory.Rows[n].Cells[ClmReplaceQty.Index].Value = 0;
                                dgvInventory.Rows[n].Cells[ClmReplaceFreeQty.Index].Value = 0.00;
                                dgvInventory.Rows[n].Cells[ClmCreditExcessQty.Index].Value = 0;
                                dgvInventory.Rows[n].Cells[ClmCreditExcessFreeQty.Index].Value = 0.00;
                            }
                            catch (Exception ex)
                            {
                                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            // StockQty is set only on this path. The raw replace, credit-excess
                            // and live stock values are copied unchanged as strings, with no
                            // summing.
                            dgvInventory.Rows[n].Cells[ClmStockQty.Index].Value = dsDetails.Tables[0].Rows[n]["StockQty"].ToString();
                            dgvInventory.Rows[n].Cells[clmLocation.Index].Value = dsDetails.Tables[0].Rows[n]["LocationID"].ToString();
                            dgvInventory.Rows[n].Cells[ClmBookedAs.Index].Value = dsDetails.Tables[0].Rows[n]["BookedAs"].ToString();
                            dgvInventory.Rows[n].Cells[ClmReplaceQty.Index].Value = dsDetails.Tables[0].Rows[n]["ReplaceQty"].ToString();
                            dgvInventory.Rows[n].Cells[ClmReplaceFreeQty.Index].Value = dsDetails.Tables[0].Rows[n]["ReplaceFreeQty"].ToString();
                            dgvInventory.Rows[n].Cells[ClmCreditExcessQty.Index].Value = dsDetails.Tables[0].Rows[n]["CreditExcessQty"].ToString();
                            dgvInventory.Rows[n].Cells[ClmCreditExcessFreeQty.Index].Value = dsDetails.Tables[0].Rows[n]["CreditExcessFreeQty"].ToString();
                            dgvInventory.Rows[n].Cells[LiveStock.Index].Value = dsDetails.Tables[0].Rows[n]["LiveStock"].ToString();
                            dgvInventory.Rows[n].Cells[ClmLiveFreeStock.Index].Value = dsDetails.Tables[0].Rows[n]["LiveFreeStock"].ToString();
                            dgvInventory.Rows[n].Cells[ClmDocketCountDelivery.Index].Value = dsDetails.Tables[0].Rows[n]["DocketCount"].ToString();
                            dgvInventory.Rows[n].Cells[ClmDocketNo.Index].Value = dsDetails.Tables[0].Rows[n]["DocketNo"].ToString();
                        }
                    }
                    else if (FORMTYPE == "FINANCE")
                    {
                        dgvInventory.Rows[n].Cells[ClmDrCr.Index].Value = dsDetails.Tables[0].Rows[n]["FinDetails"].ToString();
                        dgvInventory.Rows[n].Cells[ClmLedger.Index].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsDetails.Tables[0].Rows[n]["LedgerAmount"].ToString()));
                    }
                    else
                    {
                        // Dr/Cr is blanked and the ledger amount set to "0", overriding the values
                        // written earlier in the row.
                        dgvInventory.Rows[n].Cells[ClmDrCr.Index].Value = "";
                        dgvInventory.Rows[n].Cells[ClmLedger.Index].Value = "0";
                    }
                    dgvInventory.Rows[n].Cells[JobCategoryID.Index].Value = dsDetails.Tables[0].Rows[n]["JobCategoryID"].ToString();
                    dgvInventory.Rows[n].Cells[ReferenceDetailID.Index].Value = dsDetails.Tables[0].Rows[n]["ReferenceDetailID"].ToString();
                    dgvInventory.Rows[n].Cells[MRP.Index].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsDetails.Tables[0].Rows[n]["MRP"].ToString()));
                    dgvInventory.Rows[n].Cells[txtTaxableamount1.Index].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsDetails.Tables[0].Rows[n]["TaxableAmount"].ToString()));
                    dgvInventory.Rows[n].Cells[ReferenceVoucherTypeID.Index].Value = dsDetails.Tables[0].Rows[n]["ReferenceVoucherTypeID"].ToString();
                    dgvInventory.Rows[n].Cells[ReferenceVoucherNumberingID.Index].Value = dsDetails.Tables[0].Rows[n]["ReferenceVoucherNumberingID"].ToString();
                    // Net amount goes into the cell Tag, not its displayed value. Any exception
                    // here, such as a missing column, is ignored so the row still finishes
                    // loading.
                    try
                    {
                        dgvInventory.Rows[n].Cells[cBoJOBOrder.Index].Tag = dsDetails.Tables[0].Rows[n]["NetAmount"].ToString();
                        dgvInventory.Rows[n].Cells[cBoJOBOrder.Index].Value = dsDetails.Tables[0].Rows[n]["Narration"].ToString();
                    }
                    catch (Exception) { }

                    try
                    {
                        // Color is written into the txtVATRate column; an exception is ignored the
                        // same way as above.
                        dgvInventory.Rows[n].Cells[txtVATRate.Index].Value = dsDetails.Tables[0].Rows[n]["Color"].ToString();
                    }
                    catch (Exception) { }

                    // These three columns are reset to defaults before CalculateRowAmount runs on
                    // the fully populated row.
                    dgvInventory.Rows[n].Cells[cBoTaxType.Index].Value = "0";
                    dgvInventory.Rows[n].Cells[txtTaxableamount.Index].Value = "0";
                    dgvInventory.Rows[n].Cells[cBOJobCategory.Index].Value = "";
                    CalculateRowAmount(n);
                }
                // With all rows filled, the summary is turned back on and computed once, then
                // CalculateTotal refreshes the form totals.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                // When LastfreerowVchNo is positive, focus moves to the grid's first free row in
                // the leftmost visible column.
                if (LastfreerowVchNo > 0)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
                }
            }
            catch (Exception ex)
            {
                // Auto summary is restored even on failure; rows already written remain in the
                // grid.
                dgvInventory.ShowAutoSummary = true;
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Refreshes txtSIPrefix with the numbering string returned for the "Sales Return" voucher
        /// type.
        /// </summary>
        private void GetNextSIVrNo()
        {
            // Any exception is swallowed, leaving txtSIPrefix as it was if the call fails before
            // the assignment.
            try
            {
                // These are the starting values passed by reference; the call may replace both.
                string numberingStrandLast = "";
                long nextNumberinglast = 1;

                // The current prefix text is passed in, and only the returned string is used;
                // nextNumberinglast is not read afterwards.
                ZenbeVia.General.getLastVoucherNumber("", "Sales Return", txtSIPrefix.Text, false, ref numberingStrandLast, ref nextNumberinglast);
                txtSIPrefix.Text = numberingStrandLast;
            }
            catch (Exception)
            {
            }
        }
        #endregion

    }
}
