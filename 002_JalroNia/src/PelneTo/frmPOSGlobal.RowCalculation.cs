/*
 * Fills and recalculates rows of the dgvInventory sales grid and reads tax totals back out of it.
 * RowNumber is the shared cursor into the grid. LoadFreeProductDetailsToGrid writes a free-item
 * row at RowNumber and then advances it. CalculateRowAmount works out taxable, discount, tax,
 * total, net rate and profit for one row, then refreshes the grid summary and CalculateTotal.
 * GetTotalTaxable and GetMaxTaxPercInItemList scan the filled rows, up to FirstFreeRow, and read
 * back the clmTaxPerc and clmNetAmt values that CalculateRowAmount stored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;


namespace PelneTo
{
    //frmPOSGlobal declaration
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Writes the first row of dtFreeQty into grid row RowNumber as a free line priced at zero,
        /// then moves RowNumber to the next row. Nothing happens when dtFreeQty is empty. The row
        /// above (RowNumber - 1) must exist and hold a whole-number quantity, and MinQty must be
        /// nonzero.
        /// </summary>
        private void LoadFreeProductDetailsToGrid()
        {
            System.Data.DataTable dt = dtFreeQty;
            bool bCheckQty = false;
            if (dt.Rows.Count > 0)
            {
                dgvInventory.Rows[RowNumber].Cells["clmSNo"].Value = (dgvInventory.Rows[RowNumber].Index + 1).ToString();
                dgvInventory.Rows[RowNumber].Cells["clmPCode"].Value = dt.Rows[0]["productcodeid"].ToString();
                dgvInventory.Rows[RowNumber].Cells["clmBarcode"].Value = dt.Rows[0]["Barcode"].ToString();
                dgvInventory.Rows[RowNumber].Cells["clmProductDescription"].Value = dt.Rows[0]["clmProductDescription"].ToString();
                dgvInventory.Rows[RowNumber].Cells["clmRemarks"].Value = dt.Rows[0]["name"].ToString();
                dgvInventory.Rows[RowNumber].Cells["clmLotNumber"].Value = dt.Rows[0]["clmLotNumber"].ToString();
                dgvInventory.Rows[RowNumber].Cells["clmUnit"].Value = dt.Rows[0]["unit"].ToString();
                dgvInventory.Rows[RowNumber].Cells["CostRate"].Value = dt.Rows[0]["costrate"].ToString();
                dgvInventory.Rows[RowNumber].Cells["clmMRP"].Value = dt.Rows[0]["clmMRP"].ToString();
                // Integer division gives the number of complete MinQty lots bought on the row
                // above, e.g. quantity 7 with MinQty 3 gives 2 free units.
                long frequency = System.Convert.ToInt32(dgvInventory.Rows[RowNumber - 1].Cells["clmQty"].Value.ToString()) / MinQty;
                dgvInventory.Rows[RowNumber].Cells["clmQty"].Value = frequency;
                // bCheckQty is set to false above and never changed, so this first branch is the
                // one that runs.
                if (!bCheckQty)
                {
                    dgvInventory.Rows[RowNumber].Cells["clmUnitPrice"].Value = dt.Rows[0]["Unitprice"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["clmTaxPercentage"].Value = dt.Rows[0]["taxpercentage"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["clmFreeQty"].Value = dt.Rows[0]["clmFreeQty"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["clmCRate"].Value = General.GetFormattedValue(General.Val(dt.Rows[0]["discount"].ToString())).ToString();
                }
                else
                {
                    dgvInventory.Rows[RowNumber].Cells["clmUnitPrice"].Value = dt.Rows[0]["unitprice"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["clmTaxPercentage"].Value = dt.Rows[0]["TaxPercentage"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["clmFreeQty"].Value = dt.Rows[0]["freeqty"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["clmCRate"].Value = General.GetFormattedValue(General.Val(dt.Rows[0]["Discount"].ToString())).ToString();
                }

                // The tax percentage, rate and discount are set to zero after the copy, so the
                // free line carries no charge whatever the source row held.
                dgvInventory.Rows[RowNumber].Cells["clmTaxPerc"].Value = 0;
                dgvInventory.Rows[RowNumber].Cells["clmCRate"].Value = 0;
                dgvInventory.Rows[RowNumber].Cells["clmDiscAmt"].Value = 0;

                dgvInventory.Rows[RowNumber].Cells["clmInclusiveRate"].Value = dgvInventory.Rows[RowNumber].Cells["clmCRate"].Value;
                double Rate = 0;
                double tax = 0;
                // clmTaxPerc was just set to 0, so tax is 0 here and the division below is
                // skipped.
                tax = General.Val(dgvInventory.Rows[RowNumber].Cells["clmTaxPerc"].Value.ToString());
                if(tax>0)
                {
                    Rate = General.Val(dgvInventory.Rows[RowNumber].Cells["clmInclusiveRate"].Value.ToString())/(1+tax/100);
                    dgvInventory.Rows[RowNumber].Cells["clmCRate"].Value = General.GetFormattedValue(Rate).ToString();
                }
               
                dgvInventory.Rows[RowNumber].Cells["clmAmount"].Value = "0";
                dgvInventory.Rows[RowNumber].Cells["clmDiscPerc"].Value = "0";
                dgvInventory.Rows[RowNumber].Cells["clmNetAmt"].Value = "0";
                dgvInventory.Rows[RowNumber].Cells["clmTotalAmt"].Value = "0";
                dgvInventory.Rows[RowNumber].Cells["clmTAX"].Value = "0";
                dgvInventory.Rows[RowNumber].Cells["clmNetRate"].Value = "0";
                dgvInventory.Rows[RowNumber].Cells["clmBatchNumber"].Value = "0";

                // Advances the shared cursor so the next row written lands below this free line.
                RowNumber++;

            }
        }

        /// <summary>
        /// Recalculates one grid row. It uses RowNum when it is given, otherwise the current cell's
        /// row after a cell click, otherwise RowNumber, and restores RowNumber on the normal path.
        /// Any exception is swallowed, which leaves the row partly updated and RowNumber
        /// unrestored.
        /// </summary>
        private void CalculateRowAmount(int RowNum = -1)
        {
            if (RowNumber < 0)
                RowNumber = 0;
            int RNumber = RowNumber;
            try
            {
                if (isCellclick)
                {
                    RowNumber = dgvInventory.CurrentCell.RowIndex;
                }
                if (RowNum > -1)
                    RowNumber = RowNum;


                // Rows with no barcode are treated as empty and left untouched.
                if (dgvInventory.Rows[RowNumber].Cells["clmBarcode"].Value == null || dgvInventory.Rows[RowNumber].Cells["clmBarcode"].Value == (object)"")
                {
                    return;
                }
                double Rate = 0, Qty = 0, Taxable = 0, TaxPerc = 0, TaxAmt = 0, TaxValue = 0, TotalAmt = 0, DiscAmt = 0, DiscPerc = 0, TradeDiscAmt = 0;
                double CessPerc = 0, VatCessPerc = 0, AddlCessPerc = 0, OtherTaxPerc = 0, CessAmount = 0, VatCessAmount = 0, AddlCessAmount = 0, OtherTaxAmount = 0;
                double inclusive = 0;
                DiscAmt = General.Val(dgvInventory.Rows[RowNumber].Cells["clmDiscAmt"].FormattedValue.ToString());
                DiscPerc = General.Val(dgvInventory.Rows[RowNumber].Cells["clmDiscPerc"].FormattedValue.ToString());
                Qty = General.Val(dgvInventory.Rows[RowNumber].Cells["clmQty"].FormattedValue.ToString());
                TaxPerc = General.Val(dgvInventory.Rows[RowNumber].Cells["clmTaxPerc"].FormattedValue.ToString());
                TradeDiscAmt = General.Val(dgvInventory.Rows[RowNumber].Cells["clmCRate"].FormattedValue.ToString());
                inclusive = General.Val(dgvInventory.Rows[RowNumber].Cells["clmInclusiveRate"].FormattedValue.ToString());
                CessPerc = General.Val(dgvInventory.Rows[RowNumber].Cells["clmCessPerc"].FormattedValue.ToString());
                VatCessPerc = General.Val(dgvInventory.Rows[RowNumber].Cells["clmVatCharPerc"].FormattedValue.ToString());
                OtherTaxPerc = General.Val(dgvInventory.Rows[RowNumber].Cells["clmOtherTaxPerc"].FormattedValue.ToString());
                AddlCessPerc = General.Val(dgvInventory.Rows[RowNumber].Cells["clmAddlCessPerc"].FormattedValue.ToString());
                AddlCessAmount = General.Val(dgvInventory.Rows[RowNumber].Cells["clmAddlCessAmt"].FormattedValue.ToString());
                // Rate is always 0 at this point, so it always comes from clmCRate.
                if (Rate == 0)
                {
                    Rate = General.Val(dgvInventory.Rows[RowNumber].Cells["clmCRate"].FormattedValue.ToString());
                }

                // Taxable is the gross line value before discount, e.g. Qty 2 at Rate 50 gives
                // 100.
                Taxable = General.Round(Qty * Rate, 5);
                // Here DiscAmt holds the percentage and DiscPerc holds the money amount: 10 with
                // Taxable 100 gives a DiscPerc of 10. This runs unless the user is editing
                // clmDiscPerc.
                if (DiscAmt > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "clmDiscPerc")
                {
                    if (!(((DiscAmt * Taxable) / 100) == DiscPerc))
                    {
                        DiscPerc = General.Round((DiscAmt * Taxable) / 100, 5);
                    }
                }
                // When the user edits clmDiscPerc, the percentage is derived back from it:
                // DiscPerc 20 on Taxable 200 gives DiscAmt 10.
                if (Rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "clmDiscPerc")
                {
                    DiscAmt = General.Round((100 * DiscPerc) / Taxable, 5);
                }

                double TotalTaxPerc = CessPerc + VatCessPerc + AddlCessPerc + OtherTaxPerc;
                double RateDiff = 0;
                // If the tax-inclusive rate, back-calculated over the tax, lies within 0.5 of
                // Taxable, Taxable snaps to the exact back-calculated value. This removes rounding
                // drift: inclusive 115 at 15% with Qty 3 gives 300 instead of 299.997. It only
                // applies without a discount and with chkShowRateBeforeTax checked. The global
                // mode uses the four summed component rates, and the other mode uses clmTaxPerc.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    RateDiff = Taxable - Qty * (inclusive / (1 + TotalTaxPerc / 100));
                    if (inclusive > 0 && TotalTaxPerc > 0 && DiscPerc == 0 && chkShowRateBeforeTax.Checked && Math.Abs(RateDiff) < 0.5)
                    {
                        Taxable = General.Round(Qty * (inclusive / (1 + TotalTaxPerc / 100)), 5);
                    }
                }
                else
                {
                    RateDiff = Taxable - Qty * (inclusive / (1 + TaxPerc / 100));
                    if (inclusive > 0 && TaxPerc > 0 && DiscPerc == 0 && chkShowRateBeforeTax.Checked && Math.Abs(RateDiff) < 0.5)
                    {
                        Taxable = General.Round(Qty * (inclusive / (1 + TaxPerc / 100)), 5);
                    }
                }

                // TaxAmt is the net value after the discount amount, e.g. 100 - 10 = 90, and it is
                // the base for tax and profit.
                TaxAmt = (Taxable - DiscPerc);
                // Under both KSA e-invoice settings, the net amount is held to two decimals before
                // any tax is computed on it.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.ApplyKSAEInvoiceValidationRules)
                {
                    TaxAmt = General.Round(TaxAmt, 2);
                }
                dgvInventory.Rows[RowNumber].Cells["clmNetAmt"].Value = General.GetFormattedValue(TaxAmt);
                dgvInventory.Rows[RowNumber].Cells["clmDiscAmt"].Value = General.GetFormattedValue(DiscAmt);
                dgvInventory.Rows[RowNumber].Cells["clmDiscPerc"].Value = General.GetFormattedValue(DiscPerc);
                // In global mode each component amount is its own percentage of the net amount, so
                // the AddlCessAmount read from the grid earlier is replaced here.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    CessAmount = TaxAmt * CessPerc / 100;
                    VatCessAmount = TaxAmt * VatCessPerc / 100;
                    AddlCessAmount = TaxAmt * AddlCessPerc / 100;
                    OtherTaxAmount = TaxAmt * OtherTaxPerc / 100;


                    dgvInventory.Rows[RowNumber].Cells["clmCessAmount"].Value = CessAmount.ToString("N2");
                    dgvInventory.Rows[RowNumber].Cells["clmVatCharAmt"].Value = VatCessAmount.ToString("N2");

                    dgvInventory.Rows[RowNumber].Cells["clmAddlCessAmt"].Value = AddlCessAmount.ToString("N2");
                    dgvInventory.Rows[RowNumber].Cells["clmOtherTaxAmt"].Value = OtherTaxAmount.ToString("N2");

                    TotalAmt = TaxAmt + CessAmount + VatCessAmount + AddlCessAmount + OtherTaxAmount;

                    TotalAmt = General.Round(TotalAmt, ZenbeVia.Settings.MainSettings.decimalPoints);

                    // The same 0.5 tolerance snaps the total to Qty times the inclusive rate, e.g.
                    // 344.99 becomes 345 for Qty 3 at 115.
                    if (inclusive > 0 && (CessAmount + VatCessAmount + AddlCessAmount + OtherTaxAmount) > 0 && DiscPerc == 0 && chkShowRateBeforeTax.Checked && Math.Abs(Qty * inclusive - TotalAmt) < 0.5)
                    {
                        TotalAmt = General.Round(Qty * inclusive, ZenbeVia.Settings.MainSettings.decimalPoints);
                    }
                }
                else
                {
                    // In the other mode a single tax is applied at clmTaxPerc, rounded to four
                    // decimals before it is added.
                    TaxValue = General.Round(TaxAmt * TaxPerc / 100, 4);
                    dgvInventory.Rows[RowNumber].Cells["clmTAX"].Value = General.GetFormattedValue(TaxValue);
                    TotalAmt = TaxAmt + TaxValue;
                    TotalAmt = General.Round(TotalAmt, ZenbeVia.Settings.MainSettings.decimalPoints);

                    if (inclusive > 0 && TaxValue > 0 && DiscPerc == 0 && chkShowRateBeforeTax.Checked && Math.Abs(Qty * inclusive - TotalAmt) < 0.5)
                    {
                        TotalAmt = General.Round(Qty * inclusive, ZenbeVia.Settings.MainSettings.decimalPoints);
                    }
                }
                // clmAmount shows the pre-discount Taxable, while clmNetAmt holds the discounted
                // value.
                dgvInventory.Rows[RowNumber].Cells["clmAmount"].Value = General.GetFormattedValue(Taxable);
                dgvInventory.Rows[RowNumber].Cells["clmTotalAmt"].Value = TotalAmt.ToString(ZenbeVia.General.GetNumericFormat());
                // A zero quantity would divide by zero, so the net rate is shown as 0.00 instead.
                if (Qty != 0)
                {
                    dgvInventory.Rows[RowNumber].Cells["clmNetRate"].Value = (TotalAmt / Qty).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[RowNumber].Cells["clmNetRate"].Value = "0.00";
                }
                ///For Finding Profit
                double dProfit = 0;
                // Profit is net value minus Qty times CostRate, e.g. 90 - 2*40 = 10, and its sign
                // is reversed for a Sales Return.
                dProfit = TaxAmt - (Qty * General.Val(dgvInventory.Rows[RowNumber].Cells["CostRate"].FormattedValue.ToString()));
                if (VOUCHERTYPE == "Sales Return") dProfit *= -1;
                dgvInventory.Rows[RowNumber].Cells["clmProfit"].Value = dProfit.ToString(ZenbeVia.General.GetNumericFormat());
                // Summaries are recomputed when auto calculation is on or when the current row is
                // among the first 15. ShowAutoSummary is switched on only for the
                // CalculateAutoSummary call, and CalculateTotal follows.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                }
                RowNumber = RNumber;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sums clmNetAmt over the filled rows whose clmTaxPerc equals taxPercentage. Prefixing "0"
        /// makes a null or empty cell parse as 0 ("5" becomes "05"). A value that fails to parse
        /// ends the scan, and the sum so far is returned.
        /// </summary>
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            decimal totalTaxable = 0;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["clmTaxPerc"].Value?.ToString()) == taxPercentage)
                    {
                        totalTaxable+= Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["clmNetAmt"].Value?.ToString());
                    }
                }
            }
            catch (Exception) { }

            return totalTaxable;
        }

        /// <summary>
        /// Returns the highest clmTaxPerc among the filled rows. Because it starts at 0, it returns
        /// 0 for an empty grid or when no rate is positive. A parse failure returns the maximum
        /// found so far.
        /// </summary>
        public decimal GetMaxTaxPercInItemList()
        {
            decimal MaxPerc = 0;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["clmTaxPerc"].Value?.ToString()) > MaxPerc)
                    {
                        MaxPerc = Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["clmTaxPerc"].Value?.ToString());
                    }
                }
            }
            catch (Exception) { }

            return MaxPerc;
        }
    }

}
