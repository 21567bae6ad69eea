/*
 * Recomputes the amounts of one row in the dgvInventory grid and offers helpers that scan the
 * filled rows for tax figures. CalculateRowAmount reads the row's quantity, rate, discount and
 * tax-percentage cells, works out the rate, discount, taxable amount and taxes, writes them back
 * to the same row, and may then refresh the grid summary and the form totals through
 * CalculateTotal. Which input counts as the source depends on the column of
 * dgvInventory.CurrentCell, so the method has to run while that cell is the one just edited. The
 * helpers walk rows 0 to FirstFreeRow - 1 and read the colVATPer, colAmount and colTotal values
 * that the row calculation writes.
 */
using ZenbeVia;
using static ZenbeVia.Settings;
using System;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Other Functions...

        /// <summary>
        /// A value of -1 means the grid's current row. The empty catch swallows any error, so a
        /// failure part-way leaves the row partly updated and shows no message.
        /// </summary>
        public void CalculateRowAmount(System.Int32 Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1)
                    Current_Row = dgvInventory.CurrentRow.Index;

                // A row with no quantity value is left as it is, and no totals are refreshed.
                if (dgvInventory.Rows[Current_Row].Cells["colQty"].Value == null || dgvInventory.Rows[Current_Row].Cells["colQty"].Value == "")
                {
                    return;
                }

                double actualSGST = 0, actualCGST = 0, actualCESS = 0;
                double SGSTPer = 0, CGSTPer = 0, CESSPer = 0, AddCESSPer = 0;
                double totalAmount = 0, rate = 0, grossAmount = 0, discountAmount = 0, SGST = 0, IGST = 0, inventoryAmount = 0, taxableAmount = 0, quantity = 0, AdditionalCESS = 0, actualAddCESS = 0, AdditionalCESSPer = 0;
                double TotalSubMaterialValue = 0;
                double dBillDiscount = 0;
                double FreeQty = 0;
                // SGST starts out as the discount amount from colDiscount and stays the discount.
                // IGST starts out as the VAT percentage from colVATPer and is later overwritten
                // with the tax amount.
                SGST = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["colDiscount"].FormattedValue.ToString());
                dBillDiscount = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["colBillDiscount"].FormattedValue.ToString());
                FreeQty = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["colOfferQty"].FormattedValue.ToString());
                quantity = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["colQty"].FormattedValue.ToString());
                // discountAmount holds the discount percentage here, not an amount. It is read
                // from the raw Value of colDiscPercInAmt rather than from FormattedValue.
                discountAmount = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["colDiscPercInAmt"].Value?.ToString());
                TotalSubMaterialValue = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["colRate"].FormattedValue.ToString());
                IGST = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["colVATPer"].FormattedValue.ToString());
                SGSTPer = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["colSGSTPer"].FormattedValue.ToString());
                CGSTPer = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["colCGSTPer"].FormattedValue.ToString());
                CESSPer = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["colCESSPer"].FormattedValue.ToString());
                AddCESSPer = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["colAddCESSPer"].FormattedValue.ToString());
                AdditionalCESSPer = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["colAdditionalTaxPerc"].FormattedValue.ToString());
                AdditionalCESS = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["colAdditionalTax"].FormattedValue.ToString());
                // grossAmount comes from colArea only when that column is visible. Otherwise it is
                // zero, which turns off both the rate back-calculation and the tax-exclusive
                // adjustment below.
                if (dgvInventory.Rows[Current_Row].Cells["colArea"].Visible)
                {
                    grossAmount = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["colArea"].FormattedValue.ToString());
                }
                else
                {
                    grossAmount = 0;
                }

                // When colArea was just edited, its price is treated as tax-inclusive and the rate
                // is worked back from it. Example: colArea 118, VAT 18, qty 2 gives vat 1.18 and
                // Round(236 / 1.18, 4) = 200, so the rate is 100 and is written to colRate.
                if (grossAmount > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colArea")
                {
                    double vat = (IGST / 100) + 1;
                    double incl = 1;

                    // Quantity is read from the raw colQty value through a float cast. Zero
                    // becomes 1 so the division below cannot fail.
                    incl = (float)Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells["colQty"].Value);
                    if (incl == 0) incl = 1;
                    rate = ZenbeVia.General.Round((grossAmount * incl) / vat, 4);
                    rate = rate / incl;
                    dgvInventory.Rows[Current_Row].Cells["colRate"].Value = rate.ToString();
                }

                // If no back-calculation ran, or it produced zero, the rate comes from colRate.
                if (rate == 0)
                {
                    rate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["colRate"].FormattedValue.ToString());
                }

                // totalAmount is the gross line value before any discount, rounded to 4 places.
                totalAmount = ZenbeVia.General.Round(quantity * rate, 4);

                // Editing colDiscount with a positive amount makes the amount the source. The
                // percentage and the per-unit bill discount are then derived from it. Example:
                // amount 20 on a total of 200 gives 10%; with qty 2 the per-unit discount is 10.
                if (SGST > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colDiscount")
                {
                    discountAmount = ZenbeVia.General.Round((SGST * 100) / totalAmount, 5);
                    dBillDiscount = ZenbeVia.General.Round(SGST / quantity, 5);
                }
                else if (discountAmount > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colDiscPercInAmt")
                {
                    // Editing colDiscPercInAmt makes the percentage the source. The amount is
                    // recomputed only when it differs. Example: 10% of 200 gives 20, and with qty
                    // 2 the per-unit discount is 10.
                    if ((((discountAmount * totalAmount) / 100)) != SGST)
                    {
                        SGST = ZenbeVia.General.Round(((discountAmount * totalAmount) / 100), 5);
                        dBillDiscount = SGST / quantity;
                    }
                }
                else if (discountAmount > 0 && (ReverseDiscountClicked || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "colDiscount"))
                {
                    // In any other column, or when ReverseDiscountClicked is set, a positive
                    // percentage is kept and the amount is rescaled. Example: qty changed from 2
                    // to 3 at rate 100 with 10% gives an amount of 30.
                    if (((discountAmount * totalAmount) / 100) != SGST)
                    {
                        // This Round call uses the same five-digit rounding as the branch above.
                        SGST = ZenbeVia.General.Round(((discountAmount * totalAmount) / 100), 5);
                        dBillDiscount = SGST / quantity;
                    }
                }

                // After the branches above, an edit in colDiscount with a positive rate recomputes
                // the percentage from the amount. This also covers an amount of zero, which yields
                // 0%.
                if (rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colDiscount")
                {
                    discountAmount = ZenbeVia.General.Round((SGST * 100) / totalAmount, 5);
                }

                // If New Stock is entried with MRP only, this logic will rearrange the line item amounts..
                double NewStockTotalTax = 0;

                // Measures how far qty × rate is from the tax-exclusive value of the gross price.
                NewStockTotalTax = totalAmount - (quantity * (grossAmount / (1 + IGST / 100)));

                // With no discount, "rate before tax" checked and a gap under 0.5, the total is
                // replaced by the exact tax-exclusive value at 5 places, which removes drift from
                // the 4-place rate. Example: gross 100, VAT 18, qty 3 turns 254.2373 into
                // 254.23729.
                if (grossAmount > 0 && IGST > 0 && SGST == 0 && chkShowRateBeforeTax.Checked && Math.Abs(NewStockTotalTax) < 0.5)
                {
                    totalAmount = ZenbeVia.General.Round(quantity * (grossAmount / (1 + IGST / 100)), 5);
                }
                // taxableAmount is the total minus the discount amount, and every tax below is
                // based on it.
                taxableAmount = ZenbeVia.General.Round(totalAmount - SGST, 4);
                string aaa = ZenbeVia.General.GetFormattedValue(taxableAmount);
                // IGST now becomes the tax amount. Example: taxable 180 at 18% gives 32.4.
                IGST = ZenbeVia.General.Round(taxableAmount * IGST / 100, 4);
                // Under these KSA e-invoice settings the taxable amount is rounded to 2 places.
                // This happens after the tax has already been taken from the 4-place value.
                if (MainSettings.MaintainKSAEInvoice && MainSettings.ApplyKSAEInvoiceValidationRules)
                {
                    taxableAmount = ZenbeVia.General.Round(taxableAmount, 2);
                }

                dgvInventory.Rows[Current_Row].Cells["colAmount"].Value = ZenbeVia.General.GetFormattedValue(taxableAmount);
                dgvInventory.Rows[Current_Row].Cells["colDiscPercInAmt"].Value = ZenbeVia.General.GetFormattedValue(discountAmount);
                dgvInventory.Rows[Current_Row].Cells["colDiscount"].Value = ZenbeVia.General.GetFormattedValue(SGST);
                dgvInventory.Rows[Current_Row].Cells["colBillDiscount"].Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Round(dBillDiscount,5));
                // The flag is cleared after one use, so the next recalculation does not force the
                // percentage branch unless the flag is set again.
                ReverseDiscountClicked = false;
                dgvInventory.Rows[Current_Row].Cells["colTaxAmount"].Value = ZenbeVia.General.GetFormattedValue(IGST);
                // inventoryAmount here is provisional; it is reassigned once the tax split is
                // known.
                inventoryAmount = taxableAmount + IGST;

                // The split into separate taxes runs only when IS_APP_GLOBAL is set and FORMTYPE
                // is not empty.
                if (ZenbeVia.General.IS_APP_GLOBAL && this.FORMTYPE != "")
                {
                    // colSGST receives actualAddCESS further down. When the user types an amount
                    // into it, colAddCESSPer is worked back from that amount. Example: 9 on a
                    // taxable 180 gives 5.000.
                    if (taxableAmount > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colSGST")
                    {
                        if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colSGST"].FormattedValue.ToString()) > 0)
                        {
                            double sgst = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colSGST"].FormattedValue.ToString());
                            AddCESSPer = Math.Round((((sgst * 100) / taxableAmount)), 3);
                            dgvInventory.CurrentRow.Cells["colAddCESSPer"].Value = AddCESSPer.ToString("0.000");

                        }
                    }
                    // In tax-on-MRP mode the base per unit is the MRP with only the SGST, CGST and
                    // CESS percentages stripped out. Example: MRP 118 with 9% and 9% gives a base
                    // of 100.
                    if (chkTaxOnMRP.Checked)
                    {
                        double taxRate = 0;
                        taxRate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["colMRP"].FormattedValue.ToString()) / (1 + ((SGSTPer + CGSTPer + CESSPer) / 100));
                        // When free items are taxed, the MRP base covers quantity plus free
                        // quantity.
                        if (chkTaxOnFreeItem.Checked)
                        {
                            actualSGST = ((quantity + FreeQty) * taxRate * SGSTPer) / 100;
                            actualCGST = ((quantity + FreeQty) * taxRate * CGSTPer) / 100;
                            actualCESS = ((quantity + FreeQty) * taxRate * CESSPer) / 100;
                            actualAddCESS = ((quantity + FreeQty) * taxRate * AddCESSPer) / 100;
                            // The additional tax percentage sets the amount, unless the user is
                            // editing colAdditionalTax; then the typed amount sets the percentage.
                            // If neither applies, both are cleared. The same rule repeats in the
                            // two variants below.
                            if (AdditionalCESSPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "colAdditionalTax")
                            {
                                AdditionalCESS = ((quantity + FreeQty) * taxRate * AdditionalCESSPer / 100);
                            }
                            else if (((quantity + FreeQty) * taxRate > 0) && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colAdditionalTax")
                            {
                                AdditionalCESSPer = AdditionalCESS * 100 / ((quantity + FreeQty) * taxRate);
                            }
                            else
                            {
                                AdditionalCESS = 0;
                                AdditionalCESSPer = 0;
                            }
                        }
                        else
                        {
                            actualSGST = (quantity * taxRate * SGSTPer) / 100;
                            actualCGST = (quantity * taxRate * CGSTPer) / 100;
                            actualCESS = (quantity * taxRate * CESSPer) / 100;
                            actualAddCESS = (quantity * taxRate * AddCESSPer) / 100;
                            // Same additional-tax rule, with the base being the paid quantity
                            // only.
                            if (AdditionalCESSPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "colAdditionalTax")
                            {
                                AdditionalCESS = (quantity * taxRate * AdditionalCESSPer) / 100;
                            }
                            else if (quantity * taxRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colAdditionalTax")
                            {
                                AdditionalCESSPer = (AdditionalCESS * 100) / (quantity * taxRate);
                            }
                            else
                            {
                                AdditionalCESS = 0;
                                AdditionalCESSPer = 0;
                            }
                        }
                    }
                    else
                    {
                        // Without tax on MRP, every tax is a percentage of the discounted taxable
                        // amount.
                        actualSGST = taxableAmount * SGSTPer / 100;
                        actualCGST = taxableAmount * CGSTPer / 100;
                        actualCESS = taxableAmount * CESSPer / 100;
                        actualAddCESS = taxableAmount * AddCESSPer / 100;

                        // Same additional-tax rule, with the base being the taxable amount.
                        if (AdditionalCESSPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "colAdditionalTax")
                        {
                            AdditionalCESS = taxableAmount * AdditionalCESSPer / 100;
                        }
                        else if (taxableAmount > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colAdditionalTax")
                        {
                            AdditionalCESSPer = AdditionalCESS * 100 / taxableAmount;
                        }
                        else
                        {
                            AdditionalCESS = 0;
                            AdditionalCESSPer = 0;
                        }


                        // Free quantity is taxed at the row rate, and the row's discount amount is
                        // subtracted from it again. Example: 1 free at 100 with a discount of 20
                        // gives 80; 9% of that adds 7.2.
                        if (chkTaxOnFreeItem.Checked)
                        {
                            double freeActualCGST = 0;
                            double freeActualSGST = 0;
                            double freeActualCESS = 0;
                            double freeAddCESS = 0;
                            double freeAdditionalCESS = 0;
                            if (FreeQty > 0)
                            {
                                double actualTaxableAmt = FreeQty * rate;
                                double TaxableAmt = actualTaxableAmt - SGST;
                                freeActualSGST = TaxableAmt * SGSTPer / 100;
                                freeActualCGST = TaxableAmt * CGSTPer / 100;
                                freeActualCESS = TaxableAmt * CESSPer / 100;
                                freeAddCESS = TaxableAmt * AddCESSPer / 100;
                                if (AdditionalCESSPer > 0) freeAdditionalCESS = TaxableAmt * AdditionalCESSPer / 100;
                                actualSGST += freeActualSGST;
                                actualCGST += freeActualCGST;
                                actualCESS += freeActualCESS;
                                AdditionalCESS += freeAdditionalCESS;
                                actualAddCESS += freeAddCESS;
                            }
                        }
                    }

                    // The values are stored at 2 decimals while the unrounded values feed the row
                    // total. actualSGST goes to colIGST and actualAddCESS goes to colSGST.
                    dgvInventory.Rows[Current_Row].Cells["colIGST"].Value = actualSGST.ToString("0.00");
                    dgvInventory.Rows[Current_Row].Cells["colCGST"].Value = actualCGST.ToString("0.00");
                    dgvInventory.Rows[Current_Row].Cells["colCESSTaxAmount"].Value = actualCESS.ToString("0.00");
                    dgvInventory.Rows[Current_Row].Cells["colSGST"].Value = actualAddCESS.ToString("0.00");
                    dgvInventory.Rows[Current_Row].Cells["colAdditionalTax"].Value = AdditionalCESS.ToString("0.00");
                    dgvInventory.Rows[Current_Row].Cells["colAdditionalTaxPerc"].Value = AdditionalCESSPer.ToString("0.00");
                }
                inventoryAmount = ZenbeVia.General.Round(inventoryAmount, 4);

                // The final row value is the taxable amount plus either the split taxes or the
                // single tax amount.
                if (ZenbeVia.General.IS_APP_GLOBAL && this.FORMTYPE != "") inventoryAmount = taxableAmount + actualSGST + actualCGST + actualCESS + AdditionalCESS + actualAddCESS;
                else inventoryAmount = taxableAmount + IGST;  // IF Normal..

                // colTotal keeps the value before discount. GetDiscountVatAmount reads the summary
                // of this column.
                dgvInventory.Rows[Current_Row].Cells["colTotal"].Value = ZenbeVia.General.GetFormattedValue(totalAmount);
                dgvInventory.Rows[Current_Row].Cells["colTaxableAmount"].Value = inventoryAmount.ToString(ZenbeVia.General.GetNumericFormat());
                // The effective per-unit rate after discount. A zero quantity writes "0" instead
                // of dividing.
                if (quantity != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells["colActualRate"].Value = (taxableAmount / quantity).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["colActualRate"].Value = "0";
                }

                double totalTax = 0;
                // totalTax is the taxable amount minus quantity × colNetRate.
                totalTax = taxableAmount - (quantity * (double)ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["colNetRate"].FormattedValue.ToString()));
                dgvInventory.Rows[Current_Row].Cells["colTotalTax"].Value = totalTax.ToString(ZenbeVia.General.GetNumericFormat());

                // The summary and the form totals are refreshed only when auto calculation is
                // checked or the current cell is in the first 15 rows.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    // The summary is switched on only for the calculation and then hidden again.
                    // CaluclationThread uses the same sequence.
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
        /// Sets CalculateThreadIsWorking for the duration of the summary refresh and
        /// CalculateTotal, with a 100 ms pause between them. No try block surrounds this, so an
        /// exception leaves the flag set to true.
        /// </summary>
        private void CaluclationThread()
        {
            this.CalculateThreadIsWorking = true;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            System.Threading.Thread.Sleep(100);
            CalculateTotal();
            this.CalculateThreadIsWorking = false;
        }

        /// <summary>
        /// Estimates the VAT contained in the bill discount, using the highest VAT percentage among
        /// the filled rows, and caps it at the summary of colTotal. Example: a discount of 118 with
        /// a top rate of 18 gives 118 - 100 = 18.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal totalVATAmount = 0;
            decimal maxVatPerc = 0;
            decimal totalInventoryValue = 0;
            decimal discountAmount = 0;

            totalInventoryValue = ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue("colTotal"));
            // The "0" prefix lets empty text parse as zero. Text that is not numeric throws here,
            // outside the try block.
            discountAmount = Convert.ToDecimal("0" + txtBillDiscount.Text);

            // A zero or negative discount returns 0 before any rows are scanned.
            if (discountAmount <= 0)
                return 0;

            try
            {
                // A colVATPer value that fails conversion ends the scan, keeping the highest
                // percentage found so far.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells["colVATPer"].Value) > maxVatPerc)
                    {
                        maxVatPerc = Convert.ToDecimal(dgvInventory.Rows[i].Cells["colVATPer"].Value);
                    }
                }
            }
            catch (Exception)
            {
            }

            totalVATAmount = discountAmount - (discountAmount / (1 + (maxVatPerc / 100)));

            if (totalVATAmount > totalInventoryValue)
            {
                totalVATAmount = totalInventoryValue;
            }

            return totalVATAmount;
        }

        /// <summary>
        /// Sums colAmount, the taxable amount after discount, over the rows whose VAT exactly
        /// equals the given percentage. Example: rows at 18, 5 and 18 with amounts 100, 50 and 80
        /// give 180 for 18. If a conversion fails, the partial sum is returned.
        /// </summary>
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            decimal taxablevalue = 0;

            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    // The "0" prefix turns a null or empty cell into zero, and "18" becomes "018",
                    // which parses as 18.
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["colVATPer"].Value?.ToString()) == taxPercentage)
                    {
                        taxablevalue += Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["colAmount"].Value?.ToString());
                    }
                }
            }
            catch (Exception)
            {
            }

            return taxablevalue;
        }

        /// <summary>
        /// Returns the highest colVATPer among the filled rows, or 0 when there are none. A failed
        /// conversion stops the loop and returns the highest value so far.
        /// </summary>
        public decimal GetMaxTaxPercInItemList()
        {
            decimal maxTax = 0;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["colVATPer"].Value?.ToString()) > maxTax)
                    {
                        maxTax = Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["colVATPer"].Value?.ToString());
                    }
                }
            }
            catch (Exception)
            {
            }

            return maxTax;
        }

        #endregion
    }
}
