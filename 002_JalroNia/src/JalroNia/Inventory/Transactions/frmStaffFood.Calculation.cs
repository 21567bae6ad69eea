/*
 * Resets and recalculates a staff-food voucher form built around the product grid dgvInventory. A
 * cell edit goes through CalculateRowAmount, which works out one row's discount, tax, taxable
 * amount, net total and net rate and writes them back into that row's cells. It then briefly turns
 * on the grid's auto-summary so CalculateAutoSummary refreshes the column sums. CalculateTotal
 * reads those sums, optionally recomputes tax on the bill discount, and fills the footer boxes and
 * the rounded grand total. ClearControls, DeleteRow and LoadPrivilageCardHolder reset, shrink or
 * fill the same grid and fields, and all of them rely on this summary-then-total order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using CydaVo;
using CydaVo.Masters;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using CsvHelper;
using CsvHelper.Configuration;
using SpanapiWrapper;
using DevExpress.XtraGrid.Views.Grid;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStaffFood : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the form to a blank new voucher. When LoadNextVrNo is false, GetNextVrNo and
        /// EnableControls are skipped. When ClearMannualInviceNumber is false, the manual invoice
        /// number is kept.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true, bool ClearMannualInviceNumber = true)
        {
            UndoEditMode();
            // Zero means no saved transaction is loaded. CalculateTotal only skips its
            // tax-on-discount recalculation when this is above zero and the form is not in edit
            // mode.
            InvTransMasterID = 0;
            IsSaveClicked = false;
            btnSave.Enabled = false;
            OldQuoteVatPercentage = 0;
            pendingOrdersToolStripMenuItem.Enabled = true;
            Msg = "";
            // CalculateTotal reads this box back as the starting tax-on-discount figure.
            txtTaxOnDisc.Text = "0";
            GuId_Transaction = "";
            pnlProductInfo.Visible = false;
            CreditStopped = false;

            // Later steps set the current cell to row 0, so they index the first grid row after
            // this clear.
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
            txtSRAmount.Text = "";
            PartyAccTransDetailID = 0;

            //Privilege
            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = "";
            txtPCardAddress.Text = "";
            txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0";
            txtAddPrvAmount.Text = "0";
            txtRefNumber.Text = "";
            txtRedeem.Text = "0";
            pnlPrivilage.Visible = false;

            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            // Cast to long because SelectedValue matching uses Equals, and a boxed int never
            // equals a boxed long.
            cbParty.SelectedValue = (long)AccountsSettings.DefaultCashLedgerID;

            // With the hold box ticked, the salesman carries over to the next voucher.
            if (!chkHoldSalesman.Checked)
                cbSalesMan.SelectedIndex = -1;
            dtpRefDate.Value = dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;
            // The grand total label is zeroed here along with the rest and then blanked two lines
            // below.
            txtRoundAmt.Text = txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = lblGrandTotal.Text = "0";
            txtCashRcvd.Text = txtCardAmt.Text = "0";
            lblGrandTotal.Text = "";
            if (LoadNextVrNo)
                GetNextVrNo();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            txtDespatchNo.Text = "";
            dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "";
            dtpPurchase.Value = General.SoftwareDate;
            txtDeliveryNo.Text = "";
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0";
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            // EnableControls only runs together with loading the next voucher number.
            if (LoadNextVrNo)
                EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
            // This runs after Save, Edit, Delete and Print are all disabled, so any button it
            // enables stays enabled.
            SetUserRights();
            // The despatch, order, quotation, purchase, delivery and due-date fields are reset
            // again after EnableControls and SetUserRights have run.
            dtpDespatch.Value = General.SoftwareDate;
            txtDespatchNo.Text = "";
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "";
            dtpPurchase.Value = General.SoftwareDate;
            txtDeliveryNo.Text = "";
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "";
            setwarehouse();
            // Only for this database ID, and only when an employee ID is set, the salesman is
            // forced to that employee (matched as a string) and locked.
            if (General.DBID_VALUE.Trim() == "CYVAVIK1")
            {
                if(General.EMPLOYEEID>0)
                {
                    cbSalesMan.SelectedValue =General.EMPLOYEEID.ToString();
                    cbSalesMan.Enabled = false;
                }
            }

            lblPosted.Visible = false;
            SetNewBillStartingFocus();
            // Auto-summary stays off between calculations; the calculation methods switch it on
            // only while the sums are refreshed.
            dgvInventory.ShowAutoSummary = false;

        }

        /// <summary>
        /// Chooses the warehouse in priority order. First a preset warehouse, which also locks the
        /// combo. Next, when sales counters are allowed, the counter's warehouse, locked only for
        /// one database ID. Otherwise the default inventory warehouse. Example: preset 0, counters
        /// allowed, counter warehouse 3 gives warehouse 3 and the combo stays editable.
        /// </summary>
        private void setwarehouse()
        {
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = (long)General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {

                if (AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = (long)General.COUNTERWISEWAREHOUSEID;
                    if (General.DBID_VALUE.Trim() == "MILADEX")
                    {
                        cbWarehouse.Enabled = false;
                    }

                }
                else
                {
                    cbWarehouse.SelectedValue = (long)InventorySettings.defaultWareHouse;
                }
            }
        }

        /// <summary>
        /// Recomputes one row; the default of -1 means the current row. Any exception is caught and
        /// ignored, so a failure partway leaves the row only partly updated and the totals
        /// unchanged.
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1)
                    Current_Row = dgvInventory.CurrentRow.Index;

                // Check Null
                if (dgvInventory.Rows[Current_Row].Cells["col_Quantity"].Value == null || dgvInventory.Rows[Current_Row].Cells["col_Quantity"].Value == "")
                {
                    return;
                }

                double Quantity = 0;
                double InclusiveRate = 0;
                double Rate = 0;
                double TaxPercentage = 0;
                double DiscountPer = 0;
                double TaxAmount = 0;
                double QtyinRate = 0;
                double InclusiveAmt = 0;
                double InclusiveTaxableRate = 0;
                double DiscountAmt = 0;
                double Amount = 0;

                DiscountAmt = General.Val(dgvInventory.Rows[Current_Row].Cells["col_DiscAmt"].FormattedValue.ToString());
                DiscountPer = General.Val(dgvInventory.Rows[Current_Row].Cells["col_DiscPercentage"].FormattedValue.ToString());
                Quantity = General.Val(dgvInventory.Rows[Current_Row].Cells["col_Quantity"].FormattedValue.ToString());
                TaxPercentage = General.Val(dgvInventory.Rows[Current_Row].Cells["col_TaxPercentage"].FormattedValue.ToString());
                InclusiveRate = General.Val(dgvInventory.Rows[Current_Row].Cells["col_UnitPrice"].FormattedValue.ToString());
                // The col_InclusiveQty value is used below as a tax-inclusive price per unit. It
                // counts only while that column is visible.
                if (dgvInventory.Rows[Current_Row].Cells["col_InclusiveQty"].Visible)
                {
                    QtyinRate = General.Val(dgvInventory.Rows[Current_Row].Cells["col_InclusiveQty"].FormattedValue.ToString());
                }
                else
                {
                    QtyinRate = 0;
                }
                // When the user is editing the inclusive price, the exclusive unit price is worked
                // back from it. The formula is round(incl × factor / (1 + tax/100)) / factor.
                // Example: incl 11.5, tax 15%, factor 12 gives 138 / 1.15 = 120, then 120 / 12 =
                // 10, which is written to col_UnitPrice.
                if (QtyinRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "col_InclusiveQty")
                {
                    double LineAmt = 1 + TaxPercentage / 100;
                    double FactorQty = 1;
                    FactorQty = Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells["col_UnitConversion"].Value);
                    // A zero conversion factor is treated as 1 so the division cannot yield
                    // infinity.
                    if (FactorQty == 0)
                        FactorQty = 1;
                    Rate = General.Round((QtyinRate * FactorQty) / LineAmt, MainSettings.UnitPrice_decimalPoint);
                    Rate = Rate / FactorQty;
                    dgvInventory.Rows[Current_Row].Cells["col_UnitPrice"].Value = Rate.ToString();
                }
                else
                {
                }
                // When the price was not worked back from the inclusive price, the unit price cell
                // supplies the rate.
                if (Rate == 0)
                {
                    Rate = General.Val(dgvInventory.Rows[Current_Row].Cells["col_UnitPrice"].FormattedValue.ToString());
                }
                double DefaultAmount = 0;
                DefaultAmount = General.Round(Quantity * Rate, 5);

                // The percentage drives the discount amount unless the user is typing in the
                // amount column. Example: 10% of 200 gives 20.
                if (DiscountPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "col_DiscAmt")
                {
                    if (DiscountPer * DefaultAmount / 100 != DiscountAmt)
                    {
                        DiscountAmt = General.Round(DiscountPer * DefaultAmount / 100, 5);
                    }
                }

                // While the discount amount column is being edited, the percentage is derived
                // instead. Example: 20 / 200 × 100 = 10.
                if (Rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "col_DiscAmt")
                {
                    DiscountPer = General.Round(100 * DiscountAmt / DefaultAmount, 5);
                }
                else
                {

                }
                double InclusiveAmountCheck = 0;
                // The rounded rate can drift from the exact back-calculated one. If qty × rate is
                // within 0.5 of qty × incl/(1+tax) and there is no discount, the exact figure is
                // used. Example: incl 10, tax 15%, 2 places gives a rate of 8.70. For qty 3 that
                // is 26.10 against 26.08696, so 26.08696 is used.
                InclusiveAmountCheck = DefaultAmount - (Quantity * (QtyinRate / (1 + TaxPercentage / 100)));
                if (QtyinRate > 0 && TaxPercentage > 0 && DiscountAmt == 0 && chkShowRateBeforeTax.Checked && Math.Abs(InclusiveAmountCheck) < 0.5)
                {
                    DefaultAmount = General.Round(Quantity * (QtyinRate / (1 + TaxPercentage / 100)), 5); ;
                }
                // Tax is charged on the amount after the line discount and rounded to 4 places.
                // Example: 200 − 20 = 180 at 15% gives tax 27 and a net total of 207.
                Amount = DefaultAmount - DiscountAmt;
                dgvInventory.Rows[Current_Row].Cells["col_Amount"].Value = General.GetFormattedValue(Amount);
                dgvInventory.Rows[Current_Row].Cells["col_DiscPercentage"].Value = General.GetFormattedValue(DiscountPer);
                dgvInventory.Rows[Current_Row].Cells["col_DiscAmt"].Value = General.GetFormattedValue(DiscountAmt);
                TaxAmount = General.Round(Amount * TaxPercentage / 100, 4);
                dgvInventory.Rows[Current_Row].Cells["col_TaxAmount"].Value = General.GetFormattedValue(TaxAmount);
                InclusiveTaxableRate = Amount + TaxAmount;
                // The same snap applies to the net total so it equals qty × inclusive price.
                // Example continued: 26.08696 + 3.9130 = 29.99996, which is within 0.5 of 3 × 10,
                // so the total becomes 30.00.
                if (QtyinRate > 0 && TaxAmount > 0 && DiscountAmt == 0 && chkShowRateBeforeTax.Checked && Math.Abs((Quantity * QtyinRate) - InclusiveTaxableRate) < 0.5)
                {
                    InclusiveTaxableRate = General.Round(Quantity * QtyinRate, MainSettings.decimalPoints);
                }
                // col_TaxableAmount keeps the pre-discount amount, while col_Amount holds the
                // amount after the discount.
                dgvInventory.Rows[Current_Row].Cells["col_TaxableAmount"].Value = General.GetFormattedValue(DefaultAmount);
                dgvInventory.Rows[Current_Row].Cells["col_NetTotal"].Value = InclusiveTaxableRate.ToString(General.GetNumericFormat());
                // With zero quantity the net rate is shown as 0.00 rather than divided.
                if (Quantity != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells["col_NetRate"].Value = (InclusiveTaxableRate / Quantity).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["col_NetRate"].Value = "0.00";
                }
                // Footer totals refresh here only when auto-calculation is ticked or the current
                // row index is below 15. The summary is switched on just long enough for
                // CalculateTotal to read fresh column sums.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                }


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Refreshes the column sums and the footer totals with a 100 ms pause between them.
        /// CalculateThreadIsWorking is true for the duration.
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
        /// Treats the bill discount as tax-inclusive and returns its tax part at the highest row
        /// tax rate, capped at the summed line tax. Example: discount 115 at 15% gives 115 − 100 =
        /// 15; if the lines' tax sums to 10, it returns 10.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal DiscountVatAmt = 0;

            double DiscAmt = 0;
            decimal DiscountAmt = 0, SalesAmt = 0, TaxPer = 0, TaxIncAmt = 0, LineDiscAmt = 0;

            SalesAmt = General.ValDecimal(dgvInventory.GetSummaryValue("col_TaxAmount"));
            // The leading "0" makes an empty box parse as zero; a zero discount returns 0 before
            // any row is scanned.
            TaxIncAmt = Convert.ToDecimal("0" + txtBillDiscount.Text);
            if (TaxIncAmt <= 0)
                return 0;
            try
            {
                // Only rows before FirstFreeRow are scanned. An exception ends the scan, keeping
                // the highest rate found so far.
                for (int I = 0; I < dgvInventory.FirstFreeRow; I++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[I].Cells["col_TaxPercentage"].Value) > TaxPer)
                    {
                        TaxPer = Convert.ToDecimal(dgvInventory.Rows[I].Cells["col_TaxPercentage"].Value);
                    }
                }
            }
            catch (Exception)
            {
            }
            DiscountVatAmt = TaxIncAmt - (TaxIncAmt / (1 + TaxPer / 100));
            if (DiscountVatAmt > SalesAmt)
            {
                DiscountVatAmt = SalesAmt;
            }
            return DiscountVatAmt;
        }

        /// <summary>
        /// Sums col_Amount over rows whose tax percentage equals taxPercentage. A "0" prefix lets
        /// empty or null cells parse as 0; for example "15" becomes "015", which is 15. An
        /// exception stops the sum at the row that failed.
        /// </summary>
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            decimal Amount = 0;

            try
            {
                for (int I = 0; I < dgvInventory.FirstFreeRow; I++)
                {
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[I].Cells["col_TaxPercentage"].Value?.ToString()) == taxPercentage)
                    {
                        Amount += Convert.ToDecimal("0" + dgvInventory.Rows[I].Cells["col_Amount"].Value?.ToString());

                    }
                }
            }
            catch (Exception)
            {
            }
            return Amount;

        }

        /// <summary>
        /// Returns the highest tax percentage among the filled rows, or 0 when there are none.
        /// </summary>
        public decimal GetMaxTaxPercInItemList()
        {

            decimal taxPercentage = 0;

            try
            {
                for (int I = 0; I < dgvInventory.FirstFreeRow; I++)
                {
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[I].Cells["col_TaxPercentage"].Value?.ToString()) > taxPercentage)
                    {
                        taxPercentage = Convert.ToDecimal("0" + dgvInventory.Rows[I].Cells["col_TaxPercentage"].Value?.ToString());

                    }
                }
            }
            catch (Exception)
            {
            }

            return taxPercentage;
        }
        /// <summary>
        /// Builds the footer from the grid's column sums. If the net-total sum differs from tax
        /// plus amount, the rounded sum of those two is used instead. Exceptions are caught and
        /// ignored.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                double SalesAmount = General.Val(dgvInventory.GetSummaryValue("col_NetTotal"));

                double TaxableAmount, SubTotal;

                double TaxAmount = General.Val(dgvInventory.GetSummaryValue("col_TaxAmount"));
                TaxableAmount = General.Val(dgvInventory.GetSummaryValue("col_Amount"));
                double DiscountAmount = General.Val(txtBillDiscount.Text);
                double AdditionalAmount = General.Val(txtAdditionalAmount.Text);
                double SRAmount = General.Val(txtSRAmount.Text);

                if (SalesAmount != (TaxAmount + TaxableAmount))
                {
                    SalesAmount = Math.Round(TaxAmount + TaxableAmount, MainSettings.decimalPoints);
                }

                decimal TaxOnDisc = General.ValDecimal(txtTaxOnDisc.Text);
                bool CalculateTax = true;

                // A saved voucher viewed outside edit mode with no tax on discount keeps its
                // figures; tax is not recomputed.
                if (InvTransMasterID > 0 && !isEdit && General.ValDecimal(txtTaxOnDisc.Text) == 0)
                {
                    CalculateTax = false;
                }

                // With both KSA e-invoice and bill-discount tax enabled, the discount comes off
                // the amount of rows at the highest rate. Tax is then taken at that rate on what
                // is left, so TaxAmount counts only those rows. Example: 1000 at 15% plus 200 at
                // 5%, discount 100, gives 900 → tax 135 and tax on discount 15.000.
                if (MainSettings.MaintainKSAEInvoice && MainSettings.EnableTaxOnBillDiscount && CalculateTax)
                {
                    decimal maxTax = 0;
                    decimal totAmtInDiscTax = 0;
                    decimal discountedTax = 0;
                    decimal BillAmount = 0;
                    decimal BillDiscount = 0;

                    BillAmount = General.ValDecimal(dgvInventory.GetSummaryValue("col_Amount"));
                    BillDiscount = General.ValDecimal(txtBillDiscount.Text);
                    maxTax = GetMaxTaxPercInItemList();
                    totAmtInDiscTax = GetTotalTaxable(maxTax);

                    if (totAmtInDiscTax >= BillDiscount)
                    {
                        totAmtInDiscTax = totAmtInDiscTax - BillDiscount;
                        TaxOnDisc = BillDiscount * maxTax / 100;
                        TaxOnDisc = Math.Round(TaxOnDisc, 3, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        // Bill discount can not be greater than Net Total Column
                        if (BillDiscount > BillAmount && BillDiscount > decimal.Zero && BillAmount > decimal.Zero)
                        {
                            General.ShowMessageBox("Bill Discount has Become Greater than " + BillAmount.ToString());
                            BillDiscount = decimal.Zero;
                            txtBillDiscount.Text = "0.00000";
                            TaxOnDisc = 0;
                        }
                        else
                        {
                            totAmtInDiscTax = 0;
                            TaxOnDisc = 0;
                        }

                    }
                    TaxAmount = (double)Math.Round(totAmtInDiscTax * maxTax / 100, 3, MidpointRounding.AwayFromZero);
                    TaxAmount = Math.Round(TaxAmount, MainSettings.decimalPoints);
                    txtTaxOnDisc.Text = TaxOnDisc.ToString(General.GetNumericFormat());
                }
                // Read again because the discount box may have just been reset to zero.
                DiscountAmount = General.Val(txtBillDiscount.Text);
                AdditionalAmount = General.Val(txtAdditionalAmount.Text);
                lblTotTax.Text = TaxAmount.ToString(General.GetNumericFormat());

                txtNetAmount.Text = SalesAmount.ToString(General.GetNumericFormat());
                // Subtotal is net sales plus additional amount minus bill discount and sales
                // return. The rounding difference goes to txtRoundAmt. Example: 1150 + 0 − 100 − 0
                // = 1050.
                SubTotal = SalesAmount + AdditionalAmount - DiscountAmount - SRAmount;
                double GrandTotal = General.RoundAmount(SubTotal);
                lblGrandTotal.Text = GrandTotal.ToString(General.GetNumericFormat());
                txtRoundAmt.Text = (GrandTotal - SubTotal).ToString(General.GetNumericFormat());

                // Called directly with null sender and arguments so the cash-received figures
                // follow the new grand total.
                txtCashRcvd_TextChanged(null, null);
                // The pole display is skipped while the form is loading.
                if (!IsLoading)
                    General.ShowPoleDisplay("TOTL:" + lblGrandTotal.Text, "");
            }
            catch (Exception)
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
        /// Quantity is converted to an int with Convert.ToInt32, which rounds halves to even. The
        /// product ID, batch, voucher type and transaction ID are passed along with the grid by
        /// reference.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int Qty = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells["col_Quantity"].FormattedValue.ToString()));
            new JalroNia.Inventory.Masters.frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["col_Product_ID"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["col_BatchNo"].FormattedValue.ToString(), Qty, VOUCHERTYPE, InvTransMasterID);
        }

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of -1 is the row header, which has no named column to check.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "col_DeleteRow")
                {
                    DeleteRow(e.RowIndex);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Col_SerialInfo")
                {
                    ShowProductSerialForm();
                }
            }
        }

        /// <summary>
        /// Removes the row and appends one blank row so the grid keeps its row count. Row headers
        /// are renumbered from the deleted position until the first row with an empty product.
        /// Example: deleting the third of five filled rows makes the old rows four and five read 3
        /// and 4. Exceptions are caught and ignored.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {

                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int I = Row; I < dgvInventory.Rows.Count; I++)
                {
                    if (dgvInventory.Rows[I].Cells["col_Product"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[I].HeaderCell.Value = (I + 1).ToString();
                }
                // Focus goes to the first writable cell at the same index, which now holds the
                // following row.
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
            // Changing the prefix can change the next number, so it is fetched again when the box
            // loses focus.
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Fills the card and party fields from the first row returned for PrivilageCardID. The
        /// previous balance is AditionBalance plus Balance; for example, 50 + 25 shows 75. No rows
        /// leaves every field unchanged, and exceptions are caught and ignored.
        /// </summary>
        private void LoadPrivilageCardHolder()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = new PrivilageCard().LoadPrivilegeCardByID(PrivilageCardID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    double PrvBal = 0;
                    txtCardNo.Text = ds.Tables[0].Rows[0]["PrivilegeCardNo"].ToString();
                    txtPCardCustomer.Text = ds.Tables[0].Rows[0]["CardHolderName"].ToString();
                    txtPCardAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                    txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["MobileNumber"].ToString();
                    PrvBal = General.Val(ds.Tables[0].Rows[0]["AditionBalance"].ToString());
                    PrvBal = PrvBal + General.Val(ds.Tables[0].Rows[0]["Balance"].ToString());
                    txtPrevOldBalance.Text = PrvBal.ToString();
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    // The card ID is taken back from the returned row.
                    PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0]["PrivilegeCardId"].ToString());
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
