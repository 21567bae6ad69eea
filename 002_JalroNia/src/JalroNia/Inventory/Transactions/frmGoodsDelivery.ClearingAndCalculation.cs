/*
 * Resets the goods delivery form for a new bill and keeps its line-item grid and totals in step.
 * ClearControls returns fields, flags and buttons to a blank state, picks the warehouse through
 * setwarehouse and, on request, fetches the next voucher number. When a row changes,
 * CalculateRowAmount derives that row's unit price, discount, net, tax and gross, refreshes the
 * grid summary and hands over to CalculateTotal. CalculateTotal builds the net, tax, rounding and
 * grand total from column sums and the bill-level boxes. DeleteRow and CaluclationThread end in
 * the same order, refreshing the summary first so that CalculateTotal reads current sums.
 */
using System;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Prepares the form for a fresh bill. With LoadNextVrNo false, no new voucher number is
        /// fetched and EnableControls is not called. With ClearMannualInviceNumber false, the
        /// manual invoice number typed so far is kept.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true, bool ClearMannualInviceNumber = true)
        {
            UndoEditMode();
            // A zero master ID marks the form as holding a new, unsaved transaction.
            // CalculateTotal tests this ID when it decides whether tax on the bill discount is
            // worked out again.
            InvTransMasterID = 0;
            IsSaveClicked = false;
            btnSave.Enabled = false;
            OldQuoteVatPercentage = 0;
            pendingOrdersToolStripMenuItem.Enabled = true;
            Msg = "";
            txtTaxOnDisc.Text = "0.00" ;
            pnlProductInfo.Visible = false;
            CreditStopped = false;
            dgvInventory.ClearGridView();
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            cbPriceCategory.SelectedIndex = 0;
            IsInvoiced = false;
            PreviouseGrandTotal = 0;
            if (ClearMannualInviceNumber)
                txtMannualInvoiceNumber.Text = "";
            chkCashRcvd.Checked = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtMobileNo.Text = "";
            txtSRAmount.Text = "0.00";
            PartyAccTransDetailID = 0;

            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = "";
            txtPCardAddress.Text = "";
            txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0.00";
            txtAddPrvAmount.Text = "0.00";
            txtRefNumber.Text = "";
            txtRedeem.Text = "0.00";
            pnlPrivilage.Visible = false;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;

            // The party is not left blank: it falls back to the default cash ledger from the
            // accounts settings.
            cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            // When the hold box is ticked, the chosen salesman carries over from one bill to the
            // next.
            if (!chkHoldSalesman.Checked)
                cbSalesMan.SelectedIndex = -1;
            dtpRefDate.Value = dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;
            // The grand total label does not stay at 0.00: the assignment two lines below sets it
            // to 0.000, and that is the value that remains.
            txtRoundAmt.Text = lblGrandTotal.Text = txtAdditionalAmount.Text = lblTotTax.Text = txtNetAmount.Text = txtBillDiscount.Text = "0.00";
            txtCardAmt.Text = txtCashRcvd.Text = "0.00";

            lblGrandTotal.Text = "0.000";
            if (LoadNextVrNo)
                GetNextVrNo();
            // The grid was just cleared, so focus goes to the first writable column of row 0 for
            // the next entry. It is set again after EnableControls.
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            GuId_Transaction = "";


            txtDespatchNo.Text = "";
            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            cbDriver.SelectedIndex = -1;

            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;

            //----- Quotation -----------
            txtQuotationNo.Text = "";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            
            //----- Purchase Invoice -----------
            txtPINo.Text = "";
            dtpPurchase.Value = ZenbeVia.General.SoftwareDate;

            //----- Delivery Note -----------
            txtDeliveryNo.Text = "";
            dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0.00";


            // All four action buttons are disabled and the edit flags are cleared before
            // SetUserRights runs. The rights are therefore applied to the fresh state.
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            if (LoadNextVrNo)
                EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
            SetUserRights();

            // These lines reset the same despatch, order, quotation, purchase and delivery fields
            // a second time. One value differs: the salesman incentive box ends empty rather than
            // 0.00, because this later assignment wins.
            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            txtDespatchNo.Text = "";
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            txtPINo.Text = "";
            dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
            txtDeliveryNo.Text = "";
            dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "";
            setwarehouse();
            // For one specific database ID, a logged-in employee is forced as the salesman, and
            // the salesman box is locked so it cannot be changed.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "34409")
            {
                if (ZenbeVia.General.EMPLOYEEID > 0)
                {
                    cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                    cbSalesMan.Enabled = false;
                }
            }
            lblPosted.Visible = false;
            SetNewBillStartingFocus();

            dgvInventory.ShowAutoSummary = false;
        }

        /// <summary>
        /// Chooses the warehouse in order of priority. A preset warehouse comes first and locks the
        /// box. Next is the counter-wise warehouse, used when sales counters are allowed; it locks
        /// the box only for one specific database ID. Otherwise the default inventory warehouse
        /// from the settings is used.
        /// </summary>
        private void setwarehouse()
        {
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                    if (General.DBID_VALUE.Trim() == "17468")
                    {
                        cbWarehouse.Enabled = false;
                    }
                }
                else
                {
                    cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                }
            }
        }

        /// <summary>
        /// Recomputes one grid row from its quantity, unit price or MRP, discount and tax
        /// percentage, and writes back net, discount, tax, amount, rate and gross. The default of
        /// -1 means the current row. Any exception is swallowed, so the row then keeps whatever was
        /// written before the failure.
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1)
                    Current_Row = dgvInventory.CurrentRow.Index;
                // Rows without a serial number are treated as empty and are left untouched.
                if (dgvInventory.Rows[Current_Row].Cells["dgvSrNo"].Value == null || dgvInventory.Rows[Current_Row].Cells["dgvSrNo"].Value == "")
                {
                    return;
                }
                double a;
                double c = 0.0, e = 0.0, g, h = 0.0, i, q = 0.0, x = 0;
                double p = 0;
               

                e = General.Val(dgvInventory.Rows[Current_Row].Cells["dgvDisc"].FormattedValue.ToString());
                c = General.Val(dgvInventory.Rows[Current_Row].Cells["dgvDiscPerc"].FormattedValue.ToString());
                a = General.Val(dgvInventory.Rows[Current_Row].Cells["dgvQty"].FormattedValue.ToString());
                g = General.Val(dgvInventory.Rows[Current_Row].Cells["dgvTaxPerc"].FormattedValue.ToString());
                x = General.Val(dgvInventory.Rows[Current_Row].Cells["dgvManualAssessableValueAmt"].FormattedValue.ToString());
                // MRP takes part only when its column is visible; otherwise it counts as zero, and
                // every MRP-based adjustment below is skipped.
                if (dgvInventory.Rows[Current_Row].Cells["dgvMrp"].Visible)
                {
                    q = General.Val(dgvInventory.Rows[Current_Row].Cells["dgvMrp"].FormattedValue.ToString());
                }
                else
                {
                    q = 0;
                }
                double j;
                // When the user is editing the MRP column, the unit price is taken back out of a
                // tax-inclusive MRP. For example, MRP 115 at 15% tax with pack quantity 1 gives
                // 115 / 1.15 = 100. The division is rounded to the unit-price decimals at pack
                // level and then divided by the pack quantity.
                if (q > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "dgvMrp")
                {
                    double r = (g / 100) + 1;
                    double m = 1;
                    m = Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells["dgvPackQty"].Value);
                    // A missing or zero pack quantity is treated as 1, which avoids dividing by
                    // zero.
                    if (m == 0)
                        m = 1;
                    h = General.Round((q * m / r), ZenbeVia.Settings.MainSettings.UnitPrice_decimalPoint);
                    h = h / m;
                    dgvInventory.Rows[Current_Row].Cells["dgvUnitPrice"].Value = h.ToString();
                }
                else
                {
                }

                // Outside the MRP branch, h is still zero here, so the unit price is read from the
                // grid.
                if (h == 0)
                {
                    h = General.Val(dgvInventory.Rows[Current_Row].Cells["dgvUnitPrice"].FormattedValue.ToString());
                }
                i = General.Round((a * h), 5);

                // A discount percentage takes over the discount amount unless the user is editing
                // the discount amount column itself. For example, 10% on an amount of 200 gives a
                // discount of 20.
                if (c > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "dgvDisc")
                {
                    if (!(c * i / 100 == e))
                    {
                        e = General.Round(((c * i) / 100), 5);
                    }
                }

                // When the user types the discount amount, the percentage is derived from it
                // instead. A discount of 15 on an amount of 150 gives 10%.
                if (h > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "dgvDisc")
                {
                    c = General.Round((100 * e) / i, 5);
                }
                else
                {
                    
                }

                // p is the gap between the amount and the tax-exclusive value of the MRP. A gap
                // under 0.5 is treated as rounding noise.
                p = 0;
                p = i - (a * (q / (1 + (g / 100))));

                // With no discount and the rate-before-tax box ticked, the amount snaps to
                // quantity times MRP without tax. This keeps the row consistent with its MRP.
                if(q > 0 && g > 0 && e == 0 && chkShowRateBeforeTax.Checked && Math.Abs(p) < 0.5)
                {
                    i = General.Round(a * (q / (1 + (g / 100))), 5);
                }

                // h is reused here to hold the net amount after discount.
                h = i - e;
               
                dgvInventory.Rows[Current_Row].Cells["dgvNet"].Value = General.GetFormattedValue(h);
                dgvInventory.Rows[Current_Row].Cells["dgvDiscPerc"].Value = General.GetFormattedValue(c);
                dgvInventory.Rows[Current_Row].Cells["dgvDisc"].Value = General.GetFormattedValue(e);
                // From here on, g holds the tax amount rather than the percentage. The g > 0 test
                // further down therefore checks the tax amount.
                g = General.Round(((h * g) / 100), 4);

                dgvInventory.Rows[Current_Row].Cells["dgvTaxAmt"].Value = General.GetFormattedValue(g);

                // Gross equals net plus tax. For example, quantity 3 at 50 with 5% tax and no
                // discount gives an amount of 150, tax of 7.5, a gross of 157.5 and a per-unit
                // gross of 52.5. Within 0.5 of quantity times MRP, the gross is snapped to that
                // product.
                j = h + g;
                if (q > 0 && g > 0 && e == 0 && chkShowRateBeforeTax.Checked && Math.Abs(a * q - j) < 0.5)
                {
                    j = General.Round((a * q), ZenbeVia.Settings.MainSettings.decimalPoints);
                }

                dgvInventory.Rows[Current_Row].Cells["dgvAmount"].Value = General.GetFormattedValue(i);
                dgvInventory.Rows[Current_Row].Cells["dgvPurRate"].Value = j.ToString(General.GetNumericFormat());
                // A zero quantity would divide by zero, so the per-unit gross is set to 0.000
                // instead.
                if (a != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells["dgvGross"].Value = (j / a).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["dgvGross"].Value = "0.000";
                }

                // Totals are refreshed on every edit only when auto calculation is ticked, or
                // while the current row is among the first 15. The summary is shown just long
                // enough to be recalculated before CalculateTotal reads it.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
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
        /// Runs the summary and total refresh with CalculateThreadIsWorking raised for the whole
        /// run. It pauses 100 ms after the summary and before the totals.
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
        /// Returns the tax contained in a tax-inclusive bill discount, using the highest tax rate
        /// in the grid, and never more than the summed row tax. A bill discount of zero or less
        /// returns 0 at once.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal returnValue = 0;
            decimal totalNet = 0;
            decimal toatalTaxCal = 0;
            decimal MaxTaxPerc = 0;
            decimal BillDiscTotal = 0;

            toatalTaxCal = General.ValDecimal(dgvInventory.GetSummaryValue("dgvTaxAmt"));
            // The "0" prefix makes an empty discount box parse as zero.
            BillDiscTotal = System.Convert.ToDecimal("0" + txtBillDiscount.Text);
            if (BillDiscTotal <= 0)
            {
                return 0;
            }
            try
            {

        // Only rows before FirstFreeRow are scanned, so blank trailing rows are ignored.
        for (int rows = 0; rows < dgvInventory.FirstFreeRow; rows++)
                {
                    if (System.Convert.ToDecimal(dgvInventory.Rows[rows].Cells["dgvTaxPerc"].Value) > MaxTaxPerc)
                    {
                        MaxTaxPerc = System.Convert.ToDecimal(dgvInventory.Rows[rows].Cells["dgvTaxPerc"].Value);
                    }
                }
            }
            catch (Exception e)
            { }
            // For example, a discount of 115 at a highest rate of 15% gives 115 - 115 / 1.15 = 15.
            returnValue = BillDiscTotal - (BillDiscTotal / (1 + (MaxTaxPerc / 100)));

            if (returnValue > toatalTaxCal)
            {
                returnValue = toatalTaxCal;
            }
            return returnValue;
        }


        /// <summary>
        /// Sums the net amounts of rows whose tax percentage equals the given rate. An empty cell
        /// reads as 0 through the "0" prefix. If a conversion throws, the exception ends the loop,
        /// and the sum gathered so far is returned.
        /// </summary>
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
                decimal totalTaxable = 0;
            try
            {
for (int rows = 0; rows < dgvInventory.FirstFreeRow; rows++)
                {
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[rows].Cells["dgvTaxPerc"].Value?.ToString()) == taxPercentage)
                    {
                        totalTaxable += Convert.ToDecimal("0" + dgvInventory.Rows[rows].Cells["dgvNet"].Value?.ToString());
                    }
                }
            }
            catch (System.Exception ex)
            {

            }

            return totalTaxable;
        }




        /// <summary>
        /// Returns the highest tax percentage among the filled rows, or 0 when there are none.
        /// </summary>
        public decimal GetMaxTaxPercInItemList()
        {
            decimal MaxTaxPerc = 0;
            try
            {
for (int rows = 0; rows < dgvInventory.FirstFreeRow; rows++)
                {
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[rows].Cells["dgvTaxPerc"].Value?.ToString()) > MaxTaxPerc)
                    {
                        MaxTaxPerc = Convert.ToDecimal("0" + dgvInventory.Rows[rows].Cells["dgvTaxPerc"].Value?.ToString());
                    }
                }
            }
            catch(Exception ex)
            {

            }
            return MaxTaxPerc;
        }

        /// <summary>
        /// Builds the bill totals from the grid's summary row and the bill-level boxes. It relies
        /// on CalculateAutoSummary having been run first. It writes net amount, tax, grand total
        /// and round-off, then refreshes the cash fields and the pole display.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                double totalNet = 0;
                double lastTotalNet = General.Val(dgvInventory.GetSummaryValue("dgvAmount"));
                double INVANDARTICLE = General.Val(dgvInventory.GetSummaryValue("dgvManualAssessableValueAmt"));
                totalNet = General.Val(dgvInventory.GetSummaryValue("dgvNet"));
                // Normally the net shown is the summed row amount, which is before item discounts.
                // Only when both KSA e-invoice settings are on and the sums disagree does it
                // switch to net plus manual assessable value, rounded.
                if (totalNet + INVANDARTICLE != lastTotalNet)
                {
                    if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.ApplyKSAEInvoiceValidationRules)
                    {
                        lastTotalNet = Math.Round((totalNet + INVANDARTICLE), ZenbeVia.Settings.MainSettings.decimalPoints);
                    }
                }

                // Unless the bill-discount tax branch below runs, the tax shown is the summed row
                // tax amounts.
                double vatAmount = General.Val(dgvInventory.GetSummaryValue("dgvTaxAmt")), subTotal;
                double billdisc = General.Val(txtBillDiscount.Text);
                double srAmount = General.Val(txtSRAmount.Text);
                double additionalAmount = General.Val(txtAdditionalAmount.Text);
                double GrandTotal;
                double RoundedValue;
                decimal TotalTaxonDisc;
                TotalTaxonDisc = General.ValDecimal(txtTaxOnDisc.Text);
                bool IsDiscount = true;
                // For a saved transaction opened without editing whose stored tax on discount is
                // zero, the figures are not recomputed.
                if(InvTransMasterID > 0 && !isEdit && General.ValDecimal(txtTaxOnDisc.Text)== 0)
                {
                    IsDiscount = false;
                }
                if ((ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount) && IsDiscount)
                {
                    decimal MaxTax = 0;
                    decimal TotalTaxable = 0;
                    decimal BillDisc = 0;
                    decimal ItemTotalDiscount = 0;

                    ItemTotalDiscount = General.ValDecimal(dgvInventory.GetSummaryValue("dgvDisc"));
                    BillDisc = General.ValDecimal(txtBillDiscount.Text);
                    
                    MaxTax = GetMaxTaxPercInItemList();
                    TotalTaxable = GetTotalTaxable(MaxTax);
                    // When the taxable net at the highest rate covers the bill discount, the
                    // discount comes off that base and its tax is worked out. For example, a
                    // taxable 1000 at 15% with a discount of 100 leaves 900, giving tax on
                    // discount of 15 and VAT of 135.
                    if (TotalTaxable >= BillDisc)
                    {
                        TotalTaxable = TotalTaxable - BillDisc;
                        TotalTaxonDisc = BillDisc * MaxTax / 100;
                        TotalTaxonDisc = Math.Round(TotalTaxonDisc, 3, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        // A bill discount that exceeds the summed item discounts, with both
                        // positive, is refused. A message is shown, the discount box is reset to
                        // 0, and VAT becomes 0.
                        if (BillDisc > ItemTotalDiscount && BillDisc > 0 && ItemTotalDiscount > 0)
                        {
                            General.ShowMessageBox("Please use bill wise discount upto maximum " + ItemTotalDiscount.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            BillDisc = 0;
                            txtBillDiscount.Text = "0";
                            TotalTaxable = 0;
                        }
                        else{
                            TotalTaxable = 0;
                            TotalTaxonDisc = 0;
                        }
                        
                    }

                    // In this branch VAT is computed only on rows at the highest rate. It is
                    // rounded to 3 places away from zero, then to the configured decimals.
                    vatAmount = (double)Math.Round(((TotalTaxable * MaxTax) / 100), 3, MidpointRounding.AwayFromZero);
                    vatAmount = Math.Round(vatAmount, ZenbeVia.Settings.MainSettings.decimalPoints);
                    txtTaxOnDisc.Text = TotalTaxonDisc.ToString(General.GetNumericFormat());
                }
                // The discount is read again because the branch above may have reset the box to 0.
                billdisc = General.Val(txtBillDiscount.Text);
                additionalAmount = General.Val(txtAdditionalAmount.Text);

                lblTotTax.Text = vatAmount.ToString(General.GetNumericFormat());
                txtNetAmount.Text = lastTotalNet.ToString(General.GetNumericFormat());
                // For example, a net of 1000 plus 20 additional, less a bill discount of 100 and a
                // sales return of 50, gives 870 before rounding.
                subTotal = lastTotalNet + additionalAmount - billdisc - srAmount;
                RoundedValue = ZenbeVia.General.RoundAmount(subTotal);
                GrandTotal = RoundedValue;
                lblGrandTotal.Text = GrandTotal.ToString(General.GetNumericFormat());
                // The round-off is the rounded total minus the raw subtotal, so it is positive
                // when the amount was rounded up.
                txtRoundAmt.Text = (RoundedValue - subTotal).ToString(General.GetNumericFormat());
                // Calls the cash-received text handler directly with null arguments, so fields
                // that depend on the new grand total are updated.
                txtCashRcvd_TextChanged(null, null);
                // The customer pole display is skipped while the form is loading.
                if (!IsLoading)
                {
                    ZenbeVia.General.ShowPoleDisplay("Total : " + lblGrandTotal.Text, "");
                }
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

        private void txtAmount_TextChanged(object sender, EventArgs e) { }

        /// <summary>
        /// Reads the expiry-date cell as a number and opens the product serials form for the
        /// current row. The grid is passed by reference, together with the voucher type and master
        /// ID.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int Exp = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells["dgvExpDate"].FormattedValue.ToString()));
            new JalroNia.Inventory.Masters.frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["dgvProductID"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["dgvProduct"].FormattedValue.ToString(), Exp, VOUCHERTYPE, InvTransMasterID);
        }

        /// <summary>
        /// Dispatches clicks on the action columns. Delete removes the clicked row, and the serial
        /// column opens the serials form for the current row.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvDelete")
                {
                    DeleteRow(e.RowIndex);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvSerial")
                {
                    ShowProductSerialForm();
                }
            }

            // This check sits outside the column-index guard, so it tests the column index itself.
            // Clicking on a row header gives a column index of -1.
            if (e.ColumnIndex > -1 && dgvInventory.Columns[e.ColumnIndex].Name == "dgvMemo")
            {
                String MemoText = dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells["dgvMemo"].FormattedValue.ToString();
                // The shared memo text is cleared before the editor opens. Whatever the editor
                // leaves in it after the dialog closes is written into the memo cell, even if that
                // is empty.
                ZenbeVia.General.MEMO_TEXT = "";
                ZenbeVia.Windows.Forms.frmMemoEditor mmEditor = new ZenbeVia.Windows.Forms.frmMemoEditor(MemoText);
                mmEditor.ShowDialog();
                dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells["dgvMemo"].Value = ZenbeVia.General.MEMO_TEXT;
            }
        }

        /// <summary>
        /// Removes a row and appends a blank one, so the grid keeps its row count. It then
        /// renumbers the row headers from the deleted position down to the first row without a
        /// product code. For example, after deleting index 2, the row that moves up into index 2
        /// gets header 3. Any exception is swallowed.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);

                dgvInventory.Rows.Add();
                for (int CurrentRow = Row; CurrentRow < dgvInventory.Rows.Count; CurrentRow++)
                {
                    if (dgvInventory.Rows[CurrentRow].Cells["dgvProductCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    else
                    {
                        dgvInventory.Rows[CurrentRow].HeaderCell.Value = (CurrentRow + 1).ToString();
                    }
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];

                //Calculation
                dgvInventory.ShowAutoSummary = true;
                // Here the summary stays visible while CalculateTotal reads it, and it is hidden
                // only afterwards.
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
        /// Leaving the prefix box fetches the next voucher number, so the number follows the prefix
        /// that was entered.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }
    }
}
