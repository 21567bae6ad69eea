/*
 * Works out one invoice grid row's amounts from the values in its cells, then helps total the
 * invoice. CalculateRowAmount reads quantity, rate, discount and tax percentages from a
 * dgvInventory row. It derives the pre-tax rate from an inclusive rate when one is entered,
 * settles discount percentage against discount amount, and computes taxable, tax, margin and
 * per-unit values. It writes these back into the row's cells. The grid's auto-summary and
 * CalculateTotal then refresh the totals. The helper methods scan the filled rows, up to
 * FirstFreeRow, to find the highest tax rate, the taxable sum at a given rate, and the tax share
 * of the bill discount.
 */
#pragma warning disable 1591

using System;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal
    {
        /// <summary>
        /// Recalculates a single row in place, and which branch runs depends on the column holding
        /// the current cell. Any exception inside ends the calculation without a message, leaving
        /// the cells written so far as they are.
        /// </summary>
        public void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                // The default of -1 selects the grid's current row.
                if (Current_Row == -1) Current_Row = dgvInventory.CurrentRow.Index;
                // A row with no quantity is left untouched.
                if (dgvInventory.Rows[Current_Row].Cells["Quantity"].Value == null || dgvInventory.Rows[Current_Row].Cells["Quantity"].Value == "")
                {
                    return;
                }
                double otax = 0;
                double ocess = 0;
                double oigst = 0;
                double osrc = 0;
                double vatAmt = 0;
                double GrossAmount, TaxableAmount;
                double discount_vat_amt = 0;
                double ActualSaleRate = 0;
                double DiscountAmt = 0, BatchDiscount = 0, DiscountPerc = 0;

                DiscountAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["DiscountAmt"].FormattedValue.ToString());
                BatchDiscount = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Discount"].FormattedValue.ToString());
                DiscountPerc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["DiscountPerc"].Value?.ToString());
                double Quantity = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Quantity"].FormattedValue.ToString());
                double FCharge = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["FreeQty"].FormattedValue.ToString());
                double TaxPerc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["TaxPerc"].FormattedValue.ToString());
                double enteredSaleRate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["ActualSaleRate"].FormattedValue.ToString());
                double cgstPerc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["CGST"].FormattedValue.ToString());
                double cessPerc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["CessPerc"].FormattedValue.ToString());
                double IGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["IGST"].FormattedValue.ToString());
                double adCessPerc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["AdCessPerc"].FormattedValue.ToString());
                double otherCharges = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["OtherCharges"].FormattedValue.ToString());
                // ocsc starts from the TotalTaxAmt cell, so when that column is being edited the
                // entered charge amount can be turned back into the OtherCharges percentage
                // further down.
                double ocsc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["TotalTaxAmt"].FormattedValue.ToString());
                double taxAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["TaxAmt"].FormattedValue.ToString());
                double cessAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["CessAmt"].FormattedValue.ToString());
                double igstAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["IGSTAmt"].FormattedValue.ToString());
                double adCessAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["AdCessAmt"].FormattedValue.ToString());
                double totalTaxAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["TotalTaxAmt"].FormattedValue.ToString());
                double storedSaleRate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["ActualSaleRate"].FormattedValue.ToString());
                // The inclusive discount amount only counts while the InclusiveRate column is
                // shown; otherwise it stays zero and every inclusive branch below is skipped.
                if (dgvInventory.Rows[Current_Row].Cells["InclusiveRate"].Visible == true)
                {
                    discount_vat_amt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["DiscountVATAmt"].FormattedValue.ToString());
                }
                else
                {
                    discount_vat_amt = 0;
                }


                //inclusive billdiscount share calc
                double overAllPerc = 0;
                // Only when the user is editing DiscountVATAmt is the tax-inclusive value stripped
                // of all tax rates to give the pre-tax sale rate. For example, rates summing to 15
                // give a divisor of 1.15, so 115 becomes 100.
                if (discount_vat_amt > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "DiscountVATAmt")
                {
                    overAllPerc = (cessPerc + cgstPerc + IGSTPerc + otherCharges + adCessPerc) / 100.0 + 1;
                    ActualSaleRate = Math.Round(discount_vat_amt / overAllPerc, 4);
                    dgvInventory.Rows[Current_Row].Cells["ActualSaleRate"].Value = ActualSaleRate.ToString();
                }

                double UnitConversion = 0;
                double TotalTaxRatio = 0;
                // Recomputes the pre-tax rate from the inclusive value whatever column is being
                // edited, scaled by UnitConversion. When a discount amount already exists, the
                // rate is left as it is.
                if (discount_vat_amt > 0)
                {
                    if (DiscountAmt > 0)
                    {

                    }
                    else if (cessPerc + cgstPerc + IGSTPerc + otherCharges + adCessPerc > 0)
                    {
                        UnitConversion = 1;
                        TotalTaxRatio = (cessPerc + cgstPerc + IGSTPerc + otherCharges + adCessPerc) / 100.0 + 1;
                        // A missing or zero conversion falls back to 1 so the division below
                        // cannot be by zero.
                        UnitConversion = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["UnitConversion"].FormattedValue.ToString());
                        if (UnitConversion == 0)
                            UnitConversion = 1;

                        // Rounding is applied to the converted rate before it is divided back to a
                        // single unit. For example, with inclusive 11.5, conversion 12 and ratio
                        // 1.15, the result is 138/1.15 = 120, and 120/12 = 10.
                        ActualSaleRate = Math.Round(discount_vat_amt * UnitConversion / TotalTaxRatio, 4);
                        ActualSaleRate /= UnitConversion;
                        dgvInventory.Rows[Current_Row].Cells["ActualSaleRate"].Value = ActualSaleRate.ToString();
                    }
                    else if (cessPerc + cgstPerc + IGSTPerc + otherCharges + adCessPerc == 0)
                    {
                        // With no tax rates the ratio is 1, so the rate equals the inclusive
                        // value, still going through the same conversion rounding.
                        UnitConversion = 1;
                        TotalTaxRatio = 1;
                        UnitConversion = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["UnitConversion"].FormattedValue.ToString());
                        if (UnitConversion == 0)
                            UnitConversion = 1;

                        ActualSaleRate = Math.Round(discount_vat_amt * UnitConversion / TotalTaxRatio, 4);
                        ActualSaleRate /= UnitConversion;
                        dgvInventory.Rows[Current_Row].Cells["ActualSaleRate"].Value = ActualSaleRate.ToString();
                    }

                }


                // When no inclusive rate produced a value, the rate is taken from the
                // ActualSaleRate cell.
                if (ActualSaleRate == 0)
                {
                    ActualSaleRate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["ActualSaleRate"].FormattedValue.ToString());
                }

                // Gross is quantity times the pre-tax rate, rounded to 4 places, and every
                // discount and tax step below builds on it.
                GrossAmount = ZenbeVia.General.Round(Quantity * ActualSaleRate, 4);


                //manual override code for sale rate change
                if (DiscountPerc > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "DiscountAmt")
                {
                    if ((DiscountPerc * GrossAmount / 100.0) != DiscountAmt)
                    {
                        DiscountAmt = ZenbeVia.General.Round(DiscountPerc * GrossAmount / 100.0, 5);
                        BatchDiscount = DiscountAmt / Quantity;
                    }
                }
                else if (ActualSaleRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "DiscountAmt")
                {
                    DiscountPerc = ZenbeVia.General.Round(100.0 * DiscountAmt / GrossAmount, 5);
                    BatchDiscount = ZenbeVia.General.Round(DiscountAmt / Quantity, 5);
                }
                else if (DiscountPerc > 0 && (ReverseDiscountClicked || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "DiscountAmt"))
                {
                    if ((DiscountPerc * GrossAmount / 100.0) != DiscountAmt)
                    {
                        DiscountAmt = ZenbeVia.General.Round(DiscountPerc * GrossAmount / 100.0);
                        BatchDiscount = DiscountAmt / Quantity;
                    }
                }
                else
                {
                    // With no percentage to apply, both the amount and the per-unit discount are
                    // cleared.
                    BatchDiscount = DiscountAmt = 0;
                }


                double a100_perc = 0;
                // Measures how far gross differs from quantity times the inclusive value with
                // TaxPerc removed. For example, gross 500, quantity 5, inclusive 115 and TaxPerc
                // 15 give 500 - 5*100 = 0.
                a100_perc = GrossAmount - Quantity * (discount_vat_amt / (1 + TaxPerc / 100));
                if (discount_vat_amt > 0 && TaxPerc > 0)
                {
                    if (DiscountAmt == 0)
                    {
                        // When rates are shown before tax and the difference is under 0.5, gross
                        // is replaced by the value recomputed from the inclusive rate. This
                        // absorbs rounding drift, and it only happens when no discount amount
                        // applies.
                        if (chkShowRateBeforeTax.Checked == true && Math.Abs(a100_perc) < 0.5)
                        {
                            GrossAmount = ZenbeVia.General.Round(Quantity * (discount_vat_amt / (1 + TaxPerc / 100)), 5);
                        }
                    }
                }

                double UnitDiscount = 0;
                // Despite its name, UnitDiscount holds the row's net amount after discount, not a
                // per-unit figure.
                UnitDiscount = ZenbeVia.General.Round(GrossAmount - DiscountAmt, 4);

                string s1;
                s1 = ZenbeVia.General.GetFormattedValue(UnitDiscount);

                // VAT uses TaxPerc on the net amount before any KSA rounding. For example, 450 at
                // 15% gives 67.5.
                vatAmt = ZenbeVia.General.Round(UnitDiscount * TaxPerc / 100, 4);

                // With both KSA e-invoice settings on, the net amount is cut to 2 decimals for
                // everything that follows, but the VAT computed just above is not changed.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.ApplyKSAEInvoiceValidationRules)
                    UnitDiscount = ZenbeVia.General.Round(UnitDiscount, 2);

                // TaxableAmt is written here and overwritten further down with the net amount plus
                // the computed taxes.
                dgvInventory.Rows[Current_Row].Cells["TaxableAmt"].Value = ZenbeVia.General.GetFormattedValue(UnitDiscount);
                dgvInventory.Rows[Current_Row].Cells["DiscountPerc"].Value = ZenbeVia.General.GetFormattedValue(DiscountPerc);
                dgvInventory.Rows[Current_Row].Cells["DiscountAmt"].Value = ZenbeVia.General.GetFormattedValue(DiscountAmt);
                dgvInventory.Rows[Current_Row].Cells["Discount"].Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Round(BatchDiscount, 5));
                // The reverse-discount flag is consumed by this one calculation, so the next edit
                // uses the normal rules again.
                ReverseDiscountClicked = false;


                dgvInventory.Rows[Current_Row].Cells["VATAmt"].Value = ZenbeVia.General.GetFormattedValue(vatAmt);


                // The per-component tax breakdown only runs when IS_APP_GLOBAL is set and FORMTYPE
                // is non-empty. Otherwise every component stays zero and the final taxable amount
                // equals the net amount.
                if (ZenbeVia.General.IS_APP_GLOBAL == true && this.FORMTYPE != "")
                {
                    // Typing an AdCessAmt on a row with a positive net amount turns it into a
                    // percentage of that amount, kept to 3 places.
                    if (UnitDiscount > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "AdCessAmt")
                    {
                        if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["AdCessAmt"].FormattedValue.ToString()) > 0)
                        {
                            double enteredAmount = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["AdCessAmt"].FormattedValue.ToString());
                            adCessPerc = Math.Round(enteredAmount * 100 / UnitDiscount, 3);
                            dgvInventory.CurrentRow.Cells["AdCessPerc"].Value = adCessPerc.ToString("0.000");
                        }
                    }
                    // In tax-on-MRP mode the base is TotalAmt with the CGST, cess and IGST rates
                    // removed. For example, 118 with rates totalling 18 gives a base of 100, which
                    // is then multiplied by quantity, and by free quantity too when tax on free
                    // items is ticked.
                    if (chkTaxOnMRP.Checked == true)
                    {
                        var taxPerc = 0.0;
                        taxPerc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["TotalAmt"].FormattedValue.ToString()) / (1 + (cgstPerc + cessPerc + IGSTPerc) / 100.0);
                        if (chkTaxOnFreeItem.Checked == true)
                        {
                            otax = (Quantity + FCharge) * taxPerc * cgstPerc / 100.0;
                            ocess = (Quantity + FCharge) * taxPerc * cessPerc / 100.0;
                            oigst = (Quantity + FCharge) * taxPerc * IGSTPerc / 100.0;
                            osrc = (Quantity + FCharge) * taxPerc * adCessPerc / 100.0;
                            // Other charges either follow their percentage or, while TotalTaxAmt
                            // is being edited, the percentage is derived from the entered amount.
                            // For example, 10 on quantity 2 at a base of 100 gives 5%. With
                            // neither option, both are zeroed.
                            if (otherCharges > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "TotalTaxAmt")
                            {
                                ocsc = (Quantity + FCharge) * taxPerc * otherCharges / 100.0;
                            }
                            else if ((Quantity + FCharge) * taxPerc > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "TotalTaxAmt")
                            {
                                otherCharges = ocsc * 100.0 / ((Quantity + FCharge) * taxPerc);
                            }
                            else
                            {
                                ocsc = 0;
                                otherCharges = 0;
                            }
                        }
                        else
                        {
                            otax = Quantity * taxPerc * cgstPerc / 100.0;
                            ocess = Quantity * taxPerc * cessPerc / 100.0;
                            oigst = Quantity * taxPerc * IGSTPerc / 100.0;
                            osrc = Quantity * taxPerc * adCessPerc / 100.0;
                            if (otherCharges > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "TotalTaxAmt")
                            {
                                ocsc = Quantity * taxPerc * otherCharges / 100.0;
                            }
                            else if (Quantity * taxPerc > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "TotalTaxAmt")
                            {
                                otherCharges = ocsc * 100 / (Quantity * taxPerc);
                            }
                            else
                            {
                                ocsc = 0;
                                otherCharges = 0;
                            }

                        }
                    }
                    else
                    {
                        // Outside MRP mode every component is a percentage of the net amount after
                        // discount.
                        otax = UnitDiscount * cgstPerc / 100.0;
                        ocess = UnitDiscount * cessPerc / 100.0;
                        oigst = UnitDiscount * IGSTPerc / 100.0;
                        osrc = UnitDiscount * adCessPerc / 100.0;
                        if (otherCharges > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "TotalTaxAmt")
                        {
                            ocsc = UnitDiscount * otherCharges / 100.0;
                        }
                        else if (UnitDiscount > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "TotalTaxAmt")
                        {
                            otherCharges = ocsc * 100 / UnitDiscount;
                        }
                        else
                        {
                            ocsc = 0;
                            otherCharges = 0;
                        }

                        if (chkTaxOnFreeItem.Checked == true)
                        {
                            double FreeChargesAmt;
                            double atax = 0,
                                acess = 0,
                                aigst = 0,
                                asrc = 0,
                                acsc = 0;

                            // With tax on free items, free quantity is priced at the sale rate and
                            // its tax is added to each component. For example, 1 free unit at rate
                            // 100 with CGST 9 adds 9 to TaxAmt. The additional cess part is added
                            // too, but it does not depend on otherCharges being positive.
                            if (FCharge > 0)
                            {
                                FreeChargesAmt = FCharge * ActualSaleRate;

                                atax = FreeChargesAmt * cgstPerc / 100.0;
                                acess = FreeChargesAmt * cessPerc / 100.0;
                                aigst = FreeChargesAmt * IGSTPerc / 100.0;
                                asrc = FreeChargesAmt * adCessPerc / 100.0;
                                if (otherCharges > 0)
                                    acsc = FreeChargesAmt * otherCharges / 100.0;

                                otax = otax + atax;
                                ocess = ocess + acess;
                                oigst = oigst + aigst;
                                ocsc = ocsc + acsc;
                                osrc = osrc + asrc;
                            }

                        }

                    }
                    // Components are stored with six fixed decimals, read from the "0.000" + "000"
                    // format string.
                    dgvInventory.Rows[Current_Row].Cells["TaxAmt"].Value = otax.ToString("0.000" + "000");
                    dgvInventory.Rows[Current_Row].Cells["CessAmt"].Value = ocess.ToString("0.000" + "000");
                    dgvInventory.Rows[Current_Row].Cells["IGSTAmt"].Value = oigst.ToString("0.000" + "000");
                    dgvInventory.Rows[Current_Row].Cells["AdCessAmt"].Value = osrc.ToString("0.000" + "000");
                    dgvInventory.Rows[Current_Row].Cells["TotalTaxAmt"].Value = ocsc.ToString("0.000" + "000");
                    dgvInventory.Rows[Current_Row].Cells["OtherCharges"].Value = otherCharges.ToString("0.000" + "000");

                }

                // The row's taxable value is the net amount plus all tax and charge components.
                TaxableAmount = (UnitDiscount + otax + ocess + oigst + ocsc + osrc);
                dgvInventory.Rows[Current_Row].Cells["GrossAmt"].Value = ZenbeVia.General.GetFormattedValue(GrossAmount);
                dgvInventory.Rows[Current_Row].Cells["TaxableAmt"].Value = TaxableAmount.ToString(ZenbeVia.General.GetNumericFormat());

                // Rate is the net amount per unit. A zero quantity writes "0.0" instead of
                // dividing.
                if (Quantity != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells["Rate"].Value = (UnitDiscount / Quantity).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["Rate"].Value = "0.0";
                }

                double temp = 0;
                // Margin is the net amount minus quantity times the row's Value cell.
                temp = UnitDiscount - Quantity * ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Value"].FormattedValue.ToString());
                dgvInventory.Rows[Current_Row].Cells["MarginAmt"].Value = temp.ToString(ZenbeVia.General.GetNumericFormat());

                // Totals are refreshed when auto calculation is ticked, or whenever the current
                // cell is within the first 15 rows. Showing the auto summary is switched on only
                // for the duration of the recalculation.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                }

            }
            catch (Exception)
            {
            }

        }


        /// <summary>
        /// Refreshes the grid summary and invoice totals while raising CalculateThreadIsWorking. It
        /// waits 100 ms between the summary and CalculateTotal, and lowers the flag only after both
        /// finish.
        /// </summary>
        private void CaluclationThread()
        {
            CalculateThreadIsWorking = true;

            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            System.Threading.Thread.Sleep(100);
            CalculateTotal();
            CalculateThreadIsWorking = false;
        }

        /// <summary>
        /// Returns the tax portion of the bill discount, assuming the discount is taxed at the
        /// highest row rate. The result is never more than the grid's total VAT.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal discountVat = default;
            decimal totalValue;
            totalValue = default;
            decimal maxTaxRate;
            maxTaxRate = default;
            decimal txtdisc;
            txtdisc = default;
            totalValue = ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue("VATAmt"));
            // The bill discount is parsed outside the try block, so a value that Convert.ToDecimal
            // cannot read makes this method throw to its caller.
            txtdisc = Convert.ToDecimal("" + txtBillDiscount.Text);
            if (txtdisc <= 0)
                return (decimal)0.0; // No discount

            try
            {
                // Finds the highest TaxPerc among filled rows. A row that cannot be converted ends
                // the scan early, keeping the maximum found so far.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells["TaxPerc"].Value) > maxTaxRate)
                    {
                        maxTaxRate = Convert.ToDecimal(dgvInventory.Rows[i].Cells["TaxPerc"].Value);
                    }
                }
            }
            catch (Exception)
            {
            }

            // Removes the tax from the inclusive discount. For example, 115 at a top rate of 15%
            // gives 115 - 100 = 15, which is then capped at the VAT total.
            discountVat = txtdisc - txtdisc / ((decimal)1.0 + maxTaxRate / new decimal(100));
            if (discountVat > totalValue)
            {
                discountVat = totalValue;
            }

            return discountVat;
        }


        /// <summary>
        /// Sums TaxableAmt over filled rows whose TaxPerc equals the given rate exactly. A
        /// conversion failure stops the loop and returns the partial sum, and no matching rows
        /// gives 0.
        /// </summary>
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            decimal TotalTaxable = default;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    // Prefixing "" turns a null cell value into an empty string before conversion.
                    if (Convert.ToDecimal("" + dgvInventory.Rows[i].Cells["TaxPerc"].Value?.ToString()) == taxPercentage)
                    {
                        TotalTaxable += Convert.ToDecimal("" + dgvInventory.Rows[i].Cells["TaxableAmt"].Value?.ToString());
                    }
                }
            }
            catch (Exception)
            {
            }

            return TotalTaxable;
        }

        /// <summary>
        /// Returns the highest TaxPerc among filled rows. Because the search starts at 0, an empty
        /// grid or all-negative rates return 0, and an unreadable row ends the scan with the
        /// maximum so far.
        /// </summary>
        public decimal GetMaxTaxPercInItemList()
        {
            decimal maxTaxPerc = default;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal("" + dgvInventory.Rows[i].Cells["TaxPerc"].Value?.ToString()) > maxTaxPerc)
                    {
                        maxTaxPerc = Convert.ToDecimal("" + dgvInventory.Rows[i].Cells["TaxPerc"].Value?.ToString());
                    }
                }
            }
            catch (Exception)
            {
            }

            return maxTaxPerc;
        }

    }
}
