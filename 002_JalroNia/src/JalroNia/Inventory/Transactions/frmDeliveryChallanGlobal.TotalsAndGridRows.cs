/*
 * Works out the delivery challan's totals from the inventory grid's summary values. It also
 * handles clicks on the grid's action cells, deletes and renumbers rows, and loads privilege or
 * loyalty card holders into the customer fields. CalculateTotal reads column sums from
 * dgvInventory, adjusts the net amount under the KSA e-invoice settings and works out the tax on a
 * bill discount. It then fills the tax breakdown lookup and applies the additional amount,
 * discount, sales return and rounding to reach the grand total. The row deletion paths remove a
 * row and append a blank one, renumber the row headers, and recompute the summaries before
 * recalculating the totals.
 */
using DevExpress.XtraEditors;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Masters;
using JalroNia.Accounts.Reports;
using JalroNia.General;
using JalroNia.Inventory.Masters;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Recomputes every total field from the grid's current summary values and the discount,
        /// sales return, coupon and additional amount text boxes, then writes the net amount, tax,
        /// round-off, grand total and possibly cash received. Any exception inside is caught and
        /// ignored, so the fields written before the failure keep their new values and the rest
        /// keep their old ones.
        /// </summary>
        private void CalculateTotal()
        {
            // Although it is named qty, this ends up holding the net amount: it is shown in
            // txtNetAmount and is the base of the grand total.
            double qty = 0;
            double discountamt = 0, taxableamt = 0, totalamt = 0;
            double taxamt = 0, sramt = 0, grandtotal = 0;
            double NetAmount = 0;
            // Holds the additional amount read from txtAdditionalAmount; it is added to the grand
            // total.
            double len;
            try
            {
                // All three values come from the grid's summary row, so the summaries must already
                // be current; DeleteRow calculates them just before it calls this method.
                qty = General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350156760)));
                taxamt = General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400786299)));
                totalamt = General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558611412)));
                // If the first summary drifts from total plus tax, for example 114.99 against 100
                // + 15, and both KSA flags are on, the net amount is reset to 115 rounded to
                // decimalPoints.
                if (totalamt + taxamt != qty)
                {
                    if (Settings.MainSettings.MaintainKSAEInvoice == true && Settings.MainSettings.ApplyKSAEInvoiceValidationRules == true)
                    {
                        qty = Math.Round(totalamt + taxamt, Settings.MainSettings.decimalPoints);
                    }
                }
                // Starts from whatever the text box already holds; if the bill-discount block
                // below is skipped while a discount is still entered, this value is still
                // deducted from the grand total.
                decimal TaxAmtonDiscount;
                TaxAmtonDiscount = 0;
                TaxAmtonDiscount = General.ValDecimal(txtTaxOnDisc.Text);
                // The flag is cleared for a saved transaction (InvTransMasterID > 0) that is open
                // but not being edited and has no tax on discount. In that case the block below
                // does not recompute tax on a bill discount for a record that is only being
                // viewed.
                bool iTaxOnDicountFlag = true;
                if (InvTransMasterID > 0 && !isEdit && General.ValDecimal(txtTaxOnDisc.Text) == 0)
                {
                    iTaxOnDicountFlag = false;
                }
                // The tax-on-discount recalculation runs only with KSA e-invoicing on, tax on bill
                // discount enabled, a positive bill discount and the flag above still set.
                if (Settings.MainSettings.MaintainKSAEInvoice && Settings.MainSettings.EnableTaxOnBillDiscount && General.ValDecimal(txtBillDiscount.Text) > 0 && (iTaxOnDicountFlag))
                {

                    decimal TaxPercentage = 0;
                    decimal TotalTaxable = 0;
                    decimal BillDiscountAmount = 0;
                    decimal GrossAmt = 0;

                    // GrossAmt is the difference between two summary columns. It is used only as
                    // the upper bound that triggers the over-discount message below.
                    GrossAmt = General.ValDecimal((System.Convert.ToDecimal(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650491881))) - System.Convert.ToDecimal(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79753495)))));
                    BillDiscountAmount = General.ValDecimal(txtBillDiscount.Text);//discount amt
                    // One rate, the highest tax percentage among the listed items, is applied to
                    // the whole discount, and the taxable total is taken for that rate.
                    TaxPercentage = GetMaxTaxPercInItemList();
                    TotalTaxable = GetTotalTaxable(TaxPercentage);//taxable amt
                    // When the taxable amount covers the discount, for example taxable 1000,
                    // discount 100 and 15%, taxable becomes 900 and tax on discount becomes 15.
                    // The taxamt computed further down is then 135.
                    if (TotalTaxable >= BillDiscountAmount)
                    {
                        TotalTaxable = TotalTaxable - BillDiscountAmount;
                        TaxAmtonDiscount = BillDiscountAmount * TaxPercentage / 100;
                        TaxAmtonDiscount = Math.Round(TaxAmtonDiscount, Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                    }
                    else if (BillDiscountAmount > GrossAmt && BillDiscountAmount > 0 && GrossAmt > 0)
                    {
                        General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345557810) + GrossAmt.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        BillDiscountAmount = 0;
                        txtBillDiscount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242319757);
                        TotalTaxable = 0;
                    }
                    else
                    {
                        // The discount is above the taxable amount but not above the gross, or the
                        // gross is not positive. Taxable and tax on discount are both zeroed, so
                        // taxamt below becomes 0.
                        TotalTaxable = 0;
                        TaxAmtonDiscount = 0;
                    }
                    // The tax is rounded twice, first to 3 places and then to decimalPoints, both
                    // away from zero; 900 × 15 / 100 gives 135 either way.
                    taxamt = (double)Math.Round(TotalTaxable * TaxPercentage / 100, 3, MidpointRounding.AwayFromZero);

                    taxamt = Math.Round(taxamt, Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                    // The recomputed tax on discount is written back to the text box, because the
                    // next call starts from that text.
                    txtTaxOnDisc.Text = TaxAmtonDiscount.ToString(General.GetNumericFormat());
                }
                else if (General.ValDecimal(txtBillDiscount.Text) <= 0)
                {
                    TaxAmtonDiscount = 0;
                    txtTaxOnDisc.Text = TaxAmtonDiscount.ToString(General.GetNumericFormat());
                }
                // In global mode with a form type set, five tax elements are each taken from a
                // grid summary column. They become the lookup's data source, and their sum both
                // shows as the edit value and replaces taxamt.
                if (General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    System.Collections.Generic.List<Tuple<string, double>> TaxElements = new System.Collections.Generic.List<Tuple<string, double>>()
                        {
                            new Tuple<string, double>(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383572574), General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348851520)))),
                            new Tuple<string, double>(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366568009), General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342562130)))),
                            new Tuple<string, double>(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949478224), General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600610000)))),
                            new Tuple<string, double>(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347641455), General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345562550)))),
                            new Tuple<string, double>(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8571573), General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192541043))))
                        };

                    lblTotTax.Properties.DataSource = TaxElements;
                    lblTotTax.EditValue = TaxElements.Sum(x => x.Item2).ToString(General.GetNumericFormat());
                    taxamt = General.Val(lblTotTax.EditValue);
                }
                else
                {
                    // Outside global mode only a two-element breakdown is shown. Its sum is
                    // displayed, but taxamt keeps the value computed above.
                    if (FORMTYPE != "")
                    {
                        var TaxElements = new System.Collections.Generic.List<Tuple<string, double>>()
                        {
                            new Tuple<string, double>(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -516962892), General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130102410)))),
                            new Tuple<string, double>(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808527319), General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63707839)))),
                        };
                        lblTotTax.Properties.DataSource = TaxElements;
                        lblTotTax.EditValue = TaxElements.Sum(x => x.Item2).ToString(General.GetNumericFormat());
                    }
                }
                // Outside global mode the net amount always follows total plus tax before the
                // tax on discount is taken off, whatever the KSA settings say.
                if ((totalamt + taxamt != qty) && !General.IS_APP_GLOBAL)
                {
                    // Tax on discount is added into the net amount here and subtracted again in
                    // the grand total. For example, 900 + 135 + 15 gives a net of 1050, and 1050 −
                    // 100 discount − 15 gives a grand total of 935 when there is no additional or
                    // sales return amount.
                    qty = Math.Round(totalamt + taxamt + (double)TaxAmtonDiscount, Settings.MainSettings.decimalPoints);
                }
                sramt = General.Val(txtSRAmount.Text);
                discountamt = General.Val(txtBillDiscount.Text);
                // Despite its name, NetAmount holds the coupon amount; it is only used to reduce
                // the default cash received.
                NetAmount = General.Val(lblCouponAmt.Text);
                len = General.Val(txtAdditionalAmount.Text);
                // Country 1 formats the tax with a fixed format string from the resource call;
                // every other country uses General.GetTaxFormat.
                if (Settings.MainSettings.CountryID == 1)
                {
                    lblTotTax.Text = taxamt.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347517225));
                }
                else
                {
                    lblTotTax.Text = taxamt.ToString(General.GetTaxFormat());
                }
                txtNetAmount.Text = qty.ToString(General.GetNumericFormat());
                // Grand total = net + additional amount − bill discount − sales return − tax on
                // discount, all before rounding.
                grandtotal = qty + len - discountamt - sramt - (double)TaxAmtonDiscount;
                // There are three rounding modes. If the round-off box is enabled and checked,
                // General.Round to 0 digits is used. If it is enabled and unchecked, the value is
                // left unrounded. If the box is disabled, General.POSRoundAmount is used.
                if (chkRoundOff.Enabled == true && chkRoundOff.Checked == true)
                {
                    totalamt = General.Round(grandtotal, 0);
                }
                else if (chkRoundOff.Enabled == true && chkRoundOff.Checked == false)
                {
                    totalamt = grandtotal;
                }
                else
                {
                    totalamt = General.POSRoundAmount(grandtotal);
                }
                // The round-off shown is the rounded total minus the unrounded one; 935 against
                // 935.40 gives −0.40.
                txtRoundAmt.Text = (totalamt - grandtotal).ToString(General.GetNumericFormat());
                lblGrandTotal.Text = totalamt.ToString(General.GetNumericFormat());

                // Only when both boxes are checked is cash received defaulted to the grand total
                // minus the coupon amount; otherwise the user's entry is kept.
                if (chkSetDefaultCashRcvd.Checked == true && chkCashRcvd.Checked == true)
                {
                    txtCashRcvd.Text = (totalamt - NetAmount).ToString(General.GetNumericFormat());
                }
                // The text-changed handler is called directly with null arguments so that the
                // fields that depend on cash received are refreshed after every recalculation.
                txtCashRcvd_TextChanged(null, null);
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
        /// Reads the current row's number cell as an integer index, together with two more cell
        /// texts. It passes them, the grid by reference, the voucher type and the transaction ID to
        /// frmProductSerials.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int rowindex = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869291402)].FormattedValue.ToString()));
            frmProductSerials ent = new frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193185975)].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193205967)].FormattedValue.ToString(), rowindex, VOUCHERTYPE, InvTransMasterID);
        }

        /// <summary>
        /// Dispatches a click on a grid cell by the clicked column's name. Each check is a separate
        /// if, so they are tested in sequence. Any exception from a handler or dialog is caught and
        /// ignored.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1)
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87748391))
                    {
                        // DeleteRow may ask for confirmation first and recalculates the totals
                        // itself.
                        DeleteRow(e.RowIndex);
                    }
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894719672))
                {
                    btnBarcode_Click(null, null);
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400778757))
                {
                    ShowProductSerialForm();
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1624864392))
                {
                    // General.MEMO_TEXT is cleared before the memo editor opens, and whatever it
                    // holds after the dialog closes is written to the row. Clearing it first keeps
                    // an earlier memo from being copied into this row.
                    string memo = dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552543127)].FormattedValue.ToString();
                    General.MEMO_TEXT = "";
                    ZenbeVia.Windows.Forms.frmMemoEditor f1 = new ZenbeVia.Windows.Forms.frmMemoEditor(memo);
                    f1.ShowDialog();
                    dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609849186)].Value = General.MEMO_TEXT;
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308287883))
                {
                    frmProductImageView fpt = new frmProductImageView(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120450218)].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667430242)].FormattedValue.ToString());
                    fpt.ShowDialog();
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808845989))
                {
                    ChangeGrossToUnitRate();
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910477747))
                {
                    // Flavours are offered only when the current row has a product. The dialog
                    // opens only if the flavour grid it builds has rows, and it gets this form
                    // through frmObj.
                    if (dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609992680)].FormattedValue.ToString() != "")
                    {
                        string ProductName = dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258834720)].FormattedValue.ToString();
                        frmSelectFlavor frm = new frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102990613)].FormattedValue), ProductName, true);
                        if (frm.dgvPSFlavor.Rows.Count > 0)
                        {
                            frm.frmObj = this;
                            frm.ShowDialog();
                        }
                    }
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780663523))
                {
                    if (dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371884517)].FormattedValue.ToString() != "")
                    {
                        // A stored procedure is called with the product ID and General.BRANCHID
                        // and returns a count. The flavour dialog opens only for a positive count,
                        // and afterwards CalculateRowAmount(-1) recomputes the row amounts.
                        long ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954575043)].FormattedValue);
                        object[,] args = { { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514719936), ProductID }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39390593), General.BRANCHID } };
                        int cnt = Convert.ToInt32(DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844176366), args));
                        if (cnt > 0)
                        {
                            string ProductName = dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126449870)].FormattedValue.ToString();
                            frmFlavourSelection frm = new frmFlavourSelection(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005056549)].FormattedValue.ToString(), txtData, dgvInventory, Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783120786)].FormattedValue));
                            frm.ShowDialog();
                            CalculateRowAmount(-1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Derives the unit rate as the gross divided by a third amount cell; for example, gross
        /// 500 and a cell value of 4 give 125. The rate is written, and the row amounts recomputed,
        /// only when the gross is positive and the derived rate differs from the stored one.
        /// </summary>
        private void ChangeGrossToUnitRate()
        {
            double Amount = 0;
            double Gross = 0;
            double UnitRate = 0;
            UnitRate = General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126450426)].FormattedValue.ToString());
            Gross = General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191616926)].FormattedValue.ToString());
            Amount = General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59824810)].FormattedValue.ToString());
            if (Gross > 0)
            {
                if (Gross / Amount != UnitRate)
                {
                    UnitRate = Gross / Amount;
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 916989140)].Value = General.GetFormattedValue(UnitRate);
                    CalculateRowAmount(-1);
                }
            }
        }

        /// <summary>
        /// Writes 1-based numbers into the row headers from StartRow to EndRow and stops at the
        /// first row whose key cell is empty. EndRow must be a valid row index.
        /// </summary>
        private void ReArrangeRowNumber(int StartRow, int EndRow)
        {
            for (int n = StartRow; n <= EndRow; n++)
            {
                if (dgvInventory.Rows[n].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869291498)].FormattedValue.ToString() == "")
                    break;

                dgvInventory.Rows[n].HeaderCell.Value = (n + 1).ToString();
            }
        }

        /// <summary>
        /// Deletes a grid row, asking first when the confirmation box is checked, then renumbers
        /// the rows and recomputes the summaries and totals. Any exception after the prompt is
        /// caught and ignored.
        /// </summary>
        private void DeleteRow(int Row)
        {
            if (chkAskConfirmationForRemoveitem.Checked)
            {
                if (General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387089826), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1226993334), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }
            try
            {
                // A blank row is appended after the removal, so the grid keeps the same number of
                // rows.
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);

                // Only rows from the deleted index onward are renumbered, because rows above it
                // keep their positions. Numbering stops at the first empty row.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417507276)].FormattedValue.ToString() == "")
                    { break; }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // The cursor moves to the first writable column of the same index, which now holds
                // the next item.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // Auto summary is switched on only long enough to recompute the sums that
                // CalculateTotal reads, then switched off again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Does the same removal, renumbering and recalculation as DeleteRow, but without the
        /// confirmation and without a try block, so exceptions reach the caller.
        /// </summary>
        private void DeleteRowOnAutoQtyInc(int Row)
        {
            dgvInventory.Rows.RemoveAt(Row);
            dgvInventory.Rows.Add(1);

            for (int i = Row; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052142973)].FormattedValue.ToString() == "")
                { break; }
                dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
            dgvInventory.ShowAutoSummary = false;
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the prefix box fetches the next voucher number for the prefix as it now stands.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {

            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the card holder identified by PrivilageCardID and copies the first returned row
        /// into the card fields and the party name, address and mobile fields. The previous balance
        /// is the sum of two balance columns. PrivilageCardID is then overwritten from the result,
        /// and an empty result leaves every field unchanged.
        /// </summary>
        private void LoadPrivilageCardHolder()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByID(PrivilageCardID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    double PrevBalance = 0;
                    txtCardNo.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59809730)].ToString();
                    txtPCardCustomer.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360323111)].ToString();
                    txtPCardAddress.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838221969)].ToString();
                    txtPCardMobileNo.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650511521)].ToString();
                    PrevBalance = General.Val(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489799762)].ToString());
                    PrevBalance += General.Val(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63760345)].ToString());
                    txtPrevOldBalance.Text = PrevBalance.ToString();
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616041068)].ToString());
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Looks a loyalty card up by its number across all branches and fills only the card fields
        /// and the previous balance, which here comes from a single column. Unlike the loader
        /// above, it does not copy the holder into the party fields. It also sets PrivilageCardID
        /// from the result, and errors are ignored.
        /// </summary>
        private void LoadPrivilageCardDetails(string CardNumber)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = new CydaVo.Masters.PrivilageCard().LoadLoyaltyCardByCardNoAllBranch(CardNumber);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    double PrevBalance = 0;
                    txtCardNo.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 243111229)].ToString();
                    txtPCardCustomer.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103048019)].ToString();
                    txtPCardAddress.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558569630)].ToString();
                    txtPCardMobileNo.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869290080)].ToString();
                    PrevBalance = General.Val(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191600754)].ToString());
                    txtPrevOldBalance.Text = PrevBalance.ToString();
                    PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659086293)].ToString());
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
