/*
 * Computes purchase-order line amounts in the inventory grid, rolls them up into the form's
 * totals, and loads a saved order into the form. CalculateRowAmount derives one row's gross,
 * deduction, tax and margin cells, refreshes the grid's summaries, then calls CalculateTotal.
 * CalculateTotal reads those summaries along with the bill discount and additional amount boxes to
 * fill the net, tax, rounding and grand-total controls. GetDiscountVatAmount supplies the VAT
 * share of the bill discount when KSA e-invoicing is maintained, and DeleteRow follows the same
 * summary-then-total order after removing a line. LoadInvTransMaster fetches a master record,
 * fills the header controls, sets button states from user rights and then loads the detail lines.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;
using System.Data;
using IxdeNex.Transaction;
using ZenleTo;
using IxdeNex;
using DevExpress.XtraReports.UI;
using System.Linq;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Data.Common;
using DevExpress.XtraEditors.Repository;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrdersGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Recalculates one grid row, or the current row when called with the default -1, then
        /// refreshes grid summaries and form totals.
        /// </summary>
        private void CalculateRowAmount(int Current_Row=-1)
        {
            try
            {
                // Passing -1 needs a current row; without one the resulting exception is swallowed
                // by the catch below and nothing is updated.
                if (Current_Row == -1)
                    Current_Row = dgvInventory.CurrentRow.Index;

                // Rows without an item code are left untouched, so empty trailing rows keep blank
                // amount cells.
                if (dgvInventory.Rows[Current_Row].Cells["ItemCode"].Value == null || dgvInventory.Rows[Current_Row].Cells["ItemCode"].Value == "")
                {
                    return;
                }

                double Qty, Rate, PersentageTax, TaxAmount, NetAmount, Gross, VatAmount, TotalAmount;
                double TaxP0=0, TaxP1=0, TaxP2=0, TaxP3=0, TaxTotalPercent=0;
                double TaxA0 = 0, TaxA1 = 0, TaxA2 = 0, TaxA3 = 0, TaxA4 = 0, Surcharge = 0, TotalPercent = 0;

                Qty = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Qty"].FormattedValue.ToString());
                Rate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Rate"].FormattedValue.ToString());
                // Gross is quantity times rate, for example 10 × 5 = 50, rounded to five decimals.
                Gross = ZenbeVia.General.Round(Qty * Rate, 5);

                NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["NetAmount"].FormattedValue.ToString());
                TaxAmount = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["TaxAmount"].FormattedValue.ToString());

                TaxP0 = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["TaxP0"].FormattedValue.ToString());
                TaxP1 = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["TaxP1"].FormattedValue.ToString());
                TaxP2 = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["TaxP2"].FormattedValue.ToString());
                TaxP3 = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["TaxP3"].FormattedValue.ToString());
                Surcharge = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Surcharge"].FormattedValue.ToString());

                // TaxAmount acts as a percentage of Gross and NetAmount as the matching amount.
                // Unless the user is editing NetAmount, the amount is recomputed from the
                // percentage: 10 % of a gross of 50 gives 5.
                if (TaxAmount > 0 && !(dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "NetAmount"))
                {
                    if ((TaxAmount * Gross / 100) != NetAmount)
                    {
                        NetAmount = ZenbeVia.General.Round(TaxAmount * Gross / 100, 5);
                    }
                }
                else if (Rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "NetAmount")
                {
                    TaxAmount = ZenbeVia.General.Round((100*NetAmount / Gross), 5);
                }
                else
                {
                    NetAmount = 0;
                }
                // The row total subtracts that amount from Gross, so 50 - 5 = 45 in the example.
                TotalAmount = Gross - NetAmount;

                dgvInventory.Rows[Current_Row].Cells["Total"].Value = ZenbeVia.General.GetFormattedValue(TotalAmount);
                dgvInventory.Rows[Current_Row].Cells["TaxAmount"].Value = ZenbeVia.General.GetFormattedValue(TaxAmount);
                dgvInventory.Rows[Current_Row].Cells["NetAmount"].Value = ZenbeVia.General.GetFormattedValue(NetAmount);

                PersentageTax = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["VAT"].FormattedValue.ToString());
                dgvInventory.Rows[Current_Row].Cells["Amount"].Value = ZenbeVia.General.GetFormattedValue(TotalPercent);

                // In global mode each of the four TaxP percentages and Surcharge is applied to the
                // row total. TaxA0 through TaxA4 are written to the cells named TaxA1 through
                // TaxA5.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    double TempCalc = 1;
                    TempCalc = System.Convert.ToDouble(dgvInventory.CurrentRow.Cells["Fc_Rate"].Value);
                    TaxA0 = TotalAmount * TaxP0 / 100;
                    TaxA1 = TotalAmount * TaxP1 / 100;
                    TaxA2 = TotalAmount * TaxP2 / 100;
                    TaxA3 = TotalAmount * TaxP3 / 100;
                    TaxA4 = TotalAmount * Surcharge / 100;
                    // TotalPercent is a per-unit rate: the rate, less the TaxAmount percentage,
                    // plus the summed tax and surcharge percentages of the rate.
                    TotalPercent = (Rate - ((Rate * TaxAmount) / 100 )) + ((Rate * (TaxP0 + TaxP1 + TaxP2 + TaxP3 + Surcharge)) / 100);
                    dgvInventory.Rows[Current_Row].Cells["Amount"].Value = TotalPercent.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["TaxA1"].Value = TaxA0.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["TaxA2"].Value = TaxA1.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["TaxA3"].Value = TaxA2.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["TaxA4"].Value = TaxA3.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["TaxA5"].Value = TaxA4.ToString(DecimalPoints);
                    // The row's grand amount is the total plus all five computed tax amounts.
                    TaxTotalPercent = TotalAmount + TaxA0 + TaxA1 + TaxA2 + TaxA3 + TaxA4;
                }
                else
                {
                    // Outside global mode a single VAT percentage applies: 15 % of 45 gives 6.75,
                    // so TotalAmount becomes 51.75.
                    VatAmount = ZenbeVia.General.Round((TotalAmount) * PersentageTax / 100, 4);
                    // Per-unit rate after deduction and VAT: 5 - 0.5 + 0.75 = 5.25.
                    TotalPercent = ZenbeVia.General.Round((Rate) - ((Rate * TaxAmount) / 100) + Rate * PersentageTax / 100);
                    dgvInventory.Rows[Current_Row].Cells["TaxA0"].Value = ZenbeVia.General.GetFormattedValue(VatAmount);
                    TaxTotalPercent = ZenbeVia.General.Round((TotalAmount) + VatAmount);
                }

                dgvInventory.Rows[Current_Row].Cells["HidTax"].Value = ZenbeVia.General.GetFormattedValue(Gross);
                dgvInventory.Rows[Current_Row].Cells["TotalAmount"].Value = ZenbeVia.General.GetFormattedValue(TaxTotalPercent);

                // The margin cell below reads MarginedRate, so CalculateMarginPerRow runs first to
                // fill it.
                CalculateMarginPerRow(); 

                double MarginedRate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["MarginedRate"].FormattedValue.ToString());

                // Margin is the quantity times the difference between margined rate and per-unit
                // rate: 10 × (6 - 5.25) = 7.50. A zero margined rate shows "0.00".
                if (MarginedRate > 0)
                {
                    dgvInventory.Rows[Current_Row].Cells["Margin"].Value = (Qty * (MarginedRate - TotalPercent)).ToString("f2");
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["Margin"].Value = "0.00";
                }

                // Summaries are switched on only long enough to recompute them, so CalculateTotal
                // can read current column sums through GetSummaryValue.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                CalculateTotal();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the VAT contained in the bill discount, treating the discount as VAT-inclusive
        /// at the highest VAT rate among filled rows, capped at the summed TaxA0 column.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal NetDiscount = decimal.Zero;
            decimal TaxAmount = decimal.Zero;
            decimal HighestTaxP = decimal.Zero;
            decimal TotalBillDiscountAmount = decimal.Zero;

            TaxAmount = ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue("TaxA0"));
            // The discount text is read the same way CalculateTotal reads it.
            TotalBillDiscountAmount = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);

            // A zero or negative discount contributes no VAT.
            if (TotalBillDiscountAmount <= decimal.Zero)
                return decimal.Zero;

            try
            {
                // Only rows before FirstFreeRow are scanned. If a VAT cell fails to convert, the
                // loop stops and the highest rate found so far is used.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells["VAT"].Value) > HighestTaxP)
                    {
                        HighestTaxP = Convert.ToDecimal(dgvInventory.Rows[i].Cells["VAT"].Value);
                    }
                }
            }
            catch (Exception)
            {

            }

            // Extracts the VAT part of an inclusive amount: with a discount of 115 and a highest
            // rate of 15, 115 - 115 / 1.15 = 15. If every rate is 0, the result is 0.
            NetDiscount = TotalBillDiscountAmount - (TotalBillDiscountAmount / (1 + HighestTaxP / 100));

            // The discount VAT never exceeds the tax actually charged on the items.
            if (NetDiscount > TaxAmount)
                NetDiscount = TaxAmount;

            return NetDiscount;
        }

        /// <summary>
        /// Fills the net amount, tax, rounding and grand-total controls from the grid's current
        /// summary values, so summaries must be recalculated before calling it.
        /// </summary>
        private void CalculateTotal()
        {
            double TotalNetAmount = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("TotalAmount"));
            double Discount;
            double TotTaxOnlyOnItems = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("TaxA0"));
            double totGrossAmnt = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("Total"));

            // Under KSA validation rules, a net total that differs from gross plus item tax is
            // replaced by that sum, rounded to the configured decimal places.
            if ((totGrossAmnt + TotTaxOnlyOnItems) != TotalNetAmount)
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.ApplyKSAEInvoiceValidationRules == true)
                {
                    TotalNetAmount = Math.Round(totGrossAmnt + TotTaxOnlyOnItems, ZenbeVia.Settings.MainSettings.decimalPoints);
                }

            // Under KSA e-invoicing, the displayed tax is reduced by the VAT portion of the bill
            // discount and rounded to two decimals.
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                decimal DiscountVatAmount = GetDiscountVatAmount();
                TotTaxOnlyOnItems -= Convert.ToDouble(DiscountVatAmount);

                TotTaxOnlyOnItems = System.Math.Round(TotTaxOnlyOnItems, 2);
            }

            Discount = ZenbeVia.General.Val(txtBillDiscount.Text);
            double Padding = ZenbeVia.General.Val(txtAdditionalAmount.Text);
            lblTotTax.Text = TotTaxOnlyOnItems.ToString("f2");
            txtNetAmount.Text = TotalNetAmount.ToString(ZenbeVia.General.GetNumericFormat());
            // Grand total is net plus additional amount minus discount: 1000 + 10 - 115 = 895.
            double GrandTotal = TotalNetAmount + (Padding) - Discount;

            if (chkRound.Checked)
            {
                try
                {
                    // The round-off shown is the nearest whole number minus the total: 895.4 gives
                    // -0.4. Math.Round with no mode rounds halves to the even number.
                    txtRoundAmt.Text = (System.Math.Round(System.Math.Round(GrandTotal, 0) - GrandTotal, 3)).ToString(ZenbeVia.General.GetNumericFormat());
                    lblGrandTotal.Text = ZenbeVia.General.RoundAmountGlobal(GrandTotal).ToString();
                }
                catch (Exception)
                {
                }
            }
            else
            {
                txtRoundAmt.Text = "0";
                lblGrandTotal.Text = GrandTotal.ToString(ZenbeVia.General.GetNumericFormat());
            }

            // In global mode the tax control becomes a breakdown list of the five tax-column sums,
            // and its value overrides the text set above.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                var TaxTypeAmounts = new List<Tuple<string, double>> {
                                    new Tuple<string, double>("TaxA2", ZenbeVia.General.Val(dgvInventory.GetSummaryValue("TaxA2"))),
                                    new Tuple<string, double>("TaxA1", ZenbeVia.General.Val(dgvInventory.GetSummaryValue("TaxA1"))),
                                    new Tuple<string, double>("TaxA3", ZenbeVia.General.Val(dgvInventory.GetSummaryValue("TaxA3"))),
                                    new Tuple<string, double>("IGST", ZenbeVia.General.Val(dgvInventory.GetSummaryValue("TaxA4"))),
                                    new Tuple<string, double>("CESS", ZenbeVia.General.Val(dgvInventory.GetSummaryValue("TaxA5")))
                            };
                lblTotTax.Properties.DataSource = TaxTypeAmounts;
                lblTotTax.EditValue = TaxTypeAmounts.Sum(x => x.Item2).ToString(ZenbeVia.General.GetNumericFormat());
            }
            else
            {
                // Outside global mode the breakdown replaces the text set above only when a form
                // type is set.
                if (FORMTYPE != "")
                {
                    var TaxTypeAmounts = new List<Tuple<string, double>> {
                                                                new Tuple<string, double>("Net", ZenbeVia.General.Val(dgvInventory.GetSummaryValue("TaxA0"))),
                                                                new Tuple<string, double>("Tax", ZenbeVia.General.Val(dgvInventory.GetSummaryValue("Tax"))),
                                                                };
                    lblTotTax.Properties.DataSource = TaxTypeAmounts;
                    lblTotTax.EditValue = TaxTypeAmounts.Sum(x => x.Item2).ToString(ZenbeVia.General.GetNumericFormat());
                }
            }
        }

        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ShowBalance()
        {
        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Column index -1 is the row header, so header clicks are ignored before the column name
        /// is checked.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Delete")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Removes a line and appends one blank row to keep the row count steady, then renumbers
        /// and recalculates.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                // Header numbers are renewed from the removed position down to the first row with
                // no item code, which is where filled rows end.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ItemCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // Focus returns to the first writable column at the same index, which now holds
                // the row that followed. An invalid index is swallowed by the catch.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception)
            {
            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads a purchase-order master into the form and returns true only when a record with a
        /// positive master ID was found and its details were loaded.
        /// </summary>
        private bool LoadInvTransMaster(bool ShowPDTTrans = false, string Vnumber = "", string Formtype = "", string Vprefix = "",bool istrue = false)
        {
            dgvInventory.ClearGridView();
            // PDTInvTransMasterID is saved as text and parsed back so its value survives
            // ClearControls.
            string tempHoldpdt = PDTInvTransMasterID.ToString();
            ClearControls();
            PDTInvTransMasterID = long.Parse(tempHoldpdt); 

            DataSet Data = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster InvMaster = new IxdeNex.Transaction.InventoryTransactionMaster();

            // An explicit voucher number takes precedence over ShowPDTTrans and is always looked
            // up as a PurchaseOrder voucher.
            if(istrue == true)
            {
                InvMaster.VoucherNumber = Vnumber;
                InvMaster.VoucherPrefix = Vprefix;
                InvMaster.VoucherType = "PurchaseOrder";
                InvMaster.VoucherForm = Formtype;
                Data = InvMaster.LoadInvTransactionMasterByVouchNo();
            }

            else if (!ShowPDTTrans)
            {

                InvMaster.VoucherNumber = txtVrNumber.Text;
                InvMaster.VoucherPrefix = txtVrPrefix.Text;
                InvMaster.VoucherType = VOUCHERTYPE;
                InvMaster.VoucherForm = FORMTYPE;

                ZenbeVia.General.SaveUserActions("Voucher Type:" + VOUCHERTYPE + "  Form Type:" + FORMTYPE + " VoucherPrefix:" + txtVrPrefix.Text + txtVrNumber.Text, "", "LastPrintedForm", txtVrPrefix.Text + txtVrNumber.Text);

                Data = InvMaster.LoadInvTransactionMasterByVouchNo();
            }
            else
            {
                // Otherwise the record is fetched by the stored master ID.
                Data = InvMaster.LoadInvTransactionMasterByMasterID(PDTInvTransMasterID);
            }

            try
            {
                // Only the first row of the first table is read, and an empty result returns
                // false.
                if (Data.Tables.Count > 0 && Data.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = long.Parse(Data.Tables[0].Rows[0]["InvTransMasterID"].ToString());

                    cbPriceCategory.SelectedValue = Data.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    cbEmployee.SelectedValue = Data.Tables[0].Rows[0]["EmployeeId"].ToString();
                    cbParty.SelectedValue = Data.Tables[0].Rows[0]["LedgerID"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(Data.Tables[0].Rows[0]["TransDate"].ToString());
                    txtPartyName.Text = Data.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = Data.Tables[0].Rows[0]["Address"].ToString();
                    txtRefNo.Text = Data.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(Data.Tables[0].Rows[0]["ReferenceDate"].ToString());
                    txtRemarks.Text = Data.Tables[0].Rows[0]["Narration"].ToString();

                    txtBillDiscount.Text = Data.Tables[0].Rows[0]["Discount"].ToString();
                    txtAdditionalAmount.Text = Data.Tables[0].Rows[0]["Padding"].ToString();

                    POApprovedString = Data.Tables[0].Rows[0]["VoucherNumber"].ToString();

                    if(POApprovedString == "Approved")
                    {
                        lblPOApprovalStatus.Text = "Approved";
                    }
                    else
                    {
                        lblPOApprovalStatus.Text = "Not Approved";
                    }
                    // The round option is turned on whenever a nonzero round-off amount was
                    // stored.
                    if (ZenbeVia.General.Val(Data.Tables[0].Rows[0]["RoundAmt"]) == 0)
                    {
                        chkRound.Checked = false;
                    }
                    else
                    {
                        chkRound.Checked = true;
                    }

                    if (InvTransMasterID > 0)
                    {
                        if(istrue == true)
                        {
                            try
                            {
                                // When loading by explicit voucher number, an unreadable value
                                // falls back to 0.
                                LastfreerowVchNo = Convert.ToInt64(Data.Tables[0].Rows[0]["CusID"].ToString());
                            }
                            catch (Exception)
                            {
                                LastfreerowVchNo = 0;
                            }
                        }
                        // A loaded order opens read-only: saving is off, and edit, delete and
                        // print follow the user's rights for FormCode. The approve button appears
                        // only with delete rights.
                        btnSave.Enabled = false;
                        if (ZenbeVia.UserRights.HasEditRight(FormCode))
                            btnEdit.Enabled = true;
                        if (ZenbeVia.UserRights.HasDeleteRight(FormCode))
                        {
                            btnDelete.Enabled = true;
                            btnApprovePO.Visible = true;

                        }
                        if (ZenbeVia.UserRights.HasPrintRight(FormCode))
                            btnPrint.Enabled = true;
                        DisableControls();

                        // When inventory transaction entry is not maintained, save, edit and
                        // delete stay off regardless of rights.
                        if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        loadInvTransactionDetails();
                        return true;
                    }
                }

                return false;
            }
            catch (Exception)
            {
                // Any failure while filling the controls returns false, and values already
                // assigned to controls remain.
                return false;
            }
        }  

    }
}
