/*
 * Prices purchase-order grid rows, totals the order and loads a saved order into the form.
 * CalculateRowAmount derives discount, VAT, rate, gross, total and margin for the current row,
 * refreshes the grid's column summaries and then calls CalculateTotal. CalculateTotal reads those
 * summaries, optionally takes the VAT share of the bill discount out through GetDiscountVatAmount,
 * and fills the net, tax, round-off and grand-total controls. DeleteRow and CreateBatch change
 * grid rows and write back into cells. LoadInvTransMaster resets the form, fetches a master record
 * and fills the header controls and buttons before loading the detail rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia ;
using ZenleTo ;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrders : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Saves a new batch for each grid row that has a product but no batch name, then writes
        /// the batch's barcode and id back into that row. The scan stops at the first row with an
        /// empty product name, so rows after a blank row are never reached. The last grid row is
        /// left out of the loop.
        /// </summary>
        void CreateBatch()
        {
            try
            {
                for (int Index = 0; Index < dgvInventory.Rows.Count-1; Index++)
                {
                    if (dgvInventory.Rows[Index].Cells["ProductName"].FormattedValue.ToString() == "")
                        break;
                    if (dgvInventory.Rows[Index].Cells["ProductBatchName"].FormattedValue.ToString() == "")
                    {
                        // Both the purchase and the sales price come from the row's Price cell.
                        // The manufacturing date is set ten years back and the expiry fifteen
                        // years ahead of today.
                        IxdeNex.Masters.Products ProductBatch = new IxdeNex.Masters.Products();
                        ProductBatch.ProductID = Convert.ToInt64(dgvInventory.Rows[Index].Cells["ProductID"].Value);
                        ProductBatch.StdPurchasePrice = General.Val(dgvInventory.Rows[Index].Cells["Price"].FormattedValue);
                        ProductBatch.StdSalesPrice = General.Val(dgvInventory.Rows[Index].Cells["Price"].FormattedValue);
                        ProductBatch.BrandID = Convert.ToInt64(dgvInventory.Rows[Index].Cells["BrandID"].Value);
                        ProductBatch.MfgDate = DateTime.Today.AddYears(-10);
                        ProductBatch.ExpiryDate = DateTime.Today.AddYears(15);
                        ProductBatch.OpeningDate = DateTime.Today;
                        ProductBatch.WarrantyPeriod = "";
                        ProductBatch.PartNumber = "";
                        ProductBatch.Specification = dgvInventory.Rows[Index].Cells["Description"].FormattedValue.ToString();
                        // Cells are written back only when SaveBatch returns a positive value. On
                        // any other result the batch name stays empty, and a later call tries that
                        // row again.
                        if (ProductBatch.SaveBatch() > 0)
                        {
                            dgvInventory.ShowAutoSummary = false;
                            dgvInventory.Rows[Index].Cells["BarCode"].Value = ProductBatch.AutoBarcode.ToString();
                            dgvInventory.Rows[Index].Cells["ProductBatchID"].Value = ProductBatch.ProductBatchID.ToString();
                            // A non-empty batch name makes later calls skip this row.
                            dgvInventory.Rows[Index].Cells["ProductBatchName"].Value = "PN";
                            dgvInventory.ShowAutoSummary = true;
                        }
                    }
                }
            }
            catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// Reprices the current row from its unit price, quantity, discount and VAT cells. Which
        /// discount value wins depends on the column being edited. Rows without a batch id are left
        /// alone.
        /// </summary>
        void CalculateRowAmount()
        {
            try
            {
                if (dgvInventory.CurrentRow.Cells["ProductBatchID"].Value == null || dgvInventory.CurrentRow.Cells["ProductBatchID"].Value == (object)"")
                    return;

                double LineTotal, qty, Discount, DiscountPercentage, damount, NetAmount, TaxAmount, TaxPercentage, GrossAmount,rate;
                damount = 0;
                LineTotal = General.Val(dgvInventory.CurrentRow.Cells["UnitPrice"].FormattedValue.ToString());
                qty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString());
                // Gross is unit price times quantity, rounded to 5 places, for example 50 × 4 =
                // 200.
                GrossAmount = General.Round(LineTotal *qty,5);
                Discount = General.Val(dgvInventory.CurrentRow.Cells["Discount"].FormattedValue.ToString());
                DiscountPercentage = General.Val(dgvInventory.CurrentRow.Cells["DiscPerc"].FormattedValue.ToString());
                // When a percentage is set and the edited column is not DiscPerc, the discount
                // amount is rebuilt from the percentage. For example, 5% of 200 gives 10.
                if (DiscountPercentage>0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name !="DiscPerc")
                {
                    if ((DiscountPercentage  * GrossAmount) / 100 != Discount)
                    {
                        Discount = General.Round(DiscountPercentage * GrossAmount / 100,5);
                    }
                }

                if (LineTotal > 0)
                {
                    // Editing the Discount column works the other way and derives the percentage
                    // from the amount. For example, 10 on a gross of 200 gives 5.
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Discount")
                    {
                        DiscountPercentage = General.Round((100 * Discount) / GrossAmount,5);
                    }
                }

                NetAmount = GrossAmount - Discount;
                dgvInventory.CurrentRow.Cells["NetValue"].Value = General.GetFormattedValue(NetAmount);
                dgvInventory.CurrentRow.Cells["DiscPerc"].Value = General.GetFormattedValue(DiscountPercentage);
                dgvInventory.CurrentRow.Cells["Discount"].Value = General.GetFormattedValue(Discount);
                TaxPercentage = General.Val(dgvInventory.CurrentRow.Cells["VatPerc"].FormattedValue.ToString());
                // VAT applies to the net after discount, rounded to 4 places. For example, net 190
                // at 15% gives 28.5.
                TaxAmount =General.Round((NetAmount * TaxPercentage) / 100,4);
                // Rate is a per-unit figure with both percentages applied to the undiscounted unit
                // price. For example, 50 − 2.5 (5%) + 7.5 (15%) = 55.
                rate= General.Round(LineTotal - (LineTotal *DiscountPercentage /100) + (LineTotal * TaxPercentage /100));
                dgvInventory.CurrentRow.Cells["Rate"].Value =General.GetFormattedValue(rate);

                dgvInventory.CurrentRow.Cells["VatAmount"].Value = General.GetFormattedValue(TaxAmount);
                // The line total shown is net plus tax. The Gross cell, by contrast, holds the
                // gross before discount.
                damount = General.Round(NetAmount + TaxAmount);
                dgvInventory.CurrentRow.Cells["Gross"].Value = General.GetFormattedValue(GrossAmount) ;
                dgvInventory.CurrentRow.Cells["Total"].Value =General.GetFormattedValue( damount);
                CalculateMarginPerRow();
                double pamount = General.Val(dgvInventory.CurrentRow.Cells["PreferredAmount"].FormattedValue.ToString());
                if (pamount > 0)
                {
                    // Margin is quantity times the gap between the preferred amount and the rate.
                    // For example, 4 × (60 − 55) = 20. With no preferred amount the margin is 0.
                    dgvInventory.CurrentRow.Cells["Margin"].Value = (qty * (pamount-rate)).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["Margin"].Value = (0.0).ToString();
                }
                // Summaries are switched on just long enough to recompute the column totals.
                // CalculateTotal reads those totals, so it has to run after this.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                CalculateTotal();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Treats the bill discount as VAT-inclusive at the highest VAT rate among the filled rows
        /// and returns its VAT part, capped at the total VAT of the grid. For example, a discount
        /// of 115 at a top rate of 15% gives 115 − 115 / 1.15 = 15.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal invDiscVatAmt = 0;
            decimal TotalVatAmount = 0;
            decimal maxVatPer = 0;
            decimal discountAmount = 0;
            TotalVatAmount = General.ValDecimal(dgvInventory.GetSummaryValue("VatAmount"));
            // The "0" prefix makes an empty discount box read as zero, and then the method returns
            // 0.
            discountAmount = Convert.ToDecimal("0" + txtBillDiscount.Text);
            if (discountAmount <= 0)
                return 0;
            try
            {
                // Only rows before FirstFreeRow are scanned.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells["VatPerc"].Value) > maxVatPer)
                    {
                        maxVatPer = Convert.ToDecimal(dgvInventory.Rows[i].Cells["VatPerc"].Value);
                    }
                }
            }
            catch(Exception ex)
            {

            }
            // If a VatPerc cell cannot be converted, the scan stops and the highest rate found
            // before that point is used.
            invDiscVatAmt = discountAmount - (discountAmount / (1 + maxVatPer / 100));

            // The discount's VAT may never exceed the VAT actually charged on the rows.
            if (invDiscVatAmt > TotalVatAmount)
            {
                invDiscVatAmt = TotalVatAmount;
            }

            return invDiscVatAmt;
        }



        /// <summary>
        /// Builds the invoice totals from the grid's summary values, the bill discount, the
        /// additional amount and the round-off checkbox. It depends on the summaries having been
        /// recalculated first.
        /// </summary>
        void CalculateTotal()
        {
            double damount = General.Val(dgvInventory.GetSummaryValue("Total"));
            double vatAmt, discount, totalAmount;
            double netAmount = General.Val(dgvInventory.GetSummaryValue("NetValue"));
            vatAmt = General.Val(dgvInventory.GetSummaryValue("VatAmount"));

            // Per-row rounding can make the Total summary differ from NetValue plus VatAmount.
            // Under the KSA e-invoice setting with its validation rules on, the total is rebuilt
            // as their sum, rounded to the configured decimal places.
            if (netAmount + vatAmt != damount)
            {
                if (Settings.MainSettings.MaintainKSAEInvoice && Settings.MainSettings.ApplyKSAEInvoiceValidationRules)
                    damount = Math.Round(netAmount + vatAmt, Settings.MainSettings.decimalPoints);
            }

            // With KSA e-invoicing, only the displayed tax is reduced by the discount's VAT share
            // and rounded to 2 places. The net amount and the grand total still use the unreduced
            // total.
            if (Settings.MainSettings.MaintainKSAEInvoice)
            {
                decimal discountvatamount = GetDiscountVatAmount();
                vatAmt = vatAmt - Convert.ToDouble(discountvatamount);
                vatAmt = Math.Round(vatAmt, 2);
            }
            discount = General.Val(txtBillDiscount.Text);
            var addamt = General.Val(txtAdditionalAmount.Text);
            lblTotTax.Text = vatAmt.ToString(Settings.MainSettings.numDecimalDesign);
            txtNetAmount.Text = damount.ToString(General.GetNumericFormat());
            // The grand total is the grid total plus the additional amount minus the bill
            // discount. For example, 1150 + 20 − 115 = 1055.
            totalAmount = damount + addamt - discount;
            if (chkRound.Checked)
            {
                try
                {
                    // Round-off is the rounded total minus the actual one. For example, 1054.6
                    // gives 1055 − 1054.6 = 0.4. Math.Round rounds halves to even, so 1054.5
                    // becomes 1054 with a round-off of −0.5.
                    txtRoundAmt.Text = Math.Round(Math.Round(totalAmount, 0) - totalAmount, 3).ToString(General.GetNumericFormat());
                    lblGrandTotal.Text = Math.Round(totalAmount, 0).ToString(General.GetNumericFormat());

                }
                catch (Exception Ex)
                {

                }
            }
            else
            {
                txtRoundAmt.Text = "0.000";
                lblGrandTotal.Text = totalAmount.ToString(General.GetNumericFormat());
            }
        }

        private void clearButton1_Click(object sender, EventArgs e)
        {
        }

        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        void ShowBalance()
        {
        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only clicks in the RemoveRow column delete a row. Clicks on the row header, which have a
        /// column index of −1, are ignored.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
                if (e.ColumnIndex > -1)
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "RemoveRow")
                    {
                        DeleteRow(e.RowIndex);
                    }
                }
        }

        /// <summary>
        /// Removes a row and adds one empty row, so the grid's row count stays the same. It then
        /// renumbers the row headers from the deleted position down to the first row without a
        /// product. The cursor returns to the first writable column at the same row index, and the
        /// totals are recomputed.
        /// </summary>
        void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                        break;
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                // CalculateTotal runs while summaries are still on, right after they are
                // recomputed, so it reads the post-delete sums.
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
            // Leaving the prefix box refreshes the next voucher number for the new prefix.
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns true only when a master record with a positive id is found and its details have
        /// been loaded. Every other outcome returns false, with the form already cleared.
        /// </summary>
        bool LoadInvTransMaster(bool ShowPDTTrans = false)
        {
            dgvInventory.ClearGridView();
            // PDTInvTransMasterID is saved before ClearControls and written back after it, so it
            // has the same value for the by-id lookup below.
            Int64 PDTTransID = PDTInvTransMasterID;
            ClearControls();
            PDTInvTransMasterID = PDTTransID;
            DataSet dsInvTrans = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster obj = new IxdeNex.Transaction.InventoryTransactionMaster();
            // By default the voucher is looked up by number, prefix, type and form, and the load
            // is logged as a user action. With ShowPDTTrans it is fetched by master id and nothing
            // is logged.
            if (!ShowPDTTrans)
            {
                obj.VoucherNumber = txtVrNumber.Text;
                obj.VoucherPrefix = txtVrPrefix.Text;
                obj.VoucherType = VOUCHERTYPE;
                obj.VoucherForm = FORMTYPE;
                General.SaveUserActions("Load " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, Briterel.Zalrozo.Security.UserFunctionCodes.Load, Briterel.Zalrozo.Security.UserForms.Purchase, txtVrPrefix.Text + txtVrNumber.Text);
                dsInvTrans = obj.LoadInvTransactionMasterByVouchNo();
            }
            else
            {
                dsInvTrans = obj.LoadInvTransactionMasterByMasterID(PDTInvTransMasterID);
            }
            try
            {
                // Only the first row of the first table is used for the header fields.
                if (dsInvTrans.Tables.Count > 0 && dsInvTrans.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = Int64.Parse(dsInvTrans.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    cbPriceCategory.SelectedValue = dsInvTrans.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    cbEmployee.SelectedValue = dsInvTrans.Tables[0].Rows[0]["EmployeeID"].ToString();
                    cbParty.SelectedValue = dsInvTrans.Tables[0].Rows[0]["LedgerID"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(dsInvTrans.Tables[0].Rows[0]["TransDate"].ToString());
                    txtPartyName.Text = dsInvTrans.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = dsInvTrans.Tables[0].Rows[0]["PartyAddress"].ToString();
                    txtRefNo.Text = dsInvTrans.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(dsInvTrans.Tables[0].Rows[0]["ReferenceDate"].ToString());
                    txtRemarks.Text = dsInvTrans.Tables[0].Rows[0]["Remarks"].ToString();
                    txtBillDiscount.Text = dsInvTrans.Tables[0].Rows[0]["Discount"].ToString();
                    txtAdditionalAmount.Text = dsInvTrans.Tables[0].Rows[0]["AdditionalAmount"].ToString();
                    cbWarehouse.SelectedValue = dsInvTrans.Tables[0].Rows[0]["WarehouseID"].ToString();
                    POApprovedString = dsInvTrans.Tables[0].Rows[0]["POApproved"].ToString();
                    // Only the stored value "1" counts as approved.
                    if(POApprovedString=="1")
                    {
                        lblPOApprovalStatus.Text = "PO Approved";
                    }else
                    {
                        lblPOApprovalStatus.Text = "PO Not Approved";
                    }
                    // An IsRound value of zero leaves rounding off, and any other value turns it
                    // on.
                    if (General.Val(dsInvTrans.Tables[0].Rows[0]["IsRound"]) == 0)
                    {
                        chkRound.Checked = false;
                    }
                    else { chkRound.Checked = true; }
                    // A loaded order opens read-only. Save is disabled, and edit, delete and print
                    // are enabled according to the user's rights. The delete right also reveals
                    // the Approve PO button.
                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        if (UserRights.HasEditRight(FormCode))
                        {
                            btnEdit.Enabled = true;
                        }
                        if (UserRights.HasDeleteRight(FormCode))
                        {
                            btnDelete.Enabled = true;
                            btnApprovePO.Visible = true;
                        }
                        if (UserRights.HasPrintRight(FormCode))
                            btnPrint.Enabled = true;
                        DisableControls();
                        // When inventory transaction entry is not maintained, save, edit and
                        // delete stay disabled whatever the user's rights are.
                        if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        // Detail rows load only after all header fields and buttons are set.
                        loadInvTransactionDetails("");
                        return true;
                    }
                }
                return false;
            }
            catch (Exception Ex)
            {
                // Any exception while filling the controls returns false, and whatever was filled
                // up to that point stays on the form.
                return false;
            }
        }
    }
}
