/*
 * Recalculates the sales quotation's item grid and bill totals. CalculateRowAmount turns a row's
 * quantity, rate, discount and tax into its gross, tax and net cells, then refreshes the grid
 * summary and calls CalculateTotal. CalculateTotal reads the summary columns and the bill-level
 * boxes to produce the net amount, tax, discount tax, grand total and rounding difference. The
 * helper methods scan rows from 0 up to FirstFreeRow for the highest tax rate and for the taxable
 * sum at one rate, and these feed the discount tax used for KSA e-invoicing. The other handlers
 * delete rows, open the serial and memo editors, fetch the next voucher number and fill the
 * privilege card fields.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {

        #region Method Definitions

        /// <summary>
        /// Function to calculate the total
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {

            // The column of the grid's current cell decides which entered value drives the others:
            // the rate before tax, the discount amount or the discount percent. This holds even
            // when another row is being calculated. Any exception, including a missing current row
            // or cell, ends the method silently with whatever cells were already written.
            try
            {


                // The default of -1 means the grid's current row; callers can pass an index to
                // recalculate another row.
                if (Current_Row == -1)
                    Current_Row = dgvInventory.CurrentRow.Index;

                // Rows without a product code are left untouched, so the blank rows below the last
                // item never get amounts.
                if (dgvInventory.Rows[Current_Row].Cells["dgvInvColProductCode"].Value == null || dgvInventory.Rows[Current_Row].Cells["dgvInvColProductCode"].Value == "")
                {
                    return;
                }
                double qty;

                double _GrossRate = 0;
                double txt_PO_CostSelected, txt_PO_Discount_PerSelected, txt_PO_RateSelected, txt_PO_NetSellingPriceSelected;
                double txt_PO_TaxRateSelected = 0;

                // The variable names do not match their columns: this one holds the discount
                // amount from dgvInvColDiscount, and the next holds the percentage from
                // dgvInvColDiscPer.
                txt_PO_Discount_PerSelected = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInvColDiscount.Name].FormattedValue.ToString());
                txt_PO_CostSelected = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInvColDiscPer.Name].FormattedValue.ToString());
                qty = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInvColQty.Name].FormattedValue.ToString());

                txt_PO_TaxRateSelected = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInvColTaxRate.Name].FormattedValue.ToString());
                txt_PO_RateSelected = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInvColRate.Name].FormattedValue.ToString());
                // When the rate-before-tax column is hidden its value counts as 0, which turns off
                // both the back-calculation of the rate and the rounding snaps further down.
                if (dgvInventory.Rows[Current_Row].Cells["dgvInvColRateBeforeTax"].Visible)
                    txt_PO_NetSellingPriceSelected = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["dgvInvColRateBeforeTax"].FormattedValue.ToString());
                else
                    txt_PO_NetSellingPriceSelected = 0d;
                double _NetAmount, _TaxAmount, _NettRate;

                // The rate without tax is back-calculated only while the rate-before-tax cell is
                // being edited. Example: a rate with tax of 115, tax at 15% and quantity 2 give
                // 230 / 1.15 = 200, rounded to the unit price decimals and then divided by 2, for
                // a rate of 100.
                if (txt_PO_NetSellingPriceSelected > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "dgvInvColRateBeforeTax")
                {

                    double _TaxablePercentage;
                    float _InvOneUnitMRP;

                    _TaxablePercentage = txt_PO_TaxRateSelected / 100 + 1;
                    _InvOneUnitMRP = 1;


                    // A zero quantity is replaced by 1 so the division below stays defined. The
                    // quantity is multiplied in before rounding and divided out after, so the
                    // rounding applies to the line total and not to the unit rate.
                    _InvOneUnitMRP = (float)Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells[dgvInvColQty.Name].Value);
                    // Added to mitigate 0/0 calculation error
                    if (_InvOneUnitMRP == 0)
                        _InvOneUnitMRP = 1;
                    // The result passes through float, so it keeps only about seven significant
                    // digits.
                    _GrossRate = (float)ZenbeVia.General.Round(txt_PO_NetSellingPriceSelected * _InvOneUnitMRP / _TaxablePercentage, ZenbeVia.Settings.MainSettings.UnitPrice_decimalPoint);
                    _GrossRate = _GrossRate / _InvOneUnitMRP;


                    dgvInventory.Rows[Current_Row].Cells[dgvInvColRate.Name].Value = _GrossRate.ToString();
                }
                // When no back-calculation ran, or it produced 0, the rate is read from the rate
                // cell.
                if (_GrossRate == 0)
                {
                    _GrossRate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInvColRate.Name].FormattedValue.ToString());
                }
                if (_GrossRate == 0)
                {
                    _GrossRate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInvColRate.Name].FormattedValue.ToString());
                }
                double _a;
                // This is the line value before discount, quantity times rate, kept to five
                // decimals.
                _a = ZenbeVia.General.Round(qty * _GrossRate, 5);
                // Unless the discount amount cell is being edited, a positive percentage
                // recomputes the discount amount. Example: quantity 2 at rate 100 gives 200, and
                // 10% of that gives a discount of 20.
                if ((txt_PO_CostSelected) > 0 && (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "dgvInvColDiscount"))
                {
                    if (txt_PO_CostSelected * _a / 100 != txt_PO_Discount_PerSelected)
                    {
                        txt_PO_Discount_PerSelected = ZenbeVia.General.Round(txt_PO_CostSelected * _a / 100, 5);
                    }
                }
                // While the discount amount cell is being edited, the percentage is derived back
                // from it: a discount of 30 on 200 gives 15%.
                if (_GrossRate > 0 && (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "dgvInvColDiscount"))
                {
                    txt_PO_CostSelected = 100 * txt_PO_Discount_PerSelected / _a;
                }

                double _extraAmount = 0;
                // This is the gap between the rounded line value and the value implied by the rate
                // with tax, with the tax divided out exactly.
                _extraAmount = _a - qty * (txt_PO_NetSellingPriceSelected / (1 + txt_PO_TaxRateSelected / 100));

                // When a tax-inclusive rate is in use, there is no discount and the gap is under
                // 0.5, the line value is taken straight from the tax-inclusive rate. This drops
                // the drift caused by rounding the unit rate.
                if (txt_PO_NetSellingPriceSelected > 0 && txt_PO_TaxRateSelected > 0 && txt_PO_Discount_PerSelected == 0 && chkShowRateBeforeTax.Checked && Math.Abs(_extraAmount) < 0.5)
                {
                    _a = ZenbeVia.General.Round(qty * (txt_PO_NetSellingPriceSelected / (1 + txt_PO_TaxRateSelected / 100)), 5);
                }

                // The gross amount column receives the value after line discount, which is also
                // the base for tax. The percentage and amount cells are rewritten with the
                // reconciled pair.
                _NetAmount = _a - txt_PO_Discount_PerSelected;
                dgvInventory.Rows[Current_Row].Cells[dgvInvColGrossAmount.Name].Value = ZenbeVia.General.GetFormattedValue(_NetAmount);
                dgvInventory.Rows[Current_Row].Cells[dgvInvColDiscPer.Name].Value = ZenbeVia.General.GetFormattedValue(txt_PO_CostSelected);
                dgvInventory.Rows[Current_Row].Cells[dgvInvColDiscount.Name].Value = ZenbeVia.General.GetFormattedValue(txt_PO_Discount_PerSelected);
                // Tax is kept to four decimals. Example: 180 after a discount of 20, taxed at 15%,
                // gives 27 and a net of 207.
                _TaxAmount = ZenbeVia.General.Round(_NetAmount * txt_PO_TaxRateSelected / 100, 4);

                dgvInventory.Rows[Current_Row].Cells[dgvInvColTaxAmt.Name].Value = ZenbeVia.General.GetFormattedValue(_TaxAmount);
                _NettRate = _NetAmount + _TaxAmount;
                // Round the net rate to the configured decimal places
                _NettRate = ZenbeVia.General.Round(_NettRate, ZenbeVia.Settings.MainSettings.decimalPoints);

                // Avoid a small rounding difference in the grand total when the rate is entered with tax
                if (txt_PO_NetSellingPriceSelected > 0 && _TaxAmount > 0 && txt_PO_Discount_PerSelected == 0 && chkShowRateBeforeTax.Checked && Math.Abs(qty * txt_PO_NetSellingPriceSelected - _NettRate) < 0.5)
                {
                    // Example: 2 units at 115 with a computed net of 229.99 give exactly 230.
                    _NettRate = ZenbeVia.General.Round(qty * txt_PO_NetSellingPriceSelected, ZenbeVia.Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                }

                // QtyRate holds the line value before discount and NetAmount holds the line total
                // with tax. RateBeforeTax is rewritten as the net total per unit, so it shows the
                // tax-inclusive unit price after discount.
                dgvInventory.Rows[Current_Row].Cells[dgvInvColQtyRate.Name].Value = ZenbeVia.General.GetFormattedValue(_a);

                dgvInventory.Rows[Current_Row].Cells[dgvInvColNetAmount.Name].Value = _NettRate.ToString(ZenbeVia.General.GetNumericFormat());
                // A zero quantity writes "0" instead of dividing.
                if (qty != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells[dgvInvColRateBeforeTax.Name].Value = (_NettRate / qty).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {

                    dgvInventory.Rows[Current_Row].Cells[dgvInvColRateBeforeTax.Name].Value = "0";
                }
                double diffpos = 0;
                // diffpos subtracts quantity times the value just written to QtyRate from the
                // discounted amount, reading that value back through its formatted text.
                diffpos = _NetAmount - qty * (ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInvColQtyRate.Name].FormattedValue.ToString()));
                dgvInventory.Rows[Current_Row].Cells[dgvInvColDiscPerRs.Name].Value = diffpos.ToString(ZenbeVia.General.GetNumericFormat());
                // The summary and bill totals refresh on every edit only when auto calculation is
                // checked; otherwise they refresh only while the current row is among the first
                // 15.
                if (chkAutoCalculation.Checked==true || dgvInventory.CurrentCell.RowIndex<15)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Thread function that runs the summary calculation and the total calculation
        /// </summary>
        private void CaluclationThread()
        {
            // CalculateThreadIsWorking is true from before the summary refresh until
            // CalculateTotal returns. The 100 ms pause comes between the summary refresh and
            // CalculateTotal, which reads the summary values.
            CalculateThreadIsWorking = true;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            Thread.Sleep(100);
            CalculateTotal();
            CalculateThreadIsWorking = false;
        }
        /// <summary>
        /// Function to get discount vat amount for KSA e-invoice
        /// </summary>
        /// <returns></returns>
        private decimal GetDiscountVatAmount()
        {
            decimal AmountExcludedDiscountTax = 0;
            double _totalTax = 0;
            decimal maxTax = 0;

            decimal TotalTaxable = 0;
            decimal MaxTaxPerc = 0;
            decimal DiscountPerc = 0;

            // TotalTaxable is read from the tax amount column's summary, so it holds the total
            // line tax, which caps the result.
            TotalTaxable = ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue(dgvInvColTaxAmt.Name));
            // Prefixing "0" lets an empty box parse as 0. The box holds the bill discount amount,
            // which CalculateTotal subtracts from the grand total.
            DiscountPerc = Convert.ToDecimal("0" + txtBillDiscount.Text);
            // no need for discount tax calculation if no discount
            if (DiscountPerc <= 0)
                return 0;
            try
            {
                // This finds the highest tax rate among the rows before FirstFreeRow. A null cell
                // converts to 0, and a value that cannot be converted ends the scan with the
                // highest rate found so far.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells["dgvInvColTaxRate"].Value) > MaxTaxPerc)
                    {
                        MaxTaxPerc = Convert.ToDecimal(dgvInventory.Rows[i].Cells["dgvInvColTaxRate"].Value);
                    }
                }
            }
            catch (Exception ex)
            {
            }

            // The discount is treated as tax-inclusive at the highest rate, and its tax part is
            // returned: a discount of 115 at 15% gives 115 - 100 = 15.
            AmountExcludedDiscountTax = DiscountPerc - DiscountPerc / (1 + MaxTaxPerc / 100);


            // discount tax can never be greater than the total tax
            if (AmountExcludedDiscountTax > TotalTaxable)
            {
                AmountExcludedDiscountTax = TotalTaxable;
            }

            return AmountExcludedDiscountTax;
        }

        /// <summary>
        /// Function to get the total taxable amount of the items having the given tax percentage
        /// </summary>
        /// <param name="taxPercentage">tax rate</param>
        /// <returns></returns>
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            decimal totalTaxable = 0;
            try
            {
                // This sums the gross amount column, which CalculateRowAmount fills with the line
                // value after line discount, for rows whose rate equals taxPercentage. Decimal
                // equality ignores trailing zeros, so 15 matches 15.00. The "0" prefix and ?. make
                // an empty or null cell count as 0, and a failed conversion returns the sum so
                // far.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["dgvInvColTaxRate"].Value?.ToString()) == taxPercentage)
                    {
                        totalTaxable += Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["dgvInvColGrossAmount"].Value?.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return totalTaxable;
        }
        /// <summary>
        /// Function to get the maximum tax percentage present among the item rows
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxTaxPercInItemList()
        {
            decimal maxTaxField = 0;
            try
            {
                // The result starts at 0, so with no rows or no positive rate it returns 0. A
                // failed conversion returns the highest rate found before it.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["dgvInvColTaxRate"].Value?.ToString()) > maxTaxField)
                    {
                        maxTaxField = Convert.ToDecimal("0" +dgvInventory.Rows[i].Cells["dgvInvColTaxRate"].Value?.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return maxTaxField;
        }

        private void CalculateTotal()
        {
            try
            {
                // amt is the summary of line totals with tax; the next two values are the
                // summaries of line tax and of taxable amounts.
                double amt = ZenbeVia.General.Val(dgvInventory.GetSummaryValue(this.dgvInvColNetAmount.Name));
                double _taxTotal, _billDisc;

                _taxTotal = ZenbeVia.General.Val(dgvInventory.GetSummaryValue(this.dgvInvColTaxAmt.Name));
                double _taxableTotal = ZenbeVia.General.Val(dgvInventory.GetSummaryValue(this.dgvInvColGrossAmount.Name));

                // When both KSA settings are on and the rounded line totals do not add up, the net
                // amount is rebuilt from taxable plus tax so the bill agrees with its parts.
                if (!((_taxableTotal + _taxTotal) == amt))
                {
                    if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.ApplyKSAEInvoiceValidationRules)
                    {
                        amt = Math.Round(_taxableTotal + _taxTotal, ZenbeVia.Settings.MainSettings.decimalPoints);
                    }
                }


                double txtBillDiscPRM, _grandTotal, _roundedTotal;

                // Get Sales Return Amount
                double txtSRAmountParse = ZenbeVia.General.Val(txtSRAmount.Text);

                //Here To Calculate Discount Tax
                decimal TotalTax;
                // TotalTax starts from the discount tax box, so when the block below is skipped
                // the value already shown is kept and subtracted.
                TotalTax = ZenbeVia.General.ValDecimal(txtTaxOnDisc.Text);
                bool flagChkTxtTaxOnDisc = true;

                // A saved record opened without edit mode and without discount tax keeps its discount tax
                if (InvTransMasterID > 0 &&  !isEdit && ZenbeVia.General.ValDecimal(txtTaxOnDisc.Text) == 0)
                {
                    flagChkTxtTaxOnDisc = false;
                }

                // The whole discount is taken from the rows at the highest tax rate. _taxTotal is
                // then replaced by the tax on those rows' remaining taxable amount alone.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount && flagChkTxtTaxOnDisc)
                {
                    decimal m_taxperc = 0;
                    decimal m_taxable = 0;
                    decimal discountperc = 0;
                    decimal _grossTotal = 0;
                    _grossTotal = ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue(dgvInvColGrossAmount.Name));
                    discountperc = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);
                    
                    //Get Max Tax Percentage Dynamically
                    m_taxperc = GetMaxTaxPercInItemList();

                    //We Get Taxable Of Max Tax Percentage Only
                    m_taxable = GetTotalTaxable(m_taxperc);
                    
                    // Example: rows at 15% with a taxable amount of 1000 and a discount of 100
                    // leave 900, giving a discount tax of 15 and a tax total of 135.
                    if (m_taxable >= discountperc)
                    {
                        m_taxable = m_taxable - discountperc;
                        TotalTax = discountperc * m_taxperc / 100;
                        TotalTax = Math.Round(TotalTax, 3, System.MidpointRounding.AwayFromZero);
                    }
                    // if the discount exceeds the gross amount, show an alert and make bill discount zero
                    else if (discountperc> _grossTotal && discountperc>0 && _grossTotal>0)
                    {
                        // After the message the discount box is set to "0". That box is read again
                        // below, so the grand total no longer subtracts the discount.
                        ZenbeVia.General.ShowMessageBox("Discount exceeds Summary(gross amount) Amount :"+ _grossTotal.ToString()
                            ,"" ,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        discountperc = 0;
                        txtBillDiscount.Text = "0";
                        m_taxable = 0;
                        TotalTax = 0;
                    }
                    else
                    {                        
                        // This branch is reached when the discount exceeds the highest-rate
                        // taxable amount but not the gross total, or when the gross total is 0.
                        // The remaining taxable amount and the discount tax both become 0, so the
                        // tax total shown is 0.
                        m_taxable = 0;
                        TotalTax = 0;
                    }
                    
                    // The tax is rounded first to three places away from zero, then to the
                    // configured decimal places.
                    _taxTotal = (double)Math.Round(m_taxable * m_taxperc / 100, 3, MidpointRounding.AwayFromZero);
                    _taxTotal = Math.Round(_taxTotal, ZenbeVia.Settings.MainSettings.decimalPoints);
                    txtTaxOnDisc.Text = TotalTax.ToString(ZenbeVia.General.GetNumericFormat());
                }

                _billDisc = ZenbeVia.General.Val(txtBillDiscount.Text);
                txtBillDiscPRM = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                lblTotTax.Text = _taxTotal.ToString(ZenbeVia.General.GetNumericFormat());
                txtNetAmount.Text = amt.ToString(ZenbeVia.General.GetNumericFormat());

                // The grand total is the net amount plus the additional amount, minus the bill
                // discount, the sales return amount and the discount tax. Example: 1150 + 0 - 100
                // - 0 - 15 = 1035.
                _grandTotal = amt + txtBillDiscPRM - _billDisc - txtSRAmountParse - (double)TotalTax;
                _roundedTotal = ZenbeVia.General.RoundAmount(_grandTotal);
                lblGrandTotal.Text = _roundedTotal.ToString(ZenbeVia.General.GetNumericFormat());
                // txtRoundAmt shows what RoundAmount added or removed: the rounded total minus the
                // exact one.
                txtRoundAmt.Text = (_roundedTotal - _grandTotal).ToString(ZenbeVia.General.GetNumericFormat());
                // The cash received handler is called directly, with null arguments, after the
                // grand total label is set.
                txtCashRcvd_TextChanged(null, null);
                // The pole display is skipped while the form is loading; its text is the grand
                // total prefixed with "T".
                if (!this.IsLoading)
                    ZenbeVia.General.ShowPoleDisplay("T" + this.lblGrandTotal.Text, "");

            }
            catch (Exception ex)
            {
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

        private void ShowProductSerialForm()
        {
            // currRow holds the row's quantity, not a row index. It is converted to an integer
            // with rounding to the nearest value, ties to even.
            int currRow = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["dgvInvColQty"].FormattedValue.ToString()));
            // Pass voucher type and transaction id to show existing serials only
            new JalroNia.Inventory.Masters.frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["dgvInvColProductCode"].FormattedValue.ToString(),
                dgvInventory.CurrentRow.Cells["dgvInvColSNo"].FormattedValue.ToString(), currRow, this.VOUCHERTYPE, this.InvTransMasterID);

        }

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of -1 is the row header, which is ignored.
            if (e.ColumnIndex > -1)
            {
                if (this.dgvInventory.Columns[e.ColumnIndex].Name == this.dgvInvColMDel.Name)
                {
                    DeleteRow(e.RowIndex);
                }

                if (this.dgvInventory.Columns[e.ColumnIndex].Name == this.dgvInvColSNo.Name)
                {
                    ShowProductSerialForm();
                }

                if (this.dgvInventory.Columns[e.ColumnIndex].Name == this.dgvInvColManufactureRemark.Name)
                {
                    // The memo is read from and written back to the current row, not to
                    // e.RowIndex.
                    string MemoText = dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[dgvInvColMemoDescription.Name].FormattedValue.ToString();

                    // Reset memo text so that no NULL is saved
                    ZenbeVia.General.MEMO_TEXT = "";

                    //Show memo editor form
                    ZenbeVia.Windows.Forms.frmMemoEditor frmMemo = new ZenbeVia.Windows.Forms.frmMemoEditor(MemoText);
                    frmMemo.ShowDialog();

                    // ShowDialog blocks until the editor closes, so MEMO_TEXT is read only
                    // afterwards. If the editor leaves it unset, the reset above writes an empty
                    // string.
                    dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[dgvInvColMemoDescription.Name].Value = ZenbeVia.General.MEMO_TEXT;
                }
            }

        }

        /// <summary>
        /// Function to delete a row and renumber the rows below it
        /// </summary>
        /// <param name="Row"></param>
        private void DeleteRow(int Row)
        {
            try
            {
                // One blank row is appended for each removed row, which keeps the grid's row count
                // the same.
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                // Row header numbers from the deleted position down are changed to match each
                // row's new index, stopping at the first row without a product code.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["dgvInvColProductCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // Focus moves to the first writable column of the row now at the deleted position.
                // The summary refresh and the total run before ShowAutoSummary is turned back off,
                // and an exception at any step ends the method silently.
                this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                this.CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception Ex)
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
            // Leaving the prefix box fetches the next voucher number.
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }

        private void LoadPrivilageCardHolder()
        {
            DataSet dsPrivilegeCard = new DataSet();

            try
            {
                CydaVo.Masters.PrivilageCard pCard = new CydaVo.Masters.PrivilageCard();
                // The card for PrivilageCardID is loaded; if no row is found, the fields are left
                // unchanged.
                dsPrivilegeCard = pCard.LoadPrivilegeCardByID(this.PrivilageCardID);
                if (dsPrivilegeCard.Tables[0].Rows.Count > 0)
                {
                    double oldBalance = 0;
                    this.txtCardNo.Text = dsPrivilegeCard.Tables[0].Rows[0]["PCardNo"].ToString();
                    this.txtPCardCustomer.Text = dsPrivilegeCard.Tables[0].Rows[0]["CustomerName"].ToString();
                    this.txtPCardAddress.Text = dsPrivilegeCard.Tables[0].Rows[0]["Address"].ToString();
                    this.txtPCardMobileNo.Text = dsPrivilegeCard.Tables[0].Rows[0]["MobileNo"].ToString();
                    // The previous balance shown is OldBalance plus CurOutBalance.
                    oldBalance = ZenbeVia.General.Val(dsPrivilegeCard.Tables[0].Rows[0]["OldBalance"].ToString());
                    oldBalance += ZenbeVia.General.Val(dsPrivilegeCard.Tables[0].Rows[0]["CurOutBalance"].ToString());
                    this.txtPrevOldBalance.Text = oldBalance.ToString();
                    // The card holder's name, address and mobile number are also copied into the
                    // party fields.
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    // PrivilageCardID is set again from the loaded row's PCardID.
                    this.PrivilageCardID = Convert.ToInt32(dsPrivilegeCard.Tables[0].Rows[0]["PCardID"].ToString());
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion


    }
}
