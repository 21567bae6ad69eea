/*
 * Computes the money columns of each delivery-return grid row: gross, discount, net, VAT and the
 * rate with tax, from the row's quantity, rate, discount and VAT percentage. It then refreshes the
 * grid's summary row and rolls those summaries into the form totals through CalculateTotal.
 * CalculateTotal reads the summary columns and subtracts the VAT carried by the bill discount when
 * KSA e-invoicing is on. It applies the additional amount, txtBillDiscount and txtSRAmount, and
 * rounds the result. Row deletion, serial entry and privilege-card loading also feed the grid and
 * the header fields.
 */
using System;
using System.Data;
using System.Linq;
using ZenbeVia;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using CydaVo.Transactions;
using CydaVo;
using CydaVo.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// A Current_Row of -1 means the grid's current row. The item-code check and the rate
        /// lookup index by Current_Row. Discount, quantity, VAT percentage and every written cell
        /// go through dgvInventory.CurrentRow. Any exception ends the calculation silently, and
        /// cells written so far keep their new values.
        /// </summary>
        public void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1) Current_Row = dgvInventory.CurrentRow.Index;

                // A row with no item code is treated as unfilled, so nothing is computed or
                // totalled for it.
                if (dgvInventory.Rows[Current_Row].Cells["ItemCode"].Value == null || 
                    dgvInventory.Rows[Current_Row].Cells["ItemCode"].Value == "")
                {
                    return;
                }

                double UnitPrice = 0;
                double discPer = 0;
                double Amount, Discount, netAmount, VatAmount, TaxPer, NetTotal;
                double Quantity = 0;
                double xchangeRate = 0;

                Discount = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colDiscAmt1"].FormattedValue.ToString());
                discPer = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colDiscPercentage"].FormattedValue.ToString());
                Quantity = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colQuantity"].FormattedValue.ToString());
                TaxPer = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colVatper"].FormattedValue.ToString());

                // The tax-inclusive rate is only honoured while its column is visible. Otherwise
                // it is zeroed, so the back-calculation below never runs.
                if (dgvInventory.CurrentRow.Cells["colRateWithTax"].Visible)
                {
                    xchangeRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colRateWithTax"].FormattedValue.ToString());
                }
                else
                {
                    xchangeRate = 0;
                }

                // Back-calculates the rate only while the user is editing colRateWithTax. For
                // example, a rate with tax of 115, VAT of 15% and quantity 2 gives 115*2/1.15 =
                // 200, which is rounded to 3 places, divided by 2 and written to colRate as 100.
                if (xchangeRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colRateWithTax")
                {
                    double precalAmt = (TaxPer / 100) + 1;
                    double Unit = 1;
                    Unit = (float)System.Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells["colQuantity"].Value);
                    // A zero quantity is treated as 1 so that the division by Unit cannot fail.
                    if (Unit == 0) Unit = 1;
                    UnitPrice = (float)System.Math.Round(xchangeRate * Unit / precalAmt, 3);
                    UnitPrice = UnitPrice / Unit;
                    dgvInventory.Rows[Current_Row].Cells["colRate"].Value = UnitPrice.ToString();

                }
                // With no back-calculated price, the stored colRate value is used as the unit
                // price.
                if (UnitPrice == 0)
                {
                    UnitPrice = ZenbeVia.General.ValFloat(dgvInventory.Rows[Current_Row].Cells["colRate"].FormattedValue.ToString());

                }
                Amount = ZenbeVia.General.Round(UnitPrice * Quantity, 5);
                // The discount percentage drives the discount amount unless the user is editing
                // the amount column. For example, 10% of an amount of 200 resets Discount to 20.
                if (discPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "colDiscAmt1")
                {
                    if ((discPer * Amount / 100) != Discount)
                    {
                        Discount = ZenbeVia.General.Round(discPer * Amount / 100, 5);
                    }
                }
                // When the discount amount is being edited, the percentage is derived from it
                // instead. For example, 20 on 200 gives 10.
                if (UnitPrice > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colDiscAmt1")
                {
                    discPer = ZenbeVia.General.Round((Discount * 100) / Amount, 5);
                }
                netAmount = Amount - Discount;

                dgvInventory.CurrentRow.Cells["colNetvalue"].Value = ZenbeVia.General.GetFormattedValue(netAmount);
                dgvInventory.CurrentRow.Cells["colDiscPercentage"].Value = ZenbeVia.General.GetFormattedValue(discPer);
                dgvInventory.CurrentRow.Cells["colDiscAmt1"].Value = ZenbeVia.General.GetFormattedValue(Discount);

                // VAT applies to the amount after discount. For example, a net of 180 at 15% gives
                // 27, and NetTotal becomes 207.
                VatAmount = ZenbeVia.General.Round(((netAmount * TaxPer) / 100), 4);

                dgvInventory.CurrentRow.Cells["colTotalVatAmount"].Value = VatAmount.ToString(ZenbeVia.Settings.MainSettings.AmountFormat);
                NetTotal = ZenbeVia.General.Round(netAmount + VatAmount);

                dgvInventory.CurrentRow.Cells["colGrossValue"].Value = ZenbeVia.General.GetFormattedValue(Amount);
                dgvInventory.CurrentRow.Cells["colNetAmount"].Value = NetTotal.ToString(ZenbeVia.General.GetNumericFormat());
                // The rate with tax is written back as NetTotal per unit, for example 207 / 2 =
                // 103.5. With a zero quantity, a message is put into the discount-percentage cell
                // instead.
                if (Quantity != 0)
                {
                    dgvInventory.CurrentRow.Cells["colRateWithTax"].Value = (NetTotal / Quantity).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["colDiscPercentage"].Value = "Amount Cannot be blank";

                }

                //Calculating total for entire form: 
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    // The summary row is refreshed only when auto calculation is checked or the
                    // cell is within the first 15 rows. ShowAutoSummary is switched on just for
                    // CalculateAutoSummary, and CalculateTotal then reads the fresh values through
                    // GetSummaryValue.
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
        /// Sets CalculateThreadIsWorking for the whole summary-and-total pass, pausing 100 ms
        /// between refreshing the summary and computing totals.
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
        /// Treats the txtBillDiscount value as tax-inclusive and returns its VAT share, using the
        /// highest VAT percentage among the filled rows. The share is capped at the grid's total
        /// VAT. For example, a discount of 115 with a top rate of 15% gives 115 - 115/1.15 = 15.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal DiscAmTax = 0;
            decimal Vat = 0;
            decimal NetTotal = 0;
            decimal maxTaxRate = 0;
            Vat = ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue("colTotalVatAmount"));
            // Prefixing "0" makes an empty box parse as zero, which returns 0 below.
            NetTotal = Convert.ToDecimal("0" + txtBillDiscount.Text);

            if (NetTotal <= 0)
                return 0;

            try
            {
                // FirstFreeRow bounds the scan to the filled rows. A conversion failure stops the
                // scan and keeps the highest rate found so far.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells["colVatper"].Value) > maxTaxRate)
                    {
                        maxTaxRate = Convert.ToDecimal(dgvInventory.Rows[i].Cells["colVatper"].Value);
                    }
                }
            }
            catch (Exception)
            {
            }
            DiscAmTax = NetTotal - (NetTotal / (1 + (maxTaxRate / 100)));
            // The discount's VAT can never exceed the VAT actually charged on the rows.
            if (DiscAmTax > Vat)
            {
                DiscAmTax = Vat;
            }
            return DiscAmTax;
        }
        /// <summary>
        /// Calcutate Total and print in Label
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                /************** Declaring Variables ***********/
                double Total = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("colNetAmount"));
                double GrandTotal = 0;
                double NetTax;
                double Taxable = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("colNetvalue"));
                double AdditionalCharge = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("colTotalVatAmount"));


                // When the net-amount summary disagrees with net value plus VAT, Total is rebuilt
                // from those two parts, rounded to the configured decimal points.
                if (Taxable + AdditionalCharge != Total)
                {
                    Total = Math.Round(Taxable + AdditionalCharge, ZenbeVia.Settings.MainSettings.decimalPoints);
                }


                /************ Getting Value for Variables from any Form it may be new created or open for editing ***********/
                double BillDiscount = ZenbeVia.General.Val(txtSRAmount.Text);
                // Under KSA e-invoicing the displayed tax drops by the VAT inside the bill
                // discount, rounded to 2 places.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {

                    decimal billDiscVAT = GetDiscountVatAmount();
                    AdditionalCharge = AdditionalCharge - Convert.ToDouble(billDiscVAT);
                    AdditionalCharge = Math.Round(AdditionalCharge, 2);
                }

                NetTax = ZenbeVia.General.Val(txtBillDiscount.Text);


                double Additional = ZenbeVia.General.Val(txtAdditionalAmount.Text);

                lblTotTax.Text = AdditionalCharge.ToString(ZenbeVia.General.GetNumericFormat());
                txtNetAmount.Text = Total.ToString(ZenbeVia.General.GetNumericFormat());

                // For example, a Total of 1000 plus an additional 50, minus a txtBillDiscount of
                // 30 and a txtSRAmount of 20, gives 1000.
                GrandTotal = Total + Additional - NetTax - BillDiscount;

                // The grand-total label shows the rounded figure, and txtRoundAmt shows the
                // rounding difference, which is rounded minus unrounded.
                double RoundedAmount = ZenbeVia.General.RoundAmount(GrandTotal);
                lblGrandTotal.Text = RoundedAmount.ToString(ZenbeVia.General.GetNumericFormat());
                txtRoundAmt.Text = (RoundedAmount - GrandTotal).ToString(ZenbeVia.General.GetNumericFormat());

                // Re-runs the cash-received handler with null arguments so that figures based on
                // the new grand total update.
                txtCashRcvd_TextChanged(null, null);

                // The pole display is not updated while the form is loading.
                if (!IsLoading) ZenbeVia.General.ShowPoleDisplay("TOTAL " + lblGrandTotal.Text, "");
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
        /// <summary>
        /// Parses the Unit cell as the reference number. It passes the grid by reference, together
        /// with the item code, quantity, voucher type and master ID, to a new frmProductSerials,
        /// whose instance is not kept here.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int referenceNumber = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Unit"].FormattedValue.ToString()));

            new JalroNia.Inventory.Masters.frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["Item Code"].FormattedValue.ToString(),
                dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString(), referenceNumber, VOUCHERTYPE, this.InvTransMasterID);
        }

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative column index, as for header clicks, is ignored.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Delete")
                {
                    DeleteRow(e.RowIndex);
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "Serials")
                {
                    ShowProductSerialForm();
                }
            }
        }

        /// <summary>
        /// Removes the row and appends one blank row, so the row count stays the same. It then
        /// renumbers the headers from the deleted position down to the first row with an empty item
        /// code. Focus returns to the first writable column at the same index, and the totals are
        /// recalculated.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["Item Code"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {

            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Leaving the prefix box fetches the next voucher number.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e) { GetNextVrNo(); }
        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Loads the card by PrivilageCardID. If a row comes back, the card fields are filled and
        /// copied into the party name, address and mobile boxes. The previous balance is the
        /// opening amount plus the current balance, for example 500 + 250 = 750. PrivilageCardID is
        /// then reset from the ID column. With no rows, nothing changes, and an exception leaves
        /// the fields as far as they were filled.
        /// </summary>
        private void LoadPrivilageCardHolder()
        {

            System.Data.DataSet _ds = new System.Data.DataSet();
            try
            {

                _ds = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByID(this.PrivilageCardID);
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    double PreviousOldBalance = 0;
                    txtCardNo.Text = _ds.Tables[0].Rows[0]["Card No"].ToString();
                    txtPCardCustomer.Text = _ds.Tables[0].Rows[0]["Customer"].ToString();
                    txtPCardAddress.Text = _ds.Tables[0].Rows[0]["Address"].ToString();
                    txtPCardMobileNo.Text = _ds.Tables[0].Rows[0]["MobileNo"].ToString();
                    PreviousOldBalance = General.Val(_ds.Tables[0].Rows[0]["OpeningAmt"].ToString());
                    PreviousOldBalance += General.Val(_ds.Tables[0].Rows[0]["CurrentBalance"].ToString());
                    txtPrevOldBalance.Text = PreviousOldBalance.ToString();
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    PrivilageCardID = Convert.ToInt32(_ds.Tables[0].Rows[0]["ID"].ToString());
                }
            }
            catch (Exception ex)
            {

            }
        }
    }

}
