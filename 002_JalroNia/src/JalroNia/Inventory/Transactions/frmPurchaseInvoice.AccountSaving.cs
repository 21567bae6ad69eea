/*
 * Posts the accounting entries for a purchase invoice, and handles printing and button rights for
 * the purchase invoice form. SaveAccDetails fills one AccTransactionDetails object with header
 * values and passes it by ref through the party, cash-paid, bill-discount and inventory-ledger
 * postings. Later steps therefore inherit fields such as Narration, Debit and Credit from earlier
 * ones unless they overwrite them. Each save step returns a transaction ID, and 0 is the failure
 * signal that ends the chain; some failure paths also put a reason in the form's Msg field. The
 * party posting checks that its legs net to zero and absorbs small gaps as round-off. PrintVoucher
 * can require a reprint authorisation dialog before choosing between the installed print path and
 * the PrintTrans path.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
    {
        public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the accounting entries for the account master MasterID, and uses InvTransID to
        /// link the inventory-ledger rows from dtTemp to the inventory transaction. Steps run in a
        /// fixed order, all sharing TD: party, tax, discount and round-off legs first, then cash
        /// paid, bill discount and finally the inventory ledger rows. Returns the ID from the last
        /// successful save, or 0 as soon as any step returns 0.
        /// </summary>
        private long SaveAccDetails(long MasterID, long InvTransID = 0)
            {
                long partyTransID = 0;
                // TD is one object reused for every posting here and in the helpers that receive
                // it by ref. Header fields set below stay in force for all of them, while ledger,
                // amount and narration fields are overwritten per posting.
                CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();
                TD.AccTransactionMasterID = MasterID;
                TD.AdjAmount = 0.0;
                // Convert.ToDateTime(null) yields DateTime.MinValue, so no real bank date is
                // recorded.
                TD.BankDate = Convert.ToDateTime(null);
                TD.CheckStatus = "N";
                TD.ChequeNumber = "";
                // Prefixing "0" lets an empty or null selection parse as 0, while "12" becomes
                // "012" and parses as 12.
                TD.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
                TD.CurrencyID = 1L;
                TD.Discount = 0.0;
                TD.ExchangeRate = 1.0;
                TD.Incentives = 0.0;
                TD.isDisplay = true;
                TD.isDr = true;
                TD.Narration = txtRemarks.Text;
                if (Convert.ToInt32("0" + cbProject.SelectedValue) > 0)
                {
                    TD.ProjectID = Convert.ToInt32("0" + cbProject.SelectedValue);
                }
                else
                {
                    TD.ProjectID = 0;
                }
                // The party-side legs are posted first. If any of them fails or the legs do not
                // balance, nothing further in this method is saved.
                partyTransID = SavePartyAccountDetails_Single_Entry(ref TD);
                if (partyTransID == 0)
                    return 0;
                // Save Cash Paid Details           
                if (ZenbeVia.General.Val(txtCashPaid.Text) > 0)
                {
                    // Cash paid is posted only when the party is neither the warehouse's cash
                    // ledger nor a cash-in-hand ledger. When the posting is skipped, partyTransID
                    // keeps the value from the party posting, so the zero check below passes.
                    if (cbWarehouse.CashLedgerID != Convert.ToInt64(cbParty.SelectedValue))
                    {
                        if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                            partyTransID = SaveCashPaidDetails(ref TD);
                        if (partyTransID == 0)
                            return 0;
                    }
                }
                // Save Bill Discount Transactions
                if (ZenbeVia.General.DBID_VALUE.Trim() != "TORRAREL")
                {
                    // This block is skipped entirely when the trimmed DBID_VALUE is "TORRAREL".
                    // Otherwise, a discount column total above zero posts the received discount
                    // unless the party is a cash-in-hand ledger; in that case partyTransID keeps
                    // its earlier value.
                    if (ZenbeVia.General.Val(dgvInventory.CalculateColumnSum("DISCOUNT")) > 0)
                    {
                        if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                        {
                            // The ledger starts as the party and the related ledger as the default
                            // bill-discount-received account. A selected scheme discount posting
                            // account above zero replaces the ledger.
                            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                            TD.RelatedLedgerID = InventorySettings.defaultBillDiscReveivedAccount;
                            TD.Narration = "Disc.Rcvd-BILL";
                            if (Convert.ToInt64(cbSchemeDiscPostingAc.SelectedValue) > 0)
                            {
                                TD.LedgerID = Convert.ToInt64(cbSchemeDiscPostingAc.SelectedValue);
                            }
                            // For DBID_VALUE "ALDAREX", the scheme account is used as the ledger
                            // even when none is selected, the related ledger is fixed to 6578, and
                            // txtNotes1 is appended to the narration.
                            if (ZenbeVia.General.DBID_VALUE == "ALDAREX")
                            {
                                TD.LedgerID = Convert.ToInt64(cbSchemeDiscPostingAc.SelectedValue);
                                TD.RelatedLedgerID = 6578;
                                TD.Narration = "Disc. Received-" + txtNotes1.Text;
                            }
                            TD.Amount = ZenbeVia.General.Val(dgvInventory.CalculateColumnSum("Discount"));
                            partyTransID = TD.Save();
                        }
                        if (partyTransID == 0)
                            return 0;
                    }
                }
                // SAVE INVENTORY TRANSACTIONS TO ACCOUNT MASTERS...
                if (dtTemp.Rows.Count > 0)
                {
                    // IA is one object reused for every row, and each field it saves is reassigned
                    // inside the loop.
                    IxdeNex.Transaction.InvAccTransactions IA = new IxdeNex.Transaction.InvAccTransactions();
                    long ReduceInventoryLedgerID = 0;
                    long AddInventoryLedgerID = 0;
                    // The first pass picks the counter-ledgers: the item account of the first row
                    // with a debit becomes ReduceInventoryLedgerID, and the expense ledger of the
                    // first row without one becomes AddInventoryLedgerID. For example, row 1
                    // (Debit 200, item 40, expense 70) and row 2 (Credit 200, item 41, expense 55)
                    // give Reduce 40 and Add 55, and the loop stops there.
                    for (int i = 0; i < dtTemp.Rows.Count; i++)
                    {
                        if (ZenbeVia.General.Val(dtTemp.Rows[i]["Debit"].ToString()) > 0)
                        {
                            if (ReduceInventoryLedgerID == 0)
                                ReduceInventoryLedgerID = Convert.ToInt64("0" + dtTemp.Rows[i]["ItemAccountLedgerID"].ToString());
                        }
                        else
                        {
                            if (AddInventoryLedgerID == 0)
                                AddInventoryLedgerID = Convert.ToInt64("0" + dtTemp.Rows[i]["ExpenseLedgerID"].ToString());
                        }
                        if (AddInventoryLedgerID > 0 && ReduceInventoryLedgerID > 0)
                        {
                            break;
                        }
                    }
                    // Both counter-ledgers are required, so a table whose rows are all debits, or
                    // all non-debits, stops here with Msg set to a fixed code and no inventory row
                    // saved.
                    if (AddInventoryLedgerID == 0 || ReduceInventoryLedgerID == 0)
                    {
                        Msg = "0852148965";
                        return 0;
                    }
                    // The second pass saves every row as an inventory-account record. Debit rows
                    // are then posted as their expense ledger against AddInventoryLedgerID, and
                    // credit rows as their item ledger against ReduceInventoryLedgerID. With the
                    // example above, row 1 debits ledger 70 by 200 against 55, and row 2 credits
                    // ledger 41 by 200 against 40.
                    for (int i = 0; i < dtTemp.Rows.Count; i++)
                    {
                        IA.InvTransAccountsID = Convert.ToInt64("0" + dtTemp.Rows[i]["InvTransAccountsID"].ToString());
                        IA.InvTransactionMasterID = InvTransID;
                        IA.LedgerID = Convert.ToInt32("0" + dtTemp.Rows[i]["LEDGER_ID"].ToString());
                        IA.Debit = ZenbeVia.General.Val(dtTemp.Rows[i]["Debit"].ToString());
                        IA.Credit = ZenbeVia.General.Val(dtTemp.Rows[i]["Credit"].ToString());
                        IA.Remarks = dtTemp.Rows[i]["Remarks"].ToString();
                        IA.isIncome = Convert.ToBoolean(dtTemp.Rows[i]["isIncome"]);
                        // The ID returned by the save is written back into the row, so dtTemp
                        // carries the saved record's ID after this call.
                        dtTemp.Rows[i]["InvTransAccountsID"] = IA.Save();
                        // A row that has both a debit and a credit ends up posted as the credit
                        // leg, since the credit block runs second and overwrites TD; a row with
                        // neither is not posted to the accounts.
                        if (IA.Debit > 0)
                        {
                            TD.LedgerID = Convert.ToInt64("0" + dtTemp.Rows[i]["ExpenseLedgerID"].ToString());
                            TD.RelatedLedgerID = AddInventoryLedgerID;
                            TD.Debit = IA.Debit;
                            TD.Credit = 0;
                            TD.Amount = Math.Abs(IA.Debit);
                            TD.isDr = true;
                        }
                        if (IA.Credit > 0)
                        {
                            TD.LedgerID = Convert.ToInt64("0" + dtTemp.Rows[i]["ItemAccountLedgerID"].ToString());
                            TD.RelatedLedgerID = ReduceInventoryLedgerID;
                            TD.Credit = IA.Credit;
                            TD.Debit = 0;
                            TD.Amount = Math.Abs(IA.Credit);
                            TD.isDr = false;
                        }
                        if (IA.Debit <= 0 && IA.Credit <= 0)
                            continue;
                        TD.Narration = IA.Remarks + "/INVENTORY";
                        TD.ParticularsLedgerID = TD.RelatedLedgerID;
                        // The ledger pair and amounts are passed explicitly, the same call the
                        // party-side legs use.
                        partyTransID = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
                        if (partyTransID == 0)
                            return 0;
                    }
                }
                // Only the last posting's ID is returned. Earlier IDs are dropped, except those
                // the helpers store in form fields.
                return partyTransID;
            }

            /// <summary>
            /// Posts the cash paid from txtCashPaid with the party as ledger and the warehouse cash
            /// ledger as the related and particulars ledger. Narration becomes "CASH" and stays so
            /// for the steps that follow until they set their own.
            /// </summary>
            private long SaveCashPaidDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
            {
                long functionReturnValue = 0;
                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                TD.RelatedLedgerID = cbWarehouse.CashLedgerID;
                TD.Amount = ZenbeVia.General.Val(txtCashPaid.Text);
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "CASH";
                functionReturnValue = TD.Save();
                // The field stores the returned ID minus one, so a 0 return leaves it at -1.
                PartyCashRcvdTransDetailID = functionReturnValue - 1;
                return functionReturnValue;
            }

            /// <summary>
            /// Posts the party-side legs pairwise with Save_SingleEntry: purchase ledger against
            /// party, party against purchase ledger, then optional tax, bill discount and round-off
            /// legs, each against the party. TotalDifference adds up debit minus credit of every
            /// leg as a decimal, so the method can check that the whole entry balances.
            /// </summary>
            private long SavePartyAccountDetails_Single_Entry(ref CydaVo.Transactions.AccTransactionDetails TD)
            {
                long functionReturnValue = 0;
                // The debit ledger is the default purchase account unless cbDebitLedger selects
                // one above zero.
                TD.LedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
                if (Convert.ToInt64(cbDebitLedger.SelectedValue) > 0)
                {
                    TD.LedgerID = Convert.ToInt64(cbDebitLedger.SelectedValue);
                }
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
                long Ledger1 = 0;
                long Ledger2 = 0;
                decimal TotalDifference = default(decimal);
                double BillDiscount = 0;
                // Rounded to the configured decimal places before it is tested or posted.
                BillDiscount = Math.Round(ZenbeVia.General.Val(txtBillDiscount.Text), MainSettings.decimalPoints);
                Ledger2 = TD.RelatedLedgerID;
                Ledger1 = TD.LedgerID;
                TD.Credit = 0;
                // The purchase ledger is debited with the grid's NETAMOUNT total. The party is
                // then credited with the grand total less any additional amount.
                TD.Debit = dgvInventory.CalculateColumnSum("NETAMOUNT");
                TotalDifference = TotalDifference + Convert.ToDecimal((TD.Debit - TD.Credit));
                functionReturnValue = TD.Save_SingleEntry(Ledger1, Ledger2, TD.Debit, TD.Credit);
                if (functionReturnValue == 0)
                    return 0;
                TD.Debit = 0;
                TD.Credit = ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(txtAdditionalAmount.Text);
                TotalDifference = TotalDifference + Convert.ToDecimal((TD.Debit - TD.Credit));
                functionReturnValue = TD.Save_SingleEntry(Ledger2, Ledger1, TD.Debit, TD.Credit);
                if (functionReturnValue == 0)
                    return 0;
                // The party leg's ID is kept on the form in PartyAccTransDetailID.
                PartyAccTransDetailID = functionReturnValue;
                // Tax is posted only when the displayed total tax is above zero, debited to the
                // purchase tax account against the party.
                if (ZenbeVia.General.Val(lblTotTax.Text) > 0)
                {
                    long LedgerID = Convert.ToInt64(InventorySettings.purchaseTaxAccount);
                    TD.Narration = "TAXES";
                    TD.Credit = 0;
                    TD.Debit = ZenbeVia.General.Val(lblTotTax.Text);
                    TotalDifference = TotalDifference + Convert.ToDecimal((TD.Debit - TD.Credit));
                    functionReturnValue = TD.Save_SingleEntry(LedgerID, Ledger2, TD.Debit, TD.Credit);
                    if (functionReturnValue == 0)
                        return 0;
                }
                // A bill discount is credited to the discount-received account against the party.
                // If that account is unset, Msg gets a reason and the method returns 0.
                if (BillDiscount > 0)
                {
                    long RelatedLedgerID = 0;
                    try
                    {
                        // Prefixing "0" makes an empty setting read as 0, so an unset account
                        // fails this test.
                        if (Convert.ToInt64("0" + InventorySettings.defaultBillDiscReveivedAccount.ToString()) == 0)
                        {
                            Msg += "Default Bill Discount Received Account Not Set" + Environment.NewLine;
                            return 0;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultBillDiscReveivedAccount);
                    TD.Narration = "BILL DISC. RECEIVED";
                    TD.Credit = BillDiscount;
                    TD.Debit = 0;
                    TotalDifference = TotalDifference + Convert.ToDecimal((TD.Debit - TD.Credit));
                    functionReturnValue = TD.Save_SingleEntry(RelatedLedgerID, Ledger2, TD.Debit, TD.Credit);
                    if (functionReturnValue == 0)
                        return 0;
                }
                // A nonzero txtRoundAmt posts a ROUND DIFF. leg against the party. A positive
                // amount is debited to the round-off account and a negative one credited; for
                // example, -0.25 credits 0.25 and lowers TotalDifference by 0.25.
                decimal RoundAmount = default(decimal);
                RoundAmount = ZenbeVia.General.ValDecimal(txtRoundAmt.Text);
                if (RoundAmount != 0)
                {
                    try
                    {
                        // As with the discount account, an unset round-off account stops the
                        // method with a reason in Msg.
                        if (Convert.ToInt64("0" + InventorySettings.DefaultRoundOffAccount.ToString()) == 0)
                        {
                            Msg += "Round Off Account Not Set For Current Branch";
                            return 0;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    TD.Narration = "ROUND DIFF.";
                    if (RoundAmount > 0)
                    {
                        long LedgerID1 = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                        TD.Debit = Math.Abs(Convert.ToDouble(RoundAmount));
                        TD.Credit = 0;
                        TotalDifference = TotalDifference + Convert.ToDecimal((TD.Debit - TD.Credit));
                        functionReturnValue = TD.Save_SingleEntry(LedgerID1, Ledger2, TD.Debit, TD.Credit);
                        if (functionReturnValue == 0)
                            return 0;
                    }
                    else
                    {
                        long LedgerID2 = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                        TD.Debit = 0;
                        TD.Credit = Math.Abs(Convert.ToDouble(RoundAmount));
                        TotalDifference = TotalDifference + Convert.ToDecimal((TD.Debit - TD.Credit));
                        functionReturnValue = TD.Save_SingleEntry(LedgerID2, Ledger2, TD.Debit, TD.Credit);
                        if (functionReturnValue == 0)
                            return 0;
                    }
                }
                if (TotalDifference != 0)
                {
                    // A leftover of up to half a unit either way is absorbed by one extra ROUND
                    // DIFF. leg; for example net 1000.00, tax 50.00 and party credit 1049.70 leave
                    // 0.30, which is credited to the round-off account and brings the sum back to
                    // zero. A larger gap stops the save with the amount written to Msg.
                    if (TotalDifference >= Convert.ToDecimal(-0.5) & TotalDifference <= Convert.ToDecimal(0.5))
                    {
                        RoundAmount = TotalDifference;
                        if (RoundAmount != 0)
                        {
                            TD.Narration = "ROUND DIFF.";
                            // A negative gap means credits exceeded debits, so the round-off
                            // account is debited by the gap; for example, -0.20 debits 0.20 and
                            // TotalDifference returns to zero.
                            if (RoundAmount < 0)
                            {
                                long LedgerID1 = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                                TD.Credit = 0;
                                TD.Debit = Math.Abs(Convert.ToDouble(RoundAmount));
                                TotalDifference = TotalDifference + Convert.ToDecimal((TD.Debit - TD.Credit));
                                functionReturnValue = TD.Save_SingleEntry(LedgerID1, Ledger2, TD.Debit, TD.Credit);
                                if (functionReturnValue == 0)
                                    return 0;
                            }
                            else
                            {
                                long LedgerID2 = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                                TD.Credit = Math.Abs(Convert.ToDouble(RoundAmount));
                                TD.Debit = 0;
                                TotalDifference = TotalDifference + Convert.ToDecimal((TD.Debit - TD.Credit));
                                functionReturnValue = TD.Save_SingleEntry(LedgerID2, Ledger2, TD.Debit, TD.Credit);
                                if (functionReturnValue == 0)
                                    return 0;
                            }
                        }
                        else
                        {
                            Msg += "Total Difference In Account: " + TotalDifference + Environment.NewLine;
                            return 0;
                        }
                    }
                    else
                    {
                        Msg += "Total Difference In Account :" + TotalDifference + Environment.NewLine;
                        return 0;
                    }
                }
                // Returns the ID of the last leg saved.
                return functionReturnValue;
            }

            /// <summary>
            /// Posts the party leg with a single Save call: the purchase ledger, or the selected
            /// debit ledger, against the party for the grand total less the additional amount. The
            /// resulting ID is recorded in PartyAccTransDetailID.
            /// </summary>
            private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
            {
                long functionReturnValue = 0;
                TD.LedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
                if (Convert.ToInt32("0" + cbDebitLedger.SelectedValue) > 0)
                {
                    TD.LedgerID = Convert.ToInt32("0" + cbDebitLedger.SelectedValue);
                }
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
                TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(txtAdditionalAmount.Text);
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                functionReturnValue = TD.Save();
                PartyAccTransDetailID = functionReturnValue;
                return functionReturnValue;
            }

            /// <summary>
            /// Posts the total tax from lblTotTax to the purchase tax account, against the purchase
            /// ledger or the selected debit ledger. The narration is cleared so no earlier text
            /// carries into this posting.
            /// </summary>
            private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
            {
                long functionReturnValue = 0;
                TD.LedgerID = Convert.ToInt64(InventorySettings.purchaseTaxAccount);
                TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
                if (Convert.ToInt32("0" + cbDebitLedger.SelectedValue) > 0)
                {
                    TD.RelatedLedgerID = Convert.ToInt32("0" + cbDebitLedger.SelectedValue);
                }
                TD.Narration = "";
                TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                functionReturnValue = TD.Save();
                return functionReturnValue;
            }

            private int SaveInvAccTransToAccout(ref CydaVo.Transactions.AccTransactionDetails TD, DataSet dsInv)
            {
                try
                {
                    for (int i = 0; i < dsInv.Tables[0].Rows.Count; i++)
                    {
                    }
                    return 1;
                }
                catch (Exception)
                {
                    return 0;
                }
            }

            private bool Delete()
            {
                return true;
            }

            private void LoadDetails()
            {
            }

            private void GetNextVoucherNumber()
            {
            }

            /// <summary>
            /// Prints the invoice identified by InvTransMasterID. The INSTALLED printing style
            /// hands off to PrintVoucher_Std. Otherwise print details are recorded with
            /// AccTransMasterID, a PrintTrans is built with the preview setting and DesignType, and
            /// the print is logged as a user action.
            /// </summary>
            private void PrintVoucher(long InvTransMasterID, bool ISReprint = false, string DesignType = "")
            {
                try
                {
                    if (MainSettings.ShowReprintAuthorisation == true)
                    {
                        DataSet ds = new DataSet();
                        // The stored procedure is given the voucher type, the numeric voucher
                        // number and the current branch, and returns REPRINTCOUNT for that
                        // voucher.
                        object[,] Params = { { "PINT", VOUCHERTYPE }, { "PINTCODE", Convert.ToInt64(txtVrNumber.Text) }, { "PBRANCHID", ZenbeVia.General.BRANCHID } };
                        ds = ZenbeVia.DB.ExecuteQuery_SP("SP_REPRINT_AUTHORISATION_INFO", Params);
                        if (Convert.ToInt32(ds.Tables[0].Rows[0]["REPRINTCOUNT"]) > 1)
                        {
                            // IsAuthorised is cleared before the modal dialog, which receives this
                            // form, so printing continues only if it is set back to true while the
                            // dialog is open.
                            IsAuthorised = false;
                            string sMsg = "Print Voucher " + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text;
                            JalroNia.General.frmPrintAuthorisation frm = new JalroNia.General.frmPrintAuthorisation(this, sMsg, VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text));
                            frm.ShowDialog();
                            if (IsAuthorised == false)
                                return;
                        }
                        if (MainSettings.InvoicePrintingStyle == "INSTALLED")
                        {
                            PrintVoucher_Std(InvTransMasterID);
                            return;
                        }
                        JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans();
                        PT.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE, FORMTYPE);
                        JalroNia.Accounts.Transactions.PrintTrans R = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, DesignType);
                        ZenbeVia.General.SaveUserActions("USER PRINT INVOICE/" + VOUCHERTYPE + "/" + FORMTYPE + "/" + txtVrPrefix.Text + txtVrNumber.Text, "INVOICE", InvTransMasterID.ToString(), txtVrPrefix.Text + txtVrNumber.Text);
                    }
                    else
                    {
                        if (MainSettings.InvoicePrintingStyle == "INSTALLED")
                        {
                            PrintVoucher_Std(InvTransMasterID);
                            return;
                        }
                        JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans();
                        PT.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE, FORMTYPE);
                        JalroNia.Accounts.Transactions.PrintTrans R = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, DesignType);
                        ZenbeVia.General.SaveUserActions("USER PRINT INVOICE/" + VOUCHERTYPE + "/" + FORMTYPE + "/" + txtVrPrefix.Text + txtVrNumber.Text, "INVOICE", InvTransMasterID.ToString(), txtVrPrefix.Text + txtVrNumber.Text);
                    }
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Prints through frmInvoicePrintDevExpress with the voucher prefix, number and preview
            /// setting, then logs the print as a user action.
            /// </summary>
            private void PrintVoucher_Std(long _InvTransMasterID)
            {
                JalroNia.General.frmInvoicePrintDevExpress frm = new JalroNia.General.frmInvoicePrintDevExpress();
                frm.PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
                ZenbeVia.General.SaveUserActions("USER PRINT INVOICE/" + VOUCHERTYPE + "/" + FORMTYPE + "/" + txtVrPrefix.Text + txtVrNumber.Text, "INVOICE", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            }

            /// <summary>
            /// Applies the user's rights to the form's buttons. In a closed financial year, edit,
            /// delete and save are disabled whatever the rights, and the print and product-summary
            /// checks are not run. Otherwise each button is disabled or hidden when its matching
            /// right is missing: UserRightsFormCode for the main buttons, or the "PINVPSS" show
            /// right for product summary.
            /// </summary>
            private void SetUserRights()
            {
                if (ZenbeVia.General.FINACIALYEARSTATUS == "CLOSED")
                {
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                    btnSave.Enabled = false;
                }
                else
                {
                    if (ZenbeVia.UserRights.HasShowRight("PINVPSS") == false)
                        btnProductSumary.Visible = false;
                    if (ZenbeVia.UserRights.HasAddRight(UserRightsFormCode) == false)
                        btnSave.Enabled = false;
                    if (ZenbeVia.UserRights.HasEditRight(UserRightsFormCode) == false)
                        btnEdit.Enabled = false;
                    if (ZenbeVia.UserRights.HasDeleteRight(UserRightsFormCode) == false)
                        btnDelete.Enabled = false;
                    if (ZenbeVia.UserRights.HasPrintRight(UserRightsFormCode) == false)
                        btnPrint.Enabled = false;
                }
            }
    }
}
