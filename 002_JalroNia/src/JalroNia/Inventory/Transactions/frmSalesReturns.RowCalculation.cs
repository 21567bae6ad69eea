/*
 * Works out each line of the sales-return grid and the footer totals, including tax on a bill
 * discount, and saves a loaded invoice again as a credit note. After the user edits a row,
 * CalculateRowAmount reads that row's cells, writes the derived cells back, and refreshes the grid
 * summary. CalculateTotal then combines those summary sums with the bill-discount,
 * additional-amount and round-off controls. The discount-tax helpers scan rows only up to
 * FirstFreeRow. Deleting a row runs the same summary refresh and CalculateTotal, so the footer
 * stays in step with the grid.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.EInvoice.KSA;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Recomputes the current row from its quantity, unit price, tax rate, discount and
        /// colAdditionalCost, writing gross, net, tax and per-unit values back to the row. Which
        /// value it derives depends on the column being edited. Any exception is swallowed and
        /// leaves the row partly updated.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                if (dgvInventory.CurrentRow.Cells["Quantity"].Value == null || dgvInventory.CurrentRow.Cells["Quantity"].Value == "")
                { return; }
                double qty, unitPrice, totamt, addtnlcost, taxAmt, discRate;
                double taxRate = 0;
                double discAmt = 0;
                double inclTax = 0;

                taxRate = General.Val(dgvInventory.CurrentRow.Cells["taxPer"].FormattedValue.ToString());
                addtnlcost = General.Val(dgvInventory.CurrentRow.Cells["colAdditionalCost"].FormattedValue.ToString());
                discAmt = General.Val(dgvInventory.CurrentRow.Cells["discAmt"].FormattedValue.ToString());

                // A hidden colTOTAssessable column counts as a tax-inclusive price of 0, which
                // turns off every inclusive-price branch below.
                if (dgvInventory.CurrentRow.Cells["colTOTAssessable"].Visible == true)
                {
                    inclTax = General.Val(dgvInventory.CurrentRow.Cells["colTOTAssessable"].FormattedValue.ToString());
                }
                else
                { inclTax = 0; }

                // Only while colTOTAssessable is being edited is the unit price worked back from
                // the inclusive price. For example, 115 at 15% gives 115 / 1.15 = 100.
                if (inclTax > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colTOTAssessable")
                {
                    double exactRate = taxRate / 100 + 1;
                    dgvInventory.CurrentRow.Cells["UnitPrice"].Value = Math.Round(inclTax / exactRate, 5).ToString();
                }
                // Quantity and UnitPrice are read after that possible rewrite, so a price just
                // derived from the inclusive value is the one used.
                qty = General.Val(dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString());
                unitPrice = General.Val(dgvInventory.CurrentRow.Cells["UnitPrice"].FormattedValue.ToString());
                totamt = General.Round(qty * unitPrice, 5);

                discRate = General.Val(dgvInventory.CurrentRow.Cells["discRate"].FormattedValue.ToString());
                discAmt = General.Val(dgvInventory.CurrentRow.Cells["discAmt"].FormattedValue.ToString());

                // When a rate is set and the amount column is not being edited, the amount follows
                // the rate. For example, 10% of a gross of 200 gives 20.
                if (discRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "discAmt")
                {
                    if (discRate * totamt / 100 != discAmt)
                    {
                        discAmt = General.Round(discRate * totamt / 100, 5);
                    }
                }

                // When the amount column is being edited, the rate is derived from it instead. For
                // example, 20 on 200 gives 100 * 20 / 200 = 10.
                if (unitPrice > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "discAmt")
                {
                    discRate = General.Round((100 * discAmt) / totamt, 5);
                }

                double cc = 0;

                // cc is the gap between the gross and the exact tax-exclusive value of the
                // inclusive price, before rounding the unit price to 5 places.
                cc = totamt - (qty * (inclTax / (1 + taxRate / 100)));

                // With no discount and the show-rate-before-tax box ticked, a gap under 0.5 means
                // the gross is replaced by the exact value. For example, qty 3 at 10 inclusive and
                // 15% gives a price of 8.69565 and a gross of 26.08695; the exact value is
                // 26.08696.
                if (inclTax > 0 && taxRate > 0 && discAmt == 0 && chkShowRateBeforeTax.Checked && Math.Abs(cc) < .5)
                {
                    totamt = General.Round((qty * (inclTax / (1 + (taxRate / 100)))), 5);
                }
                double vatOnDisc = 0;

                // The net value is the gross less the discount, plus colAdditionalCost taken as a
                // percentage of that. For example, 100 - 10 = 90, and 5% adds 4.5, giving 94.5.
                double _amt = totamt - discAmt;

                // for bill diccount percentage

                vatOnDisc = (_amt * addtnlcost / 100);

                _amt = _amt + vatOnDisc;

                dgvInventory.CurrentRow.Cells["colVatDisc"].Value = General.GetFormattedValue(vatOnDisc);
                dgvInventory.CurrentRow.Cells["NetValue"].Value = General.GetFormattedValue(_amt);
                dgvInventory.CurrentRow.Cells["discRate"].Value = General.GetFormattedValue(discRate);
                dgvInventory.CurrentRow.Cells["discAmt"].Value = General.GetFormattedValue(discAmt);

                // Tax is charged on the net value after the additional percentage. For example,
                // 94.5 at 15% gives 14.175.
                taxAmt = General.Round((_amt * taxRate / 100), 4);
                dgvInventory.CurrentRow.Cells["taxAmt"].Value = General.GetFormattedValue(taxAmt);

                double newAmt = _amt + taxAmt;
                newAmt = General.Round(newAmt, Settings.MainSettings.decimalPoints);

                // With no discount, a line total within 0.5 of qty times the inclusive price snaps
                // to that product. For example, qty 3 at 10 inclusive gives exactly 30.
                if (inclTax > 0 && taxAmt > 0 && discAmt == 0 && chkShowRateBeforeTax.Checked && Math.Abs((inclTax * qty) - newAmt) < .50)
                {
                    newAmt = General.Round(inclTax * qty, ZenbeVia.Settings.MainSettings.decimalPoints);
                }

                dgvInventory.CurrentRow.Cells["Gross"].Value = General.GetFormattedValue(totamt);
                dgvInventory.CurrentRow.Cells["NetAmount"].Value = newAmt.ToString(General.GetNumericFormat());

                // addcost is the net value per unit. A zero quantity writes "0.00" rather than
                // dividing by zero.
                if (qty != 0)
                {
                    dgvInventory.CurrentRow.Cells["addcost"].Value = (_amt / qty).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["addcost"].Value = "0.00";
                }

                double yz = 0;

                // totaltax is qty times the "tax" cell, minus the net value. For example, a tax
                // cell of 12 with qty 2 and a net of 20 gives 24 - 20 = 4.
                yz = _amt - qty * (General.Val(dgvInventory.CurrentRow.Cells["tax"].FormattedValue.ToString()));
                yz = yz * -1;

                dgvInventory.CurrentRow.Cells["totaltax"].Value = yz.ToString(General.GetNumericFormat());

                dgvInventory.ShowAutoSummary = true;
                // The grid summary must be refreshed before CalculateTotal, which reads its NetValue,
                // Gross and colVatDisc sums.
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Returns the tax contained in a tax-inclusive bill discount at the highest row tax rate,
        /// capped at the summed NetValue. E.g. a discount of 115 at 15% gives 15. Zero or negative
        /// discount returns 0.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal maxVat = 0;
            decimal totalTaxableValue = 0, maxTaxPerc = 0;

            decimal tempDisc = 0;

            totalTaxableValue = General.ValDecimal(dgvInventory.GetSummaryValue("NetValue"));
            // Prefixing "0" lets empty text parse as 0, so no discount returns before any rows are
            // scanned.
            if ((tempDisc = Convert.ToDecimal("0" + txtBillDiscount.Text)) <= 0) return 0;

            try
            {
                // A cell that fails to convert ends the scan, and the highest rate found so far is
                // used.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells["taxPer"].Value) > maxTaxPerc)
                    {
                        maxTaxPerc = Convert.ToDecimal(dgvInventory.Rows[i].Cells["taxPer"].Value);
                    }
                }

            }
            catch (Exception ex)
            {
            }

            maxVat = tempDisc - (tempDisc / (1 + maxTaxPerc / 100));

            if (maxVat > totalTaxableValue)
            {
                maxVat = totalTaxableValue;
            }

            return maxVat;
        }

        /// <summary>
        /// Sums NetValue over filled rows whose tax rate equals the given percentage exactly; empty
        /// cells count as 0.
        /// </summary>
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            decimal TotalTaxable = 0;

            // A cell that fails to parse stops the loop, and the sum gathered up to that row is
            // returned.
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["taxPer"].Value?.ToString()) == taxPercentage)
                    {
                        TotalTaxable += Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["NetValue"].Value?.ToString());
                    }
                }
            }
            catch (Exception)
            {
            }

            return TotalTaxable;
        }

        /// <summary>
        /// Returns the highest taxPer among rows before FirstFreeRow, or 0 when there are none.
        /// Empty cells read as 0, and a parse failure returns the highest value found so far.
        /// </summary>
        public decimal GetMaxTaxPercInItemList()
        {
            decimal AmountTotal = 0;

            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["taxPer"].Value?.ToString()) > AmountTotal)
                    {
                        AmountTotal = Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["taxPer"].Value?.ToString());
                    }
                }

            }
            catch (Exception ex)
            {
            }

            return AmountTotal;
        }

        /// <summary>
        /// Runs only when tax on bill discount is enabled. It recomputes the discount tax as
        /// discount × highest row rate / 100, rounded to 3 places, and keeps the typed value unless
        /// the two differ by at least 0.0075. For example, a discount of 50 at 15% gives 7.5: typed
        /// 7.50 stays, while typed 7.4 is replaced by 7.50. Exceptions are swallowed.
        /// </summary>
        private void CalculateTaxOnDiscount()
        {
            try
            {
                if (!Settings.MainSettings.EnableTaxOnBillDiscount) return;
                decimal taxOnDiscountValue = 0;
                decimal taxOnDiscountValueInRowWise = 0;
                decimal itemsMaxTaxPerc = 0;
                decimal billDiscountPerc = 0;

                taxOnDiscountValue = General.ValDecimal(txtTaxOnDisc.Text);
                itemsMaxTaxPerc = GetMaxTaxPercInItemList();
                billDiscountPerc = General.ValDecimal(txtBillDiscount.Text);

                taxOnDiscountValueInRowWise = Math.Round(((billDiscountPerc * itemsMaxTaxPerc) / (100)), 3, MidpointRounding.AwayFromZero);
                if (Math.Abs((taxOnDiscountValue * 100) - (taxOnDiscountValueInRowWise * 100)) >= (decimal)0.75)
                {
                    taxOnDiscountValueInRowWise = Math.Round(taxOnDiscountValueInRowWise, Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                }
                else
                {
                    taxOnDiscountValueInRowWise = taxOnDiscountValue;
                }
                txtTaxOnDisc.Text = taxOnDiscountValueInRowWise.ToString(General.GetNumericFormat());

            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Builds the footer from the grid summary, so the summary must already be recalculated, as
        /// both callers in this file do first.
        /// </summary>
        private void CalculateTotal()
        {
            double Amt = General.Val(dgvInventory.GetSummaryValue("NetValue"));
            double totalTax, totalAmt;

            double taxOnBillDisc = General.Val(dgvInventory.GetSummaryValue("colVatDisc"));
            decimal taxOnDiscountValue = General.ValDecimal(txtTaxOnDisc.Text);
            decimal taxableValue = General.ValDecimal(dgvInventory.GetSummaryValue("Gross"));

            // If the summed NetValue does not equal Gross plus colVatDisc, the net amount is
            // rebuilt from those two sums at the configured decimal places.
            if (taxableValue + (decimal)taxOnBillDisc != (decimal)Amt)
            {
                Amt = Math.Round((Double)(double)taxableValue + taxOnBillDisc, Settings.MainSettings.decimalPoints);
            }

            bool res = true;
            // A loaded transaction that is not being edited and has no tax on discount skips the
            // KSA discount-tax recalculation below.
            if (InvTransMasterID > 0 && !isEdit && (General.ValDecimal(txtTaxOnDisc.Text) == 0))
            {
                res = false;
            }
            if ((Settings.MainSettings.MaintainKSAEInvoice && Settings.MainSettings.EnableTaxOnBillDiscount && General.ValDecimal(txtBillDiscount.Text) > 0) && res)
            {
                decimal itemsMaxTaxPerc = 0;
                decimal taxableTotal = 0;
                decimal billDiscount = 0;

                billDiscount = General.ValDecimal(txtBillDiscount.Text);
                itemsMaxTaxPerc = GetMaxTaxPercInItemList();
                taxableTotal = GetTotalTaxable(itemsMaxTaxPerc);

                // The discount comes off the taxable total at the highest rate. For example, 500
                // taxable at 15% less a discount of 100 leaves 400, giving tax on the bill
                // discount of 60.
                if (taxableTotal >= billDiscount)
                {
                    taxableTotal = taxableTotal - billDiscount;
                }
                else if (billDiscount > taxableValue && billDiscount > 0 && taxableValue > 0)
                {
                    ZenbeVia.General.ShowMessageBox("Bill Discount Amount Should be less than or equal to Total Amount.\r\nItem Amount Total : " + taxableValue.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    billDiscount = 0;
                    txtBillDiscount.Text = "";
                    taxableTotal = 0;
                }
                else
                {
                    // A discount above the highest-rate taxable total but within the gross zeroes
                    // both the taxable base and the tax on the discount.
                    taxableTotal = 0;
                    taxOnDiscountValue = 0;
                }

                taxOnBillDisc = (Double)Math.Round((taxableTotal * itemsMaxTaxPerc / 100), Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                taxOnBillDisc = Math.Round(taxOnBillDisc, Settings.MainSettings.decimalPoints);

                // Writes back either the typed discount tax or 0 from the branch above, not the
                // computed taxOnBillDisc, which appears only in lblTotTax.
                txtTaxOnDisc.Text = taxOnDiscountValue.ToString(General.GetNumericFormat());
            }

            double billDisc = General.Val(txtBillDiscount.Text);
            double addtnlAmt = General.Val(txtAdditionalAmount.Text);

            lblTotTax.Text = taxOnBillDisc.ToString(General.GetNumericFormat());
            txtNetAmount.Text = Amt.ToString(General.GetNumericFormat());

            // For example, a net of 1000, an additional amount of 10, a bill discount of 100 and a
            // discount tax of 15 give 895 before round-off.
            totalTax = Amt + addtnlAmt - billDisc - (double)taxOnDiscountValue;

            // If the round-off box is enabled and ticked, the total rounds to a whole number; if
            // enabled and unticked, it is left as is. If the box is disabled, POS rounding
            // applies.
            double roundAmt = General.POSRoundAmount(totalTax);
            if (chkRoundOff.Enabled && chkRoundOff.Checked)
            {
                roundAmt = General.Round(totalTax, 0);
            }
            else if (chkRoundOff.Enabled && !chkRoundOff.Checked)
            {
                roundAmt = totalTax;
            }
            else
            {
                roundAmt = General.POSRoundAmount(totalTax);
            }
            lblGrandTotal.Text = roundAmt.ToString(General.GetNumericFormat());
            // The round-off shown is the rounded grand total minus the unrounded one, so it can be
            // negative.
            txtRoundAmt.Text = (roundAmt - totalTax).ToString(General.GetNumericFormat());

            // Cash paid mirrors the grand total only while both cash-paid boxes are ticked.
            if (chkSetDefaultCashPaid.Checked && chkCashPaid.Checked)
            {
                txtCashPaid.Text = lblGrandTotal.Text;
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
            // A column index of -1 is the row header, which never deletes.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "colRemove")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }
        /// <summary>
        /// Removes the row and appends a blank one so the row count is unchanged. It renumbers row
        /// headers from the removed position up to the first row without an ItemId, then refreshes
        /// the summary and totals. The summary is hidden again afterwards, and any exception is
        /// swallowed.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);

                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ItemId"].FormattedValue.ToString() == "")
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
            { }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Leaving the prefix box fetches the next voucher number for that prefix.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }
        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the given transaction, then points the form at the given invoice prefix, number
        /// and date, with today's software date. isEdit and InvTransMasterID are cleared before
        /// Save, which CalculateTotal also reads. Returns true only when Save yields a voucher
        /// number above 1; any exception returns false.
        /// </summary>
        public bool LoadAndSaveSalesInvoiceTransactionForCreditNote(long _InvTransactionMasterID, bool PrintAfterSave, string InvPrex, string InvNumber, DateTime invDate)
        {
            bool retVal = true;
            try
            {
                LoadInvTransMaster("/?!,", false, _InvTransactionMasterID);

                GetNextVrNo();
                btnSave.Enabled = ZenbeVia.UserRights.HasAddRight(FormCode);
                chkPrintAfterSave.Checked = PrintAfterSave;
                txtSIPrefix.Text = InvPrex;
                txtRefNo.Text = txtDeliveryNo.Text = txtSalesInvoiceNumber.Text = InvNumber;
                dtpRefDate.Value = invDate;
                dtpTransDate.Value = General.SoftwareDate;
                isEdit = false;
                InvTransMasterID = 0;

                long vrNo = Save();
                // Sending to ZATCA needs the KSA e-invoice setting, a FORMTYPE of "SvEi" and a
                // certificate with a private key. Printing follows only if it was requested.
                if (vrNo > 1)
                {
                    if (Settings.MainSettings.MaintainKSAEInvoice && FORMTYPE == "SvEi")
                        if (EGSCertifiacate.PrivateKey != null)
                            SendToZatcaEinvoice(vrNo, false);

                    if (PrintAfterSave)
                        PrintVoucher(vrNo, false, "");
                    return true;
                }

                retVal = false;

            }
            catch (Exception ex)
            {
                retVal = false;
            }

            return retVal;
        }


    }
}
