/*
 * Posts the ledger entries for a sales estimate and keeps its UPI and bank card settlement grids
 * in step with stored settlement rows. SavePartyAccountDetails first credits the sales account
 * with the taxable total. It then posts the party's side, either as one debit or split across UPI
 * rows, card rows, cash received and an unpaid remainder. After that come additional charges, bill
 * discount and round-off, while it tracks a running debit-minus-credit difference.
 * LoadSettlementDetails fills dgvUPI and dgvBankcard, which the save loop later reads.
 * PostCashResived and PostUPI_BankCard write the cash and grid settlements back. ClearControls and
 * Initialize reset the form fields that the next save relies on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using JalroNia.Accounts.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmSalesEstimateGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the result of the last Save_SingleEntry, or 0 as soon as any posting returns 0
        /// or a needed default ledger setting is 0. Callers must treat 0 as failure, and entries
        /// already saved before that point are not undone here. TD is reused for every entry, so
        /// its LedgerID, Narration and amounts carry over from one step to the next.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long Result = 0;
            long CreditLedger = 0;
            long debitLedger = 0;
            decimal round_amt = 0;
            decimal diff = 0;
            // diff starts from whatever Debit minus Credit TD already held on entry, then gains
            // Debit minus Credit for every entry posted below. Example: taxable 99.60 gives
            // -99.60, a party debit of 100.00 brings it to 0.40, and a round-off credit of 0.40
            // brings it back to 0.
            diff += System.Convert.ToDecimal(TD.Debit - TD.Credit);
            TD.LedgerID = System.Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            double BillDiscount = 0;
            BillDiscount = System.Math.Round(General.Val(txtBillDiscount.Text), Settings.MainSettings.decimalPoints);
            TD.RelatedLedgerID = System.Convert.ToInt64(cbParty.SelectedValue);

            // debitLedger (the party) is passed as the second ledger of every later entry, until
            // the positive round-off step reassigns it.
            debitLedger = TD.RelatedLedgerID;
            CreditLedger = TD.LedgerID;

            // The sales credit is the sum of the grid's taxable values only; grand total, SR
            // amount and round-off are posted separately.
            TD.Credit = dgvInventory.CalculateColumnSum(cINVENTORYTRANSACTIONDETAILS.TAXABLEVALUE);
            TD.Debit = 0;

            diff += System.Convert.ToDecimal(TD.Debit - TD.Credit);
            // A zero result is treated as a failed save, and the method stops before posting the
            // party side.
            Result = TD.Save_SingleEntry(CreditLedger, debitLedger, TD.Debit, TD.Credit);
            if (Result == 0)
                return 0;

            AccountLedgers CLdgrs = new AccountLedgers();

            // A party that is not under cash or bank takes the whole amount as a single debit
            // against the sales account. A cash or bank party instead has the amount spread over
            // settlement ledgers.
            if (!CLdgrs.CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                TD.Credit = 0;
                // The amount is the grand total plus the SR amount. For example, 1180 plus 20
                // posts a debit of 1200 to the party.
                TD.Debit = General.Val(lblGrandTotal.Text) + General.Val(txtSRAmount.Text);

                diff += System.Convert.ToDecimal(TD.Debit - TD.Credit);
                Result = TD.Save_SingleEntry(debitLedger, CreditLedger, TD.Debit, TD.Credit);
                if (Result == 0) return 0;
                // PartyAccTransDetailID keeps the detail id of the most recent party-side entry.
                // In the split branch below, it ends up holding the last settlement posted.
                PartyAccTransDetailID = Result;
            }
            else if (CLdgrs.CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                //Posting Party Account Ledger with Debit
                TD.LedgerID = System.Convert.ToInt64(cbParty.SelectedValue);

                double Amount = 0;
                // _Amount is the part still unsettled. It is consumed in this order: UPI rows,
                // card rows, cash received, and then the remainder as a credit sale. Example:
                // total 1000, UPI 300, card 200 and cash 400 leave 100 to post against the party.
                Amount = General.Val(lblGrandTotal.Text) + General.Val(txtSRAmount.Text);
                double _Amount = 0;
                _Amount = Amount;

                if (_Amount > 0)
                {
                    // UPI and card rows are posted only when txtCardAmt is above zero, even if the
                    // grids hold rows. A blank txtCardAmt reads as 0.
                    if (General.Val(txtCardAmt.Text) > 0)
                    {
                        #region UPI Settlemet posting

                        if (dgvUPI.Rows.Count > 0)
                        {
                            // Each UPI row is posted as a debit to that row's own ledger, with the
                            // party as the counterpart. The row amount is taken off _Amount even
                            // if this pushes _Amount below zero.
                            for (int i = 0; i < dgvUPI.Rows.Count; i++)
                            {
                                TD.LedgerID = Convert.ToInt64(General.Val(dgvUPI.Rows[i].Cells[cINVENTORYSETTLEMENTDETAILS.LEDGERID].Value));
                                TD.Amount = General.Val(dgvUPI.Rows[i].Cells[cINVENTORYSETTLEMENTDETAILS.AMOUNT].Value);
                                TD.Narration = dgvUPI.Rows[i].Cells[cINVENTORYSETTLEMENTDETAILS.NARATION].Value.ToString();
                                _Amount -= TD.Amount;

                                TD.Debit = TD.Amount;
                                TD.Credit = 0;

                                diff += System.Convert.ToDecimal(TD.Debit - TD.Credit);
                                Result = TD.Save_SingleEntry(TD.LedgerID, debitLedger, TD.Debit, TD.Credit);
                                // PartyAccTransDetailID is assigned before the zero check, so a
                                // failed post leaves it at 0.
                                PartyAccTransDetailID = Result;
                                if (Result == 0)
                                    return 0;
                            }
                        }
                        #endregion
                        #region Bank Card Settlementt posting
                        if (dgvBankcard.Rows.Count > 0)
                        {
                            // Bank card rows follow the same rule as UPI rows and keep consuming
                            // the same _Amount.
                            for (int i = 0; i < dgvBankcard.Rows.Count; i++)
                            {
                                TD.LedgerID = Convert.ToInt64(General.Val(dgvBankcard.Rows[i].Cells[cINVENTORYSETTLEMENTDETAILS.LEDGERID].Value));
                                TD.Amount = General.Val(dgvBankcard.Rows[i].Cells[cINVENTORYSETTLEMENTDETAILS.AMOUNT].Value);
                                TD.Narration = dgvBankcard.Rows[i].Cells[cINVENTORYSETTLEMENTDETAILS.NARATION].Value.ToString();
                                _Amount -= TD.Amount;

                                TD.Debit = TD.Amount;
                                TD.Credit = 0;

                                diff += System.Convert.ToDecimal(TD.Debit - TD.Credit);
                                Result = TD.Save_SingleEntry(TD.LedgerID, debitLedger, TD.Debit, TD.Credit);
                                PartyAccTransDetailID = Result;
                                if (Result == 0)
                                    return 0;
                            }
                        }
                        #endregion

                    }
                    // Cash is posted only while something is still unsettled and the cash-received
                    // box is above zero. Overpaid UPI or card amounts therefore skip both cash and
                    // credit posting.
                    if (_Amount > 0 && General.Val(txtCashRcvd.Text) > 0)
                    {
                        #region posting Cash Received
                        // For a party that is a bank ledger, cash goes to the warehouse's cash
                        // ledger, or to the counter cash ledger when one is set and sales counters
                        // are allowed. A cash-in-hand party takes the cash itself.
                        if (!CLdgrs.IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                        {
                            TD.LedgerID = cbWarehouse.CashLedgerID;
                            if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
                            {
                                TD.LedgerID = General.COUNTERWISECASHLEDGERID;
                            }
                        }
                        else
                        {
                            TD.LedgerID = System.Convert.ToInt64(cbParty.SelectedValue);
                        }
                        // Cash is capped at what remains. Example: remaining 400 with 500 received
                        // posts 400; remaining 400 with 300 received posts 300 and leaves 100 for
                        // the credit step. PostCashResived is given the same amount that is
                        // posted.
                        if (Convert.ToDouble(txtCashRcvd.Text) <= _Amount)
                        {
                            TD.Amount = Convert.ToDouble(txtCashRcvd.Text);
                            PostCashResived(Convert.ToDouble(txtCashRcvd.Text));
                            // TD.Narration may still hold the last UPI or card row's narration, in
                            // which case that text is kept and the default is not used.
                            if (TD.Narration == "")
                                TD.Narration = "RECEIVED AT COUNTER";
                        }
                        else
                        {
                            TD.Amount = _Amount;
                            PostCashResived(_Amount);
                            if (TD.Narration == "")
                                TD.Narration = "Amount Transferred from Party Account";
                        }
                        _Amount -= TD.Amount;

                        TD.Debit = TD.Amount;
                        TD.Credit = 0;

                        diff += System.Convert.ToDecimal(TD.Debit - TD.Credit);
                        Result = TD.Save_SingleEntry(TD.LedgerID, debitLedger, TD.Debit, TD.Credit);
                        PartyAccTransDetailID = Result;
                        if (Result == 0)
                            return 0;
                        #endregion

                    }
                    if (_Amount > 0)
                    {
                        #region posting Credit Sale
                        // Whatever is still unsettled becomes a debit on the party's own ledger.
                        // This brings _Amount to zero.
                        TD.LedgerID = System.Convert.ToInt64(cbParty.SelectedValue);
                        TD.Amount = _Amount;
                        _Amount -= TD.Amount;

                        TD.Debit = TD.Amount;
                        TD.Credit = 0;

                        diff += System.Convert.ToDecimal(TD.Debit - TD.Credit);
                        Result = TD.Save_SingleEntry(TD.LedgerID, debitLedger, TD.Debit, TD.Credit);
                        PartyAccTransDetailID = Result;
                        if (Result == 0)
                            return 0;
                        #endregion

                    }
                }
            }
            #region Posting Additional Amt
            // Additional charges are credited to the configured default ledger, with the party as
            // counterpart.
            if (General.Val(txtAdditionalAmount.Text) > 0)
            {
                long LedgerIDadd;
                try
                {
                    // The empty-string prefix turns a null setting into a string before
                    // conversion. Any conversion exception in this check is swallowed, so only a
                    // value that converts to 0 stops the save here with a message.
                    if (Convert.ToInt64("" + Settings.InventorySettings.DefaultAdditionalAmountAccount) == 0)
                    {
                        General.ShowMessageBox("Please select Default Additional Amount Ledger in Settings Default Accounts.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return 0;
                    }
                }
                catch (Exception)
                { }

                LedgerIDadd = System.Convert.ToInt64(Settings.InventorySettings.DefaultAdditionalAmountAccount);
                TD.Narration = "Being amount received for Addtional Charges.";
                TD.Credit = General.Val(txtAdditionalAmount.Text);
                TD.Debit = 0;

                diff += System.Convert.ToDecimal(TD.Debit - TD.Credit);
                Result = TD.Save_SingleEntry(LedgerIDadd, debitLedger, TD.Debit, TD.Credit);
                if (Result == 0) return 0;
            }
            #endregion
            // BillDiscount was rounded earlier to the configured number of decimal places and is
            // posted here as a debit to the discount-given ledger.
            if (BillDiscount > 0)
            {
                #region Posting Bill DISC
                long LedgerDisc;
                try
                {
                    if (Convert.ToInt64("" + Settings.InventorySettings.defaultBillDiscGivenAccount) == 0)
                    {
                        General.ShowMessageBox("Please select Default Bill Disc Ledger in Settings Default Accounts.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return 0;
                    }
                }
                catch (Exception)
                { }

                LedgerDisc = System.Convert.ToInt64(Settings.InventorySettings.defaultBillDiscGivenAccount);
                TD.Narration = "Being amount received for Addtional Charges.";
                TD.Debit = BillDiscount;
                TD.Credit = 0;

                diff += System.Convert.ToDecimal(TD.Debit - TD.Credit);
                Result = TD.Save_SingleEntry(LedgerDisc, debitLedger, TD.Debit, TD.Credit);
                if (Result == 0) return 0;
                #endregion
            }
            // A positive round-off is credited to the round-off ledger and a negative one is
            // debited there, with the absolute value used in either case.
            round_amt = General.ValDecimal(txtRoundAmt.Text);
            if (round_amt != 0)
            {

                try
                {
                    if (Convert.ToInt64("" + Settings.InventorySettings.DefaultRoundOffAccount) == 0)
                    {
                        General.ShowMessageBox("Please select Default Round Off Ledger in Settings Default Accounts.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return 0;
                    }
                }
                catch (Exception)
                { }



                TD.Narration = "Round Off amount";
                if (round_amt > 0)
                {
                    long ledgerid = System.Convert.ToInt64(Settings.InventorySettings.DefaultRoundOffAccount);
                    // debitLedger is taken from TD.LedgerID, which at this point holds the last
                    // ledger assigned to TD. For a non-cash party that is the sales account; in
                    // the split branch it is the last settlement ledger posted. This changes the
                    // counterpart of the diff correction below.
                    debitLedger = TD.LedgerID;
                    TD.Credit = Math.Abs((double)round_amt);
                    TD.Debit = 0;

                    diff += System.Convert.ToDecimal(TD.Debit - TD.Credit);
                    Result = TD.Save_SingleEntry(ledgerid, debitLedger, TD.Debit, TD.Credit);
                    if (Result == 0) return 0;
                }
                else
                {
                    long ledgerid = System.Convert.ToInt64(Settings.InventorySettings.DefaultRoundOffAccount);
                    TD.Credit = 0;
                    TD.Debit = Math.Abs((double)round_amt);

                    diff += System.Convert.ToDecimal(TD.Debit - TD.Credit);
                    Result = TD.Save_SingleEntry(ledgerid, debitLedger, TD.Debit, TD.Credit);
                    if (Result == 0) return 0;

                }

                // The balance check sits inside the round-off block, so it runs only when the
                // round-off amount is non-zero. With a zero round-off, any remaining difference is
                // not checked.
                if (diff != 0)
                {
                    // A leftover difference of up to 2 either way is absorbed by one more
                    // round-off entry that drives diff to 0. Example: diff 0.05 posts a credit of
                    // 0.05, and diff -1.20 posts a debit of 1.20. A diff of 2.50 aborts with a
                    // message.
                    if ((diff >= -2.00m && diff <= 2.00m))
                    {
                        round_amt = diff;
                        if (round_amt != 0)
                        {
                            TD.Narration = "Round Off amount";
                            if (round_amt > 0)
                            {
                                long ledgerid = System.Convert.ToInt64(Settings.InventorySettings.DefaultRoundOffAccount);
                                TD.Credit = Math.Abs((double)round_amt);
                                TD.Debit = 0;

                                diff += System.Convert.ToDecimal(TD.Debit - TD.Credit);
                                Result = TD.Save_SingleEntry(ledgerid, debitLedger, TD.Debit, TD.Credit);
                                if (Result == 0) return 0;
                            }
                            else
                            {
                                long ledgerid = System.Convert.ToInt64(Settings.InventorySettings.DefaultRoundOffAccount);
                                TD.Credit = 0;
                                TD.Debit = Math.Abs((double)round_amt);

                                diff += System.Convert.ToDecimal(TD.Debit - TD.Credit);
                                Result = TD.Save_SingleEntry(ledgerid, debitLedger, TD.Debit, TD.Credit);
                                if (Result == 0) return 0;

                            }

                        }
                        else
                        {
                            General.ShowMessageBox("Difference Still exists in General Ledger with difference of " + diff.ToString() + "" + "\r\n" + "Please correct the difference and try to save", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return 0;
                        }

                    }
                    else
                    {
                        // The save stops and returns 0 here, but entries already posted above stay
                        // saved.
                        General.ShowMessageBox("Difference Still exists in General Ledger with difference of " + diff.ToString() + "" + "\r\n" + "Please correct the difference and try to save", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return 0;
                    }
                }

            }
            // On success the caller gets the id from the last entry saved, which is not
            // necessarily the party entry.
            return Result;
        }

        #region Settlement Details

        /// <summary>
        /// Rebuilds the two settlement grids from the stored rows of the current InvTransMasterID.
        /// Rows whose MODE is "Bank Card" go to the card grid and rows whose MODE is "UPI" go to
        /// the UPI grid; any other mode is skipped. Errors are shown in a message box and not
        /// rethrown.
        /// </summary>
        private void LoadSettlementDetails(string strDrCr = "")
        {
            try
            {

                DataSet Ds = new DataSet();
                int BankCardCounter = 0;
                int UPICounter = 0;
                // The grids are cleared first so that the counters match the index of each newly
                // added row. Each counter grows only for its own grid.
                dgvUPI.Rows.Clear();
                dgvBankcard.Rows.Clear();
                IxdeNex.Transaction.InventoryTransactionMaster InvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                InvTransMaster.InvTransactionMasterID = InvTransMasterID;
                Ds = InvTransMaster.LoadSettlementDetails();
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in Ds.Tables[0].Rows)
                    {
                        string strmode = dr["MODE"].ToString();
                        // MODE is matched exactly, including case and the space in "Bank Card".
                        if (strmode == "Bank Card")
                        {
                            dgvBankcard.Rows.Add();
                            dgvBankcard.Rows[BankCardCounter].Cells[cINVENTORYSETTLEMENTDETAILS.BANKCARDNAME].Value = dr[cVERSIONDETAILS.BankLedger].ToString();
                            dgvBankcard.Rows[BankCardCounter].Cells[cINVENTORYSETTLEMENTDETAILS.LEDGERID].Value = dr["LEDGERID"].ToString();
                            dgvBankcard.Rows[BankCardCounter].Cells[cINVENTORYSETTLEMENTDETAILS.AMOUNT].Value = dr["AMOUNT"].ToString();
                            dgvBankcard.Rows[BankCardCounter].Cells[cINVENTORYSETTLEMENTDETAILS.NARATION].Value = dr["NARATION"].ToString();
                            dgvBankcard.Rows[BankCardCounter].Cells[cINVENTORYSETTLEMENTDETAILS.REFERENCENO].Value = dr["REFERENCENO"].ToString();
                            dgvBankcard.Rows[BankCardCounter].Cells["MODE"].Value = "Bank Card";
                            BankCardCounter++;
                        }
                        else if (strmode == "UPI")
                        {
                            dgvUPI.Rows.Add();
                            dgvUPI.Rows[UPICounter].Cells[cINVENTORYSETTLEMENTDETAILS.BANKCARDNAME].Value = dr[cVERSIONDETAILS.BankLedger].ToString();
                            dgvUPI.Rows[UPICounter].Cells[cINVENTORYSETTLEMENTDETAILS.LEDGERID].Value = dr["LEDGERID"].ToString();
                            dgvUPI.Rows[UPICounter].Cells[cINVENTORYSETTLEMENTDETAILS.AMOUNT].Value = dr["AMOUNT"].ToString();
                            dgvUPI.Rows[UPICounter].Cells[cINVENTORYSETTLEMENTDETAILS.NARATION].Value = dr["NARATION"].ToString();
                            dgvUPI.Rows[UPICounter].Cells[cINVENTORYSETTLEMENTDETAILS.REFERENCENO].Value = dr["REFERENCENO"].ToString();
                            dgvUPI.Rows[UPICounter].Cells["MODE"].Value = "UPI";
                            UPICounter++;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Records a cash settlement line for the party under PostCashMasterID.
        /// SavePartyAccountDetails calls it with the cash amount actually applied, which may be
        /// less than what was typed in the box.
        /// </summary>
        private void PostCashResived(double cashAmt)
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionsDetails Invdetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
                // Nothing is inserted unless the cash-received box is above zero. Non-numeric text
                // throws, and the exception is shown in the catch below.
                if (Convert.ToDecimal(txtCashRcvd.Text) > 0)
                {
                    double Amt;
                    Amt = cashAmt;
                    Invdetails.InsertSettlementDetailsForCash(Convert.ToInt32(cbParty.SelectedValue), "CASH", "Amount transferred from Party Account", General.Val(Amt), PostCashMasterID);
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion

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
        /// Builds the print job for the given voucher with today's date and the print-preview
        /// checkbox state. It then logs a PRINT action tagged with the voucher prefix and number.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            PrintTrans obj = new PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked);
            General.SaveUserActions("PRINTED : " + VOUCHERTYPE + " ON " + FORMTYPE + " [" + txtVrPrefix.Text + txtVrNumber.Text, "PRINT", FormCode, "");
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {

        }

        private void editButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets up a new entry. It also adds 500 blank inventory rows and focuses the first
        /// writable cell, even when the form is opened from another transaction.
        /// </summary>
        private void Initialize()
        {

            // When invoked from another transaction, the dates, party, employee and voucher number
            // are left as they were set by the caller.
            if (!isInvokingTrans)
            {
                General.SoftwareDate = DateTime.Now;
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                InitializeFormControls();
                cbEmployee.RefreshEmployees();
                cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();

                GetNextVrNo();
                // The party defaults to the configured cash ledger, which decides which branch
                // SavePartyAccountDetails takes.
                cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;

                btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
            }



            dgvInventory.Rows.Add(500);
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
        }

        /// <summary>
        /// Asks for the next voucher number for this form and voucher type, based on the current
        /// prefix and whether prefixes are enabled. The returned prefix and number are written back
        /// to the text boxes.
        /// </summary>
        private void GetNextVrNo()
        {
            string StrPrefix;
            StrPrefix = "";
            // NextNumber starts at 1 and is passed by ref, so it stays 1 if the call does not
            // change it.
            long NextNumber = 1;
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, chkEnableVrPrefix.Checked, ref StrPrefix, ref NextNumber);
            txtVrPrefix.Text = StrPrefix;
            txtVrNumber.Text = NextNumber.ToString();
        }

        private void InitializeFormControls()
        {
        }


        /// <summary>
        /// Resets the form for a fresh entry. Pass false to keep the current voucher number instead
        /// of fetching the next one.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {

            // A zero master id marks the entry as new, and LoadSettlementDetails would then load
            // settlements for id 0.
            InvTransMasterID = 0;

            lblTotTax.EditValue = "0.00";
            txtRefNo.Text = "";
            this.isInvokingTrans = false;
            this.txtPartyName.Text = "";
            txtAddress.Text = "";
            
            txtSRAmount.Text = "0";
            cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
            CreditStopped = false;
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            // Cash and card amounts are reset to "0", so the cash and UPI/card steps in
            // SavePartyAccountDetails are skipped until they are filled in again.
            txtCashRcvd.Text = txtCardAmt.Text = "0";
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0";
            if (General.EMPLOYEEID > 0)
                cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();

            // These ids and totals belong to the previous entry and must be cleared so that the
            // next save does not reuse them.
            PartyAccTransDetailID = 0;
            PartyCashRcvdTransDetailID = 0;
            PreviouseGrandTotal = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;

            IsLoadFromOtherInvoies = false;
            dgvUPI.Rows.Clear();
            dgvBankcard.Rows.Clear();
            lblGrandTotal.Text = "0.00";
            if (LoadNextVrNo)
                GetNextVrNo();

            lblCounterName.Visible = false;
            lblCounterName.SendToBack();

            dgvInventory.ClearGridView();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

            // All action buttons start disabled and are left for later steps to enable.
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];

            this.isEdit = false;
            this.IsRowEdit = false;
            chkDummyBill.Checked = false;
        }

        #region BankCard,UPI Settlement Details

        /// <summary>
        /// Writes both settlement grids to storage under MasterID. Card rows are tagged "BankCard"
        /// and UPI rows "UPI". If the card insert throws, the UPI insert is skipped and the error
        /// is shown.
        /// </summary>
        private void PostUPI_BankCard(long MasterID)
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionsDetails Invdetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
                Invdetails.InsertSettlementDetails(this.dgvBankcard, cVERSIONDETAILS.BankLedger, cINVENTORYSETTLEMENTDETAILS.BANKCARDNAME, "BankCard", "BankCard", MasterID);
                Invdetails.InsertSettlementDetails(this.dgvUPI, cVERSIONDETAILS.BankLedger, cINVENTORYSETTLEMENTDETAILS.BANKCARDNAME, "UPI", "UPI", MasterID);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
        }
        #endregion
    }
}
