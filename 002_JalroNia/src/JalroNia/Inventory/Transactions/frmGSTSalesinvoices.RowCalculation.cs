/*
 * Computes the amounts of one row of the GST sales invoice grid and rolls all rows up into the
 * invoice totals. CalculateRowAmount reads the quantity, rate, discount and tax-rate cells of a
 * row and works out the gross, discounted, tax and net amounts. It writes them back to the row and
 * then refreshes the grid summary and calls CalculateTotal. CalculateTotal combines that summary
 * with the bill-level discount and adjustment boxes to set the grand total, round-off and cash
 * received. Grid clicks lead to row deletion, rate conversion and the product dialogs, and some of
 * these recompute the row. A privilege card holder's details can also be loaded into the party
 * fields.
 */
using CydaVo.Masters;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using ZenbeVia;

    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Passing -1, the default, works on the grid's current row. Any exception ends the method
        /// silently, and cells already written keep their new values.
        /// </summary>
        public void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1)
                    Current_Row = dgvInventory.CurrentRow.Index;
                // A row whose quantity cell is null or holds the empty string is left unchanged
                // and the totals are not refreshed.
                if (dgvInventory.Rows[Current_Row].Cells[dgvInventory.LCaption_Qty].Value == null || dgvInventory.Rows[Current_Row].Cells[dgvInventory.LCaption_Qty].Value == (object)"")
                {
                    return;
                }
                double Quantity, DiscountRate = 0, DiscountAmount = 0;
                double Rate = 0;
                DiscountAmount = General.Val(dgvInventory.Rows[Current_Row].Cells["DiscountAmount"].FormattedValue.ToString());
                DiscountRate = General.Val(dgvInventory.Rows[Current_Row].Cells["DiscountRate"].Value.ToString());
                Quantity = General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInventory.LCaption_Qty].FormattedValue.ToString());

                double BalanceQty = General.Val(dgvInventory.Rows[Current_Row].Cells["BalanceQty"].FormattedValue.ToString());

                double IGSTRate = General.Val(dgvInventory.Rows[Current_Row].Cells["IGSTRate"].FormattedValue.ToString());

                double CGSTRate = General.Val(dgvInventory.Rows[Current_Row].Cells["CGSTRate"].FormattedValue.ToString());

                double SGSTRate = General.Val(dgvInventory.Rows[Current_Row].Cells["SGSTRate"].FormattedValue.ToString());

                double CessRate = General.Val(dgvInventory.Rows[Current_Row].Cells["CessRate"].FormattedValue.ToString());
                // The value of the CessAmount cell is used as a percentage below, the same way as
                // the rate cells. It is applied to the taxable value, and the cell itself is later
                // overwritten with the amount from CessRate.
                double CessAmount = General.Val(dgvInventory.Rows[Current_Row].Cells["CessAmount"].FormattedValue.ToString());

                double CommCessRate = General.Val(dgvInventory.Rows[Current_Row].Cells["CessCommRate"].FormattedValue.ToString());

                double INCLRate = General.Val(dgvInventory.Rows[Current_Row].Cells["IgstInclGst"].FormattedValue.ToString());

                // Runs only when the user is editing the tax-inclusive rate column. It turns that
                // rate back into a pre-tax unit rate for ShowRate.
                if (INCLRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "IgstInclGst")
                {
                    // F1 is 1 plus the combined tax percentages, so dividing by it strips the tax.
                    // For example, 18% IGST alone gives 1.18.
                    double F1 = (IGSTRate + CGSTRate + SGSTRate + CessRate + CommCessRate + CessAmount) / 100 + 1;
                    double SC = 1;
                    // SC is the quantity. A zero quantity becomes 1 so that the division below
                    // cannot fail. The line total is rounded to 3 decimals before it is divided
                    // back to a unit rate.
                    SC = (float)Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells[dgvInventory.LCaption_Qty].Value);
                    if (SC == 0) SC = 1;
                    // Example: inclusive rate 118, quantity 2 and IGST 18%. This gives Round(236 /
                    // 1.18, 3) = 200, and Rate becomes 200 / 2 = 100.
                    Rate = General.Round((INCLRate * SC) / F1, 3);
                    Rate = Rate / SC;
                    dgvInventory.Rows[Current_Row].Cells["ShowRate"].Value = Rate.ToString();
                }

                // Outside the inclusive-rate column, or when the computed rate is 0, the rate
                // typed in ShowRate is used.
                if (Rate == 0)
                {
                    Rate = General.Val(dgvInventory.Rows[Current_Row].Cells["ShowRate"].FormattedValue.ToString());
                }


                double GrossAmount = General.Round(Quantity * Rate, 5);

                // The discount percentage drives the amount, unless the user is typing in the
                // DiscountAmount column. ReverseDiscountClicked forces the percentage to win even
                // then. Example: 10% of a 200 gross gives 20.
                if (DiscountRate > 0 && (ReverseDiscountClicked || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "DiscountAmount"))
                {
                    if ((DiscountRate * GrossAmount) / 100 != DiscountAmount)
                    {
                        DiscountAmount = General.Round((DiscountRate * GrossAmount) / 100, 5);
                    }
                }
                // Typing a discount amount works the other way and derives the percentage from it.
                // For example, 15 on a gross of 200 gives 7.5.
                if (Rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "DiscountAmount")
                {
                    DiscountRate = General.Round((100 * DiscountAmount) / GrossAmount, 5);
                }

                double OrgRate = 0;

                // OrgRate is the gap between the gross from the rounded pre-tax rate and the exact
                // tax-stripped value of the inclusive rate.
                OrgRate = GrossAmount - Quantity * (INCLRate / (1 + (IGSTRate + CGSTRate + SGSTRate + CessRate + CommCessRate + CessAmount) / 100));

                if (INCLRate > 0 && (IGSTRate + CGSTRate + SGSTRate + CessRate + CommCessRate + CessAmount) > 0 && DiscountAmount == 0 && chkShowRateBeforeTax.Checked && Math.Abs(OrgRate) < 0.5)
                {
                    GrossAmount = General.Round(Quantity * (INCLRate / (1 + (IGSTRate + CGSTRate + SGSTRate + CessRate + CommCessRate + CessAmount) / 100)), 5);
                }

                // SplAmount is the taxable value after discount. Every tax below is computed on
                // it.
                double SplAmount = General.Round(GrossAmount - DiscountAmount, 5);

                dgvInventory.Rows[Current_Row].Cells["SplAmount"].Value = SplAmount.ToString(General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["DiscountRate"].Value = DiscountRate.ToString("0.00");
                dgvInventory.Rows[Current_Row].Cells["DiscountAmount"].Value = DiscountAmount.ToString(General.GetNumericFormat());
                // The reverse-discount flag is cleared here, so it affects only this one
                // calculation.
                ReverseDiscountClicked = false;

                // Each tax amount is the taxable value times its percentage, rounded to 4
                // decimals. For example, 9% CGST on 200 gives 18.0000.
                double IGSTAmt = General.Round((SplAmount * IGSTRate) / 100, 4);
                double CGSTAmt = General.Round((SplAmount * CGSTRate) / 100, 4);
                double SGSTAmt = General.Round((SplAmount * SGSTRate) / 100, 4);
                double CessAmt = General.Round((SplAmount * CessRate) / 100, 4);
                double CommCessAmt = General.Round((SplAmount * CommCessRate) / 100, 4);
                double CessOnOrgAmount = General.Round((SplAmount * CessAmount) / 100, 4);
                dgvInventory.Rows[Current_Row].Cells["IGSTAmount"].Value = IGSTAmt.ToString("0.0000");
                dgvInventory.Rows[Current_Row].Cells["CGSTAmount"].Value = CGSTAmt.ToString("0.0000");
                dgvInventory.Rows[Current_Row].Cells["SGSTAmount"].Value = SGSTAmt.ToString("0.0000");
                dgvInventory.Rows[Current_Row].Cells["CessAmount"].Value = CessAmt.ToString("0.0000");
                dgvInventory.Rows[Current_Row].Cells["CessCommAmount"].Value = CommCessAmt.ToString("0.0000");
                dgvInventory.Rows[Current_Row].Cells["OriginalCessAmount"].Value = CessOnOrgAmount.ToString("0.0000");

                // The net amount is the taxable value plus every tax amount, rounded to the
                // decimal places set in MainSettings.
                double NetAmount = SplAmount + IGSTAmt + CGSTAmt + SGSTAmt + CessAmt + CommCessAmt + CessOnOrgAmount;
                NetAmount = General.Round(NetAmount, ZenbeVia.Settings.MainSettings.decimalPoints);

                dgvInventory.Rows[Current_Row].Cells["GrossAmount"].Value = GrossAmount.ToString(General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["NetAmount"].Value = NetAmount.ToString(General.GetNumericFormat());
                // GrossRate is the taxable value per unit. A zero quantity shows "0" so that
                // nothing is divided by zero.
                if(Quantity != 0)
                    dgvInventory.Rows[Current_Row].Cells["GrossRate"].Value = (SplAmount/Quantity).ToString(General.GetNumericFormat());
                else
                    dgvInventory.Rows[Current_Row].Cells["GrossRate"].Value = "0";

                double RateBTax = 0;
                // RateBTax is the taxable value minus quantity times the Rate cell, which is a
                // different cell from ShowRate.
                RateBTax = SplAmount - (Quantity) * General.Val(dgvInventory.Rows[Current_Row].Cells["Rate"].FormattedValue.ToString());
                dgvInventory.Rows[Current_Row].Cells["RateBTax"].Value = RateBTax.ToString(General.GetNumericFormat());

                // The summary and totals are refreshed only when auto calculation is ticked or the
                // current cell is in one of the first 15 rows. Otherwise the footer and totals
                // keep their previous values.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    // ShowAutoSummary is switched on only around CalculateAutoSummary and then off
                    // again. DeleteRow and CaluclationThread follow the same pattern.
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
        /// Refreshes the grid summary and then the totals, with a 100 ms pause between them.
        /// CalculateThreadIsWorking is true from the start until CalculateTotal returns.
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
        /// Builds the invoice totals from the grid and the bill-level boxes. Any exception stops it
        /// silently, leaving the remaining labels and boxes unchanged.
        /// </summary>
        private void CalculateTotal()
        {
            double NetAmount, Discount, TotalAmt, GrandTotal = 0, IGSTTotal, CGSTTotal, SGSTTotal, SRAMount, CessTotal, CessCommTotal, CessOnOrgTotal, AdditionalDiscount, CouponAmt;
            try
            {
                // The net amount comes from the grid summary, so CalculateAutoSummary has to run
                // first. The tax totals are summed straight from their columns.
                NetAmount = General.Val(dgvInventory.GetSummaryValue("NetAmount"));
                SGSTTotal = General.Val(dgvInventory.CalculateColumnSum("SGSTAmount"));
                CGSTTotal = General.Val(dgvInventory.CalculateColumnSum("CGSTAmount"));
                IGSTTotal = General.Val(dgvInventory.CalculateColumnSum("IGSTAmount"));
                CessTotal = General.Val(dgvInventory.CalculateColumnSum("CessAmount"));
                CessOnOrgTotal = General.Val(dgvInventory.CalculateColumnSum("OriginalCessAmount"));
                CessCommTotal = General.Val(dgvInventory.CalculateColumnSum("CessCommAmount"));

                SRAMount = General.Val(txtSRAmount.Text);

                Discount = General.Val(txtBillDiscount.Text);
                CouponAmt = General.Val(lblCouponAmt.Text);
                AdditionalDiscount = General.Val(txtAdditionalAmount.Text);

                lblTotSGST.Text = SGSTTotal.ToString(General.GetNumericFormat());
                lblTotCGST.Text = CGSTTotal.ToString(General.GetNumericFormat());
                lblTotIGST.Text = IGSTTotal.ToString(General.GetNumericFormat());
                lblTotCess.Text = CessTotal.ToString(General.GetNumericFormat());
                lblTotAddCess.Text = CessOnOrgTotal.ToString(General.GetNumericFormat());
                lblTotCCess.Text = CessCommTotal.ToString(General.GetNumericFormat());

                txtNetAmount.Text = NetAmount.ToString(General.GetNumericFormat());
                // The amount before round-off is the net amount plus the additional amount, minus
                // the bill discount and the txtSRAmount value.
                TotalAmt = NetAmount + AdditionalDiscount - Discount - SRAMount;
                // If round-off is enabled and ticked, the total is rounded to 0 decimals. If it is
                // enabled but unticked, the total is kept as it is. If round-off is disabled,
                // General.POSRoundAmount decides.
                if (chkRoundOff.Enabled && chkRoundOff.Checked)
                {
                    GrandTotal = General.Round(TotalAmt, 0);
                }
                else if (chkRoundOff.Enabled && !chkRoundOff.Checked)
                {
                    GrandTotal = TotalAmt;
                }
                else
                {
                    GrandTotal = General.POSRoundAmount(TotalAmt);
                }
                lblGrandTotal.Text = GrandTotal.ToString(General.GetNumericFormat());
                // The round amount is the grand total minus the unrounded total. For example, 1235
                // − 1234.56 = 0.44.
                txtRoundAmt.Text = (GrandTotal - TotalAmt).ToString(General.GetNumericFormat());

                if (chkSetDefaultCashRcvd.Checked && chkCashRcvd.Checked)
                {
                    // The default cash received is computed from the unrounded total less the
                    // coupon amount, not from the grand total.
                    txtCashRcvd.Text = General.POSRoundAmount(TotalAmt - CouponAmt).ToString();
                }
                // The handler is called directly with null arguments, so it runs even when the
                // cash text was not set or did not change.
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

        void ShowProductSerialForm()
        {
            // The batch flag cell is parsed as a number and then turned into an int for the
            // serials form.
            int IsBatchRequired = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells["colIsBatchRequired"].FormattedValue.ToString()));

            // The grid is passed by reference together with the current row's HSN code,
            // description, batch flag, voucher type and InvTransMasterID.
            JalroNia.Inventory.Masters.frmProductSerials frm = new JalroNia.Inventory.Masters.frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["colHSNSACCode"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["colDescription"].FormattedValue.ToString(), IsBatchRequired, VOUCHERTYPE, InvTransMasterID);
        }

        /// <summary>
        /// Handles clicks on button-like cells by the column's name. Apart from deletion, which
        /// uses e.RowIndex, the actions read the grid's current row.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1)
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "Delete")
                    {
                        DeleteRow(e.RowIndex);
                    }
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "colBatchSelection")
                {
                    ShowProductSerialForm();
                }
                else if (dgvInventory.Columns[e.ColumnIndex].Name == "colPicture")
                {
                    JalroNia.General.frmProductImageView frmImgView = new JalroNia.General.frmProductImageView(dgvInventory.CurrentRow.Cells["colProductID"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["colProductName"].FormattedValue.ToString());
                    frmImgView.ShowDialog();
                }
                else if (dgvInventory.Columns[e.ColumnIndex].Name == "ShowRate")
                {
                    // Clicking ShowRate recomputes the unit rate from the row's gross amount.
                    ChangeGrossToUnitRate();
                }
                else if (dgvInventory.Columns[e.ColumnIndex].Name == "SelectFlavor")
                {
                    // A row with no product ID gets no flavor dialog.
                    if (dgvInventory.CurrentRow.Cells["colProductID"].FormattedValue.ToString() != "")
                    {
                        String Unit = dgvInventory.CurrentRow.Cells["colUnit"].FormattedValue.ToString();
                        JalroNia.Inventory.Masters.frmSelectFlavor frmFlavor = new JalroNia.Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["colProductID"].FormattedValue), Unit, true);
                        // The flavor dialog opens only when it has flavor rows to offer. frmObj
                        // gives it a way back to this form.
                        if (frmFlavor.dgvPSFlavor.Rows.Count > 0)
                        {
                            frmFlavor.frmObj = this;
                            frmFlavor.ShowDialog();
                        }

                    }
                }
                else if (dgvInventory.Columns[e.ColumnIndex].Name == "SelectCombo")
                {
                    if (dgvInventory.CurrentRow.Cells["colProductID"].FormattedValue.ToString() != "")
                    {
                        Int64 NoofQty = Convert.ToInt64(dgvInventory.CurrentRow.Cells["colProductID"].FormattedValue);

                        // The product ID is sent with the branch to the stored procedure, which
                        // returns a count. The combo dialog opens only for a positive count.
                        object[,] param = { { "@ProductID", NoofQty }, { "@BranchID", ZenbeVia.General.BRANCHID } };
                        int ComboCount = Convert.ToInt32(DB.ExecuteScalar_SP("Sp_PSComboProductMaster_GetONOFF", param));
                        if (ComboCount > 0)
                        {
                            frmFlavourSelection frm = new frmFlavourSelection(dgvInventory.CurrentRow.Cells["colUnit"].FormattedValue.ToString(), txtData, dgvInventory, Convert.ToInt32(dgvInventory.CurrentRow.Cells["colProductID"].FormattedValue));
                            frm.ShowDialog();
                            // After the combo dialog closes, the current row is recomputed, and
                            // with it possibly the totals.
                            CalculateRowAmount();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sets ShowRate to the row's gross amount divided by its quantity and recomputes the row
        /// if the value changed. Here Rate holds the quantity cell and SplAmount holds the gross.
        /// </summary>
        private void ChangeGrossToUnitRate()
        {
            double SplAmount = 0, ShowRate = 0, Rate = 0;

            ShowRate = General.Val(dgvInventory.CurrentRow.Cells["ShowRate"].FormattedValue.ToString());
            SplAmount = General.Val(dgvInventory.CurrentRow.Cells["GrossAmount"].FormattedValue.ToString());
            Rate = General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.LCaption_Qty].FormattedValue.ToString());
            // Rows with no positive gross amount are left alone.
            if (SplAmount > 0)
            {
                if ((SplAmount / Rate) != ShowRate)
                {
                    // Example: a gross of 250 and a quantity of 4 store "62.50". The recalculation
                    // then reads this rounded value.
                    ShowRate = (SplAmount / Rate);
                    dgvInventory.CurrentRow.Cells["ShowRate"].Value = ShowRate.ToString("0.00");
                    CalculateRowAmount();
                }
            }

        }

        /// <summary>
        /// Removes a grid row, asking first when the confirmation box is ticked. Answering No
        /// leaves everything unchanged.
        /// </summary>
        private void DeleteRow(int Row)
        {
            if (chkAskConfirmationForRemoveitem.Checked)
            {
                if (General.ShowMessageBox("Remove Item", "Are you sure, you want to remove this Item ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                // A blank row is appended after each removal, so the grid keeps the same number of
                // rows.
                dgvInventory.Rows.Add(1);
                // Row headers are renumbered from the removed position onward and stop at the
                // first row with an empty colSNo. For example, after removing index 2, the row
                // that moves into index 2 gets header "3".
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["colSNo"].FormattedValue.ToString() == "")
                        break;
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }

                // Focus returns to the first writable column at the same index, which now holds
                // the next item or a blank row.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();

                // The totals are recalculated while the summary is still switched on, and only
                // then is it switched off.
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

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            // Leaving the prefix box fetches the next voucher number.
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the card and party fields from the card found by PrivilageCardID. Any exception is
        /// ignored and the fields filled so far stay as they are.
        /// </summary>
        private void LoadPrivilageCardHolder()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = new PrivilageCard().LoadPrivilegeCardByID(PrivilageCardID);
                // If no card row is found, nothing is changed.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    double OldBalance = 0;
                    txtCardNo.Text = ds.Tables[0].Rows[0]["CardNumber"].ToString();
                    txtPCardCustomer.Text = ds.Tables[0].Rows[0]["Customer"].ToString();
                    txtPCardAddress.Text = ds.Tables[0].Rows[0]["Address1"].ToString();
                    txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["MobileNumber"].ToString();

                    // The previous balance shown is OldBalance plus ChargesBalance. For example,
                    // 500 + 75 gives 575.
                    OldBalance = General.Val(ds.Tables[0].Rows[0]["OldBalance"].ToString());
                    OldBalance += General.Val(ds.Tables[0].Rows[0]["ChargesBalance"].ToString());
                    txtPrevOldBalance.Text = OldBalance.ToString();

                    // The card holder's name, address and mobile number are copied into the
                    // invoice's party fields.
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    // The card's own PrivilageCardID from this row is stored back into PrivilageCardID.
                    PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                }
            }
            catch (Exception ex)
            {
            }
        }
    }

}
