/*
 * Saves a post-dated cheque voucher from the form in three stages: a master record, one detail
 * record for each filled grid row, and then bill-wise adjustments against each row's collection
 * reference. Save runs the stages in order. The details need the master ID that SaveMaster
 * returns, and the bill-wise step runs only once the details succeed. checkStatus picks between
 * the cleared and the PDC saving calls for the master and the details, and VOUCHERTYPE decides
 * ledger pairing, totals and serial numbering. BillwiseFailedRow carries the failing row from
 * SaveBillwiseDetails back to Save for its message. SetupGarvitorPOSReceipts separately prefills
 * and locks the form for point-of-sale receipts.
 */
using System;
using System.Windows.Forms;
using CydaVo.Transactions;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo.Masters;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class FrmAccTransactionPDC : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Returns the master ID on full success, 0 when the bill-wise step reports -15 or -2, and
        /// -1 when the master or the details do not save. Master and detail records saved before a
        /// bill-wise failure are not removed here.
        /// </summary>
        private long Save()
        {

            long result = -1;
            long CurrMasterID = SaveMaster();
            // On an edit, SaveMaster yields 0 both when its save call returns 0 and when it
            // throws. Either way the user gets this note and -1 is returned.
            if (isEdit == true & CurrMasterID==0)
            {
                General.ShowMessageBox("Only Voucher No Will Be Replaced On Updation, Please Delete And Re-Save If Any Changes In Other Fields" , "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            if (CurrMasterID > 0)
            {
                if (SaveDetails(CurrMasterID) > 0)
                {
                    result = CurrMasterID;

                    // BillwiseFailedRow is 1-based, so the messages below read grid row
                    // BillwiseFailedRow - 1. For example, a failure on the first grid row sets it
                    // to 1 and shows Rows[0].Cells[1]. Negative codes other than -15 and -2 leave
                    // the result as the master ID.
                    long Succ = SaveBillwiseDetails();
                    if (Succ == -15)
                    {
                        General.ShowMessageBox("Above CollectionID: " + BillwiseFailedRow.ToString() + " Is Already Cleared With Ref# " + dgvAccounts.Rows[BillwiseFailedRow - 1].Cells[1].Value.ToString() + ".This transaction will be Cancelled and it Been Logged Properly.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        result = 0;
                    }
                    else if (Succ == -2)
                    {
                        General.ShowMessageBox("Above CollectionID: " + BillwiseFailedRow.ToString() + " Is Already Cleared With Ref# " + dgvAccounts.Rows[BillwiseFailedRow - 1].Cells[1].Value.ToString() + " By another user.This transaction will be Cancelled and it Been Logged Properly.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        result = 0;
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// Prepares the form for a point-of-sale receipt: ledger code "BH-POS", a narration naming
        /// the counter and the operator, and a master account picked by voucher type.
        /// </summary>
        public void SetupGarvitorPOSReceipts()
        {
            txtLedgerCode.Text = "BH-POS";
            IsGarvitorPOSReceipt = true;
            txtCommonNarration.Text = "Counter No: " + ZenbeVia.General.COUNTERNAME + " POS Operator: " + ZenbeVia.General.LOGGED_USERNAME;
            if (VOUCHERTYPE == "BANK RECEIPT" || VOUCHERTYPE == "GARVITOR POS RECEIPT")
            {
                // Bank-type receipts prefer the default credit card account. A value of 0 or less
                // falls back to the default bank account.
                if (ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID > 0)
                    cbMasterAccount.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID;
                else
                    cbMasterAccount.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultBankAccID;
            }
            else if (VOUCHERTYPE == "CASH RECEIPT")
            {
                // The counter's own cash ledger is used only when one is set and sales counters
                // are allowed; otherwise the default cash ledger is used.
                if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                {
                    cbMasterAccount.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                }
                else
                {
                    cbMasterAccount.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                }

            }

            // The ledger is found by the code written to txtLedgerCode above, so that assignment
            // must stay ahead of this lookup.
            long ledgerId = new AccountLedgers().GetLedgerIdByLedgerCode(txtLedgerCode.Text);

            if (ledgerId > 0)
            {
                cbLedger.SelectedValue = ledgerId;
                txtAmount.Focus();
            }
            else
            {
                General.ShowMessageBox("Issues no Receipt Ledger or Bad Ledgers Synced!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                // Close is requested but the method goes on, so the lock-down below still runs on
                // this path.
                this.Close();
            }
            // The entry fields and the grid are disabled so the receipt keeps the prefilled
            // values. txtAmount is not among them and keeps the focus set above.
            txtVrPrefix.Enabled = txtVrNumber.Enabled = upDownButton1.Enabled = dtpTransDate.Enabled = txtLedgerCode.Enabled = dtpRefDate.Enabled = btnBillWise.Enabled = cbLedger.Enabled = txtCommonNarration.Enabled = txtRemarks.Enabled = cbMasterAccount.Enabled = cbEmployee.Enabled = cbProject.Enabled = chkDiscount.Enabled = txtChequeNo.Enabled = dtpChequeDate.Enabled = false;
            dgvAccounts.Enabled = false;
            chkPrintAfterSave.Checked = true;

            lnkEdit.Visible = false;
        }

        private long SaveMaster()
        {
            long result = 0;

            AccTransactionMaster acTrmaster = new AccTransactionMaster();
            try
            {
                // A new voucher sends ID 0; an edit sends the existing AccTransMasterID.
                if (isEdit == false)
                {
                    acTrmaster.AccTransactionMasterID = 0;
                }
                else
                {
                    acTrmaster.AccTransactionMasterID = this.AccTransMasterID;
                }
                acTrmaster.BankDate = DateTime.Today;
                acTrmaster.CheckBouncedDate = DateTime.Today;
                acTrmaster.CommonNarration = txtCommonNarration.Text;
                acTrmaster.CostCentreID = 0;
                acTrmaster.CreditNoteTransID = 0;
                acTrmaster.CurrencyID = 1;
                acTrmaster.CurrencyRate = 1;

                // These overwrite the currency values of 1 set just above with the selected
                // currency and the typed rate.
                acTrmaster.CurrencyID = Convert.ToInt64(cbCurrency.SelectedValue);
                acTrmaster.CurrencyRate = Convert.ToDouble(txtExchangeRate.Text);

                acTrmaster.DebitNoteTransID = 0;
                acTrmaster.DepartmentID = 1;
                acTrmaster.DueDate = dtpTransDate.Value;
                acTrmaster.EmpIncentive = 0;
                acTrmaster.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                acTrmaster.FormType = this.FORMTYPE;
                acTrmaster.InvTransactionID = 0;
                acTrmaster.isEdit = this.isEdit; ;
                acTrmaster.IsPosted = true;
                acTrmaster.OnlineTrans = Online_Trans;
                acTrmaster.Particulars = "";
                acTrmaster.ReferenceDate = dtpRefDate.Value;
                acTrmaster.ReferenceNumber = txtRefNo.Text.Trim();
                acTrmaster.Remarks = txtRemarks.Text;
                acTrmaster.DrCr = DRCR;

                // For cash payments the combo sets DrCr inversely: Debit stores "CR" and anything
                // else stores "DR". The totals below still follow DRCR, not this value.
                if (VOUCHERTYPE == "CASH PAYMENT")
                {
                    if (cbJVDebitCredit.Text == "Debit")
                        acTrmaster.DrCr = "CR";
                    else
                        acTrmaster.DrCr = "DR";
                }

                // For "CR" or "DR" one side gets the form total and the other gets 0; any other
                // DRCR fills both sides. For example, DRCR "CR" with a total of 500 gives credit
                // 500 and debit 0.
                if (DRCR == "CR")
                {
                    acTrmaster.TotalCredit = General.Val(txtTotAmount.Text);
                    acTrmaster.TotalDebit = 0;
                }
                else if (DRCR == "DR")
                {
                    acTrmaster.TotalDebit = General.Val(txtTotAmount.Text);
                    acTrmaster.TotalCredit = 0;
                }
                else
                {
                    acTrmaster.TotalCredit = acTrmaster.TotalDebit = General.Val(txtTotAmount.Text);
                }


                // Cash payments and receipts carry the total on both sides, overriding the split
                // above.
                if (VOUCHERTYPE == "CASH PAYMENT" || VOUCHERTYPE == "CASH RECEIPT")
                {
                    acTrmaster.TotalCredit = acTrmaster.TotalDebit = General.Val(txtTotAmount.Text);
                }
                acTrmaster.TotDiscount = 0;
                acTrmaster.TransactionDate = dtpTransDate.Value;
                acTrmaster.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));

                acTrmaster.VoucherPrefix = txtVrPrefix.Text;
                acTrmaster.VoucherType = VOUCHERTYPE;
                acTrmaster.Particulars = cbMasterAccount.Text;
                acTrmaster.RandomKey = RandomKey;
                // A fresh UUID is made on each call, and the retry loop below reuses it.
                acTrmaster.UUID = Guid.NewGuid().ToString();
                result = checkStatus == "PDC CLEARED" ? acTrmaster.SavePDCCleared() : acTrmaster.SavePDC();
                //Check Previously Used Voucher No.
                while (result == -100)
                {
                    GetNextVrNo();
                    acTrmaster.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                    result = checkStatus == "PDC CLEARED" ? acTrmaster.SavePDCCleared() : acTrmaster.SavePDC();
                }
            }
            catch (Exception)
            {
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Saves one detail record per grid row, from the top down to the first row with a blank
        /// Amount, reusing a single AccTransactionDetails object. It returns the adjusted result of
        /// the last main save. It returns 0 as soon as a row's adjusted result is 0 or the
        /// connection close count is positive.
        /// </summary>
        private long SaveDetails(long MasterID)
        {

            long SaveResult = 0;
            AccTransactionDetails acTrDetails = new AccTransactionDetails();
            acTrDetails.AccTransactionMasterID = MasterID;
            for (int i = 0; i < dgvAccounts.Rows.Count; i++)
            {
                // Rows after the first blank Amount are never saved, even if they are filled.
                if (dgvAccounts.Rows[i].Cells["Amount"].FormattedValue.ToString() == "") break;
                
                acTrDetails.AdjAmount = 0;
                acTrDetails.Amount = General.Val(dgvAccounts.Rows[i].Cells["Amount"].Value);
            
                acTrDetails.BankDate = Convert.ToDateTime(dgvAccounts.Rows[i].Cells["colDate"].Value.ToString());
                acTrDetails.CheckBouncedDate = Convert.ToDateTime(dgvAccounts.Rows[i].Cells["colBounce"].Value.ToString());
                acTrDetails.CheckStatus = dgvAccounts.Rows[i].Cells["Status"].Value.ToString();
                acTrDetails.ChequeNumber = dgvAccounts.Rows[i].Cells["ChequeNo"].FormattedValue.ToString();
                acTrDetails.CurrencyID = 1;
                acTrDetails.Discount = General.Val(dgvAccounts.Rows[i].Cells["Disc"].Value);
                acTrDetails.ExchangeRate = 1;
                acTrDetails.Incentives = 0;
                acTrDetails.isDisplay = true;
                acTrDetails.isDr = true;
                acTrDetails.Narration = dgvAccounts.Rows[i].Cells["Narration"].Value.ToString().Trim();
                // Prefixing "0" turns a blank cell into 0 and "12" into "012", which converts to
                // 12.
                acTrDetails.CostCentreID = Convert.ToInt32("0" + dgvAccounts.Rows[i].Cells["colDept"].FormattedValue.ToString());
                acTrDetails.ProjectID = Convert.ToInt32("0" + dgvAccounts.Rows[i].Cells["colProject"].FormattedValue.ToString());

                acTrDetails.BillwiseDetails = dgvAccounts.Rows[i].Cells["colBillwise"].Value.ToString().Trim();

                acTrDetails.BankName = dgvAccounts.Rows[i].Cells["colBankName"].Value.ToString().Trim();
                acTrDetails.NameOnCheque = dgvAccounts.Rows[i].Cells["colNameOnCheque"].Value.ToString().Trim();

                string chequNo = dgvAccounts.Rows[i].Cells["ChequeNo"].FormattedValue.ToString();
                string ledgerCod = dgvAccounts.Rows[i].Cells["ledgerCode"].FormattedValue.ToString();
                decimal ledgerID = Convert.ToDecimal("0" + dgvAccounts.Rows[i].Cells["colLedgerID"].FormattedValue.ToString());

                switch (VOUCHERTYPE)
                {
                    case "CASH RECEIPT":
                    default:
                        // Cash receipts post to the row ledger against the master account. Journal
                        // vouchers swap the two ledgers. Other types post the same way as cash
                        // receipts.
                        acTrDetails.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["colLedgerID"].Value);
                        acTrDetails.RelatedLedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                        break;
                    case "JOURNAL VOUCHER":
                        acTrDetails.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["colLedgerID"].Value);
                        acTrDetails.LedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                        break;
                }

                acTrDetails.ParticularsLedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                acTrDetails.voucherType = VOUCHERTYPE;
                acTrDetails.RandomKey = RandomKey;
                // Only this main save's result is kept; the TDS and discount postings below ignore
                // their return values.
                SaveResult = checkStatus == "PDC CLEARED" ? acTrDetails.Save() : acTrDetails.SaveForPDC();
                // A positive TDS posts an extra line for that amount to the default bank charge
                // account against the master account. These postings change the shared object, so
                // the field assignments at the top of the loop must stay ahead of each row's main
                // save.
                if (General.Val(dgvAccounts.Rows[i].Cells["TDS"].Value) > 0)
                {
                    acTrDetails.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultBankChargeAccount;
                    acTrDetails.RelatedLedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                    acTrDetails.Amount = General.Val(dgvAccounts.Rows[i].Cells["TDS"].Value);
                    acTrDetails.ParticularsLedgerID = acTrDetails.RelatedLedgerID;
                    acTrDetails.isDisplay = true;
                    acTrDetails.Narration = "Automatic TDS";
                    if (checkStatus == "PDC CLEARED") acTrDetails.Save(); else acTrDetails.SaveForPDC();
                }
                // Receipts post a hidden line from the sales-discount-given account against the
                // row ledger. Payments, in the branch below, go from the row ledger to the
                // discount-received account. Both carry the row's Amount and Disc.
                if (General.Val(dgvAccounts.Rows[i].Cells["CashDiscount"].Value) > 0 && (VOUCHERTYPE == "CASH RECEIPT" || VOUCHERTYPE == "BANK RECEIPT"))
                {
                    acTrDetails.LedgerID = ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount;
                    acTrDetails.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["colLedgerID"].Value);
                    acTrDetails.Amount = General.Val(dgvAccounts.Rows[i].Cells["Amount"].Value);
                    acTrDetails.Discount = General.Val(dgvAccounts.Rows[i].Cells["Disc"].Value);
                    acTrDetails.ParticularsLedgerID = acTrDetails.RelatedLedgerID;
                    acTrDetails.Narration = "Automatic Sales Discount";
                    acTrDetails.isDisplay = false;
                    if (checkStatus == "PDC CLEARED") acTrDetails.Save(); else acTrDetails.SaveForPDC();
                }
                else if (General.Val(dgvAccounts.Rows[i].Cells["CashDiscount"].Value) > 0 && (VOUCHERTYPE == "CASH PAYMENT" || VOUCHERTYPE == "BANK PAYMENT"))
                {
                    acTrDetails.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["colLedgerID"].Value);
                    acTrDetails.RelatedLedgerID = ZenbeVia.Settings.InventorySettings.defaultBillDiscReveivedAccount;
                    acTrDetails.Amount = General.Val(dgvAccounts.Rows[i].Cells["Amount"].Value);
                    acTrDetails.Discount = General.Val(dgvAccounts.Rows[i].Cells["Disc"].Value);
                    acTrDetails.ParticularsLedgerID = acTrDetails.RelatedLedgerID;
                    acTrDetails.Narration = "Automatic Purchase Discount";
                    acTrDetails.isDisplay = false;
                    if (checkStatus == "PDC CLEARED") acTrDetails.Save(); else acTrDetails.SaveForPDC();
                }
                // This adjustment sets the serial written to colmSerial. The listed types subtract
                // 1, bank payments subtract 1 only when SrTot shows "0", and retainee invoices
                // only when Debit is chosen. For example, a bank receipt saved with 8 shows 7.
                if (SaveResult > 0)
                {
                     switch (VOUCHERTYPE)
                    {
                        case "CUSTOMER ADVANCE":
                        case "ADVANCE PAYMENT":
                        case "BANK RECEIPT":
                        case "JOURNAL VOUCHER":
                        case "WARRANTY RECEIPT":
                        case "PETTY CASH PAYMENT":
                            SaveResult -= 1;
                            break;
                        case "BANK PAYMENT":
                            if (dgvAccounts.Rows[i].Cells["SrTot"].FormattedValue.ToString() == "0") SaveResult -= 1;
                            break;

                        case "RETAINEE INVOICE":
                            if (cbJVDebitCredit.Text == "Debit") SaveResult -= 1;//Only for Retainee Invoice this will occur as it more than one row of amount
                            break;

                    }


                    dgvAccounts.Rows[i].Cells["colmSerial"].Value = SaveResult.ToString();

                }

                if (SaveResult > 0)
                {
                    // This decrement comes after colmSerial is written, so it changes only the
                    // return value, not the grid.
                    if (VOUCHERTYPE == "BILLWISE ADVANCE RECEIPT")
                    {
                        SaveResult -= 1; //Skip Debit in case of Billwise Advance Receipt
                    }

                }

                // A decrement can produce 0: a save returning 1 for a bank receipt becomes 0 and
                // ends the loop with 0, which Save treats as failure. Negative results are not
                // adjusted and do not stop the loop.
                if (SaveResult == 0) return 0;

                // Any recorded connection close stops the remaining rows and returns 0.
                if (ZenbeVia.DB.DBConnectionCloseCount > 0) return 0;

            }

            return SaveResult;
        }

        /// <summary>
        /// Reads each row's colBillwise text as entries split by '|', each holding a master ID and
        /// an amount split by '^'. It records them against the row's CollRef collection ID. For
        /// example, "101^250.5|102^0" saves 250.5 against master 101 and skips the second entry
        /// because its amount is 0.
        /// </summary>
        private long SaveBillwiseDetails()
        {
        
            string BildwiseString;
            long saveResult = 0, adjMasterID;
            double adjAmount;
         
            // Rows are read up to the grid's FirstFreeRow.
            for (int i = 0; i < dgvAccounts.FirstFreeRow; i++)
            {
                BildwiseString = dgvAccounts.Rows[i].Cells["colBillwise"].Value.ToString();
                string[] PipeSeparatedBilwise = BildwiseString.Split('|');

                for (int Pipe = 0; Pipe < PipeSeparatedBilwise.Length; Pipe++)
                {
                    // An entry that fails to parse, such as one without '^' or an empty string,
                    // throws inside this try and is skipped silently. A save call that throws is
                    // skipped the same way.
                    try
                    {
                        string[] Hatsplit = PipeSeparatedBilwise[Pipe].Split('^');
                        long CollectionID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["CollRef"].FormattedValue.ToString());
                        adjMasterID = Convert.ToInt64(Hatsplit[0].ToString());
                        adjAmount = General.Val(Hatsplit[1].ToString());
                        if (adjMasterID > 0 && adjAmount > 0)
                        {
                            saveResult = new AccTransactionMaster().SaveBillwiseDetailsForPDC(CollectionID, adjMasterID, adjAmount);
                            // On a negative result the 1-based row is stored in BillwiseFailedRow
                            // and returned at once so Save can name it. The remaining entries are
                            // not processed.
                            if (saveResult < 0)
                            {
                                BillwiseFailedRow = i + 1;
                                return saveResult;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }

                }

            }
            // Returns the result of the last save call made, or 0 if no entry qualified.
            return saveResult;
        }
    }
}
