/*
 * Records a customer receipt against selected sales vouchers and posts the matching accounting
 * entries. insertSalesReceipt writes a bill-to-bill master row through a stored procedure. It then
 * writes one detail row per row of the selected-voucher grid and spreads the bill discount across
 * them as a percentage. SaveAccounts_Receipt and SaveAccounts_Payment each save an accounting
 * master and then its detail lines. The master savers put the new ID into the shared
 * AccTransactionMasterID field, and the detail builders read that field, so a master must be saved
 * before its details. Failure comes back as 0 or false, and exceptions are caught inside the
 * methods.
 */
using ZenbeVia;
using ZenleTo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReceiptsNew : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns 1 on success, and also returns 1 when the cash box is empty without writing
        /// anything. It returns 0 when the master ID is not positive, when any detail insert
        /// returns 0, or when an exception is caught. Detail rows already inserted are not undone
        /// here.
        /// </summary>
        public int insertSalesReceipt()
        {
            try
            {
                if (txtCashRcvd.Text != "")
                {
                    // Guards the divisions below. When the net total is 0, DiscPerc and RoundPerc
                    // keep whatever values they already held.
                    if (System.Convert.ToDouble(txtNetTotal.Text) != 0)
                    {
                        // Example: net total 200 and bill discount 10 give DiscPerc = 10 / 200 *
                        // 100 = 5.
                        DiscPerc = (System.Convert.ToDouble(txtBillDisc.Text) / System.Convert.ToDouble(txtNetTotal.Text) * 100);
                        RoundPerc = (System.Convert.ToDouble(txtRoundAmount.Text) / System.Convert.ToDouble(txtNetTotal.Text) * 100);
                    }
                    DateTime TDate = System.Convert.ToDateTime(dtpTransactionDate.Value.Date);

                    // Prefixing "0" lets an empty box parse as 0: "" becomes "0" and "12.5"
                    // becomes "012.5" = 12.5. Round amount and balance-to-pay are parsed without
                    // the prefix, so an empty value there throws and the method returns 0.
                    // ShowDiscount receives the absolute rounding amount.
                    object[,] parameters = new object[,]
                    {
                        { "@TransactionDate", TDate },
                        { "@BranchID", ZenbeVia.General.BRANCHID },
                        { "@GrandTotal", System.Convert.ToDouble("0" + txtNetTotal.Text) },
                        { "@BillDiscount", System.Convert.ToDouble("0" + txtBillDisc.Text) },
                        { "@ShowDiscount", Math.Abs(System.Convert.ToDouble(txtRoundAmount.Text)) },
                        { "@RoundUpDown",  0 },
                        { "@ReturnAmount", System.Convert.ToDouble("0" + txtGrandTotal.Text) },
                        { "@CashReceived", System.Convert.ToDouble("0" + txtCashRcvd.Text) },
                        { "@BalanceToPay", System.Convert.ToDouble(txtBalanceToPay.Text)  },
                        { "@EmployeeID", ZenbeVia.General.EMPLOYEEID > 0 ? ZenbeVia.General.EMPLOYEEID: 0},
                        { "@SyncRowVersion","0"},
                        { "@BankAmt", Convert.ToDouble("0" + txtBankAmount.Text) },
                        {"@CostCentreID",ZenbeVia.General.PRESET_COSTCENTER_ID},
                        {"@CounterID",ZenbeVia.General.COUNTERID },
                        {"@CounterShiftID",ZenbeVia.General.COUNTERSHIFTID }
                    };

                    DataSet ds = DB.ExecuteQuery_SP("InsertBillToBillTransMaster", parameters);
                    // The new master ID is read from the first cell of the first row of the first
                    // result table. It is kept in the SalesMasterID field, and every detail row
                    // below references it.
                    SalesMasterID = Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString());

                    if (SalesMasterID > 0)
                    {
                        for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                        {
                            // A grid row whose CounterID cell is "-1" gets a discount share from
                            // its Discount cell, but only when it is the only row; otherwise its
                            // share is 0. Every other row takes its share from AmountToPay, e.g.
                            // DiscPerc 5 and AmountToPay 400 give 20.
                            if (dgvSelectedVouchers.Rows[i].Cells["CounterID"].Value.ToString() == "-1")
                            {
                                if (dgvSelectedVouchers.Rows.Count == 1) TransBillDiscount = (DiscPerc > 0) ? (DiscPerc / 100 * System.Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["Discount"].Value.ToString())) : 0;
                                else TransBillDiscount = 0;
                            }
                            else TransBillDiscount = (DiscPerc > 0) ? (DiscPerc / 100 * System.Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["AmountToPay"].Value.ToString())) : 0;

                            double glnGrandTotal = 0;
                            // With a single row, the amount posted is cash plus bank, e.g. 300 +
                            // 200 = 500. With several rows, each row posts AmountPaid minus its
                            // own discount share, e.g. 400 - 20 = 380.
                            if (dgvSelectedVouchers.Rows.Count == 1)
                            {
                                glnGrandTotal = ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtBankAmount.Text);
                            }
                            else
                            {
                                glnGrandTotal = ZenbeVia.General.Val(dgvSelectedVouchers.Rows[i].Cells["AmountPaid"].Value.ToString()) - TransBillDiscount;
                            }

                            // The row's discount share is passed under @TotalVAT, and the grid's
                            // TransactionMasterID cell is passed as the voucher number.
                            object[,] parameters1 = new object[8, 2]
                            {
                                {"@SalesMasterID", SalesMasterID},
                                {"@VoucherPrefix", dgvSelectedVouchers.Rows[i].Cells["VoucherPrefix"].Value.ToString()},
                                {"@VoucherNumber", dgvSelectedVouchers.Rows[i].Cells["TransactionMasterID"].Value.ToString()},
                                {"@TransactionDate",dtpTransactionDate.Value.Date },
                                {"@Amount",glnGrandTotal },
                                {"@Particulars",dgvSelectedVouchers.Rows[i].Cells["ReferenceNumber"].Value.ToString()},
                                {"@TotalVAT",TransBillDiscount },
                                {"@CounterShiftID",ZenbeVia.General.COUNTERSHIFTID }
                            };

                            DataSet ds1 = DB.ExecuteQuery_SP("InsertBillToBillTransDetails", parameters1);
                            // A zero result from the detail procedure stops the loop at once and
                            // reports failure.
                            if (System.Convert.ToInt64(ds1.Tables[0].Rows[0][0].ToString()) == 0) return 0;
                        }
                        return 1;
                    }
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception ex)
            {
            }

            // Reached after a caught exception or when the master insert returned an ID of 0 or
            // less.
            return 0;
        }

        /// <summary>
        /// Posts a "Receipt" voucher when cash is positive and a "Contra Transfer" voucher when the
        /// bank amount is positive. Each voucher gets its own master, so the second master save
        /// overwrites AccTransactionMasterID. Returns true when at least one voucher's details were
        /// saved. Returns false when both amounts are 0, when any detail save fails, or on an
        /// exception.
        /// </summary>
        private bool SaveAccounts_Receipt(long PartyLedgerID)
        {
            long glnAccTransactionMasterID;

            try
            {
                bool blnSave = false;

                if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
                {
                    glnAccTransactionMasterID = SaveAccMaster("Receipt");
                    // A master ID of 0 skips that voucher's details without returning, and blnSave
                    // is left unchanged.
                    if (glnAccTransactionMasterID > 0)
                    {
                        if (SaveAccDetails(PartyLedgerID, "Receipt") > 0)
                        {
                            blnSave = true;
                        }
                        else
                        {
                            // A failed cash detail save returns before the bank voucher is tried;
                            // the master saved just before is not removed here.
                            return false;
                        }
                    }
                }
                if (ZenbeVia.General.Val(txtBankAmount.Text) > 0)
                {
                    glnAccTransactionMasterID = SaveAccMaster("Contra Transfer");
                    if (glnAccTransactionMasterID > 0)
                    {
                        if (SaveAccDetails(PartyLedgerID, "Contra Transfer") > 0)
                        {
                            blnSave = true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }

                return blnSave;
            }
            catch (Exception ex)
            {
            }

            return false;
        }

        /// <summary>
        /// Returns true only when both the payment master and its detail line save with positive
        /// IDs.
        /// </summary>
        private bool SaveAccounts_Payment(long p_LedgerID, double PrevAmount)
        {
            long glnAccTransactionMasterID;

            try
            {
                glnAccTransactionMasterID = SaveAccMaster_Payment();
                if (glnAccTransactionMasterID > 0)
                {
                    if (SaveAccDetails_Payment(p_LedgerID, PrevAmount) > 0)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return false;
        }

        /// <summary>
        /// Builds a new master for the given voucher type, with currency 1, rate 1 and department
        /// 1. Both the bank date and the transaction date come from the date picker. The saved ID
        /// is stored in AccTransactionMasterID and returned, and any exception sets it to 0.
        /// </summary>
        private long SaveAccMaster(string VrType)
        {
            CydaVo.Transactions.AccTransactionMaster ATM = new CydaVo.Transactions.AccTransactionMaster();

            try
            {
                // OldAccTransactionMasterID receives the initial ID of the freshly created object,
                // before that ID is set to 0.
                OldAccTransactionMasterID = ATM.AccTransactionMasterID;
                ATM.AccTransactionMasterID = 0;
                ATM.InvTransactionID = 0;

                ATM.BankDate = dtpTransactionDate.Value.Date;
                ATM.CheckBouncedDate = System.DateTime.Today;

                ATM.CommonNarration = "";

                ATM.CostCentreID = ZenbeVia.General.PRESET_COSTCENTER_ID;

                ATM.CreditNoteTransID = 0;

                ATM.CurrencyID = 1;
                ATM.CurrencyRate = 1;

                ATM.DebitNoteTransID = 0;
                ATM.DepartmentID = 1;
                ATM.DueDate = dtpTransactionDate.Value.Date;
                ATM.EmpIncentive = 0;
                ATM.EmployeeID = ZenbeVia.General.EMPLOYEEID;
                ATM.FormType = "";
                ATM.isEdit = true;
                ATM.IsPosted = true;
                ATM.OnlineTrans = "False";

                ATM.Particulars = txtParty.Text;

                ATM.ReferenceDate = System.DateTime.Today;
                // Drops the last character of SelectedInvoices, e.g. "A1,A2," becomes "A1,A2". An
                // empty string gives an empty reference.
                ATM.ReferenceNumber = SelectedInvoices != "" ? SelectedInvoices.Remove(SelectedInvoices.Length - 1) : "";
                ATM.Remarks = "";
                ATM.IsSalesView = false;
                ATM.TotDiscount = 0;
                ATM.TransactionDate = dtpTransactionDate.Value.Date;
                ATM.VoucherNumber = 0;
                ATM.VoucherPrefix = "";
                ATM.VoucherType = VrType;
                ATM.DrCr = "Dr";

                ATM.CounterID = ZenbeVia.General.COUNTERID;
                ATM.UUID = Guid.NewGuid().ToString();

                // SaveAccDetails reads this shared field, so it must run after this call.
                AccTransactionMasterID = ATM.Save();
            }
            catch (Exception ex)
            {
                AccTransactionMasterID = 0;
            }

            return AccTransactionMasterID;
        }

        /// <summary>
        /// Fills a detail template TD tied to the current master, then posts the cash or bank line
        /// that matches VoucherType, then the bill discount line. Returns the ID from the cash or
        /// bank save. If the voucher type's amount is 0, that ID stays 0 and the method returns 0
        /// even when a discount line was saved.
        /// </summary>
        private long SaveAccDetails(long PartyLedgerID, string VoucherType)
        {
            DataSet ds = new DataSet();
            long glnOldAccTransactionDetailsID = 0;
            long glnPismAccTransactionDetailsID = 0;
            long glnDisableRetainer = 0;
            CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();

            TD.AccTransactionMasterID = AccTransactionMasterID;

            TD.AdjAmount = 0;

            TD.BankDate = System.DateTime.Today.Date;
            TD.CheckBouncedDate = System.DateTime.Today.Date;
            TD.CheckStatus = "Open";
            TD.ChequeNumber = "";

            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;

            TD.Incentives = 0;

            TD.isDisplay = true;
            TD.isDr = true;

            TD.Narration = "Created By " + ZenbeVia.General.LOGGED_USERNAME;
            TD.ProjectSiteID = 0;
            // Replaces the Discount = 0 set above with the bill discount from the form.
            TD.Discount = ZenbeVia.General.Val(txtBillDisc.Text);

            // A party that is the default cash ledger or a cash-in-hand ledger gets no detail
            // lines. The 0 returned makes the caller report failure, although its master is
            // already saved.
            if (System.Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) == System.Convert.ToInt64(PartyLedgerID)) { return 0; }

            if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(PartyLedgerID)) return 0;

            #region To Cash/Bank Ledger

            if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0 && VoucherType == "Receipt")
            {
                // TD is passed by reference, and the helper sets and saves its ledger and amount.
                // The discount block below reuses the same object and overwrites those fields
                // before saving again.
                glnDisableRetainer = SaveCashRcvdDetails(ref TD);
                if (glnDisableRetainer == 0) return 0;
            }

            if (ZenbeVia.General.Val(txtBankAmount.Text) > 0 && VoucherType == "Contra Transfer")
            {
                glnDisableRetainer = SaveBankRcvdDetails(ref TD);
                if (glnDisableRetainer == 0) return 0;
            }

            #endregion

            #region Bill Discount

            // The discount line is saved when the voucher type is "Receipt". A "Contra
            // Transfer" call posts it only when no cash is received, so the discount is booked
            // once even when both cash and bank are paid.
            if (TD.Discount > 0)
            {
                if (VoucherType == "Receipt")
                {
                    // The discount line uses the default bill-discount-given account, with the
                    // party as the related ledger. It is hidden (isDisplay false), keeps isDr
                    // true, and its narration has no user name.
                    TD.LedgerID = ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount;
                    TD.RelatedLedgerID = PartyLedgerID;
                    TD.ParticularsLedgerID = TD.LedgerID;
                    TD.Narration = "Created By ";
                    TD.Amount = TD.Discount;
                    TD.isDisplay = false;
                    long I = TD.Save();
                    if (I == 0) return 0;
                }
                else if (VoucherType == "Contra Transfer" && ZenbeVia.General.Val(txtCashRcvd.Text) == 0)
                {
                    TD.LedgerID = ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount;
                    TD.RelatedLedgerID = PartyLedgerID;
                    TD.ParticularsLedgerID = TD.LedgerID;
                    TD.Narration = "Created By ";
                    TD.Amount = TD.Discount;
                    TD.isDisplay = false;
                    long I = TD.Save();
                    if (I == 0) return 0;
                }
            }
            #endregion

            return glnDisableRetainer;
        }

        /// <summary>
        /// Differs from SaveAccMaster in these fields: cost centre 0, transaction date today
        /// instead of the picker, voucher type "Payment", DrCr "Cr", and no CounterID. It stores
        /// its result in the same shared AccTransactionMasterID field.
        /// </summary>
        private long SaveAccMaster_Payment()
        {
            CydaVo.Transactions.AccTransactionMaster ATM = new CydaVo.Transactions.AccTransactionMaster();

            try
            {
                OldAccTransactionMasterID = ATM.AccTransactionMasterID;
                ATM.AccTransactionMasterID = 0;
                ATM.InvTransactionID = 0;

                ATM.BankDate = dtpTransactionDate.Value.Date;
                ATM.CheckBouncedDate = System.DateTime.Today;

                ATM.CommonNarration = "";

                ATM.CostCentreID = 0;

                ATM.CreditNoteTransID = 0;

                ATM.CurrencyID = 1;
                ATM.CurrencyRate = 1;

                ATM.DebitNoteTransID = 0;
                ATM.DepartmentID = 1;
                ATM.DueDate = dtpTransactionDate.Value.Date;
                ATM.EmpIncentive = 0;
                ATM.EmployeeID = ZenbeVia.General.EMPLOYEEID;
                ATM.FormType = "";
                ATM.isEdit = true;
                ATM.IsPosted = true;
                ATM.OnlineTrans = "";

                ATM.Particulars = txtParty.Text;

                ATM.ReferenceDate = System.DateTime.Today;
                ATM.ReferenceNumber = SelectedInvoices != "" ? SelectedInvoices.Remove(SelectedInvoices.Length - 1) : "";
                ATM.Remarks = "";
                ATM.IsSalesView = false;
                ATM.TotDiscount = 0;
                ATM.TransactionDate = System.DateTime.Today;
                ATM.VoucherNumber = 0;
                ATM.VoucherPrefix = "";
                ATM.VoucherType = "Payment";
                ATM.DrCr = "Cr";

                // OnlineTrans stays empty unless the bill-to-bill option is selected.
                if (rbBillToBill.Checked) ATM.OnlineTrans = "True";

                ATM.UUID = Guid.NewGuid().ToString();

                AccTransactionMasterID = ATM.Save();
            }
            catch (Exception ex)
            {
                AccTransactionMasterID = 0;
            }

            return AccTransactionMasterID;
        }

        /// <summary>
        /// Builds the same detail template as SaveAccDetails but without a discount line, and posts
        /// PAmount through SaveCashPaymentDetails. The default cash ledger and cash-in-hand ledgers
        /// both end with 0, because nothing is saved for them.
        /// </summary>
        private long SaveAccDetails_Payment(long p_ALedgerID, double PAmount)
        {
            double dblPrevAdjAmount = 0;
            DataSet ds = new DataSet();
            long glnOldAccTransactionDetailsID = 0;
            long glnPismAccTransactionDetailsID = 0;
            long glnDisableRetainer = 0;
            CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();

            TD.AccTransactionMasterID = AccTransactionMasterID;

            TD.AdjAmount = 0;

            TD.BankDate = System.DateTime.Today.Date;
            TD.CheckBouncedDate = System.DateTime.Today.Date;
            TD.CheckStatus = "Open";
            TD.ChequeNumber = "";

            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;

            TD.Incentives = 0;

            TD.isDisplay = true;
            TD.isDr = true;

            TD.Narration = "Created By " + ZenbeVia.General.LOGGED_USERNAME;
            TD.ProjectSiteID = 0;


            if (System.Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) == System.Convert.ToInt64(p_ALedgerID)) { return 0; }

            if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(p_ALedgerID))
                glnDisableRetainer = SaveCashPaymentDetails(ref TD, PAmount, p_ALedgerID);

            // A zero ID from the payment line, or no line at all, is reported to
            // SaveAccounts_Payment as failure.
            if (glnDisableRetainer == 0) return 0;

            return glnDisableRetainer;
        }

        /// <summary>
        /// Posts to the PartyLedgerID field, with the default sales account as the related ledger.
        /// The amount is cash received minus the TransBillDiscount field last set in
        /// insertSalesReceipt's loop, e.g. 500 - 20 = 480.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long I = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = PartyLedgerID;
            TD.Amount = ((ZenbeVia.General.Val(txtCashRcvd.Text)) - TransBillDiscount);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            I = TD.Save();

            return I;
        }

        /// <summary>
        /// Posts the TotalVAT field from the default sales account against the sales tax account,
        /// and clears the narration.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long I = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "";
            TD.Amount = TotalVAT;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            I = TD.Save();

            return I;
        }

        /// <summary>
        /// Chooses the cash ledger in this order: the logged-in user's ledger when positive, then
        /// the counter's cash ledger when sales counters are allowed and that ID is positive, then
        /// the default cash ledger. It reads the PartyLedgerID field, not a parameter.
        /// </summary>
        private long SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long I = 0;
            int lngCashLedgerID = 0;
            CydaVo.Masters.UserLedgers userledger = new CydaVo.Masters.UserLedgers();
            lngCashLedgerID = userledger.GetUserLedgerbyUserID(Convert.ToInt32(ZenbeVia.General.USERID));

            if (lngCashLedgerID > 0)
            {
                TD.LedgerID = Convert.ToInt64(lngCashLedgerID);
            }
            else if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERASSIGNEDCASHLEDGERID > 0)
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.General.COUNTERASSIGNEDCASHLEDGERID);
            }
            else
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
            }


            // When the party ledger sits under a bank group, the default sales account becomes the
            // related ledger in place of the party.
            if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderBank(PartyLedgerID))
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            }
            else
            {
                TD.RelatedLedgerID = PartyLedgerID;
            }

            // Caps cash at what is still owed. Example: grand total 1000, received 200, bank 300,
            // cash 600 gives 1000-200-300-600 = -100, so the amount becomes 1000-200-300 = 500.
            // With cash 400 the result is 100, so 400 is posted.
            if (ZenbeVia.General.Val(txtGrandTotal.Text) - ZenbeVia.General.Val(txtReceivedAmt.Text) -
                ZenbeVia.General.Val(txtBankAmount.Text) - ZenbeVia.General.Val(txtCashRcvd.Text) >= 0)
            {
                TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
            }
            else
            {
                TD.Amount = (ZenbeVia.General.Val(txtGrandTotal.Text) - ZenbeVia.General.Val(txtReceivedAmt.Text) -
                            ZenbeVia.General.Val(txtBankAmount.Text));
            }
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            I = TD.Save();

            return I;
        }

        /// <summary>
        /// Chooses the bank-side ledger: the default credit card account, replaced by the chosen
        /// bank account when the checkbox is ticked. The default bank account is used if the result
        /// is 0. The whole bank amount is posted with no cap.
        /// </summary>
        private long SaveBankRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long I = 0;
            int lngCashLedgerID = 0;

            CydaVo.Masters.UserLedgers userledger = new CydaVo.Masters.UserLedgers();

            lngCashLedgerID = userledger.GetUserLedgerbyUserID(Convert.ToInt32(ZenbeVia.General.USERID));
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID);

            if (chkBankAcc.Checked)
            {
                TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
            }

            if (TD.LedgerID == 0) TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultBankAccID);



            if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderBank(PartyLedgerID))
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            }
            else
            {
                TD.RelatedLedgerID = PartyLedgerID;
            }
            TD.Amount = ZenbeVia.General.Val(txtBankAmount.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            I = TD.Save();

            return I;
        }

        /// <summary>
        /// Reverses the receipt roles: the user's cash ledger, or else the default cash ledger,
        /// becomes the related ledger. The party becomes the ledger, or the default sales account
        /// when the party sits under a bank group. The amount passed in is posted unchanged.
        /// </summary>
        private long SaveCashPaymentDetails(ref CydaVo.Transactions.AccTransactionDetails TD, double Amount, long p_AccLedgerID)
        {
            int lngCashLedgerID = 0;
            long I = 0;

            CydaVo.Masters.UserLedgers userledger = new CydaVo.Masters.UserLedgers();
            lngCashLedgerID = userledger.GetUserLedgerbyUserID(Convert.ToInt32(ZenbeVia.General.USERID));

            if (lngCashLedgerID > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(lngCashLedgerID);
            }
            else
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
            }

            if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderBank(p_AccLedgerID))
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            }
            else
            {
                TD.LedgerID = p_AccLedgerID;
            }

            TD.Amount = Amount;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            I = TD.Save();

            return I;
        }
    }
}
