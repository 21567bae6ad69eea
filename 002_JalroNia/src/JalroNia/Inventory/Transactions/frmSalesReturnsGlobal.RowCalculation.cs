/*
 * Recalculates one line of the sales-return grid and then the voucher totals. CalculateRowAmount
 * reads a row's rate, quantity, discount and tax or cess percentages from its cells, rewrites the
 * dependent cells, refreshes the grid summary and then calls CalculateTotal, which builds the
 * totals only from those column summaries and the bill-level text boxes. That order matters:
 * totals read before the row cells and summary are updated would be stale. When IS_APP_GLOBAL is
 * set, FORMTYPE is non-empty and VOUCHERTYPE is not PURCHASERETURN, both methods use five cess
 * amounts instead of the single tax percentage. The tax-percentage scans over rows below
 * FirstFreeRow feed the bill-discount tax logic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturnsGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Recomputes one row in place. The edited column (CurrentCell) decides which value is the
        /// input, for example plus_MRP driving PrimaryRate or Disc_Amt driving Disc_Perc. Any
        /// exception is swallowed, so cells written before the failure keep their new values.
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                // The default of -1 means the grid's current row; callers can pass another index
                // to recalculate a row that is not selected.
                if (Current_Row == -1) Current_Row = dgvInventory.CurrentRow.Index;
                // A row with no rate returns before any cell is written, and the totals are not
                // refreshed either.
                if (dgvInventory.Rows[Current_Row].Cells["Rate"].Value == null || dgvInventory.Rows[Current_Row].Cells["Rate"].Value == "")
                {
                    return;
                }
                double PrimaryQty = 0, PrimaryRate = 0;
                double Amount, GrossAmt, NetAmount;
                double Disc_Perc = 0, Disc_Amt = 0, Margin_Flag = 0;
                double Tax_Perc = 0, Tax_Amount = 0;
                double Cess_Perc = 0, Cess_Amount = 0, State_Cess_Perc = 0, State_Cess_Amount = 0;
                double ValueB4Tax = 0;
                double OtherCESS_Perc = 0, OtherCESS_Amount = 0;
                double AdditionalCESS_Perc = 0, AdditionalCESS_Amount = 0, SecondAdditionalCESS_Perc = 0, SecondAdditionalCESS_Amount = 0;
                double ValueAfterTax = 0;

                // All percentages and cess amounts are the values stored before this call. The
                // plus_MRP update below therefore adds the old cess amounts, not the ones
                // recomputed further down.
                Tax_Perc = General.Val(dgvInventory.Rows[Current_Row].Cells["Tax_Perc_"].FormattedValue.ToString());
                Cess_Perc = General.Val(dgvInventory.Rows[Current_Row].Cells["Cess_Perc"].FormattedValue.ToString());
                State_Cess_Perc = General.Val(dgvInventory.Rows[Current_Row].Cells["State_Cess_Perc"].FormattedValue.ToString());
                OtherCESS_Perc = General.Val(dgvInventory.Rows[Current_Row].Cells["OtherCESS_Perc"].FormattedValue.ToString());
                AdditionalCESS_Perc = General.Val(dgvInventory.Rows[Current_Row].Cells["AdditionalCESS_Perc"].FormattedValue.ToString());
                SecondAdditionalCESS_Perc = General.Val(dgvInventory.Rows[Current_Row].Cells["SecondAdditionalCESS_Perc"].FormattedValue.ToString());
                State_Cess_Amount = General.Val(dgvInventory.Rows[Current_Row].Cells["State_Cess_Amount"].FormattedValue.ToString());
                Cess_Amount = General.Val(dgvInventory.Rows[Current_Row].Cells["Cess_Amount"].FormattedValue.ToString());
                OtherCESS_Amount = General.Val(dgvInventory.Rows[Current_Row].Cells["OtherCESS_Amount"].FormattedValue.ToString());
                SecondAdditionalCESS_Amount = General.Val(dgvInventory.Rows[Current_Row].Cells["SecondAdditionalCESS_Amount"].FormattedValue.ToString());
                AdditionalCESS_Amount = General.Val(dgvInventory.Rows[Current_Row].Cells["AdditionalCESS_Amount"].FormattedValue.ToString());
                ValueB4Tax = General.Val(dgvInventory.Rows[Current_Row].Cells["PrimaryRate"].FormattedValue.ToString());

                // A hidden plus_MRP column counts as zero, which turns off the rate
                // back-calculation and both rounding snaps below.
                if (dgvInventory.Rows[Current_Row].Cells["plus_MRP"].Visible)
                {
                    Margin_Flag = General.Val(dgvInventory.Rows[Current_Row].Cells["plus_MRP"].FormattedValue.ToString());
                }
                else
                {
                    Margin_Flag = 0;
                }

                // Editing plus_MRP back-calculates the rate without the cess, leaving Tax_Perc
                // out. Example: plus_MRP 115 with cess percentages summing to 15 gives a
                // PrimaryRate of 115 / 1.15 = 100.
                if (Margin_Flag > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "plus_MRP")
                {
                    double Total_Tax_Per = ((Cess_Perc + State_Cess_Perc + OtherCESS_Perc + AdditionalCESS_Perc + SecondAdditionalCESS_Perc) / 100) + 1;
                    dgvInventory.CurrentRow.Cells["PrimaryRate"].Value = (Math.Round(Margin_Flag / Total_Tax_Per, 4)).ToString();
                }

                // Editing the rate rebuilds plus_MRP as rate plus the stored cess amounts.
                // Example: rate 100 with cess amounts 10 and 5 gives 115.
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "PrimaryRate" && !chkShowRateBeforeTax.Checked)
                {
                    double i = Cess_Amount + State_Cess_Amount + OtherCESS_Amount + AdditionalCESS_Amount + SecondAdditionalCESS_Amount;
                    double v = Math.Round((ValueB4Tax + i), 3);
                    dgvInventory.CurrentRow.Cells["plus_MRP"].Value = (v).ToString();
                }

                // Uses the same formula as the branch above, but writes to Current_Row rather than
                // the grid's current row.
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "PrimaryRate" && chkShowRateBeforeTax.Checked)
                {
                    double i = Cess_Amount + State_Cess_Amount + OtherCESS_Amount + AdditionalCESS_Amount + SecondAdditionalCESS_Amount;
                    double v = Math.Round((ValueB4Tax + i), 3);
                    dgvInventory.Rows[Current_Row].Cells["plus_MRP"].Value = (v).ToString();
                }

                PrimaryQty = General.Val(dgvInventory.Rows[Current_Row].Cells["PrimaryQty"].FormattedValue.ToString());
                // PrimaryRate is read again here, so a rate just written by the plus_MRP branch is
                // used when the two rows coincide.
                PrimaryRate = General.Val(dgvInventory.Rows[Current_Row].Cells["PrimaryRate"].FormattedValue.ToString());
                GrossAmt = General.Round((PrimaryQty * PrimaryRate), 5);
                Disc_Amt = General.Val(dgvInventory.Rows[Current_Row].Cells["Disc_Amt"].FormattedValue.ToString());
                Disc_Perc = General.Val(dgvInventory.Rows[Current_Row].Cells["Disc_Perc"].FormattedValue.ToString());

                // A positive percentage wins unless the user is editing Disc_Amt. Example: gross
                // 200 at 5% gives an amount of 10, and the amount is only overwritten when it
                // differs.
                if (Disc_Perc > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "Disc_Amt")
                {
                    if (!(((Disc_Perc * GrossAmt) / 100) == Disc_Amt))
                    {
                        Disc_Amt = General.Round((Disc_Perc * GrossAmt) / 100, 5);
                    }
                }
                else
                {
                    // Editing the amount derives the percentage instead. Example: amount 10 on
                    // gross 200 gives 5%. With no percentage and no amount edit, the discount is
                    // cleared.
                    if (PrimaryRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Disc_Amt")
                    {
                        Disc_Perc = General.Round((100 * Disc_Amt / GrossAmt), 5);
                    }
                    else
                    {
                        Disc_Amt = 0;
                    }
                }

                double ff = 0;
                // ff is the gap between the gross and the tax-exclusive value implied by plus_MRP
                // for the same quantity.
                ff = GrossAmt - PrimaryQty * (Margin_Flag / ((1 + (Tax_Perc / 100))));

                // When that gap is under 0.5, the gross snaps to the exact tax-exclusive value so
                // rate rounding does not drift. Example: plus_MRP 115, tax 15%, qty 3 gives 300,
                // so a gross of 300.0003 from a rate of 100.0001 becomes 300. This applies only
                // with no discount and the rate-before-tax box checked.
                if (Margin_Flag > 0 && Tax_Perc > 0 && Disc_Amt == 0 && chkShowRateBeforeTax.Checked && Math.Abs(ff) < 0.5)
                {
                    GrossAmt = General.Round(PrimaryQty * (Margin_Flag / ((1 + (Tax_Perc / 100)))), 5);
                }

                Amount = GrossAmt - Disc_Amt;

                dgvInventory.Rows[Current_Row].Cells["Amount"].Value = General.GetFormattedValue(Amount);
                dgvInventory.Rows[Current_Row].Cells["Disc_Perc"].Value = General.GetFormattedValue(Disc_Perc);
                dgvInventory.Rows[Current_Row].Cells["Disc_Amt"].Value = General.GetFormattedValue(Disc_Amt);

                // Tax is on the amount after discount, rounded to 4 places.
                Tax_Amount = General.Round((Amount * Tax_Perc / 100), 4);
                dgvInventory.Rows[Current_Row].Cells["Tax_Amount"].Value = General.GetFormattedValue(Tax_Amount);

                NetAmount = Amount + Tax_Amount;
                NetAmount = General.Round(NetAmount, ZenbeVia.Settings.MainSettings.decimalPoints);

                // The net total snaps to qty × plus_MRP under the same conditions, so the line
                // total matches the printed price. Example: 3 × 115 = 345 replaces 344.9999.
                if (Margin_Flag > 0 && Tax_Amount > 0 && Disc_Amt == 0 && chkShowRateBeforeTax.Checked && Math.Abs((PrimaryQty * Margin_Flag) - NetAmount) < 0.5)
                {
                    NetAmount = General.Round(PrimaryQty * Margin_Flag, ZenbeVia.Settings.MainSettings.decimalPoints);
                }

                dgvInventory.Rows[Current_Row].Cells["GrossAmt"].Value = General.GetFormattedValue(GrossAmt);
                dgvInventory.Rows[Current_Row].Cells["NetAmount"].Value = NetAmount.ToString(General.GetNumericFormat());

                // Despite its name, this column gets the discounted amount per unit before tax. A
                // zero quantity writes "0.000" to avoid dividing by zero.
                if (PrimaryQty != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells["RateInclusiveTax"].Value = ((Amount / PrimaryQty)).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["RateInclusiveTax"].Value = "0.000";
                }
                double MarginAmount = 0;

                // The sign flip stores qty × WSP minus the line amount. Example: qty 2, WSP 60,
                // amount 100 gives 20.
                MarginAmount = Amount - (PrimaryQty * General.Val(dgvInventory.Rows[Current_Row].Cells["WSP"].FormattedValue.ToString()));
                MarginAmount = MarginAmount * -1;
                dgvInventory.Rows[Current_Row].Cells["MarginAmt"].Value = MarginAmount.ToString(General.GetNumericFormat());
                // Global mode recomputes each cess amount from its percentage on the discounted
                // amount, replacing the values read at the top.
                if (General.IS_APP_GLOBAL && FORMTYPE != "" && VOUCHERTYPE != "PURCHASERETURN")
                {
                    Cess_Amount = Amount * Cess_Perc / 100;
                    State_Cess_Amount = Amount * State_Cess_Perc / 100;
                    OtherCESS_Amount = Amount * OtherCESS_Perc / 100;
                    AdditionalCESS_Amount = Amount * AdditionalCESS_Perc / 100;
                    SecondAdditionalCESS_Amount = Amount * SecondAdditionalCESS_Perc / 100;

                    // Example: rate 100, discount 10%, cess percentages 5 and 5 give 100 − 10 + 10
                    // = 100. SecondAdditionalCESS_Perc is not part of this sum.
                    ValueAfterTax = PrimaryRate - (PrimaryRate * Disc_Perc / 100) + PrimaryRate * (State_Cess_Perc + Cess_Perc + OtherCESS_Perc + AdditionalCESS_Perc) / 100;

                    dgvInventory.Rows[Current_Row].Cells["RateInclusiveTax"].Value = ValueAfterTax.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["Cess_Amount"].Value = (Cess_Amount).ToString("0.00");
                    dgvInventory.Rows[Current_Row].Cells["State_Cess_Amount"].Value = (State_Cess_Amount).ToString("0.00");
                    dgvInventory.Rows[Current_Row].Cells["OtherCESS_Amount"].Value = (OtherCESS_Amount).ToString("0.00");
                    dgvInventory.Rows[Current_Row].Cells["AdditionalCESS_Amount"].Value = (AdditionalCESS_Amount).ToString("0.00");
                    dgvInventory.Rows[Current_Row].Cells["SecondAdditionalCESS_Amount"].Value = (SecondAdditionalCESS_Amount).ToString("0.00");


                    // The net total here is the amount plus the five cess amounts only, so the
                    // Tax_Amount cell and the earlier net snap are both set aside.
                    NetAmount = Amount + Cess_Amount + State_Cess_Amount + OtherCESS_Amount + AdditionalCESS_Amount + SecondAdditionalCESS_Amount;

                }
                else
                {
                    // The non-global path recomputes tax the same way as above and replaces the
                    // snapped net total with a plainly rounded sum.
                    Tax_Amount = ZenbeVia.General.Round(Amount * Tax_Perc / 100, 4);

                    dgvInventory.Rows[Current_Row].Cells["Tax_Amount"].Value = General.GetFormattedValue(Tax_Amount);
                    NetAmount = ZenbeVia.General.Round(Amount + Tax_Amount);


                }
                // GrossAmt and NetAmount are written a second time, so these values, not the
                // earlier ones, are what the summary sees.
                dgvInventory.Rows[Current_Row].Cells["GrossAmt"].Value = General.GetFormattedValue(GrossAmt);
                dgvInventory.Rows[Current_Row].Cells["NetAmount"].Value = NetAmount.ToString(General.GetNumericFormat());

                // The summary must be recalculated before CalculateTotal, because the totals are
                // read from it.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception) { }
        }



        /// <summary>
        /// Returns the tax part of a tax-inclusive bill discount, using the highest Tax_Perc in the
        /// list and capped at the summed Tax_Amount.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal TotalVat = 0, TotalVatPerc = 0, TotalBillDiscount = 0;
            decimal discVat;

            TotalVat = General.ValDecimal(dgvInventory.GetSummaryValue("Tax_Amount"));
            // Prefixing "0" turns an empty box into 0 and leaves a number like "12.5" unchanged as
            // "012.5".
            TotalBillDiscount = Convert.ToDecimal("0" + txtBillDiscount.Text);

            if (TotalBillDiscount <= 0)
                return 0;

            try
            {
                // An exception inside the scan ends it quietly, so the highest rate found so far
                // is used.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells["Tax_Perc_"].Value) > TotalVatPerc)
                    {
                        TotalVatPerc = Convert.ToDecimal(dgvInventory.Rows[i].Cells["Tax_Perc_"].Value);
                    }
                }


            }
            catch (Exception) { }

            // Example: a discount of 115 at 15% gives 115 − 115 / 1.15 = 15.
            discVat = TotalBillDiscount - (TotalBillDiscount / (1 + (TotalVatPerc / 100)));
            if (discVat > TotalVat)
            {
                discVat = TotalVat;
            }
            return discVat;

        }

        /// <summary>
        /// Sums the Amount of every row whose Tax_Perc equals the given rate. An exception stops
        /// the scan and returns the partial sum.
        /// </summary>
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            decimal TotalVatPerc = 0;

            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    // A null cell becomes "0" and counts as a rate of 0, so rows with no rate
                    // match a request for 0%.
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["Tax_Perc_"].Value?.ToString()) == taxPercentage)
                    {
                        TotalVatPerc += Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["Amount"].Value?.ToString());
                    }
                }


            }
            catch (Exception) { }

            return TotalVatPerc;
        }
        /// <summary>
        /// Returns the highest Tax_Perc among the filled rows. It starts from 0, so an empty list
        /// or all-blank rates give 0.
        /// </summary>
        public decimal GetMaxTaxPercInItemList()
        {
            decimal TotalVatPerc = 0;

            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["Tax_Perc_"].Value?.ToString()) > TotalVatPerc)
                    {
                        TotalVatPerc = Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["Tax_Perc_"].Value?.ToString());
                    }
                }


            }
            catch (Exception) { }

            return TotalVatPerc;
        }
        /// <summary>
        /// Builds the voucher totals from the grid summaries and the discount, additional-amount
        /// and rounding controls, then fills the net, round-off and grand-total fields.
        /// </summary>
        private void CalculateTotal()
        {
            double Amount;
            double TotalVat = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("Tax_Amount"));
            double TotalDiscount;
            // TotalDiscount holds the summed line Amount, taken before tax.
            TotalDiscount = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("Amount"));

            double BillDiscount, AdditionalAmount, GrandTotal;
            double RoundFigure;
            bool IsValid;


            // In global mode the tax dropdown lists the five cess totals, and their sum replaces
            // the Tax_Amount summary as TotalVat.
            if (General.IS_APP_GLOBAL && FORMTYPE != "" && VOUCHERTYPE != "PURCHASERETURN")
            {
                List<Tuple<string, double>> entities = new List<Tuple<string, double>>
                {
                       new Tuple<string, double>("Cess_Amount", ZenbeVia.General.Val(dgvInventory.GetSummaryValue("Cess_Amount"))),
                       new Tuple<string, double>("State_Cess_Amount", ZenbeVia.General.Val(dgvInventory.GetSummaryValue("State_Cess_Amount"))),
                       new Tuple<string, double>("OtherCESS_Amount", ZenbeVia.General.Val(dgvInventory.GetSummaryValue("OtherCESS_Amount"))),
                       new Tuple<string, double>("[Cess_Perc]", ZenbeVia.General.Val(dgvInventory.GetSummaryValue("AdditionalCESS_Amount"))),
                       new Tuple<string, double>("[Tax_Amount]", ZenbeVia.General.Val(dgvInventory.GetSummaryValue("SecondAdditionalCESS_Amount"))),
                    };
                lblTotTax.Properties.DataSource = entities;
                lblTotTax.EditValue = entities.Sum(a => a.Item2).ToString(General.GetNumericFormat());
                TotalVat = General.Val(lblTotTax.EditValue);
            }
            else
            {
                // Otherwise the dropdown shows Tax_Amount plus Others_TAX, but TotalVat stays the
                // Tax_Amount summary alone.
                if (FORMTYPE != "")
                {
                    List<Tuple<string, double>> entities = new List<Tuple<string, double>>
                {
                       new Tuple<string, double>("[TotalVAT]", ZenbeVia.General.Val(dgvInventory.GetSummaryValue("Tax_Amount"))),
                       new Tuple<string, double>("Others_TAX", ZenbeVia.General.Val(dgvInventory.GetSummaryValue("Others_TAX")))
                    };
                    lblTotTax.Properties.DataSource = entities;
                    lblTotTax.EditValue = entities.Sum(a => a.Item2).ToString(General.GetNumericFormat());
                }
            }

            decimal taxOnBillDiscount = default, maxTaxPercOfAllItems = default;
            decimal totalSummaryTax;
            totalSummaryTax = ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue("Amount"));
            IsValid = true;
            // A saved voucher opened without editing and with no stored tax-on-discount skips the
            // bill-discount recalculation and keeps the Tax_Amount based total.
            if ((InvTransMasterID > 0) && !isEdit && (ZenbeVia.General.ValDecimal(txtTaxOnDisc.Text) == 0))
            {
                IsValid = false;
            }
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount && IsValid)
            {
                decimal totalTax, totalDisc;
                totalTax = totalDisc = 0;
                totalDisc = General.ValDecimal(txtBillDiscount.Text);
                maxTaxPercOfAllItems = GetMaxTaxPercInItemList();
                totalTax = GetTotalTaxable(maxTaxPercOfAllItems);
                // The discount is taken off the base of the top-rate rows only, and tax on the
                // discount uses that rate. Example: base 1000, discount 100 at 15% gives tax 15 on
                // the discount and TotalVat 150.
                if (totalTax >= totalDisc)
                {
                    totalTax = totalTax - totalDisc;
                    taxOnBillDiscount = totalDisc * maxTaxPercOfAllItems / 100;
                    taxOnBillDiscount = Math.Round(taxOnBillDiscount, Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // A discount larger than the whole line Amount is rejected, and the box is
                    // reset to "0.000". In that case taxOnBillDiscount stays 0.
                    if (totalDisc > totalSummaryTax && totalDisc > 0 && totalSummaryTax > 0)
                    {
                        General.ShowMessageBox("Please Enter Valid value\n\rDiscount :" + totalSummaryTax.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        totalDisc = 0;
                        txtBillDiscount.Text = "0.000";
                        totalTax = 0;
                    }
                    else
                    {
                        totalTax = 0;
                        taxOnBillDiscount = 0;
                    }
                }

                // TotalVat here covers only the top-rate rows, with the tax on the discount added
                // back. Tax on rows at other rates is dropped from the totals.
                TotalVat = (double)Math.Round(totalTax * maxTaxPercOfAllItems / 100 + taxOnBillDiscount, Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                TotalVat = Math.Round(TotalVat, Settings.MainSettings.decimalPoints);
                txtTaxOnDisc.Text = taxOnBillDiscount.ToString(General.GetNumericFormat());
            }
            // The discount is read again after any reset above, so a rejected value does not reach
            // the grand total.
            BillDiscount = General.Val(txtBillDiscount.Text);
            AdditionalAmount = General.Val(txtAdditionalAmount.Text);
            Amount = TotalDiscount + TotalVat;
            txtNetAmount.Text = (Amount).ToString(General.GetNumericFormat());
            // Example following the existing one: amounts 1000 plus TotalVat 150 gives a net of
            // 1150. After the discount of 100 and tax on discount of 15, the grand total is 1035.
            GrandTotal = ((Amount + AdditionalAmount) - BillDiscount) - (double)taxOnBillDiscount;
            // POSRoundAmount gives the displayed rounded total, while the round-off box uses a
            // separate rounding to whole units.
            RoundFigure = General.POSRoundAmount(GrandTotal);
            double ddd = General.Round(GrandTotal, 0);
            if (chkRound.Checked)
            {
                try
                {


                    // The round-off shown is the whole-number total minus the exact total.
                    // Example: 1034.6 gives 0.4.
                    txtRoundAmt.Text = (ddd - GrandTotal).ToString(General.GetNumericFormat());
                    lblGrandTotal.Text = RoundFigure.ToString(General.GetNumericFormat());
                }
                catch (System.Exception) { }
            }
            else
            {
                txtRoundAmt.Text = "0.000";
                lblGrandTotal.Text = (GrandTotal).ToString(General.GetNumericFormat());

            }



            // With both boxes checked, the paid cash follows the shown grand total, including any
            // rounding.
            if (chkSetDefaultCashPaid.Checked && chkCashPaid.Checked)
            {
                txtCashPaid.Text = lblGrandTotal.Text;
            }
        }
        private void cbMasterAccount_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void ShowBalance()
        {

        }

        private void cbLedger_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void txtAmount_TextChanged(object sender, System.EventArgs e)
        {

        }
    }
}
