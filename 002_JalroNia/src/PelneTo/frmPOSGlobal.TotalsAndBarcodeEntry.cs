/*
 * Recomputes the sale totals from the inventory grid and handles the Enter key in the barcode box,
 * along with resetting the card/UPI settlement panels and checking line rates. Enter in txtBarcode
 * either writes a typed quantity into the current row (when isCellclick is set) or loads a product
 * by barcode; the quantity path refreshes the grid summary and then calls CalculateTotal.
 * CalculateTotal turns the grid summaries, discount labels and credit-note amount into the net,
 * tax, rounding and grand-total labels, calls CalculateBalanceToPay, and copies the rounded total
 * onto hold buttons of the pos1 to pos4 forms. State is shared through form fields and control
 * texts, and the row scans in CheckDuplicateItem and validateForMultipayment are bounded by the
 * grid's FirstFreeRow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenleTo;
using ZenbeVia;
using static ZenbeVia.Settings;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region "Methods"
        /// <summary>
        /// Derives every on-screen total from the grid and the discount labels, in a fixed order:
        /// grid sums, optional tax on bill discount, tax display, net before rounding, rounded
        /// grand total, balance, then hold buttons. Any exception stops the remaining steps without
        /// a message, so labels written before it keep their new values.
        /// </summary>
        private void CalculateTotal()
        {
            double netAmount, subtotal, totalTax;
            double totalamt;
            double roundoff = 0; double crnAmount;
            double round; double calculatenetamt;



            try
            {
                // The three totals come first from the grid's summary values, which can be stale
                // or zero while ShowAutoSummary is off.
                netAmount = General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756178954)));
                totalTax = General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271897817)));
                subtotal = General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805860073)));


                // A zero net amount is taken to mean the summaries were not computed, so all three
                // values are recomputed by summing the grid columns directly.
                if (netAmount == 0)
                {
                    netAmount = General.Val(dgvInventory.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 916989130)));
                    totalTax = General.Val(dgvInventory.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516509252)));
                    subtotal = General.Val(dgvInventory.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116766273)));
                }

                // Under the KSA e-invoice validation rules the net must equal subtotal plus tax;
                // for example, a subtotal of 100.004 plus tax of 15.0006 gives 115.0046, which
                // becomes 115.00 with two decimal points.
                if (subtotal + totalTax != netAmount)
                {
                    if (MainSettings.MaintainKSAEInvoice && MainSettings.ApplyKSAEInvoiceValidationRules)
                    {

                        netAmount = Math.Round(subtotal + totalTax, MainSettings.decimalPoints);


                    }
                }

                crnAmount = General.Val(lblCRNAmount.Text);
                totalamt = General.Val(lblCouponAmountTotal.Text);
                decimal taxondiscount = 0;
                decimal summaryNetAmount = General.ValDecimal(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780863661)));
                // At this point round holds the bill discount, and the net calculation below
                // subtracts it; only later is it reused for the rounded grand total.
                round = General.Val(lblBillDiscount.Text);
                roundoff = 0;
                bool CalOnBillDisc = true;
                // A saved transaction (InvTransMasterID > 0) that is viewed rather than edited and
                // has no tax on discount keeps its stored tax, so the bill-discount tax step is
                // skipped.
                if (InvTransMasterID > 0  && isEdit==false && General.ValDecimal(txtTaxOnDisc.Text) == 0)
                {
                    CalOnBillDisc = false;
                }
                // The tax on the bill discount is charged at the highest tax rate among the items.
                // The discount is taken out of the taxable value at that rate, and the total tax
                // becomes the tax on what remains.
                if (MainSettings.MaintainKSAEInvoice && MainSettings.EnableTaxOnBillDiscount && CalOnBillDisc)
                {
                    decimal maxTaxPerc = 0;
                    decimal maxtaxablevalue = 0;
                    decimal billdiscount = 0;

                    billdiscount = General.ValDecimal(lblBillDiscount.Text);
                    maxTaxPerc = GetMaxTaxPercInItemList();

                    maxtaxablevalue = GetTotalTaxable(maxTaxPerc);
                    
                    // Example: a 15 percent maximum rate, 200 taxable at that rate and a discount
                    // of 20 leave 180 taxable, giving tax on discount 3.00 and total tax 27.00.
                    if (maxtaxablevalue >= billdiscount)
                    {
                        maxtaxablevalue = maxtaxablevalue - billdiscount;
                        taxondiscount = billdiscount * maxTaxPerc / 100;
                        taxondiscount = Math.Round(taxondiscount, MainSettings.decimalPoints, MidpointRounding.AwayFromZero);

                    }
                    else if (billdiscount > summaryNetAmount && billdiscount > 0 && summaryNetAmount > 0)
                    {
                        General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-232493870 - 168314871 ^ -400797977) + summaryNetAmount, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        billdiscount = 0;
                        lblBillDiscount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814719513);
                        maxtaxablevalue = 0;
                        RedeemDiscountAmt = RedeemPoint = 0;
                        txtRedeem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467>>4 ^ 99922841);
                    }
                    else
                    {
                        taxondiscount = 0;
                        maxtaxablevalue = 0;
                    }
                    // When the discount is refused or exceeds the taxable value without exceeding
                    // the net, maxtaxablevalue is 0 here, so the total tax becomes 0.
                    totalTax = (double)(double)Math.Round(maxtaxablevalue * maxTaxPerc / 100, MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                    totalTax = Math.Round(totalTax, MainSettings.decimalPoints);

                    txtTaxOnDisc.Text = taxondiscount.ToString(General.GetNumericFormat());


                }
                lblTotTax.Text = totalTax.ToString(General.GetTaxFormat());
                // In global mode the tax box is a dropdown over four labelled summary amounts, and
                // its value is their sum. totalTax is then re-read from that value, which replaces
                // the figure from the discount step.
                if (General.IS_APP_GLOBAL)
                {
                    List<Tuple<String, Double>> items = new List<Tuple<String, Double>>
                {   new Tuple<String, Double>(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489782128), General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116229750)))),
                        new Tuple<String, Double>(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759 ^ 87742997)), General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(170055332 - -1946696551 ^ 2116766351)))),
                        new Tuple<String, Double>(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213126746), General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58387482)))),
                        new Tuple<String, Double>(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126419074), General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508939707)))) };

                    lblTotTax.Properties.DataSource = items;

                    String oneline = items.Sum(i => i.Item2).ToString(General.GetNumericFormat());
                    lblTotTax.EditValue = oneline;

                    totalTax = General.Val(lblTotTax.EditValue);
                }
                else
                {
                    // In the other mode the dropdown lists two labelled summary amounts, and the
                    // box shows their sum.
                    List<Tuple<String, Double>> items = new List<Tuple<String, Double>>
                {   new Tuple<String, Double>(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561459265), General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600522860)))),
                        new Tuple<String, Double>(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -516948192), General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366564461))))};

                    lblTotTax.Properties.DataSource = items;

                    String oneline = items.Sum(i => i.Item2).ToString(General.GetNumericFormat());
                    lblTotTax.EditValue = oneline;
                }


                  lblNetAmount.Text = netAmount.ToString(General.GetNumericFormat());

                // Net before rounding: net amount minus bill discount, credit-note amount and tax
                // on discount (roundoff stays 0). For example, 105 - 5 - 10 - 0.75 = 89.25.
                calculatenetamt = netAmount + roundoff - round - crnAmount - (double)taxondiscount ;
                // POSRoundAmount produces the payable figure, and lblRoundAmt shows its difference
                // from the unrounded value; a result of 89.00 would show -0.25.
                round = General.POSRoundAmount(calculatenetamt);

                lblGrandTotal.Text = round.ToString(General.GetNumericFormat());
                lblRoundAmt.Text = (round - calculatenetamt).ToString(General.GetNumericFormat());

                // Called only after lblGrandTotal and lblRoundAmt have been written for this pass.
                CalculateBalanceToPay();

                // The form's Tag selects which hold button (2, 3, 4, or 1 for an empty Tag) shows
                // this sale's rounded total on every open pos1 to pos4 form; a null form reference
                // is skipped.
                if (this.Tag == (object)lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358085390))
                {
                    if (pos1 != null)
                        pos1.btnHold2.Text = General.POSRoundAmount(calculatenetamt).ToString();
                    if (pos2 != null)
                        pos2.btnHold2.Text = General.POSRoundAmount(calculatenetamt).ToString();
                    if (pos3 != null)
                        pos3.btnHold2.Text = General.POSRoundAmount(calculatenetamt).ToString();
                    if (pos4 != null)
                        pos4.btnHold2.Text = General.POSRoundAmount(calculatenetamt).ToString();
                }
                if (this.Tag == (object)lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617329113))
                {
                    if (pos1 != null)
                        pos1.btnHold3.Text = General.POSRoundAmount(calculatenetamt).ToString();
                    if (pos2 != null)
                        pos2.btnHold3.Text = General.POSRoundAmount(calculatenetamt).ToString();
                    if (pos3 != null)
                        pos3.btnHold3.Text = General.POSRoundAmount(calculatenetamt).ToString();
                    if (pos4 != null)
                        pos4.btnHold3.Text = General.POSRoundAmount(calculatenetamt).ToString();
                }
                if (this.Tag == (object)lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956488872))
                {
                    if (pos1 != null)
                        pos1.btnHold4.Text = General.POSRoundAmount(calculatenetamt).ToString();
                    if (pos2 != null)
                        pos2.btnHold4.Text = General.POSRoundAmount(calculatenetamt).ToString();
                    if (pos3 != null)
                        pos3.btnHold4.Text = General.POSRoundAmount(calculatenetamt).ToString();
                    if (pos4 != null)
                        pos4.btnHold4.Text = General.POSRoundAmount(calculatenetamt).ToString();
                }

                if (this.Tag == (object)"" )
                {
                    if (pos1 != null)
                        pos1.btnHold1.Text = General.POSRoundAmount(calculatenetamt).ToString();
                    if (pos2 != null)
                        pos2.btnHold1.Text = General.POSRoundAmount(calculatenetamt).ToString();
                    if (pos3 != null)
                        pos3.btnHold1.Text = General.POSRoundAmount(calculatenetamt).ToString();
                    if (pos4 != null)
                        pos4.btnHold1.Text = General.POSRoundAmount(calculatenetamt).ToString();
                }
            }
            catch (Exception e)
            {
            }
        }
        #endregion

        /// <summary>
        /// Returns true only when the user agrees to go to an earlier row that already holds
        /// AutoBarcode; unitiD is not read. On yes, the barcode entry box is hidden and cleared and
        /// the focus moves to that row.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool returnvalue = false;
            try
            {
                long lngLastRightRow = dgvInventory.FirstFreeRow;
                // The scan ends at FirstFreeRow or on reaching the row being edited, whichever
                // comes first, so only rows above the current one are compared.
                for (int i = 0; i < lngLastRightRow && i != dgvInventory.Rows[RowNumber].Index; i++)
                {
                    if (dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706997164)].Value.ToString() == AutoBarcode)
                    {
                        // The prompt shows the matching row as a 1-based number (index 0 is row
                        // 1).
                        if (General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650504575) + (i + 1).ToString()
                                  + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052149079), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278918436),
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            returnvalue = true;
                            txtData.Text = "";
                            txtData.Visible = false;

                            DataGridViewCell cellFirstFree = dgvInventory.Rows[i]
                                           .Cells[dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39391681)].Index];
                            dgvInventory.CurrentCell = cellFirstFree;

                        }
                        // The search stops at the first match whether the user answers yes or no.
                        break;
                    }
                }
            }
            catch (Exception) { }
            return returnvalue;
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // The database connection is refreshed on every key press, before the key is checked.
            DB.RefreshConnection();
            if (e.KeyCode == Keys.Return)
            {
                if (txtBarcode.Text != "")
                {
                    // isCellclick means the box is being used to change the quantity of the
                    // current grid row rather than to add a product.
                    if (isCellclick == true)
                    {
                        // Quantities above 999 need a yes on the confirmation, or the key press is
                        // ignored and nothing is written.
                        if (General.Val(txtQty.Text) > 999)
                        {
                            if (General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130087440), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833073271), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        // When sales authorization is on and the typed quantity is lower than the
                        // row's current value, the frmAuthorisations dialog must set IsAuthorised;
                        // otherwise the change is abandoned.
                        if (InventorySettings.SetAuthorizationinSales && Convert.ToDouble(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558259636) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279627367)].Value?.ToString())
              > Convert.ToDouble(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603557596) + txtQty.Text))
                        {
                            IsAuthorised = false;
                            string m = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258865298) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672078488)].Value?.ToString();
                            frmAuthorisations fa = new frmAuthorisations(this, m, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052148795));
                            fa.ShowDialog();
                            if (!IsAuthorised)
                                return;



                        }
                        //to avoid unwanted calculation for every key
                        dgvInventory.ShowAutoSummary = true;
                        // The grid summary is switched on only long enough to recalculate once
                        // with the new quantity, then switched off again before CalculateTotal
                        // reads it.
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -516978910)].Value = txtQty.Text;
                        txtQty.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366588075);
                        dgvInventory.CalculateAutoSummary();
                        dgvInventory.ShowAutoSummary = false;
                        CalculateTotal();
                        isCellclick = false;
                    }
                    else
                    {

                        // On a plain Enter the product is looked up by its auto barcode and the
                        // quantity box is reset; the key is consumed so that it has no further
                        // effect.
                        LoadProductDetailsByAutoBarcode(false, false);
                        txtQty.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347617931);
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                }
                else if (txtBarcode.Text == "" && General.Val(lblGrandTotal.Text) > 0)
                {
                }
                // CloneData runs on every Enter, including when the barcode box is empty.
                CloneData(false);
            }
        }

        /// <summary>
        /// Resets card and UPI settlement: it empties both payment grids, hides their panels,
        /// zeroes the card and UPI totals and the bank/UPI index, and then calls CheckdataGrid so
        /// that it sees the cleared state.
        /// </summary>
        private void ClearUPI_Cards()
        {

            dgvBankcard.Rows.Clear();
            dgvUPI.Rows.Clear();
            pnlsettlmenttype.Visible = PnlUPI.Visible = pnlbankcard.Visible = false;
            pnlsettlmenttype.SendToBack();
            BankUPIIndex = 0;
            txtUPIDescription.Text = txtBankDescrpition.Text = "";
            TotalCardAmount = TotalUPIAmount = 0;
           
            CheckdataGrid();
           
        }
        /// <summary>
        /// Returns false at the first filled row with positive quantity whose amount is below its
        /// cost; the cost is the purchase rate times the quantity, or the sales rate times the
        /// quantity when the purchase rate is zero. The check runs only when the ShowRateWarnings
        /// setting matches a fixed value, ignoring case, and an empty grid passes.
        /// </summary>
        private  Boolean validateForMultipayment()
        {
            if (MainSettings.ShowRateWarnings.ToUpper() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878360162))
            {
                for (int i = 0, loopTo = dgvInventory.FirstFreeRow - 1; i <= loopTo; i++)
                {
                    double salesrate = General.Val(dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193204209)].FormattedValue);
                    double purcrate = General.Val(dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894255686)].FormattedValue);
                    double qty = General.Val(dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048390694)].FormattedValue);
                    double amt = General.Val(dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126431814)].FormattedValue);

                    // Rows with zero or negative quantity are not checked.
                    if (qty > 0)
                    {
                        // Example: a purchase rate of 10, quantity 3 and amount 25 give 30 > 25,
                        // so the row is reported (as a 1-based row number) and the check fails.
                        if (purcrate * qty > amt && purcrate > 0)
                        {
                            General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126419402) + (i + 1).ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -28270732), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                        else if (salesrate * qty > amt && purcrate == 0)
                        {
                            General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814697337) + (i + 1).ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146202784), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }

            }
            return true;

        }
    }
}
