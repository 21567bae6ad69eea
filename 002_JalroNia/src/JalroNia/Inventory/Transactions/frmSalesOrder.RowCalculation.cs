/*
 * Computes amounts for rows of the dgvInventory grid and rolls them up into bill totals. It also
 * handles row deletion, the serial-entry popup and loading a stored voucher into the form.
 * CalculateRowAmount works out a row's gross, taxable, tax and net cells, refreshes the grid's
 * auto summary, then calls CalculateTotal. CalculateTotal reads those summary values back and
 * combines them with the discount, additional-amount and service-charge boxes to set the net
 * amount, grand total and rounding. DeleteRow uses the same summary-then-total order after
 * removing a row. LoadInvTransMaster fills the header controls from the first loaded row and, for
 * a stored voucher, sets the buttons and loads the detail rows.
 */
#region NameSpaces

using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using ZenbeVia;
using System.IO;
using System.Data;
using IxdeNex.Transaction;
using ZenleTo;
using IxdeNex.Masters;
using Microsoft.VisualBasic;
using JalroNia.Inventory.Masters;
using ClosedXML.Excel;
using System.Security.Policy;
using int16 = System.Int16;
using DevExpress.XtraEditors;
using static ZenbeVia.General;
using System.Management;

#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form
    {
        #region Inventory Operations

        /// <summary>
        /// Recomputes one row from its input cells and writes the derived cells back. Current_Row
        /// defaults to -1, which means the grid's current row. The column tests below use the
        /// grid's CurrentCell even when a row index is passed in. Any exception is caught and
        /// ignored, so a failure part way leaves the cells already written as they are.
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                // With no current row this throws, and the catch below ends the method with
                // nothing changed.
                if (Current_Row == -1)
                    Current_Row = dgvInventory.CurrentRow.Index;

                // A row whose key cell has no formatted value is skipped entirely, so blank
                // trailing rows are never computed.
                if (dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710749421)].FormattedValue == null || dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1754323)].FormattedValue == (object)"")
                {
                    return;
                }

                double Qty, Rate, TaxPerc, TaxAmount, GrossAmount, NetAmount, ListPrice, TaxableAmount;
                double GrossValueForTotalTax = 0;

                // Despite its name, Qty is used as a percentage from here on. It is divided by 100
                // both for the price back-calculation and for TaxAmt below.
                Qty = General.Val(dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1054299339)].FormattedValue.ToString());

                // The inclusive value only counts while its column is visible; a hidden column
                // forces it to 0, which turns off every branch below that tests
                // GrossValueForTotalTax > 0.
                if (dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345569156)].Visible)
                {
                    GrossValueForTotalTax = General.Val(dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808546813)].FormattedValue.ToString());
                }
                else
                {
                    GrossValueForTotalTax = 0;
                }






                // When an inclusive value is present and the user is editing the column keyed
                // here, the unit price is backed out of it. Example: Qty 15 and inclusive 115 give
                // a divisor of 1.15 and a written price of 100, rounded to UnitPrice_decimalPoint
                // places.
                if (GrossValueForTotalTax > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1763483))
                {
                    double GetEquivalentNumber = Qty / 100 + 1;
                    dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586048809)].Value = General.Round(GrossValueForTotalTax / GetEquivalentNumber, Settings.MainSettings.UnitPrice_decimalPoint).ToString();
                }
                else
                {
                }





                Rate = General.Val(dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949545240)].FormattedValue.ToString());
                ListPrice = General.Val(dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146175042)].FormattedValue.ToString());
                // Example: Rate 2 and ListPrice 100 give GrossAmount 200.
                GrossAmount = General.Round((Rate * ListPrice), 5);
                TaxAmount = General.Val(dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692066976)].FormattedValue.ToString());
                TaxPerc = General.Val(dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103048195)].FormattedValue.ToString());





                // Unless the user is editing the column keyed here, TaxAmount is recomputed from
                // TaxPerc whenever the two disagree. Example: TaxPerc 10 on 200 gives 20. When
                // that column is being edited, the typed amount is kept as entered.
                if (TaxPerc > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552628465))
                {
                    if ((TaxPerc * GrossAmount) / 100 != TaxAmount)
                    {
                        TaxAmount = General.Round((TaxPerc * GrossAmount) / 100, 5);
                    }

                }

                // When the amount itself is being edited, the percentage is derived back from it
                // instead. Example: 20 on 200 gives 10. GrossAmount is 0 only when Rate or
                // ListPrice is 0, and this branch needs ListPrice > 0.
                if (ListPrice > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378708995))
                {
                    TaxPerc = (100 * TaxAmount) / (GrossAmount);
                }
                else
                {
                }


                double GCalculatedAmount = 0;


                // Difference between the computed gross and Rate times the unit price implied by
                // the inclusive value. Example: 200 - 2 × (115 / 1.15) = 0.
                GCalculatedAmount = GrossAmount - (Rate * (GrossValueForTotalTax / (1 + (Qty / 100))));

                // When there is no TaxAmount and the checkbox is on, a gross within 0.5 of the
                // inclusive-derived figure is snapped to that figure. This keeps rounding in the
                // unit price from drifting the row total.
                if (GrossValueForTotalTax > 0 && Qty > 0 && TaxAmount == 0 && chkShowRateBeforeTax.Checked && Math.Abs(GCalculatedAmount) < 0.5)
                {
                    GrossAmount = General.Round(Rate * (GrossValueForTotalTax / (1 + (Qty / 100))), 5);
                }






                // TaxAmount is subtracted from the gross here, so it lowers the base that the Qty
                // percentage is applied to. Example: 200 - 20 = 180.
                TaxableAmount = GrossAmount - TaxAmount;

                // Under these two settings the taxable amount is cut to 2 decimals before it is
                // shown or taxed.
                if (Settings.MainSettings.MaintainKSAEInvoice && Settings.MainSettings.ApplyKSAEInvoiceValidationRules)
                {
                    TaxableAmount = General.Round(TaxableAmount, 2);
                }


                dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39410473)].Value = General.GetFormattedValue(TaxableAmount);
                dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -516979372)].Value = General.GetFormattedValue(TaxPerc);
                dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350157428)].Value = General.GetFormattedValue(TaxAmount);
                // Example: 180 × 15 / 100 = 27, rounded to Tax_DecimalPoint places; NetAmount then
                // becomes 207.
                double TaxAmt = General.Round(TaxableAmount * Qty / 100, Settings.MainSettings.Tax_DecimalPoint);
                dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667415486)].Value = General.GetFormattedValue(TaxAmt);

                NetAmount = TaxableAmount + TaxAmt;
                NetAmount = General.Round(NetAmount, Settings.MainSettings.decimalPoints);



                // Same snapping idea as for the gross. With no TaxAmount, a net within 0.5 of Rate
                // times the inclusive value is replaced by that product. Example: 2 × 115 = 230
                // against a computed 230.
                if (GrossValueForTotalTax > 0 && TaxAmt > 0 && TaxAmount == 0 && chkShowRateBeforeTax.Checked && Math.Abs(Rate * GrossValueForTotalTax - NetAmount) < 0.5)
                {
                    NetAmount = General.Round(Rate * (GrossValueForTotalTax), Settings.MainSettings.decimalPoints);
                }






                dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558611366)].Value = General.GetFormattedValue(GrossAmount);
                dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510454478)].Value = NetAmount.ToString(General.GetNumericFormat());
                // The per-unit figure is NetAmount / Rate. Example: 207 / 2 = 103.5. A zero Rate
                // writes a fixed text instead of dividing.
                if (Rate != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383576282)].Value = (NetAmount / Rate).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10461869)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79753579);
                }
                // The summary has to be recalculated before CalculateTotal, because CalculateTotal
                // reads its totals through GetSummaryValue.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the tax part contained in the bill discount, taken at the highest percentage
        /// found in the rows. The result is capped at the grid's summary total for the keyed
        /// column.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal DiscountVatAmount = 0;
            double TotalTaxAmount = 0;
            decimal ToTistValue = 0;
            decimal UserDiscountAmount = 0;
            decimal TaxPerc = 0;

            decimal TotTaxAmount;
            TotTaxAmount = General.ValDecimal(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769245331)));

            // The discount box text is prefixed with a fixed string before conversion. Text that
            // still does not convert throws out of this method, since this line sits outside the
            // try block.
            UserDiscountAmount = Convert.ToDecimal(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561640422) + txtBillDiscount.Text);

            // A zero or negative discount returns 0 before any row is scanned.
            if (UserDiscountAmount <= 0) return 0;

            try
            {
                // Scans the rows below FirstFreeRow for the largest percentage. A cell that fails
                // to convert ends the scan, keeping the largest value seen so far.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508962769)].Value) > TaxPerc)
                    {
                        TaxPerc = Convert.ToDecimal(dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561471107)].Value);
                    }
                }
            }
            catch (Exception e)
            {
            }

            // Extracts the tax part from a tax-inclusive discount. Example: discount 110 at 10%
            // gives 110 - 110 / 1.1 = 10.
            DiscountVatAmount = UserDiscountAmount - (UserDiscountAmount / (1 + (TaxPerc / 100)));

            // Caps the extracted tax so it never exceeds the total read from the summary.
            if (DiscountVatAmount > TotTaxAmount)
            {
                DiscountVatAmount = TotTaxAmount;
            }

            return DiscountVatAmount;
        }


        /// <summary>
        /// Sums one keyed cell over the rows below FirstFreeRow whose percentage cell equals
        /// taxPercentage exactly. An empty grid returns 0.
        /// </summary>
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            decimal totTaxable = 0;

            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    // A fixed string is prepended before conversion, and null cells become an
                    // empty string through ?.ToString(). A conversion failure ends the loop, and
                    // the partial sum is returned.
                    if (Convert.ToDecimal(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894283328) + dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586042153)].Value?.ToString()) == taxPercentage)
                    {
                        totTaxable += Convert.ToDecimal(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580731943) + dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58387692)].Value?.ToString());
                    }
                }
            }
            catch (Exception e)
            {
            }
            return totTaxable;
        }

        /// <summary>
        /// Returns the largest percentage in the rows below FirstFreeRow. It starts from 0, so an
        /// empty grid or all-negative values return 0.
        /// </summary>
        public decimal GetMaxTaxPercInItemList()
        {
            decimal taxPerc = 0;

            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    // As in GetTotalTaxable, a fixed prefix and null-safe ToString feed the
                    // conversion. A failing row stops the scan with the maximum found so far.
                    if (Convert.ToDecimal(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116749083) + dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350168522)].Value?.ToString()) > taxPerc)
                    {
                        taxPerc = Convert.ToDecimal(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249721600) + dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510447824)].Value?.ToString());
                    }
                }
            }
            catch (Exception e)
            {
            }
            return taxPerc;
        }

        /// <summary>
        /// Builds the bill totals from the grid summary and the header boxes. It writes lblTotTax,
        /// txtNetAmount, lblGrandTotal and txtRoundAmt, and may also rewrite txtTaxOnDisc and
        /// txtBillDiscount. The grid summary must be up to date before this is called.
        /// </summary>
        private void CalculateTotal()
        {
            double TotalAmount = General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576491998)));

            double GrTotalTax;
            double TotalTaxAmount = General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650491787)));
            GrTotalTax = General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279646351)));

            // Under the two e-invoice settings, a total that differs from the sum of its two parts
            // is replaced by that sum, rounded to decimalPoints. Example: 100.00 + 15.00 against
            // 115.01 gives 115.00.
            if (GrTotalTax + TotalTaxAmount != TotalAmount)
            {
                if (Settings.MainSettings.MaintainKSAEInvoice && Settings.MainSettings.ApplyKSAEInvoiceValidationRules)
                {
                    TotalAmount = Math.Round(GrTotalTax + TotalTaxAmount, Settings.MainSettings.decimalPoints);
                }
            }

            double NetAmount, RoundAmount;

            double ServiceCharge = General.Val(txtSRAmount.Text);

            decimal DiscountTaxAmount = 0;
            bool IsNeedToCalculateDescountTax = true;

            // A stored voucher (InvTransMasterID > 0) that is not being edited and whose stored
            // tax-on-discount is 0 keeps that zero; discount tax is not recalculated for it.
            if (InvTransMasterID > 0 & !isEdit && General.ValDecimal(txtTaxOnDisc.Text) == 0)
            {
                IsNeedToCalculateDescountTax = false;
            }

            // The tax on the bill discount is computed only when both settings are on and the
            // previous check did not turn it off.
            if ((Settings.MainSettings.MaintainKSAEInvoice && Settings.MainSettings.EnableTaxOnBillDiscount) && IsNeedToCalculateDescountTax)
            {
                decimal MaxTaxPerc;
                decimal TaxableAmt;
                decimal DiscAmt;
                decimal LineTotalTaxable;

                LineTotalTaxable = General.ValDecimal(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424174977)));
                DiscAmt = General.ValDecimal(txtBillDiscount.Text);

                MaxTaxPerc = GetMaxTaxPercInItemList();
                TaxableAmt = GetTotalTaxable(MaxTaxPerc);

                // The discount fits inside the taxable amount at the top rate. Its tax is the
                // discount times that rate, rounded to 3 places away from zero. Example: discount
                // 50 at 15% gives 7.5.
                if (TaxableAmt >= DiscAmt)
                {
                    TaxableAmt = TaxableAmt - DiscAmt;

                    DiscountTaxAmount = (DiscAmt * MaxTaxPerc / 100);
                    DiscountTaxAmount = Math.Round(DiscountTaxAmount, 3, System.MidpointRounding.AwayFromZero);
                }
                else if (DiscAmt > LineTotalTaxable && DiscAmt > 0 && LineTotalTaxable > 0)
                {
                    // Reached when the discount exceeds the whole line taxable total. After the
                    // message, the discount is reset and no discount tax is applied.
                    General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917003806) + LineTotalTaxable.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    DiscAmt = 0;
                    txtBillDiscount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116749115);

                    TaxableAmt = 0;
                }
                else
                {
                    // Any other case, including a zero line total, applies no discount tax and no
                    // remaining taxable amount.
                    TaxableAmt = 0;
                    DiscountTaxAmount = 0;
                }


                // The summary tax is replaced by the tax on the taxable amount left after the
                // discount, at the top rate. Example: 1000 - 50 = 950 at 15% gives 142.5.
                TotalTaxAmount = (double)Math.Round(TaxableAmt * MaxTaxPerc / 100, 3, System.MidpointRounding.AwayFromZero);

                TotalTaxAmount = Math.Round(TotalTaxAmount, Settings.MainSettings.decimalPoints);

                txtTaxOnDisc.Text = DiscountTaxAmount.ToString(General.GetNumericFormat());
            }

            double BillDiscount = General.Val(txtBillDiscount.Text);

            double AditionalAmount = General.Val(txtAdditionalAmount.Text);

            lblTotTax.Text = TotalTaxAmount.ToString(General.GetTaxFormat());

            txtNetAmount.Text = TotalAmount.ToString(General.GetNumericFormat());

            // Service charge and discount tax are both subtracted here. Example: 1150 + 0 - 50 - 0
            // - 7.5 = 1092.5.
            NetAmount = TotalAmount + AditionalAmount - BillDiscount - ServiceCharge - (double)DiscountTaxAmount;
            RoundAmount = General.RoundAmount(NetAmount);

            lblGrandTotal.Text = RoundAmount.ToString(General.GetNumericFormat());
            // The rounding box shows the rounded grand total minus the unrounded net, so it is
            // negative when RoundAmount rounds down.
            txtRoundAmt.Text = (RoundAmount - NetAmount).ToString(General.GetNumericFormat());


        }

        #endregion

        #region Form Operations

        private void clearButton1_Click(object sender, System.EventArgs e)
        {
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

        /// <summary>
        /// Sets the delete-confirmation checkbox from the first line of a text file. A missing file
        /// or a line that is not a boolean leaves the checkbox unchanged, because the exception is
        /// caught.
        /// </summary>
        private void AskConfirmationForRemoveitem()
        {
            try
            {
                string strFileContent = "";

                StreamReader SR = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558649604));

                strFileContent = SR.ReadLine();
                SR.Close();


                chkAskConfirmationForRemoveitem.Checked = Convert.ToBoolean(strFileContent);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// A click in one keyed column deletes the clicked row; a click in another opens the serial
        /// form for the current row.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column index -1 is the row header, which has no column name to compare.
            if (e.ColumnIndex > -1)
            {

                if (dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808526529))
                {
                    DeleteRow(e.RowIndex);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39435843))
                {
                    ShowProductSerialForm();
                }
            }


        }
        /// <summary>
        /// The product id passed on is the sum of the numeric values of two cells in the current
        /// row. The grid is passed by ref together with two cell texts, the voucher type and the
        /// master id.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int ProdID = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508957573)].FormattedValue.ToString())) + Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052135765)].FormattedValue.ToString()));
            new frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667430178)].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192530773)].FormattedValue.ToString(), ProdID, VOUCHERTYPE, InvTransMasterID);
        }

        /// <summary>
        /// Removes a row, optionally after a Yes/No prompt, and refreshes the numbering and totals.
        /// Answering No returns before anything changes.
        /// </summary>
        private void DeleteRow(int Row)
        {
            if (chkAskConfirmationForRemoveitem.Checked)
            {
                if (General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802072334), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8777385), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }
            try
            {
                // A blank row is appended after each removal, so the grid's row count stays the
                // same.
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add();

                // Renumbers the header cells from the removed position up to the first row whose
                // key cell is blank. Example: deleting index 2 of five filled rows relabels the
                // rows now at 2 and 3 as "3" and "4".
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805845089)].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }

                // Focus moves to the first writable column of the row that now sits at the removed
                // index.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];

                // The summary is refreshed before CalculateTotal reads it and is hidden again
                // afterwards.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception e)
            {
            }
        }
        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtVrPrefix_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the prefix box fetches the next voucher number for the new prefix.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, System.EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Loads a voucher header into the form. With isSQ it loads by the SQ number and prefix;
        /// otherwise it uses the form's own voucher number and prefix. It returns true only when a
        /// record with a positive id is found and its details are loaded; a missing record or any
        /// exception returns false.
        /// </summary>
        private bool LoadInvTransMaster(bool isSQ = false)
        {
            dgvInventory.ClearGridView();
            DataSet ds = new DataSet();
            string SQnumber = "";
            string sQvrPrefix = "";
            // The SQ boxes are copied before ClearControls and written back after it, so the typed
            // values survive whatever it resets.
            if (isSQ)
            {
                SQnumber = txtSQNo.Text;
                sQvrPrefix = txtSQVrPrefix.Text;
            }


            ClearControls(false);

            if (isSQ)
            {
                txtSQNo.Text = SQnumber;
                txtSQVrPrefix.Text = sQvrPrefix;
            }

            InventoryTransactionMaster m_InvTransaction_Master = new InventoryTransactionMaster();
            // The SQ path uses a fixed voucher type and an empty form type; the normal path uses
            // VOUCHERTYPE and FORMTYPE.
            if (isSQ)
            {
                m_InvTransaction_Master.VoucherNumber = txtSQNo.Text;
                m_InvTransaction_Master.VoucherPrefix = txtSQVrPrefix.Text;
                m_InvTransaction_Master.VoucherType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87580509);
                m_InvTransaction_Master.VoucherForm = "";
            }
            else
            {
                m_InvTransaction_Master.VoucherNumber = txtVrNumber.Text;
                m_InvTransaction_Master.VoucherPrefix = txtVrPrefix.Text;
                m_InvTransaction_Master.VoucherType = VOUCHERTYPE;
                m_InvTransaction_Master.VoucherForm = FORMTYPE;
            }

            // The logged action text always uses txtVrPrefix and txtVrNumber, even when loading by
            // SQ number.
            General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561507493) + VOUCHERTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350165180) + FORMTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249714068) + txtVrPrefix.Text + txtVrNumber.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1926198114), FormCode, txtVrPrefix.Text + txtVrNumber.Text);


            ds = m_InvTransaction_Master.LoadInvTransactionMasterByVouchNo(false, 0);

            try
            {
                // Only the first row of the first table is read. An empty result sets the
                // card-number box to a fixed text and returns false.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // InvTransMasterID is assigned first. If a later conversion throws, it keeps
                    // this value while the method returns false.
                    InvTransMasterID = long.Parse(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780865037)].ToString());
                    cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625208448)].ToString();
                    cbWarehouse.SelectedValue = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347650667)].ToString();
                    LastWarehouseID = Convert.ToInt64(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911625521)].ToString());
                    IsInvoiced = Convert.ToBoolean(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833073037)].ToString());
                    cbEmployee.SelectedValue = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659079455)].ToString();
                    cbParty.SelectedValue = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254821030)].ToString();
                    // The transaction date is not taken over when loading by SQ, so the form's
                    // current date stays.
                    if (!isSQ)
                        dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366577409)].ToString());
                    txtPartyName.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672081200)].ToString();
                    txtAddress.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91427074)].ToString();
                    txtRefNo.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87576283)].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146358426)].ToString());
                    txtMobileNo.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659079711)].ToString();
                    Address2 = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79699547)].ToString();
                    Address3 = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242342569)].ToString();
                    txtRemarks.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954565441)].ToString();
                    txtBillDiscount.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580715165)].ToString();
                    txtAdditionalAmount.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659076637)].ToString();
                    txtSRAmount.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756214460)].ToString();
                    txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708518678)]).ToString(General.GetNumericFormat());
                    txtCardAmt.Text = General.Val(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756214346)]).ToString(General.GetNumericFormat());
                    txtOrderCardNo.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 422309768)].ToString();
                    txtTaxOnDisc.Text = General.Val(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417478824)]).ToString(General.GetNumericFormat());



                    // A stored record disables Save and enables Edit, Delete and Print only for
                    // the rights the user has. Controls are disabled before the detail rows are
                    // loaded.
                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        if (UserRights.HasEditRight(FormCode))
                            btnEdit.Enabled = true;
                        if (UserRights.HasDeleteRight(FormCode))
                            btnDelete.Enabled = true;
                        if (UserRights.HasPrintRight(FormCode))
                            btnPrint.Enabled = true;

                        DisableControls();
                        // When the setting is off, Save, Edit and Delete stay disabled whatever
                        // the user's rights; Print keeps its rights-based state.
                        if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        loadInvTransactionDetails("");

                        return true;
                    }
                }
                else
                {
                    txtOrderCardNo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43773585);
                }
                return false;
            }
            catch (Exception e)
            {
                return false;
            }

        }
        #endregion
    }
}
