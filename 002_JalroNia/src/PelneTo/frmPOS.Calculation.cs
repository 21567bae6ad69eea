/*
 * Recalculates the point-of-sale item grid and the bill totals it feeds, and handles Enter in the
 * barcode box. Barcode entry either overwrites the quantity of the clicked row or loads a product,
 * and then refreshes the grid summary and CalculateTotal. CalculateRowAmount works out one row's
 * discount, tax, inclusive amount and profit from its cells, writes them back, and can go on to
 * CalculateTotal. CalculateTotal reads the grid summary and the bill-level labels to set tax,
 * rounding, the grand total and the hold-button captions. The methods share the grid cells,
 * RowNumber, isCellclick and the total labels, and every calculation method swallows its
 * exceptions.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Management;
using System.Net.Http;
using System.Web;
using System.Timers;
using System.Windows.Forms;
using System.Linq;
using System.ServiceProcess;
using System.Data.SqlTypes;
using System.Web.UI;
using ZenbeVia;

using ZenbeVia.Windows.Forms;
using static ZenbeVia.Settings;
using System.Net.Mime;
using DevExpress.XtraBars;
using System.Web.UI.WebControls;
using System.Net.WebSockets;
using System.Net.Http.Headers;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Data.Odbc;
using System.Xml.Serialization;
using System.Collections.Concurrent;

using System.Web.Services;

using System.Runtime.Serialization.Json;
using Newtonsoft.Json.Linq;
using TabControl = System.Windows.Forms.TabControl;
using TabPage = System.Windows.Forms.TabPage;
using System.Drawing.Imaging;
using Microsoft.Win32.SafeHandles;
using Region = System.Drawing.Region;
using Newtonsoft.Json;


namespace PelneTo
{
    /// <summary>
    /// Summary description for frmPOS.
    /// </summary>
    /// 
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        #region Calculation

        /// <summary>
        /// This function is used for calculating the amout
        /// </summary>
        private void CalculateRowAmount(int RowNum = -1)
        {
            // A negative RowNumber is clamped to 0, and its value is saved here so the try block
            // can restore it at the end after RowNumber has been moved to the row being
            // calculated.
            if (RowNumber < 0) RowNumber = 0;
            int CurrentRow = RowNumber;
            try
            {
                // After a cell click the grid's current row is used; an explicit RowNum argument
                // below overrides both this and the stored RowNumber.
                if (isCellclick == true)
                {
                    RowNumber = dgvInventory.CurrentCell.RowIndex;
                }
                if (RowNum > -1) RowNumber = RowNum;
                // The row is left unchanged while its col_Qty cell holds nothing.
                if (dgvInventory.Rows[RowNumber].Cells["col_Qty"].Value == null || dgvInventory.Rows[RowNumber].Cells["col_Qty"].Value == "")
                {
                    return;
                }
                // Tax first holds the row's discount percentage read from col_Discount, and is
                // later reused for the tax amount once the discount cells have been written.
                double Qty = 0;
                double Tax = 0;
                double Rate = 0;
                double TaxPerc = 0;
                double Amount = 0;
                double NetAmount = 0;
                double AfterTaxBillDiscount = 0;
                double BillDiscTax = 0;
                double BillDiscTaxPerc = 0;
                double RateAT = 0;
                double NetAmountAT = 0;
                //Discount
                AfterTaxBillDiscount = General.Val(dgvInventory.Rows[RowNumber].Cells["col_DiscountAmt"].FormattedValue.ToString());
                Tax = General.Val(dgvInventory.Rows[RowNumber].Cells["col_Discount"].FormattedValue.ToString());
                //Qty              
                Qty = General.Val(dgvInventory.Rows[RowNumber].Cells["col_Quantity"].FormattedValue.ToString());
                //Tax               
                TaxPerc = General.Val(dgvInventory.Rows[RowNumber].Cells["col_Taxable"].FormattedValue.ToString());
                // RateAT is the tax-inclusive unit rate. BillDiscTaxPerc and BillDiscTax are a
                // per-row tax added on top of the discounted amount.
                RateAT = General.Val(dgvInventory.Rows[RowNumber].Cells["col_RateAT"].FormattedValue.ToString());
                BillDiscTaxPerc = General.Val(dgvInventory.Rows[RowNumber].Cells["col_BillDiscTaxPerc"].FormattedValue.ToString());
                BillDiscTax = General.Val(dgvInventory.Rows[RowNumber].Cells["col_BillDiscTax"].FormattedValue.ToString());
                //Rate
                Rate = General.Val(dgvInventory.Rows[RowNumber].Cells["col_Rate"].FormattedValue.ToString());

                // Gross amount before discount, kept to 5 decimals; for example 3 × 12.5 = 37.5.
                Amount = General.Round(Qty * Rate, 5);

                //Discount
                if (Tax > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "col_DiscountAmt")
                {
                    // When a discount percentage is set and the user is not editing the
                    // discount-amount column, the amount follows the percentage: 10% of 37.5 gives
                    // 3.75.
                    if (Tax * Amount / 100 != AfterTaxBillDiscount)
                    {
                        AfterTaxBillDiscount = General.Round(Tax * Amount / 100, 5);
                    }
                }
                //Discount
                if (Rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "col_DiscountAmt")
                {
                    // When the user is editing the discount amount, the percentage is derived back
                    // from it instead: 3.75 × 100 / 37.5 = 10.
                    Tax = General.Round(AfterTaxBillDiscount * 100 / Amount, 5);
                }

                double TaxGrossValAB = 0;
                // Difference between the gross amount and the quantity times the tax-exclusive
                // rate implied by RateAT.
                TaxGrossValAB = Amount - (Qty * (RateAT / (1 + (TaxPerc / 100))));
                // With no discount and rates shown before tax, a difference under 0.5 is treated
                // as rounding, and the amount is reset to the exact back-calculated value. For
                // RateAT 105 at 5%, the unit rate is 100, so a quantity of 2 gives 200.
                if (RateAT > 0 && TaxPerc > 0 && AfterTaxBillDiscount == 0 && chkShowRateBeforeTax.Checked && Math.Abs(TaxGrossValAB) < 0.5)
                {
                    Amount = General.Round(Qty * (RateAT / (1 + (TaxPerc / 100))), 5);
                }


                //Calculate NetAmount After Bill Discount
                NetAmount = Amount - AfterTaxBillDiscount;
                //Calculate Bill Tax after Discount
                BillDiscTax = NetAmount * BillDiscTaxPerc / 100;
                //Add Bill Tax after Discount to NetAmount
                NetAmount += BillDiscTax;
                // Under the KSA e-invoice validation rules the net amount is cut to 2 decimals
                // before tax is worked out, so the tax is based on the rounded figure.
                if (MainSettings.MaintainKSAEInvoice && MainSettings.ApplyKSAEInvoiceValidationRules)
                {
                    NetAmount = General.Round(NetAmount, 2);
                }

                // The derived values are written back so the grid shows the bill-discount tax, net
                // amount, discount percentage and discount amount that the later steps used.
                dgvInventory.Rows[RowNumber].Cells["col_BillDiscTax"].Value = General.GetFormattedValue(BillDiscTax);               
                dgvInventory.Rows[RowNumber].Cells["col_NetAmount"].Value = General.GetFormattedValue(NetAmount);
                dgvInventory.Rows[RowNumber].Cells["col_Discount"].Value = General.GetFormattedValue(Tax);
                dgvInventory.Rows[RowNumber].Cells["col_DiscountAmt"].Value = General.GetFormattedValue(AfterTaxBillDiscount);
               
                //Tax
                Tax = General.Round(NetAmount * TaxPerc / 100, 4);
                // Tax is worked out on the net amount to 4 decimals: 200 × 5 / 100 = 10.
                dgvInventory.Rows[RowNumber].Cells["col_Tax"].Value = General.GetFormattedValue(Tax);
                //NetAmount
                NetAmountAT = NetAmount + Tax;
                // The inclusive net amount is rounded to the configured number of decimals.
                NetAmountAT = General.Round(NetAmountAT, MainSettings.decimalPoints);
                // Under the same no-discount, rate-before-tax condition, an inclusive total within
                // 0.5 of quantity × RateAT snaps to that product: 2 × 105 = 210.
                if (RateAT > 0 && Tax > 0 && AfterTaxBillDiscount == 0 && chkShowRateBeforeTax.Checked && Math.Abs((Qty * RateAT) - NetAmountAT) < 0.5)
                {
                    NetAmountAT = General.Round(Qty * RateAT, MainSettings.decimalPoints);
                }
                // col_GrossVal shows the gross amount, which may be the back-calculated value from
                // above.
                dgvInventory.Rows[RowNumber].Cells["col_GrossVal"].Value = General.GetFormattedValue(Amount);
                // The inclusive amount is written with the shared numeric format; the unit
                // inclusive rate below is derived from it.
                dgvInventory.Rows[RowNumber].Cells["col_NetAmountAT"].Value = NetAmountAT.ToString(General.GetNumericFormat());
                if (Qty != 0)
                {
                    // Inclusive unit rate is the inclusive amount divided by the quantity; a zero
                    // quantity writes "0" to avoid dividing by zero.
                    dgvInventory.Rows[RowNumber].Cells["col_Rate_Incl"].Value = (NetAmountAT / Qty).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[RowNumber].Cells["col_Rate_Incl"].Value = "0";
                }

                //Profit

                double nProfitpoints = 0;
                // Profit is the net amount before tax minus the quantity times the row's cost
                // rate.
                nProfitpoints = NetAmount - (Qty * General.Val(dgvInventory.Rows[RowNumber].Cells["col_CostRate"].FormattedValue.ToString()));
                // For a sales return the sign is flipped, so returned goods show the profit being
                // reversed.
                if (VOUCHERTYPE == "Sales Return") nProfitpoints *= -1;
                dgvInventory.Rows[RowNumber].Cells["col_Profit"].Value = nProfitpoints.ToString(General.GetNumericFormat());

                // Totals are refreshed only with auto-calculation on, or while the current row
                // index is below 15. Otherwise the bill totals keep their old values until another
                // call recalculates them.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    // The auto summary is switched on only long enough to compute the column sums
                    // that CalculateTotal reads.
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                }
                // RowNumber goes back to the row saved on entry. A thrown exception skips this
                // line and leaves RowNumber on the calculated row.
                RowNumber = CurrentRow;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Sums col_NetAmount over the filled rows whose col_Taxable percentage equals
        /// taxPercentage. A cell that does not convert stops the loop, and the sum so far is
        /// returned.
        /// </summary>
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            decimal totalTaxable = 0;

            try
            {
                // FirstFreeRow bounds the loop, so only rows before the first free row are
                // counted.
                for (int index = 0; index < dgvInventory.FirstFreeRow; index++)
                {
                    if (Convert.ToDecimal("" + dgvInventory.Rows[index].Cells["col_Taxable"].Value?.ToString()) == taxPercentage)
                    {
                        totalTaxable += Convert.ToDecimal("" + dgvInventory.Rows[index].Cells["col_NetAmount"].Value?.ToString());
                    }
                }
            }
            catch (Exception) { }

            return totalTaxable;
        }
        /// <summary>
        /// Returns the highest col_Taxable percentage among the filled rows, or 0 when there are
        /// none.
        /// </summary>
        public decimal GetMaxTaxPercInItemList()
        {
            decimal tAXper = 0;
            try
            {
                for (int index = 0; index < dgvInventory.FirstFreeRow; index++)
                {
                    if (Convert.ToDecimal("" + dgvInventory.Rows[index].Cells["col_Taxable"].Value?.ToString()) > tAXper)
                    {
                        tAXper = Convert.ToDecimal("" + dgvInventory.Rows[index].Cells["col_Taxable"].Value?.ToString());
                    }
                }
            }
            catch (Exception) { }

            return tAXper;
        }
        /// <summary>
        /// Keeps the tax-on-discount box in line with the bill discount taxed at the highest item
        /// rate, and does nothing unless tax on bill discount is enabled.
        /// </summary>
        private void CalculateTaxOnDiscount()
        {
            try
            {
                if (!MainSettings.EnableTaxOnBillDiscount) return;
                decimal tax = 0;
                decimal taxableVal = 0;

                decimal maxTaxPerc = 0;
                decimal billDiscount = 0;

                tax = General.ValDecimal(txtTaxOnDisc.Text);
                maxTaxPerc = GetMaxTaxPercInItemList();
                billDiscount = General.ValDecimal(lblBillDiscount.Text);

                // Expected tax is the discount × the highest rate / 100, rounded half away from
                // zero to 3 decimals; for example 20 × 15 / 100 = 3.000.
                taxableVal = Math.Round(billDiscount * maxTaxPerc / 100, 3, MidpointRounding.AwayFromZero);
                // The entered value stays if it is within 0.0075 of the expected one, a gap below
                // 0.75 after both are scaled by 100. Entered 2.995 against 3.000 is kept; 2.99 is
                // replaced by 3.
                if (Math.Abs((tax * 100) - (taxableVal * 100)) >= (decimal)0.75)
                {
                    tax = Math.Round(taxableVal, MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                }

                txtTaxOnDisc.Text = tax.ToString(General.GetNumericFormat());
            }
            catch (Exception) { }
        }
        /// <summary>
        /// This function is used to calculate grand total of all items
        /// </summary>
        private void CalculateTotal()
        {
            // Calculates the bill totals from the grid summary and the bill-level discount, credit
            // and tax fields, then fills the total labels and the matching hold button on each
            // open form.
            double NetAmount, NetAmountBT, NetTax, BillDiscount, GrandTotal, AdlBillAmount, QuickCash;
            try
            {
                // The inclusive total, the tax total and the pre-tax total all come from the
                // grid's summary values.
                NetAmount = General.Val(dgvInventory.GetSummaryValue("col_NetAmountAT"));
                NetTax = General.Val(dgvInventory.GetSummaryValue("col_Tax"));
                NetAmountBT = General.Val(dgvInventory.GetSummaryValue("col_NetAmount"));
                // A zero summary total falls back to summing the three columns directly.
                if (NetAmount == 0)
                {
                    NetAmount = General.Val(dgvInventory.CalculateColumnSum("col_NetAmountAT"));
                    NetTax = General.Val(dgvInventory.CalculateColumnSum("col_Tax"));
                    NetAmountBT = General.Val(dgvInventory.CalculateColumnSum("col_NetAmount"));
                }
                // When the pre-tax total plus tax does not equal the inclusive total, the KSA
                // validation rules rebuild the inclusive total from its parts.
                if (NetAmountBT + NetTax != NetAmount)
                {
                    if (MainSettings.MaintainKSAEInvoice && MainSettings.ApplyKSAEInvoiceValidationRules)
                    {
                        NetAmount = Math.Round(NetAmountBT + NetTax, MainSettings.decimalPoints);
                    }
                }
                // The amount in lblCRNAmount is later subtracted from the grand total along with
                // the bill discount.
                AdlBillAmount = General.Val(lblCRNAmount.Text);
                decimal taxondisc = 0;
                taxondisc = General.ValDecimal(txtTaxOnDisc.Text);

                decimal totalNetAmount = 0;
                // Pre-tax total from the summary only. It is used to check whether the bill
                // discount exceeds the whole bill.
                totalNetAmount = General.ValDecimal(dgvInventory.GetSummaryValue("col_NetAmount"));
                BillDiscount = General.Val(lblBillDiscount.Text);

                bool flag = true;
                // A saved transaction that is not being edited and has no tax on discount skips
                // the recalculation below, so its stored tax stays as loaded.
                if (InvTransMasterID > 0 && isEdit == false)
                {
                    if (General.ValDecimal(txtTaxOnDisc.Text) == 0)
                    {
                        flag = false;
                    }
                }


                // The total tax is replaced by the tax on the taxable value at the highest item
                // rate, after the bill discount is taken off it.
                if (MainSettings.MaintainKSAEInvoice && MainSettings.EnableTaxOnBillDiscount && flag)
                {
                    decimal max;
                    decimal total;
                    decimal billdiscount;
                    billdiscount = General.ValDecimal(lblBillDiscount.Text);
                    max = GetMaxTaxPercInItemList();
                    total = GetTotalTaxable(max);

                    // Example: rows at 15% with a net of 100 and a discount of 20 leave 80, so the
                    // tax becomes 80 × 15 / 100 = 12.
                    if (total >= billdiscount)
                    {
                        total = total - billdiscount;

                    }
                    else if (billdiscount > totalNetAmount && billdiscount > 0 && totalNetAmount > 0)
                    {
                        General.ShowMessageBox("Bill discount exceeds total taxable amount (" + totalNetAmount.ToString());
                        billdiscount = 0;
                        BillDiscount = 0;
                        lblBillDiscount.Text = ("0");
                        total = 0;
                        RedeemPoint = 0; RedeemDiscountAmt = 0;
                        txtRedeem.Text = "0";
                    }
                    else
                    {
                        // In the other cases, including a zero discount, no taxable remainder is
                        // left, so the tax and the tax on discount both become 0.
                        total = 0;
                        taxondisc = 0;
                    }

                    NetTax = Convert.ToDouble(Math.Round(total * max / 100, MainSettings.decimalPoints, MidpointRounding.AwayFromZero));
                    NetTax = Math.Round(NetTax, MainSettings.decimalPoints);
                    // The tax on discount is written back so the box matches the value used in the
                    // grand total below.
                    txtTaxOnDisc.Text = taxondisc.ToString(General.GetNumericFormat());
                }
                lblTotTax.Text = NetTax.ToString(General.GetTaxFormat());
                lblNetAmount.Text = NetAmount.ToString(General.GetNumericFormat());
                // Grand total is the inclusive total less the bill discount, the CRN amount and
                // the tax on discount.
                GrandTotal = (NetAmount - BillDiscount - AdlBillAmount - Convert.ToDouble(taxondisc));

                // POSRoundAmount gives the payable amount, and the gap to the unrounded total is
                // shown as the rounding amount.
                QuickCash = General.POSRoundAmount(GrandTotal);

                lblGrandTotal.Text = QuickCash.ToString(General.GetNumericFormat());
                lblRoundAmt.Text = (QuickCash - GrandTotal).ToString(General.GetNumericFormat());

                // Balance to pay is worked out after the grand total label has been set.
                CalculateBalanceToPay();

                // The worker is started only when idle, because RunWorkerAsync on a busy
                // BackgroundWorker throws InvalidOperationException.
                if (!BWGiftChecker.IsBusy)
                {
                    BWGiftChecker.RunWorkerAsync();
                }

                // The form's Tag names its hold slot. Its rounded grand total becomes the caption
                // of that slot's button on each of pos1 to pos4 that exists, and an empty Tag uses
                // btnHold1.
                if (this.Tag == "Hold2")
                {

                    if (pos1 != null)
                    {
                        pos1.btnHold2.Text = General.POSRoundAmount(GrandTotal).ToString();
                    }
                    if (pos2 != null)
                    {
                        pos2.btnHold2.Text = General.POSRoundAmount(GrandTotal).ToString();
                    }
                    if (pos3 != null)
                    {
                        pos3.btnHold2.Text = General.POSRoundAmount(GrandTotal).ToString();
                    }
                    if (pos4 != null)
                    {
                        pos4.btnHold2.Text = General.POSRoundAmount(GrandTotal).ToString();
                    }

                }
                if (this.Tag == "Hold3")
                {

                    if (pos1 != null)
                    {
                        pos1.btnHold3.Text = General.POSRoundAmount(GrandTotal).ToString();
                    }
                    if (pos2 != null)
                    {
                        pos2.btnHold3.Text = General.POSRoundAmount(GrandTotal).ToString();
                    }
                    if (pos3 != null)
                    {
                        pos3.btnHold3.Text = General.POSRoundAmount(GrandTotal).ToString();
                    }
                    if (pos4 != null)
                    {
                        pos4.btnHold3.Text = General.POSRoundAmount(GrandTotal).ToString();
                    }
                }
                if (this.Tag == "Hold4")
                {

                    if (pos1 != null)
                    {
                        pos1.btnHold4.Text = General.POSRoundAmount(GrandTotal).ToString();
                    }
                    if (pos2 != null)
                    {
                        pos2.btnHold4.Text = General.POSRoundAmount(GrandTotal).ToString();
                    }
                    if (pos3 != null)
                    {
                        pos3.btnHold4.Text = General.POSRoundAmount(GrandTotal).ToString();
                    }
                    if (pos4 != null)
                    {
                        pos4.btnHold4.Text = General.POSRoundAmount(GrandTotal).ToString();
                    }
                }
                if (this.Tag == "")
                {

                    if (pos1 != null)
                    {
                        pos1.btnHold1.Text = General.POSRoundAmount(GrandTotal).ToString();
                    }
                    if (pos2 != null)
                    {
                        pos2.btnHold1.Text = General.POSRoundAmount(GrandTotal).ToString();
                    }
                    if (pos3 != null)
                    {
                        pos3.btnHold1.Text = General.POSRoundAmount(GrandTotal).ToString();
                    }
                    if (pos4 != null)
                    {
                        pos4.btnHold1.Text = General.POSRoundAmount(GrandTotal).ToString();
                    }
                }
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Scans the rows above the current RowNumber row for one with the same col_AutoBarcode. On
        /// the first match it asks whether to jump there, and returns true only if the user agrees.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool ckr = false;
            try
            {
                long i = 0;
                long MaxRow = dgvInventory.FirstFreeRow;
                for (i = 0; i < MaxRow; i++)
                {
                    // The scan stops at the current row, so only earlier rows count as duplicates.
                    if (i == dgvInventory.Rows[RowNumber].Index)
                        break;
                    if (dgvInventory.Rows[Convert.ToInt32(i)].Cells["col_AutoBarcode"].Value.ToString() == AutoBarcode)
                    {

                        // The loop breaks after the first match whatever the answer, so later
                        // duplicates are not reported.
                        if (General.ShowMessageBox("Item already exists!\n\nRow No : " + (i + 1).ToString() + "\n\n Do you want to navigate to the row?", "Add New Item", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            ckr = true;
                            txtData.Text = "";
                            this.txtData.Visible = false;
                            // Moving to the quantity cell of the found row lets the user adjust
                            // its quantity in place of adding a new line.
                            var cell = dgvInventory.Rows[Convert.ToInt32(i)].Cells[dgvInventory.Columns["col_Quantity"].Index];
                            dgvInventory.CurrentCell = cell;
                        }
                        break;
                    }
                }

            }
            catch (Exception) { }



            return ckr;

        }


        #endregion

        #region Events

        /// <summary>
        /// Enter with a barcode either overwrites the quantity of a clicked row or loads a new
        /// product. Enter on an empty box with a positive total moves focus to the quick-cash
        /// amount.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The database connection is refreshed on every key press in the box, not only on
            // Enter.
            DB.RefreshConnection();
            if (e.KeyCode == Keys.Return)
            {
                if (txtBarcode.Text != "")
                {
                    if (isCellclick == true)
                    {
                        // Quantities above 999 need confirmation, and answering No leaves the row
                        // unchanged.
                        if (General.Val(txtQty.Text) > 999)
                        {
                            if (General.ShowMessageBox("Entered qty is greater than 999! Is this correct?", "Billing", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        // With sales authorisation on, lowering a row's quantity opens an
                        // authorisation dialog first.
                        if (InventorySettings.SetAuthorizationinSales &&
                        General.Val("" + dgvInventory.CurrentRow.Cells["col_Quantity"].Value?.ToString()) > General.Val("" + txtQty.Text))
                        {
                            // IsAuthorised is cleared before the dialog, which receives this form.
                            // The change goes ahead only if IsAuthorised is true once the dialog
                            // closes.
                            IsAuthorised = false;
                            string itemName = "Item Name : " + dgvInventory.CurrentRow.Cells["col_AutoBarcode"].Value?.ToString();
                            frmAuthorisations f = new frmAuthorisations(this, itemName, "Sales");
                            f.ShowDialog();
                            if (!IsAuthorised) return;
                        }
                        dgvInventory.ShowAutoSummary = true;
                        // The quantity is written to the cell directly and the totals are
                        // refreshed from the summary, without CalculateRowAmount being called
                        // here.
                        dgvInventory.CurrentRow.Cells["col_Quantity"].Value = txtQty.Text;
                        txtQty.Text = "1";
                        dgvInventory.CalculateAutoSummary();
                        dgvInventory.ShowAutoSummary = false;
                        CalculateTotal();
                        // Clearing isCellclick makes the next Enter load a product again in place
                        // of editing the row.
                        isCellclick = false;
                    }
                    else
                    {
                        LoadProductDetailsByAutoBarcode();
                        txtQty.Text = "1";
                        // Suppressing the key press stops the Enter from being processed again
                        // after the product has been loaded.
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                }
                else if ((txtBarcode.Text == "") && General.Val(this.lblGrandTotal.Text) > 0)
                {
                    txtQuickCashAmt.SelectAll();
                    txtQuickCashAmt.Focus();
                }
                // CloneData runs after every Enter, whichever branch was taken.
                CloneData();
            }
        }
        #endregion
    }
}
