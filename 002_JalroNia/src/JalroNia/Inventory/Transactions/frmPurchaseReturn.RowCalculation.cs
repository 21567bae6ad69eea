/*
 * Recalculates the figures of a purchase return, both for each line in the inventory grid and for
 * the whole bill. CalculateRowAmount reads the current row's quantity, unit price, discount,
 * commission percentage and tax cells. It works out the discount, commission, net, tax, claim and
 * margin values, writes them back into the row, then refreshes the grid summaries and calls
 * CalculateTotal. CalculateTotal combines the summary columns with the bill discount, the
 * additional amount and the round-off option to set the bill's total labels. DeleteRow uses the
 * same summary-then-total step after it removes a line. The grid summaries are recomputed only
 * while ShowAutoSummary is switched on for a moment.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using Newtonsoft.Json;
using static ZenbeVia.Windows.Forms.DataGridView;
using Microsoft.Reporting.WinForms;
using TaxProEInvoice.API;
using System.Net.Http;
using System.Net.Http.Headers;
using JalroNia.Accounts.Transactions;
using JalroNia.Inventory.Masters;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form 
    {

        /// <summary>
        /// Worked example: Qty 2 and UnitPrice 50 give Amount 100. A 10% discount gives DiscAmount
        /// 10 and net 90. A RetailCommssion of 5% adds 4.5, so net is 94.5. With 15% tax, TaxAmount
        /// is 14.175, and the total is about 108.68 after General.Round.
        /// </summary>
        private void CalculateRowAmount()
        {
            // Any exception is swallowed, so cells written before a failure keep their new values
            // and the totals are not refreshed.
            try
            {
                // Rows without a product code are left untouched.
                if (dgvInventory.CurrentRow.Cells["ProductCode"].Value == null || dgvInventory.CurrentRow.Cells["ProductCode"].Value == (object)"")
                {
                    return;
                }

                double TotalAmount, Amount, TaxAmount, DiscAmount, NetAmount, TaxPerc, DiscPerc, Qty, UnitPrice;
                double ClaimAmount = 0; double rccl = 0; double ccl = 0;


                Qty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString());
                UnitPrice = General.Val(dgvInventory.CurrentRow.Cells["UnitPrice"].FormattedValue.ToString());
                Amount = General.Round(Qty * UnitPrice, 5);

                DiscAmount = General.Val(dgvInventory.CurrentRow.Cells["DiscountAmount"].FormattedValue.ToString());
                DiscPerc = General.Val(dgvInventory.CurrentRow.Cells["DiscountPercentage"].FormattedValue.ToString());
                rccl = General.Val(dgvInventory.CurrentRow.Cells["RetailCommssion"].FormattedValue.ToString());
                ccl = General.Val(dgvInventory.CurrentRow.Cells["RCCLAmt"].FormattedValue.ToString());

                if (DiscPerc > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "DiscountAmount")
                {
                    if (!((DiscPerc * Amount / 100) == DiscAmount))
                    {
                        DiscAmount = General.Round(DiscPerc * Amount / 100, 5);
                    }
                }

                if (UnitPrice > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "DiscountAmount")
                {
                    DiscPerc = General.Round((100 * DiscAmount) / Amount, 5);
                }

                NetAmount = Amount - DiscAmount;
                // The commission is recomputed from the percentage on the amount after discount,
                // replacing the RCCLAmt value read earlier. It is added to net before tax is
                // applied, so tax is also charged on the commission.
                ccl = NetAmount * rccl / 100;
                NetAmount += ccl;
                    
                dgvInventory.CurrentRow.Cells["RCCLAmt"].Value =General.GetFormattedValue(ccl);
                
                dgvInventory.CurrentRow.Cells["NetAmount"].Value = General.GetFormattedValue(NetAmount);
                
                dgvInventory.CurrentRow.Cells["DiscountPercentage"].Value = General.GetFormattedValue(DiscPerc);

                dgvInventory.CurrentRow.Cells["DiscountAmount"].Value = General.GetFormattedValue(DiscAmount);

                TaxPerc = General.Val(dgvInventory.CurrentRow.Cells["TaxPercentage"].FormattedValue.ToString());

                TaxAmount = General.Round((NetAmount * TaxPerc) / 100, 4);

                // The claim price per unit uses only the unit price, discount % and tax %, so
                // commission is left out. With the figures above: 50 − 5 + 7.5 = 52.5.
                ClaimAmount = General.Round(UnitPrice - (UnitPrice * DiscPerc) / 100 + UnitPrice * TaxPerc / 100);

                dgvInventory.CurrentRow.Cells["ClaimAmount"].Value = General.GetFormattedValue(ClaimAmount);
                
                dgvInventory.CurrentRow.Cells["TaxAmount"].Value = General.GetFormattedValue(TaxAmount);               //TotalTax Amount for selected row

                TotalAmount = General.Round(NetAmount + TaxAmount);

                // TotAmount receives the gross Qty × UnitPrice, while the Amount column receives
                // net plus tax. The Amount column's summary is what CalculateTotal uses as the
                // bill total.
                dgvInventory.CurrentRow.Cells["TotAmount"].Value = General.GetFormattedValue(Amount);

                dgvInventory.CurrentRow.Cells["Amount"].Value = TotalAmount.ToString(General.GetNumericFormat());


                CalculateMarginPerRow();

                double mp = General.Val(dgvInventory.CurrentRow.Cells["MRP"].FormattedValue.ToString());
                // The margin is Qty × (MRP − claim price). For example, MRP 60 gives 2 × (60 −
                // 52.5) = 15. When there is no positive MRP, the cell is blanked.
                if (mp > 0)
                {
                    dgvInventory.CurrentRow.Cells["MarginAmt"].Value = (Qty * (mp - ClaimAmount)).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["MarginAmt"].Value = "";
                }

                // Summaries must be recomputed before CalculateTotal reads them through
                // GetSummaryValue.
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
        /// Treats the bill discount as including tax at the highest TaxPercentage among the filled
        /// rows, and returns the tax part of it. For example, a discount of 115 at a 15% maximum
        /// gives 115 − 115/1.15 = 15; if the summary tax is only 10, the result is capped at 10. A
        /// discount of zero or less returns 0.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal dDiscVat;
            dDiscVat = 0;
            decimal dVatAmt;
            dVatAmt = 0;
            decimal maxTaxPerc;
            maxTaxPerc = 0;
            dVatAmt = ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue("TaxAmount"));
            decimal lDiscAmt = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);

            if (lDiscAmt <= 0) return 0;

            // If a cell fails to convert, the scan stops, and the highest rate found so far is
            // kept.
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells["TaxPercentage"].Value) > maxTaxPerc)
                    {
                        maxTaxPerc = Convert.ToDecimal(dgvInventory.Rows[i].Cells["TaxPercentage"].Value);
                    }
                }
            }
            catch (Exception)
            {

            }

            dDiscVat = (lDiscAmt - (lDiscAmt / (1 + maxTaxPerc / 100)));

            if (dDiscVat > dVatAmt)
            {
                dDiscVat = dVatAmt;
            }

            return dDiscVat;
        }

        private void CalculateTotal()
        {
            double GrandTotal;

            double SummaryNet = General.Val(dgvInventory.GetSummaryValue("NetAmount"));
            double SummaryTotal = General.Val(dgvInventory.GetSummaryValue("Amount"));
            double SummaryTax = General.Val(dgvInventory.GetSummaryValue("TaxAmount"));
            
            // When both KSA e-invoice settings are on, any mismatch is settled by forcing the
            // total to net plus tax, rounded to the configured decimal places. Otherwise the
            // Amount summary is used as it is.
            if ( (SummaryNet + SummaryTax) != SummaryTotal)
            { 
                if (MainSettings.MaintainKSAEInvoice == true && MainSettings.ApplyKSAEInvoiceValidationRules == true)
                    SummaryTotal = Math.Round((double)(SummaryNet + SummaryTax), MainSettings.decimalPoints);
            }

            double BillDiscount = General.Val(txtBillDiscount.Text);

            double AdditionalAmount = General.Val(txtAdditionalAmount.Text);

            lblTotTax.Text = SummaryTax.ToString(General.GetNumericFormat());

            txtNetAmount.Text = SummaryTotal.ToString(General.GetNumericFormat());

            // For example, a total of 108.68 plus an additional 5 minus a bill discount of 3 gives
            // 110.68.
            GrandTotal =(SummaryTotal) + AdditionalAmount - BillDiscount;
            // The round-off field is reset first, so it shows zero when rounding is unchecked.
            txtRoundAmt.Text = "0.00";
            if (chkRoundOff.Checked == true)
            {
                var rounddedValue = General.RoundAmount(GrandTotal);
                lblGrandTotal.Text = rounddedValue.ToString(General.GetNumericFormat());
                // The stored difference is rounded minus unrounded, so it is negative when the
                // grand total is rounded down.
                txtRoundAmt.Text = (rounddedValue - GrandTotal).ToString(General.GetNumericFormat());
            }
            else
            {
                lblGrandTotal.Text = GrandTotal.ToString(General.GetNumericFormat());
            }
        }
        private void clearButton1_Click(object sender, EventArgs e)
        {
            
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





        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The index check skips clicks on the row header; only the Delete column removes a
            // line.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Delete")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }

        private void DeleteRow(Int32 Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                // A blank row is appended for each one removed, which keeps the grid's row count
                // constant.
                dgvInventory.Rows.Add(1);
                // Renumbering starts at the removed position and stops at the first row with no
                // product code, so blank rows stay unnumbered.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // Focus moves to the first writable column of the row that now sits at the deleted
                // position.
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
            // The next voucher number is fetched when focus leaves the prefix box, not on each
            // keystroke.
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }




    }
}
