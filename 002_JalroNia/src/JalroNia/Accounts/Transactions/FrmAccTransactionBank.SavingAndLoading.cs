/*
 * Saves the bank voucher grid as transaction detail records under a master ID, then posts each
 * row's bill-wise allocations against the detail IDs written back into the grid. It also builds a
 * bill-wise string for editing, prints the voucher and sets up the form on load. SaveDetails must
 * run before SaveBillwiseDetails, because the second reads the TRID cell that the first fills for
 * each saved row. Both depend on the VOUCHERTYPE field, which decides whether a row's ledger or
 * the master account is the posting ledger.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Accounts.Transactions
{
    public partial class FrmAccTransactionBank : ZenbeVia.Windows.Forms.Form
    {
        #region Voucher save functions

        /// <summary>
        /// Saves one detail record per grid row and reuses a single details object for every row,
        /// so a field not set in a pass keeps the value from the previous row. Returns the last
        /// row's adjusted detail ID. Returns 0 as soon as a save returns 0 or the database reports
        /// closed connections.
        /// </summary>
        private long SaveDetails(long MasterID)
        {
            long RetVal = 0;
            long SERVERRETVAL = 0;
            long ACCOUNTPOSTINGRETVAL = 0;

            CydaVo.Transactions.AccTransactionDetails ClsDetails = new CydaVo.Transactions.AccTransactionDetails();
            ClsDetails.AccTransactionMasterID = MasterID;
            // Rows are read top-down, and the first row with a blank LedgerID ends the loop, so
            // rows after a gap are not saved.
            for (int i = 0; i <= dgvAccounts.Rows.Count - 1; i++)
            {
                if (dgvAccounts.Rows[i].Cells["LedgerID"].FormattedValue.ToString() == "")
                    break;

                ClsDetails.AdjAmount = 0;
                ClsDetails.Amount = ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["Amount"].Value);
                // The cheque date fills both the bank date and the bounced date, and the cell text
                // must parse as a date.
                ClsDetails.BankDate = Convert.ToDateTime(dgvAccounts.Rows[i].Cells["ChequeDate"].Value.ToString());
                ClsDetails.CheckBouncedDate = Convert.ToDateTime(dgvAccounts.Rows[i].Cells["ChequeDate"].Value.ToString());
                ClsDetails.CheckStatus = dgvAccounts.Rows[i].Cells["CheckStatus"].Value.ToString();
                ClsDetails.ChequeNumber = dgvAccounts.Rows[i].Cells["ChequeNumber"].FormattedValue.ToString();
                ClsDetails.CurrencyID = 1;
                ClsDetails.Discount = ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["Discount"].Value);
                ClsDetails.ExchangeRate = 1;
                ClsDetails.Incentives = 0;
                ClsDetails.isDisplay = true;
                ClsDetails.isDr = true;
                ClsDetails.Narration = dgvAccounts.Rows[i].Cells["Narration"].Value.ToString().Trim();
                // Prefixing "0" makes an empty cell parse as 0, while "12" becomes "012", which
                // parses as 12.
                ClsDetails.CostCentreID = Convert.ToInt32("0" + dgvAccounts.Rows[i].Cells["CostCentreID"].FormattedValue.ToString());
                ClsDetails.ProjectID = Convert.ToInt32("0" + dgvAccounts.Rows[i].Cells["ProjectID"].FormattedValue.ToString());
                ClsDetails.BillwiseDetails = dgvAccounts.Rows[i].Cells["BillwiseTransactions"].Value.ToString().Trim();
                ClsDetails.BankName = dgvAccounts.Rows[i].Cells["BankName"].Value.ToString().Trim();
                ClsDetails.NameOnCheque = dgvAccounts.Rows[i].Cells["NameOnCheque"].Value.ToString().Trim();

                // For payment-side types the row ledger becomes LedgerID and the master account
                // becomes the related ledger. Receipt-side types swap the two.
                switch (VOUCHERTYPE)
                {
                    case "Purchase":
                    case "Payment":
                    case "BankPayment":
                    case "CashPayment":
                    case "PMT": // Cash Payments menu (frmMainGlobal)
                    case "CP": // Bank Payment (Contra) menu
                    case "PaymentBank": // as TransactionInvoker opens the screen
                    case "PaymentCash":
                    case "DirectPayment":
                    case "PurchaseReturn":
                        {
                            ClsDetails.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["LedgerID"].Value);
                            ClsDetails.RelatedLedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                            break;
                        }

                    case "Sales":
                    case "Receipt":
                    case "BankReceipt":
                    case "CashReceipt":
                    case "CR": // Bank Receipt (Contra) menu
                    case "ReceiptBank": // as TransactionInvoker opens the screen
                    case "ReceiptCash":
                    case "Receipts":
                    case "POS":
                        {
                            ClsDetails.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["LedgerID"].Value);
                            ClsDetails.LedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                            break;
                        }

                    case "Contra":
                    case "JournalVoucher":
                        {
                            // When the debit/credit combo reads "Debit", the row ledger is treated
                            // as the related ledger, as for receipts. Any other text treats it as
                            // for payments.
                            if (cbJVDebitCredit.Text == "Debit")
                            {
                                ClsDetails.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["LedgerID"].Value);
                                ClsDetails.LedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                            }
                            else
                            {
                                ClsDetails.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["LedgerID"].Value);
                                ClsDetails.RelatedLedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                            }
                            break;
                        }

                    // DebitNote pairs the row ledger with the default suspense ledger from account
                    // settings instead of the master account.
                    case "DebitNote":
                        {
                            if (dgvAccounts.Rows[i].Cells["LedgerID"].FormattedValue.ToString() == "")
                            {
                                ClsDetails.RelatedLedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                                ClsDetails.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["RelatedLedgerID"].Value);
                            }
                            else
                            {
                                ClsDetails.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                                ClsDetails.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["LedgerID"].Value);
                            }
                            break;
                        }

                    // SalesOrder pairs each row with FirstCreditLedgerid or FirstDebitLedgerID. It
                    // puts the row Amount in Debit or Credit and sets the other side to 0.
                    case "SalesOrder":
                        {
                            if (dgvAccounts.Rows[i].Cells["LedgerID"].FormattedValue.ToString() == "Debit")
                            {
                                ClsDetails.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["LedgerID"].Value);
                                ClsDetails.RelatedLedgerID = FirstCreditLedgerid;
                                ClsDetails.Debit = ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["Amount"].Value);
                                ClsDetails.Credit = 0;
                            }
                            else
                            {
                                ClsDetails.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["LedgerID"].Value);
                                ClsDetails.RelatedLedgerID = FirstDebitLedgerID;
                                ClsDetails.Credit = ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["Amount"].Value);
                                ClsDetails.Debit = 0;
                            }
                            break;
                        }
                }

                // The particulars ledger mirrors the related ledger, and the voucher type and
                // RandomKey are stamped on each row before Save.
                ClsDetails.ParticularsLedgerID = ClsDetails.RelatedLedgerID;
                ClsDetails.voucherType = VOUCHERTYPE;
                ClsDetails.RandomKey = RandomKey;
                SERVERRETVAL = ClsDetails.Save();
                // A BRDiscount above zero on a sales-side row saves a second, hidden record
                // against the default bill discount given account, with the row ledger as related
                // ledger. Its result goes to ResOut, so the TRID written below still comes from
                // the main record's save.
                if (ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["BRDiscount"].Value) > 0 && ((VOUCHERTYPE == "Sales" || VOUCHERTYPE == "BankReceipt") || VOUCHERTYPE == "POS"))
                {
                    ClsDetails.LedgerID = ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount;
                    ClsDetails.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["LedgerID"].Value);
                    ClsDetails.Amount = ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["BRDiscount"].Value);
                    ClsDetails.Discount = ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["Discount"].Value);
                    ClsDetails.ParticularsLedgerID = ClsDetails.RelatedLedgerID;
                    ClsDetails.Narration = "Sales";
                    ClsDetails.isDisplay = false;
                    long ResOut = ClsDetails.Save();
                }
                else if (ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["BRDiscount"].Value) > 0 && ((VOUCHERTYPE == "Purchase" || VOUCHERTYPE == "BankPayment") || VOUCHERTYPE == "PurchaseReturn"))
                {
                    ClsDetails.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["LedgerID"].Value);
                    ClsDetails.RelatedLedgerID = ZenbeVia.Settings.InventorySettings.defaultBillDiscReveivedAccount;
                    ClsDetails.Amount = ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["BRDiscount"].Value);
                    ClsDetails.Discount = ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["Discount"].Value);
                    ClsDetails.ParticularsLedgerID = ClsDetails.RelatedLedgerID;
                    ClsDetails.Narration = "Purchase";
                    ClsDetails.isDisplay = false;
                    long ResOut = ClsDetails.Save();
                }

                // A positive save result is adjusted before it is stored. It is decremented for
                // the listed cash and purchase types, for DebitNote rows whose ledger text is
                // "SUSPENSE A/C", and for Contra/JournalVoucher when "Debit" is selected. For
                // example, a save returning 501 on a CashPayment row stores "500" in TRID.
                if (SERVERRETVAL > 0)
                {
                    switch (VOUCHERTYPE)
                    {
                        case "Purchase":
                        case "CashPayment":
                        case "CashReceipt":
                        case "DirectReceipt":
                        case "PurchaseReturn":
                            {
                                --SERVERRETVAL;
                                break;
                            }

                        case "DebitNote":
                            {
                                if (dgvAccounts.Rows[i].Cells["LedgerID"].FormattedValue.ToString() == "SUSPENSE A/C") SERVERRETVAL--;
                                break;
                            }

                        case "Contra":
                        case "JournalVoucher":
                            {
                                if (cbJVDebitCredit.Text == "Debit")
                                    SERVERRETVAL--;
                                break;
                            }
                    }
                    // TRID is the value SaveBillwiseDetails later reads as this row's detail ID.
                    dgvAccounts.Rows[i].Cells["TRID"].Value = SERVERRETVAL.ToString();
                }
                // A row whose save returned 0 aborts the whole loop with 0. A
                // DBConnectionCloseCount above zero also aborts with 0, even when the save itself
                // succeeded.
                if (SERVERRETVAL == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0) return 0;
            }
            return SERVERRETVAL;
        }

        /// <summary>
        /// Walks the rows before FirstFreeRow and splits BillwiseTransactions on '|' into entries,
        /// then splits each entry on '^' into a ledger ID and an amount. For example,
        /// "15^200|16^50" makes two calls, both using the row's TRID. An empty string yields one
        /// entry that fails to parse and is skipped by the catch. The first negative result stores
        /// the 1-based row number in BillwiseFailedRow and is returned at once.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            string BillwiseDetails;
            long RetVal = 0;
            long SERVERRETVAL = 0;
            long BillwiseLedgerID = 0;
            double Amount = 0;

            for (int i = 0; i < dgvAccounts.FirstFreeRow; i++)
            {
                BillwiseDetails = dgvAccounts.Rows[i].Cells["BillwiseTransactions"].Value.ToString();
                string[] sep = BillwiseDetails.Split('|');
                for (int lenth = 0; lenth < sep.Length; lenth++)
                {
                    try
                    {
                        string[] sep1 = sep[lenth].Split('^');
                        // TRID holds the adjusted detail ID that SaveDetails stored for this row.
                        SERVERRETVAL = Convert.ToInt64(dgvAccounts.Rows[i].Cells["TRID"].FormattedValue.ToString());
                        BillwiseLedgerID = Convert.ToInt64(sep1[0].ToString());
                        Amount = ZenbeVia.General.Val(sep1[1].ToString());
                        // Entries whose ledger ID or amount is not above zero are passed over
                        // without a call.
                        if (BillwiseLedgerID > 0 && Amount > 0)
                        {
                            CydaVo.Transactions.AccTransactionMaster ClsMaster = new CydaVo.Transactions.AccTransactionMaster();

                            RetVal = ClsMaster.SaveBillwiseDetails(SERVERRETVAL, BillwiseLedgerID, Amount);

                            if (RetVal < 0)
                            {
                                BillwiseFailedRow = i + 1;
                                return RetVal;
                            }
                        }
                    }
                    catch (Exception ex)
                    { }
                }
            }
            return RetVal;
        }

        #endregion

        #region Voucher load functions

        /// <summary>
        /// returns a subbill transaction string of the specified transaction details ID.
        /// this string can be assigned to Billwise container to load the billwsie transactions for edit
        /// </summary>
        /// <param name="AccTransactionDetailID">the Acctransaction  detail ID of which billwsie transactions required.for edit</param>
        /// <returns>returns a subbill transaction string of the specified transaction details ID for EDIT</returns>
        private string LoadBillwiseTransactions(long AccTransactionDetailID)
        {
            // Runs Pr_GetBillwiseDetails for the current branch and detail ID. Each result row is
            // appended as "BillwiseTransactionID,PendingAmount|", so two rows give text such as
            // "7,120|9,45|".
            DataSet DTab = new DataSet();
            string strBillwise = "";

            object[,] dbParamaters = {
                                     { "@BranchID", ZenbeVia.General.BRANCHID },
                                     { "@AccTransDetailID", AccTransactionDetailID }
                             };

            // Any exception is swallowed, and the text built so far is returned, which is empty if
            // the query itself failed.
            try
            {
                DTab = ZenbeVia.DB.ExecuteQuery_SP("Pr_GetBillwiseDetails", dbParamaters);
                for (int i = 0; i < DTab.Tables[0].Rows.Count; i++)
                {
                    strBillwise += DTab.Tables[0].Rows[i]["BillwiseTransactionID"].ToString() + ",";
                    strBillwise += DTab.Tables[0].Rows[i]["PendingAmount"].ToString();
                    strBillwise += "|";
                }
            }
            catch (Exception ex)
            {
            }
            return strBillwise;
        }

        /// <summary>
        /// Returns true without deleting anything, so callers always see success.
        /// </summary>
        private bool Delete()
        {
            //No Delete for Banking
            return true;
        }
        /// <summary>
        /// The body is empty, so calling it changes no totals.
        /// </summary>
        private void CalculateSum()
        {
            //No Sum needed for bank transaction
        }
        /// <summary>
        /// Does nothing, so no details are loaded through this method.
        /// </summary>
        private void LoadDetails()
        {
        }
        /// <summary>
        /// Does nothing, so the voucher number fields keep whatever values they already hold.
        /// </summary>
        private void GetNextVoucherNumber()
        {
        }

        #endregion

        /// <summary>
        /// Prints by constructing PrintTrans and keeps no reference to the object. It then logs the
        /// print together with the voucher prefix and number.
        /// </summary>
        private void PrintVoucher(long AccTransMasterID, bool IsReprint = false)
        {
            // The arguments are the master ID, the voucher and form types, today's date as a short
            // string, the preview checkbox state and the reprint flag. The remaining arguments are
            // fixed.
            PrintTrans ObjPR = new PrintTrans(AccTransMasterID, VOUCHERTYPE, FORMTYPE, false, false, DateTime.Today.ToShortDateString(),
            (chkPrintPreview.Checked == true), 1, (IsReprint == true), "", false, false, false, 0, false, false, "");
            ZenbeVia.General.SaveUserActions("Voucher Printed for " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Voucher Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }
        /// <summary>
        /// Initialize runs before the log call, which reads txtVrPrefix and txtVrNumber for the
        /// entry.
        /// </summary>
        private void frmAccTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            ZenbeVia.General.SaveUserActions("New Transaction Window Opened", "Bank Transaction", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            // Only Contra and JournalVoucher show the keep-narration option.
            if (VOUCHERTYPE == "Contra" || VOUCHERTYPE == "JournalVoucher")
            {
                ShowKeepNarrationForJV();
                chkKeepNarrationForJV.Visible = true;
            }
            if (VOUCHERTYPE == "BankPayment" || VOUCHERTYPE == "BankReceipt")
            {
                // BankPayment and BankReceipt hide the form-level bank name, cheque number, cheque
                // date and name-on-cheque controls. SaveDetails takes those values from each row's
                // grid cells.
                lblBankName.Visible = cbBankNames.Visible = lblNameOnCheque.Visible = txtNameOnCheque.Visible = dtpChequeDate.Visible = txtChequeNo.Visible = lblChequeNo.Visible = false;
            }
        }
    }
}
