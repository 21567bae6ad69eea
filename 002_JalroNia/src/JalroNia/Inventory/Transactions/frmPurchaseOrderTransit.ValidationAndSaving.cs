/*
 * Checks a stock transaction form before it is stored, then writes the transaction as a master
 * record followed by its detail rows. Validate runs checks in a fixed order: dates, credit limits,
 * party and salesman, then each grid row's quantity, stock and rate; it stops at the first
 * failure. It ends by recalculating the grid summary and totals. SaveInvTranMaster reads those
 * totals from labels and grid columns, so they reflect the last Validate run. Save chains the
 * master save and the detail save through the returned master ID. The isEdit flag and
 * InvTransMasterID decide whether an existing record is updated.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
    {
        private bool Validate()
        {
            // FirstFreeRow bounds every row loop below, so only rows 0 to ind-1 are checked.
            int ind = dgvInventory.FirstFreeRow;
            // A result of 0 from the financial-year check means the date is outside the year.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Transaction Date not within financial year", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            DateTime dt = new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("3");

            // The date must be strictly after the closed date: if the closed date is the 31st, the
            // 31st is rejected and the 1st of the next month passes.
            if (dt.Date >= dtpTransDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox("Transaction Date should be after Closed Date", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if (isEdit)
            {
                // An edit is also refused when the record's earlier date falls on or before the
                // closed date, even if the new date is later.
                if (dt.Date >= PrevTransDate)
                {
                    ZenbeVia.General.ShowMessageBox("Cannot Edit , Transaction date is Old", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // In Block mode an exceeded limit stops the save. In Warn mode the next check only
            // shows a message and carries on. Both run before the empty-party check below, and
            // Convert.ToInt64 turns a null selection into 0.
            if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "Block")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    ZenbeVia.General.ShowMessageBox("Credit Limit Exceeded", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "Warn")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    ZenbeVia.General.ShowMessageBox("Credit Limit Exceeded", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }

            // The route limit and cumulative figure come from the first returned row. With no row
            // the limit stays 0 and the check is skipped.
            if (ZenbeVia.Settings.MainSettings.MaintainSalesRouteCreditLimit)
            {
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster inv = new IxdeNex.Transaction.InventoryTransactionMaster();
                double limit = 0, cum = 0;
                // The party ID is prefixed with "0" by string concatenation, so no party is
                // looked up as 0.
                inv.LedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);
                ds = inv.LoadSalesRouteCreditLimit();
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    cum = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["CumulativeCreditLimit"].ToString());
                    limit = ZenbeVia.General.Val("" + ds.Tables[0].Rows[0]["creditlimit"].ToString());
                }
                // Example: cumulative 8000, grand total 2500 and limit 10000 give 10500, which is
                // over the limit. The user is then asked whether to continue, and No is the
                // default button.
                if (limit > 0)
                    if ((cum + ZenbeVia.General.Val(lblGrandTotal.Text)) > limit)
                    {
                        if (ZenbeVia.General.ShowMessageBox("Exceeding Cumulative Credit Limit of" + cum + ". Continue ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No) return false;
                    }
            }
            if (cbParty.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Party is empty", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbParty.Focus();
                return false;
            }
            else
                if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus();
                return false;
            }
            for (int ii = 0; ii < ind; ii++)
            {
                if (ZenbeVia.General.Val(dgvInventory.Rows[ii].Cells["ColQty"].FormattedValue.ToString()) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Quantity at row " + (ii + 1).ToString() + " is empty", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "Warning")
            {
                // Free stock is the balance minus the row's earlier quantity kept in the Tag,
                // scaled by the unit factor. Example: balance 10, earlier 2 and factor 1 give 8,
                // so an entered 9 stops the save.
                for (int ii = 0; ii < ind; ii++)
                {
                    double stockqty = ZenbeVia.General.Val(dgvInventory.Rows[ii].Cells["ColBalance"].FormattedValue);
                    double oldqty = ZenbeVia.General.Val(dgvInventory.Rows[ii].Cells["ColQty"].Tag);
                    stockqty = stockqty - oldqty;
                    double qty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[ii].Cells["ColDeliveryUnit"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[ii].Cells["ColProductSlNo"].Value.ToString()));
                    stockqty = (stockqty * qty);
                    double qtyret = ZenbeVia.General.Val(dgvInventory.Rows[ii].Cells["ColQty"].FormattedValue);
                    if (stockqty < qtyret)
                    {
                        ZenbeVia.General.ShowMessageBox("Stock not available for Product at row " + (ii + 1).ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }
            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings == "True")
            {
                for (int ii = 0; ii < ind; ii++)
                {

                    // The rate is scaled by the delivery unit's factor before it is compared with
                    // MRP. Example: rate 12 with factor 6 is 72, which exceeds an MRP of 70.
                    double qty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[ii].Cells["ColDeliveryUnit"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[ii].Cells["ColProductSlNo"].Value.ToString()));
                    double mrp = ZenbeVia.General.Val(dgvInventory.Rows[ii].Cells["ColRate"].FormattedValue);
                    mrp = mrp * qty;
                    double mrpaval = ZenbeVia.General.Val(dgvInventory.Rows[ii].Cells["ColMRPRate"].FormattedValue);
                    if (mrp > mrpaval)
                    {
                        ZenbeVia.General.ShowMessageBox("Rate is more than MRP  for Product at row " + (ii + 1).ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }


            // A zero rate does not block the save by itself. Only a No answer does, and it puts
            // the cursor on that row's rate cell.
            for (int ii = 0; ii < ind; ii++)
            {
                if (ZenbeVia.General.Val(dgvInventory.Rows[ii].Cells["ColRate"].FormattedValue.ToString()) == 0)
                {

                    if (ZenbeVia.General.Val(dgvInventory.Rows[ii].Cells["ColRATE"].FormattedValue.ToString()) == 0)
                    {
                        if (ZenbeVia.General.ShowMessageBox("Rate at row " + (ii + 1).ToString() + " is empty\nContinue ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        {
                            dgvInventory.CurrentCell = dgvInventory["ColRate", ii];
                            return false;
                        }
                    }
                }
            }
            // The summary is computed with summary display on, then display is turned off again.
            // CalculateTotal then refreshes the totals that the save reads.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;

            CalculateTotal();
            return true;
        }
        /// <summary>
        /// Reloads the lists behind every lookup combo, so entries added elsewhere can be picked.
        /// </summary>
        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
        }
        /// <summary>
        /// Re-enables the entry areas but does not show again the editor, batch panel or name label
        /// that DisableControls hides.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;

        }
        /// <summary>
        /// Locks input and hides the inline editor and batch picker. The grand total label stays
        /// enabled in both states.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            lblproductName.Visible = false;
            pnlAmountSummary.Enabled = false;
            lblGrandTotal.Enabled = true;

        }
        /// <summary>
        /// Returns the master ID on success. It returns 0 when the detail save gives no row ID or
        /// the connection-close counter is above zero.
        /// </summary>
        private long Save()
        {
            long outPut = -1;
            long ID = 0, invTransDID = 0;
            long MasterDetails = 0;
            ID = InvTransMasterID;
            // save inv master table 
            ID = SaveInvTranMaster();
            // The message does not stop the method. An ID of 0 skips the detail save, so Save
            // returns 0.
            if (isEdit && ID == 0)
            {
                ZenbeVia.General.ShowMessageBox("Cannot save Master Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

            // Detail rows are written only when the master ID is above 1. That ID is passed in so
            // the rows link to the master.
            if (ID > 1)
            {
                invTransDID = SaveInvTransDetails(ID);
                if (invTransDID > 0)
                {
                    outPut = ID;
                }
            }
            // Any closed-connection count marks the whole save as failed, even after both steps
            // returned IDs.
            if (invTransDID == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0) outPut = 0;
            return outPut;
        }
        /// <summary>
        /// Copies the form into a master entity and saves it. Any exception while reading or
        /// converting fields is caught, so 0 means failure to Save.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long outPut = 0;
            IxdeNex.Transaction.InventoryTransactionMaster En = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                // ID 0 creates a new master record; an edit reuses the loaded InvTransMasterID so
                // the existing record is updated.
                if (isEdit == false)
                {
                    En.InvTransactionMasterID = 0;
                }
                else
                {
                    En.InvTransactionMasterID = InvTransMasterID;
                }
                // The fallback is written back to the textbox as well, so the form shows the name
                // that was stored.
                if (txtPartyName.Text == "") txtPartyName.Text = cbParty.Text;
                En.TransactionDate = dtpTransDate.Value;
                En.ActiveStatus = true;
                En.Address1 = txtAddress.Text;
                // Addresses 2 to 4 are cleared here, but Address4 is set again to the mobile
                // number further down.
                En.Address4 = En.Address3 = En.Address2 = "";
                En.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                En.AdjustMentType = "0";
                En.Amount = 0;
                En.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                En.CashReceived = ZenbeVia.General.Val(txtCashRcvd.Text);
                En.CashReturned = 0;
                En.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                En.PartyName = txtPartyName.Text;
                En.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                En.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                En.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                En.ReferalAgentID = 0;
                En.Remarks = txtRemarks.Text;
                En.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                En.SalesManID = En.EmployeeID;
                En.EmployeeIncentive = 0;
                // An empty warehouse text falls back to ID 1.
                if (cbWarehouse.Text != "") En.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()); else En.FromWarehouseID = 1;
                En.DespatchDate = dtpDespatch.Value;
                En.DespatchDocumentNumber = txtDespatchNo.Text;
                // A null selection concatenates to just "0", so no driver stores 0.
                En.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue?.ToString());
                // The reference text is parsed with Val and then converted to a whole number;
                // Convert.ToInt64 rounds any fraction.
                En.OrderNumber = Convert.ToInt64(ZenbeVia.General.Val( txtRefNumber.Text)) ;
                En.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                En.OrderDate = dtpOrder.Value.Date;

                // An empty PO number stores 0, and text that is not digits throws into the catch,
                // so the master is not saved.
                En.QuotationNumber = Convert.ToInt64("0" + txtPoNumber.Text);
                En.QuotationDate = dtpQuotation.Value.Date;
                En.PurchaseInvoiceNumber = txtPINo.Text;

                En.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                En.DeliveryNoteNumber = txtDeliveryNo.Text;

                En.DeliveryDate = dtpDelivery.Value.Date;
                // As with the driver, no selection stores 0.
                En.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue?.ToString());
                En.GatePassNo = txtGatePassNo.Text;
                En.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                En.DueDate = dtpDueDate.Value.Date;
                // As with the driver, no selection stores 0.
                En.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue?.ToString());
                En.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);
                En.VoucherNumber = txtVrNumber.Text;
                En.VoucherPrefix = txtVrPrefix.Text;
                En.VoucherForm = FORMTYPE;
                En.VoucherType = VOUCHERTYPE;
                En.SRAmount = ZenbeVia.General.Val(txtSRAmount.Text);
                // Gross and discount are summed from the grid columns, while VAT and grand total
                // are read from the labels that CalculateTotal fills.
                En.TotalGross = dgvInventory.CalculateColumnSum("ColGross");
                En.TotalDiscount = dgvInventory.CalculateColumnSum("ColDiscount");
                En.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                En.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                // This can be negative. Example: received 500 and total 420 give 80, while
                // received 300 gives -120.
                En.CashReturned = En.CashReceived - En.GrandTotal;
                En.IsLocked = chkIsLocked.Checked;
                En.PrivilageCardId = PrivilageCardID;
                En.PrivilageAddAMount = ZenbeVia.General.Val(txtAddPrvAmount.Text);
                En.PrivilageRedeem = ZenbeVia.General.Val(txtRedeem.Text);
                En.Address4 = txtMobileNo.Text;
                En.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                // When a global incentive percentage is set, it replaces the value typed in the
                // incentive box. Example: total 1000 at 2 gives 1000 × 0.02 = 20.
                if(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive>0)
                    En.SalesManIncentive = ZenbeVia.General.Val(lblGrandTotal.Text)* (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);
                // Both payment boxes must hold numbers; an empty box throws and ends in the catch.
                En.CashAmt = Convert.ToDouble(txtCashRcvd.Text);
                En.BankAmt = Convert.ToDouble(txtCardAmt.Text);
                // For a party that is not a cash or bank ledger, the unpaid remainder is credit:
                // 1000 - 300 cash - 200 card gives 500. Overpayment is floored at 0.
                if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {

                    En.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - En.CashAmt - En.BankAmt;
                    if (En.CreditAmt < 0) En.CreditAmt = 0;
                }
                else
                    En.CreditAmt = En.CashAmt = En.BankAmt = 0;

                // The value returned here is the master ID that Save passes to the detail save.
                outPut = En.SaveMaster();
            }
            catch (Exception ex)
            {
                outPut = 0;
            }

            return outPut;
        }
    }
}
