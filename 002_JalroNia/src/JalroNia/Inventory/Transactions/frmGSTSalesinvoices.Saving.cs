/*
 * Refreshes the sales invoice form's lookup combos, locks or unlocks its input areas, and saves an
 * invoice in a fixed order. SaveInvTranMaster builds an InventoryTransactionMaster from the form's
 * fields and returns the saved master ID (0 on any exception). Save and Save_Garrirel then pass
 * that ID to SaveInvTransDetails, SaveAccounts and, for bill-wise ledgers, SaveBillwiseDetails, so
 * the master must be saved first. Both save paths report failures by appending to the shared Msg
 * string and write a summary into lblLastBillAmount on success. Save_Garrirel additionally depends
 * on the cashcredit flag, which it resets after each attempt.
 */
using IxdeNex;
using IxdeNex.Transaction;
using ZenbeVia;
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Reloads every lookup combo from the database and then applies default selections, so the
        /// defaults are set only after their lists exist.
        /// </summary>
        void RefreshCombo()
        {
            // The ledger type is assigned before refreshAccountLedgers runs, so for this form type
            // the party list is loaded with branch receivable/payable ledgers.
            if (FORMTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(Int32.Parse("1800436463") ^ Int32.Parse("1800761949")))
                this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Branch_Recv_Payable;

            this.cbParty.refreshAccountLedgers();
            this.cbBankAccount.refreshAccountLedgers();
            this.cbWarehouse.RefreshWarehouse(true);
            this.cbDriver.RefreshEmployees();
            this.cbDeliveryman.RefreshEmployees();
            this.cbVehicle.RefreshVehicles();

            this.cbCostCentre.RefreshCostCentres();
            // The settings default comes first; a positive preset cost centre below overrides it
            // and also disables the combo so the user cannot change it.
            this.cbCostCentre.SelectedValue = Settings.AccountsSettings.DefaultCostCenterID;

            if (General.PRESET_COSTCENTER_ID > 0)
            {
                this.cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                this.cbCostCentre.Enabled = false;
            }

            // This only ever turns the cost centre label and combo on; when MaintainCostCenter is
            // false, their visibility is left as it was.
            if (Settings.AccountsSettings.MaintainCostCenter)
            {
                this.lblCostCentre.Visible = this.cbCostCentre.Visible = true;
            }

            // For either of these two database IDs, the party combo starts on the configured
            // default customer ledger.
            if (General.DBID_VALUE.Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(Int32.Parse("199366083"))) ^ -199407591) || General.DBID_VALUE.Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(Int32.Parse("-1650514389") ^ -1650495089))
            {
                this.cbParty.SelectedValue = Settings.AccountsSettings.DefaultCustomerLedgerID;

            }
        }

        void EnableControls()
        {
            this.pnlMasters.Enabled = true;
            this.dgvInventory.Enabled = true;
            this.pnlAmountSummary.Enabled = true;
            this.lblGrandTotal.Enabled = true;
        }
        /// <summary>
        /// Unlike the other controls here, lblGrandTotal is left enabled, and the data entry box,
        /// batch panel and product name label are hidden rather than disabled.
        /// </summary>
        void DisableControls()
        {
            this.pnlMasters.Enabled = false;
            this.dgvInventory.Enabled = false;
            this.txtData.Visible = false;
            this.pnlProductBatches.Visible = false;
            this.lblproductName.Visible = false;
            this.pnlAmountSummary.Enabled = false;
            this.lblGrandTotal.Enabled = true;
        }
        /// <summary>
        /// Two-step save that runs only when cashcredit is true; otherwise it shows pnlCashCredit,
        /// focuses btnCash and returns -1 without saving anything. It returns -1 if the master or
        /// details fail, 0 if details succeed but accounts or bill-wise details fail, and the
        /// master ID on full success.
        /// </summary>
        long Save_Garrirel()
        {
            long rtnValue = -1;
            long mnRtnVal = 0;
            long prdDetRtnVal = 0;
            long accRtnVal = 0;

            // Hiding the panel here keeps it from staying open once the choice has been made and
            // the save proceeds.
            if (cashcredit)
            {
                pnlCashCredit.Visible = false;
                mnRtnVal = this.SaveInvTranMaster();
                // A master result of 0 is the only failure that adds a message here; a result of 1
                // also skips the details but adds nothing to Msg.
                if (mnRtnVal == 0)
                {
                    Msg = Msg + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(Int32.Parse("-2116240102") ^ -2116290756) + System.Environment.NewLine;
                }
                if (mnRtnVal > 1)
                {
                    prdDetRtnVal = this.SaveInvTransDetails(mnRtnVal);
                    if (prdDetRtnVal > 0)
                    {
                        // From this point on, a failure in accounts returns 0 instead of -1, which
                        // tells callers the details were already written.
                        rtnValue = 0;
                        accRtnVal = this.SaveAccounts(mnRtnVal);
                        if (accRtnVal > 0)
                        {
                            bool chkLedgerBillWise = (new CydaVo.Masters.AccountLedgers()).IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString());
                            if (chkLedgerBillWise == true)
                            {
                                long retb = SaveBillwiseDetails();
                                // Resetting cashcredit before this early return means the next
                                // save attempt asks for cash or credit again, just as the normal
                                // path does below.
                                if (retb == 0) { cashcredit = false; return 0; }
                            }
                            // Shows the grand total and the bill balance, joined by fixed label
                            // strings, as a record of the last saved bill.
                            lblLastBillAmount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(Int32.Parse("1484560439") ^ Int32.Parse("856860539") ^ 1802073218) + this.lblGrandTotal.Text + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~Int32.Parse("1949540789") ^ -1949546002) + this.lblBillBalance.Text;
                            rtnValue = mnRtnVal;

                        }
                    }
                }
                // Cleared after every attempt, successful or not, so each save needs a fresh
                // cash/credit choice.
                cashcredit = false;
            }
            else
            {
                pnlCashCredit.Visible = true;
                pnlCashCredit.BringToFront();
                btnCash.Focus();
                return -1;
            }
            return rtnValue;
        }
        /// <summary>
        /// Saves the master, the detail lines, gift coupons and accounts in that order, updating
        /// lblChecking as a progress text between steps. It returns the master ID on success and 0
        /// on most failures; the final block below decides the result from each step's value.
        /// </summary>
        long Save()
        {
            long rtnValue = -1;
            long mnRtnVal = 0;

            long prdDetRtnVal = 0;
            long accRtnVal = 0;


            lblChecking.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((Int32.Parse("2037100583") ^ Int32.Parse("726059880")) ^ Int32.Parse("1378739675"));
            mnRtnVal = this.SaveInvTranMaster();
            lblChecking.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(Int32.Parse("1031552717") ^ Int32.Parse("1031577681"));

            // A non-zero DBConnectionCloseCount counts as a lost connection, so a zero master
            // result is reported with its own message and the method stops.
            if (mnRtnVal == 0 && DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(Int32.Parse("1016583541"))) ^ -1016110335) + System.Environment.NewLine;
                return 0;
            }
            // When editing, a failed master update stops here because there is no new ID to hang
            // details on.
            if (isEdit == true && mnRtnVal == 0)
            {
                Msg = Msg + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(Int32.Parse("39388003") ^ Int32.Parse("39733573")) + System.Environment.NewLine;
                return 0;
            }
            if (mnRtnVal > 1)
            {
                lblChecking.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((Int32.Parse("-1705191135") >> 3) ^ -213187200);
                prdDetRtnVal = this.SaveInvTransDetails(mnRtnVal);
                lblChecking.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(Int32.Parse("79750235") ^ Int32.Parse("79702929"));
                if (prdDetRtnVal > 0)
                {
                    // A gift coupon failure zeroes prdDetRtnVal, which both skips the accounts
                    // step below and forces the final result to 0.
                    bool giftCouponSaved = SaveGiftCouponTransactions(mnRtnVal);
                    if (giftCouponSaved == false)
                    {
                        prdDetRtnVal = rtnValue = 0;
                        Msg += lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(Int32.Parse("1609426823"))) ^ -1609406105);
                    }
                }
                if (prdDetRtnVal > 0)
                {
                    // For this database ID and voucher type, accounts are not posted and success
                    // is returned as soon as details and coupons have saved.
                    if (General.DBID_VALUE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(Int32.Parse("1609426823"))) ^ -1609385379) && VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(Int32.Parse("1766477426") - -Int32.Parse("238587437")) ^ Int32.Parse("2005045547")))
                    {
                        rtnValue = mnRtnVal;
                    }
                    else
                    {

                        accRtnVal = this.SaveAccounts(mnRtnVal);
                        if (accRtnVal > 0)
                        {
                            bool chkLedgerBillWise = (new CydaVo.Masters.AccountLedgers()).IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString());
                            if (chkLedgerBillWise == true)
                            {
                                long retb = SaveBillwiseDetails();
                                // Returns 0 even though the master, details and accounts calls
                                // have already run for this ID.
                                if (retb == 0) return 0;
                            }
                            lblLastBillAmount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((Int32.Parse("-1807952099") >> 6) ^ -27805550) + this.lblGrandTotal.Text + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(Int32.Parse("183129106") - Int32.Parse("1692083001")) ^ -1508956291) + this.lblBillBalance.Text;
                            rtnValue = mnRtnVal;

                        }
                    }
                }
            }


            // For every database ID except this one, a zero accounts result also fails the save.
            // For this ID only details and the connection count matter, so a failed SaveAccounts
            // leaves rtnValue at its starting -1.
            if (General.DBID_VALUE != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(Int32.Parse("1102995385"))) ^ -1103035805))
            {
                if (prdDetRtnVal == 0 || accRtnVal == 0 || DB.DBConnectionCloseCount > 0)
                    rtnValue = 0;
            }
            else
            {
                if (prdDetRtnVal == 0 || DB.DBConnectionCloseCount > 0)
                    rtnValue = 0;
            }
            return rtnValue;
        }


        long SaveInvTranMaster()
        {
            long rtnValue = 0;
            InventoryTransactionMaster iM = new InventoryTransactionMaster();
            try
            {
                if (isEdit == false)
                {
                    // An ID of 0 marks an insert; an edit reuses InvTransMasterID so the existing
                    // row is targeted.
                    iM.InvTransactionMasterID = 0;
                }
                else
                {
                    iM.InvTransactionMasterID = InvTransMasterID; ;
                }
                // An empty party name falls back to the party combo's display text, and this
                // writes the value back into the text box as well.
                if (txtPartyName.Text == "")
                {
                    txtPartyName.Text = this.cbParty.Text;
                }
                iM.TransactionDate = dtpTransDate.Value;
                iM.ActiveStatus = true;

                iM.Address1 = txtAddress.Text;
                iM.Address2 = Address2;
                iM.Address3 = Address3;

                iM.Address4 = txtMobileNo.Text;

                iM.AdjustmentAmount = ZenbeVia.General.Val(this.txtAdditionalAmount.Text);
                iM.AdjustMentType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(Int32.Parse("2118416147") ^ Int32.Parse("2118395433"));
                iM.StockUpdate = this.AllowStockUpdate;
                iM.Amount = 0;
                iM.BillDiscount = ZenbeVia.General.Val(this.txtBillDiscount.Text);

                iM.CashReceived = ZenbeVia.General.Val(this.txtCashRcvd.Text);
                iM.CashReturned = 0;

                // Convert.ToInt32 of a null SelectedValue yields 0 rather than throwing.
                iM.PriceCategoryID = Convert.ToInt32(this.cbPriceCategory.SelectedValue);

                iM.PartyName = this.txtPartyName.Text;
                iM.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                iM.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);

                iM.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());

                iM.ReferalAgentID = 0;
                iM.Remarks = this.txtRemarks.Text;
                iM.RoundAmount = Convert.ToDouble(this.txtRoundAmt.Text);
                iM.SalesManID = iM.EmployeeID;

                iM.EmployeeIncentive = 0;
                // The ?. operator turns a null SelectedValue into empty text, so only the leading
                // string reaches Convert. An empty warehouse combo skips this and uses warehouse
                // ID 1.
                if (cbWarehouse.Text != "")
                    iM.FromWarehouseID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(Int32.Parse("1598712467") >> 4 ^ 99922873) + this.cbWarehouse.SelectedValue?.ToString());
                else
                    iM.FromWarehouseID = 1;
                iM.DespatchDate = dtpDespatch.Value;
                iM.DespatchDocumentNumber = this.txtDespatchNo.Text;
                iM.DriverID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(Int32.Parse("916993058") ^ Int32.Parse("916988210")) + this.cbDriver.SelectedValue?.ToString());
                iM.OrderNumber = Convert.ToInt64(ZenbeVia.General.Val(this.txtOrderNo.Text));
                iM.MannualInvoiceNumber = this.txtMannualInvoiceNumber.Text;
                iM.OrderDate = dtpOrder.Value.Date;
                iM.QuotationNumber = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-Int32.Parse("27657778") + -Int32.Parse("558395309")) ^ -586047695) + this.txtQuotationNo.Text);
                iM.QuotationDate = dtpQuotation.Value.Date;
                iM.PurchaseInvoiceNumber = this.txtPINo.Text;
                iM.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                iM.DeliveryNoteNumber = txtRefNumber.Text;
                iM.DeliveryDate = dtpRefDate.Value.Date;
                iM.DeliveryManID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-Int32.Parse("1956491969") ^ Int32.Parse("1956489168")) + this.cbDeliveryman.SelectedValue?.ToString());
                iM.GatePassNo = this.txtGatePassNo.Text;
                iM.DueDays = ZenbeVia.General.Val(this.txtDueDays.Text);
                iM.DueDate = dtpDueDate.Value.Date;
                iM.VehicelID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(Int32.Parse("912116824") + Int32.Parse("961402393")) ^ Int32.Parse("1873524577")) + cbVehicle.SelectedValue?.ToString());

                iM.SalesManIncentive = ZenbeVia.General.Val(this.txtSalesmanInc.Text);
                iM.VoucherNumber = txtVrNumber.Text;
                iM.VoucherPrefix = txtVrPrefix.Text;
                iM.VoucherForm = this.FORMTYPE;
                iM.VoucherType = VOUCHERTYPE;
                iM.SRAmount = ZenbeVia.General.Val(this.txtSRAmount.Text);
                ////TotalGross
                iM.TotalGross = this.dgvInventory.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(Int32.Parse("493489197") - Int32.Parse("1843547559")) ^ -1350048070));
                iM.TotalDiscount = this.dgvInventory.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-Int32.Parse("455190427") - Int32.Parse("377902438")) ^ -833087565));

                double tmpTax = 0;

                iM.Tot_SGST = ZenbeVia.General.Val(this.lblTotSGST.Text);
                iM.Tot_CGST = ZenbeVia.General.Val(this.lblTotCGST.Text);
                iM.Tot_IGST = ZenbeVia.General.Val(this.lblTotIGST.Text);
                iM.Tot_Cess = ZenbeVia.General.Val(this.lblTotCess.Text);
                iM.Tot_AdditionalCess = ZenbeVia.General.Val(this.lblTotAddCess.Text);
                iM.Tot_TCS = 0;
                iM.Tot_TDS = 0;
                iM.Tot_CalamityCess = ZenbeVia.General.Val(lblTotCCess.Text);

                // VatAmount is the sum of the six GST and cess label totals. TCS and TDS are fixed
                // at 0 above, so they add nothing.
                tmpTax = iM.Tot_SGST + iM.Tot_CGST + iM.Tot_IGST + iM.Tot_Cess + iM.Tot_AdditionalCess + iM.Tot_CalamityCess;

                iM.VatAmount = tmpTax;
                iM.GrandTotal = ZenbeVia.General.Val(this.lblGrandTotal.Text);
                iM.CashReturned = iM.CashReceived - iM.GrandTotal;
                iM.IsLocked = chkIsLocked.Checked;

                iM.PrivilageCardId = PrivilageCardID;
                iM.PrivilageAddAMount = ZenbeVia.General.Val(txtAddPrvAmount.Text);
                iM.PrivilageRedeem = ZenbeVia.General.Val(txtRedeem.Text);

                iM.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);


                // A positive incentive setting replaces the salesman incentive typed into the
                // form. For example, a grand total of 1000 with a setting of 2 gives 1000 * (2 /
                // 100) = 20.
                if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0)
                    iM.SalesManIncentive = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);

                iM.CashAmt = Convert.ToDouble(txtCashRcvd.Text);
                iM.BankAmt = Convert.ToDouble(txtCardAmt.Text);
                iM.CouponAmt = ZenbeVia.General.Val(lblCouponAmt.Text);
                // Credit is only computed when the party is not a cash or bank ledger. For
                // example, a total of 1000 with 600 cash, 300 bank and 0 coupon gives 100 credit;
                // 800 cash instead gives -100, which is clamped to 0.
                if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    iM.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - iM.CashAmt - iM.BankAmt - iM.CouponAmt;
                    if (iM.CreditAmt < 0) iM.CreditAmt = 0;
                }

                // For this database ID, the whole grand total is booked as credit and cash is
                // cleared, overriding the split above.
                if (General.DBID_VALUE.Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(Int32.Parse("-1954570351") ^ -1954595403))
                {

                    iM.CreditAmt = Convert.ToDouble(lblGrandTotal.Text);
                    iM.CashAmt = 0;
                }

                // This overwrites the earlier CashReceived - GrandTotal value. For example, 800
                // cash + 300 bank + 0 SR + 0 coupon - 1000 gives 100 change, and cash is reduced
                // to 700 so it excludes the change.
                iM.CashReturned = iM.CashAmt + iM.BankAmt + iM.SRAmount + iM.CouponAmt - iM.GrandTotal;
                if (iM.CashReturned > 0)
                {
                    iM.CashAmt = iM.CashAmt - iM.CashReturned;
                }

                // As with the other ID fields, a null cost centre leaves only the leading string
                // for Convert.ToInt32.
                iM.CostCentreID = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(Int32.Parse("-91424430") ^ Int32.Parse("-91427774")) + this.cbCostCentre.SelectedValue?.ToString());


                if (rbCredit.Checked)
                {
                    iM.CashOrCredit = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(Int32.Parse("-397537090") ^ Int32.Parse("-397541108"));
                }
                else
                {
                    iM.CashOrCredit = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-Int32.Parse("1792884296") + -Int32.Parse("1810018764")) ^ Int32.Parse("692067768"));
                }

                iM.IsInvoiced = true;

                iM.TokenNumber = this.txtVatNumber.Text;



                // For this database ID the invoice is saved as not invoiced and the cash amount is
                // kept. For every other ID, cash is recomputed as the remainder after bank, credit
                // and coupon, replacing the value set above.
                if (General.DBID_VALUE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(Int32.Parse("308414799") ^ Int32.Parse("308456299")))
                {

                    iM.IsInvoiced = false;
                }
                else
                {
                    iM.CashAmt = iM.GrandTotal - iM.BankAmt - iM.CreditAmt - iM.CouponAmt;
                }

                iM.TotalProfit = this.dgvInventory.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(Int32.Parse("1366586573") ^ Int32.Parse("1366568121")));

                // SaveMaster's return value is passed straight back, and callers use it as the
                // master ID for the detail and account rows.
                rtnValue = iM.SaveMaster();
            }
            catch (Exception)
            {
                rtnValue = 0;
            }
            return rtnValue;
        }
    }
}
