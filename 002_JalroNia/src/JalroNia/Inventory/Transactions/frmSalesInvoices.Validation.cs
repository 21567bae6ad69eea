/*
 * Runs the pre-save checks for a sales invoice and returns true only when control reaches the end;
 * each rejecting check returns false at once, so the order of checks decides which message the
 * user sees first. Header checks come first: demo date window, company and party tax numbers,
 * voucher prefix, payment amounts, cost centre, salesman, closed period, credit limits and counter
 * shift. Then come per-line checks over grid rows 0 up to the first free row: quantity, stock,
 * rate, discount, warehouse, serials and hold status. Several checks ask Yes/No or open an
 * authorisation dialog instead of rejecting outright. Validation also changes state: it can clear
 * the VAT number, move the transaction date and the shared software date, disable controls, and on
 * success recompute grid summaries and totals.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;

#endregion

// ReSharper disable once IdentifierTypo

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Most rejections show a message box, but some return false silently (the prefix-checkbox
        /// database check and the salesman check further down), so a false result does not always
        /// come with a message.
        /// </summary>
        private bool Validate()
        {
            #region Validations

            // Count of filled grid rows, set further down from the grid's FirstFreeRow; every
            // per-line loop uses it as an exclusive upper bound, so rows at or beyond it are
            // treated as empty.
            int rowinx;

            //row with 0 values were no item is selected.

            if (txtVatNumber.Text == ZenbeVia.General.doubleVATNo)
            {
                // Clearing happens before the GST checks below, so they see an empty field. The
                // field stays cleared even if validation later fails.
                txtVatNumber.Text = "";
            }

            if (ZenbeVia.General.IsDemoVersion)
            {
                // Days from the transaction date to the demo expiry date must fall in 0..30.
                // Expiry 10 days after the transaction date gives 10 and passes. A transaction
                // date after expiry gives a negative count and is rejected, and so is a date more
                // than 30 days before expiry.
                if (Convert.ToInt32(Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate).Subtract(dtpTransDate.Value.Date).TotalDays) < 0 ||
                    Convert.ToInt32(Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate).Subtract(dtpTransDate.Value.Date).TotalDays) > 30)
                {
                    // Date, save and grid are disabled before returning, so this form instance
                    // cannot retry with another date.
                    dtpTransDate.Enabled = false;
                    btnSave.Enabled = false;
                    dgvInventory.Enabled = false;
                    ZenbeVia.General.ShowMessageBox("We cannot accept the transaction with this Date.\nPlease contact technical support for details", "", MessageBoxButtons.OK,
                                                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }

            // If anything in this block throws, for example while reading the company profile, the
            // exception is discarded and validation carries on with the party checks as though
            // these checks had passed.
            try
            {
                var maintainTaxes = ZenbeVia.Settings.MainSettings.MaintainTaxes;
                if (maintainTaxes && ZenbeVia.Settings.MainSettings.CountryID == 1) //India
                {
                    if (string.IsNullOrEmpty(CompanyProfile.RegisteredName)) //company registered name
                    {
                        ZenbeVia.General.ShowMessageBox("Company's Registered Name cannot be blank.", "", MessageBoxButtons.OK,
                                                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }

                    // Both rules are checked together. A 4-character registered name is rejected,
                    // and so is a tax registration number of 14 or 16 characters.
                    if (CompanyProfile.RegisteredName.Length < 5 || CompanyProfile.TaxRegNo.Length != 15)
                    {
                        ZenbeVia.General.ShowMessageBox("Company's Registered Name should have atleast 5 characters and GST No. Should have 15 digits.", "", MessageBoxButtons.OK,
                                                                 MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                    if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.CountryID == 1)//India
                    {
                        // The grand total is parsed from the label text with General.Val, so zero
                        // and negative totals are both blocked here. This is reached only when
                        // taxes are maintained, because it is nested in the block above.
                        if (General.Val(lblGrandTotal.Text) <= 0)
                        {
                            ZenbeVia.General.ShowMessageBox("You cannot save Zero invoice value with KSA-GST enabled.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            return false;
                        }
                    }

                }
            }
            catch (Exception)
            {
            }

            // Party type "1" requires exactly 15 characters, and type "0" requires an empty
            // number; any other CUSTOMER_TYPE value skips both checks.
            if (CUSTOMER_TYPE == "1" && txtVatNumber.Text.Length != 15 && ZenbeVia.Settings.MainSettings.CountryID == 1) //India
            {
                ZenbeVia.General.ShowMessageBox("Party VAT number should have 15 digits.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            if (CUSTOMER_TYPE == "0" && txtVatNumber.Text.Length > 0 && ZenbeVia.Settings.MainSettings.CountryID == 1) //India
            {
                ZenbeVia.General.ShowMessageBox("Unregistered Party Selected Please Delete the GST number.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            if (!string.IsNullOrEmpty(txtVatNumber.Text) && ZenbeVia.Settings.MainSettings.CountryID == 1)//India
            {
                // Any non-empty number must also be 15 characters, start with "0" and end with
                // "ZZ". A 15-character value starting with "1" fails here even though it passed
                // the type "1" length check.
                if (txtVatNumber.Text.Length != 15 || !txtVatNumber.Text.StartsWith("0") || !txtVatNumber.Text.EndsWith("ZZ"))
                {
                    ZenbeVia.General.ShowMessageBox("GST number of " + txtPartyName.Text + " Should starts with '0' and Should ends with 'ZZ'.","", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }

            // Only when editing an existing invoice (positive master ID) with automatic credit
            // notes on; the default button is No, and answering No cancels the save.
            if (blnCreateCreditNoteAutomatically && InvTransMasterID > 0)
            {
                if (ZenbeVia.General.ShowMessageBox("Do you want to reverse the credit note also?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                    MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.No)
                {
                    return false;
                }

            }

            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && FORMTYPE == "CASH SALES TRANSACTIONS")
            {

                // Compares the transaction date at midnight with today's date. Any date other
                // than today is rejected, so only today passes this check.
                if (dtpTransDate.Value.Date != DateTime.Today)
                {
                    ZenbeVia.General.ShowMessageBox("Back dated Transaction is not Allowed.", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }

            }

            // FirstFreeRow is taken as the count of filled lines; the loop after the rate-limit
            // checks rejects any row at or past it that still holds an item.
            rowinx = dgvInventory.FirstFreeRow;  // row with 0 values were no item is selected.

            // validations for the form.
            if (ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) > ZenbeVia.General.Val(lblGrandTotal.Text))
            {
                if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
                {
                    if (chkExcessCashRcpt.Checked)
                    {
                        if (ZenbeVia.General.ShowMessageBox("Excess cash received, " + "System will charge the excess amount to first ledger. Do you want to continue?",
                                                                    "", MessageBoxButtons.YesNo,
                                                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                                                                    MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.No)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("The Cash Received is Greater than the Grand Total of the Transaction." + "\nBut 'Card Amount' was already filled." + "\nPlease change the values in 'Cash Received' or 'Card Amount'.", "",
                                                                MessageBoxButtons.OK,
                                                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                }
            }

            // Prefix rules apply only with separate cash-sales prefixes on and KSA e-invoicing
            // off. Here the prefix must differ from the cash-sales prefix, while in the IsCSI
            // branch it must equal it.
            if (!IsCSI) //csi uses same form to edit Cash Sales Invoice and Credit sales invoice so validates with transtype.
            {
                if (ZenbeVia.Settings.MainSettings.MaintainSeperatePrefixforCashSales && !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    if (txtVrPrefix.Text == ZenbeVia.Settings.MainSettings.CashSalesVoucherPrefix)
                    {
                        ZenbeVia.General.ShowMessageBox("You cannot use cash sales prefix for Credit Sales.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                                MessageBoxDefaultButton.Button1,
                                                                MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                }
            }
            else
            {
                if (ZenbeVia.Settings.MainSettings.MaintainSeperatePrefixforCashSales && !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    if (txtVrPrefix.Text != ZenbeVia.Settings.MainSettings.CashSalesVoucherPrefix)
                    {
                        ZenbeVia.General.ShowMessageBox("You cannot use Credit Sales prefix for cash sales.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                                MessageBoxDefaultButton.Button1,
                                                                MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                }
            }

            //validate for proper amounts..
            if (ZenbeVia.General.Val(lblGrandTotal.Text) < 0)
            {
                // Only a negative total is blocked at this point; a zero total passes unless the
                // KSA check above already rejected it.
                ZenbeVia.General.ShowMessageBox("Negative Transaction Amount not Allowed.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }

            if (ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "SAVE")
            {
                // Discounts above the authorisation threshold need approval. With a threshold of
                // 50, a bill discount of 60 opens the dialog, and 40 does not.
                if (ZenbeVia.General.Val(txtBillDiscount.Text) > 0 && ZenbeVia.General.Val(txtBillDiscount.Text) > ZenbeVia.Settings.InventorySettings.DiscontAuthorizationIfDiscountAbove)
                {
                    // The flag is reset before the dialog, which receives this form, is shown.
                    // Only something done during that dialog can make it true, so closing the
                    // dialog without that keeps the save blocked.
                    IsAuthorised = false;
                    var reasonForAuthorization = " Bill Discount of " + txtBillDiscount.Text + " for Transaction Type " + VOUCHERTYPE + ".\t Form Type " + FORMTYPE + "\t Voucher No. : " + txtVrPrefix.Text + txtVrNumber.Text;
                    PelneTo.frmAuthorisations objfrmAuthorisations = new PelneTo.frmAuthorisations(this, reasonForAuthorization, "BILL DISCOUNT");
                    objfrmAuthorisations.ShowDialog();
                    if (!IsAuthorised)
                    {
                        return false;
                    }
                }
            }

            if (CreditStopped)
            {
                // For a credit-stopped party, cash plus card must cover the grand total. With
                // total 100, cash 60 and card 30, the sum is 90 < 100, so the save is rejected.
                if (ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) < ZenbeVia.General.Val(lblGrandTotal.Text))
                {
                    ZenbeVia.General.ShowMessageBox("Cash Sales Only is allowed for this Store.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }

            // The default button here is Button1 (Yes), unlike most confirmations in this method,
            // so pressing Enter continues the save.
            if (!AllowStockUpdate)
            {
                //stock negative was disallowed  //messagebox with warning of -ve stock
                if (ZenbeVia.General.ShowMessageBox("Invoice will not affect the stock." + "\nstill you want to save?", "Line No:-", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.No)
                {
                    return false;
                }
            }

            //cost center vaidations
            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                // SelectedIndex -1 means nothing is chosen in the combo.
                if (cbCostCentre.SelectedIndex == -1)
                {
                    ZenbeVia.General.ShowMessageBox("Cost Centre is a compulsory field.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                                            MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }

            if (chkEnableSalesMan.Checked)
            {
                // Only enforced when the salesman checkbox is ticked; the later salesman check
                // applies regardless of the checkbox.
                if (cbSalesMan.SelectedIndex == -1)
                {
                    ZenbeVia.General.ShowMessageBox("Sales Man cannot be blank.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                                            MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }

            if (ZenbeVia.General.DBID_VALUE.Trim() == "APRCRM")
            {
                // For this database ID, a ticked prefix-number checkbox blocks the save with no
                // message.
                if (chkVouhcerPrefixNo.Checked)
                    return false;
            }

            // Cash above the grand total is allowed only when the party ledger is under cash or
            // bank. Otherwise it is allowed when the excess-cash box is ticked and bill-wise
            // accounts are not maintained.
            if (ZenbeVia.General.DBID_VALUE.Trim() != "RPSPLUS")
            {
                //checking the cash received for ledger is cash in hand
                //if the received is greater than the gtotal & ledger is not cash in hand.
                if (ZenbeVia.General.Val(txtCashRcvd.Text) > ZenbeVia.General.Val(lblGrandTotal.Text))
                {
                    //if excess cash is not received make ledger is not cash&bank.
                    if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        // Either an unticked excess-cash box or bill-wise accounting is enough to
                        // reject.
                        if (!chkExcessCashRcpt.Checked || ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            ZenbeVia.General.ShowMessageBox("You Received Cash even when you didn't select a cash/card Account. Please select a valid party", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            return false;
                        }
                    }            
                }
            }

            // The second argument is passed as false, and a return value of 0 is treated as a date
            // outside the current year.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Transaction Date Exceeds Current Year! Please change the Date.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                                        MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }

            var closedDate = new InvAccTransactions().GetClosedDate("ACCOUNTS");
            // A transaction date on or before the accounts closed date needs confirmation. With
            // the closed date at day D, a date of D-1 or D prompts, and D+1 does not.
            if (closedDate.Date >= dtpTransDate.Value.Date)
            {
                if (ZenbeVia.General.ShowMessageBox("You are trying to save in an Old Date.\nDo you want to continue this transaction?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                                                            MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.No)
                {
                    return false;
                }
                else if (DateTime.Today.Date > ZenbeVia.General.SoftwareDate)
                {
                    // After Yes, if today is later than the software date, both the shared
                    // software date and the picker jump to today and validation continues. The
                    // closed-date comparison is not repeated for the new date.
                    dtpTransDate.Value = ZenbeVia.General.SoftwareDate = DateTime.Today.Date;
                }
                else
                {
                    // Otherwise the date-change dialog is shown, the picker takes the resulting
                    // software date, and the save is still cancelled so the user must save again.
                    new JalroNia.General.frmDateChange().ShowDialog();
                    dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                    return false;
                }
            }

            //while editing if the trasaction date was backdated / forwarded thn it shld search for closed date
            if (isEdit)
            {
                // When editing, the stored previous date is checked too, so an invoice originally
                // dated inside the closed period cannot be saved even after moving it to an open
                // date.
                if (closedDate.Date >= PrevTransDate)
                {
                    ZenbeVia.General.ShowMessageBox("You are trying to change an Old Date. This is not a valid operation.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }

            // Msg is filled by checkthePartyCreditLimit through ref and prefixed to the messages.
            // Only one of the three branches can run, because they compare the same setting with
            // different strings.
            string Msg = "";
            if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "SAVE")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref Msg))
                {
                    ZenbeVia.General.ShowMessageBox(Msg + " Credit Limit Exceeded.", "", MessageBoxButtons.OK,
                                                                MessageBoxIcon.Asterisk,
                                                                MessageBoxDefaultButton.Button1,
                                                                MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }

            if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "RECEIVE")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref Msg))
                {
                    // In RECEIVE mode an over-limit party may still be billed when cash plus card
                    // covers the whole total. With total 500, cash 300 and card 100, the received
                    // 400 is short, so the save is rejected.
                    if (ZenbeVia.General.Val(lblGrandTotal.Text) > ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text))
                    {
                        ZenbeVia.General.ShowMessageBox(Msg + " Credit Limit Exceeded. But Amount received is less than the Transaction total", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                                                MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                }

            if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "WARNING")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref Msg))
                {
                    // In WARNING mode the message is informational only, and validation continues.
                    ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                }
            //saleroute credit limit 
            lblChecking.Text = "14891";

            if (ZenbeVia.Settings.MainSettings.MaintainSalesRouteCreditLimit)
            {
                DataSet dsSalesRCL = new DataSet();
                InventoryTransactionMaster objItr = new InventoryTransactionMaster();
                double dblCreditLimit = 0;
                double dblCurrentCreditLimitAmount = 0;
                // Prefixing "0" turns a null SelectedValue into "0" (ledger 0) and leaves a value
                // such as 25 as "025", which parses to 25.
                objItr.LedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);
                dsSalesRCL = objItr.LoadSalesRouteCreditLimit();
                if (dsSalesRCL.Tables.Count > 0)
                {
                    dblCurrentCreditLimitAmount = General.Val(dsSalesRCL.Tables[0].Rows[0]["CreditLimitAmount"].ToString());
                    // The "0" prefix makes an empty limit column parse to 0, and a limit of 0
                    // switches this check off below.
                    dblCreditLimit = General.Val("0" + dsSalesRCL.Tables[0].Rows[0]["SalesRoute_CreditLimit"].ToString());
                }

                // With a current amount of 8000, a grand total of 3000 and a limit of 10000, 11000
                // > 10000 prompts; the default button is No.
                if (dblCreditLimit > 0)
                    if (dblCurrentCreditLimitAmount + General.Val(lblGrandTotal.Text) > dblCreditLimit)
                    {
                        if (General.ShowMessageBox("SalesRoute Credit Limit Exceeded." + dblCurrentCreditLimitAmount.ToString() + ".Still You want to save?", "",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                                    MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.No)
                            return false;
                    }
            }

            lblChecking.Text = "14894";
            // Focus is moved to the failing control so the user lands on the field to fix.
            if (cbParty.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Party is not Assigned.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                cbParty.Focus();
                return false;
            }

            // Unlike the earlier salesman check, this applies whether or not the salesman checkbox
            // is ticked, and it only moves focus, with no message.
            if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus();
                return false;
            }

            // A blank mobile number blocks the save only when the setting makes it mandatory.
            if (txtMobileNo.Text == "" && ZenbeVia.Settings.InventorySettings.MobileNumberMandotryInSales)
            {
                ZenbeVia.General.ShowMessageBox("Mobile Number cannot be blank.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                txtMobileNo.Focus();
                return false;

            }
            lblChecking.Text = "14901";
            // Counter shift checks need both the sales-counter setting and shift maintenance. With
            // no shift joined (ID 0), the shift form is opened and the save is cancelled.
            if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && General.IsMaintainshift)
            {
                if (General.COUNTERSHIFTID == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Shift is not Selected.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    JalroNia.General.frmCounterShift objfrm = new JalroNia.General.frmCounterShift();
                    objfrm.ShowDialog();
                    return false;
                }

                object[,] objPara = { { "@BranchID", General.BRANCHID }, { "@CounterID", General.COUNTERID }, { "@CounterShiftID", General.COUNTERSHIFTID } };
                // ReSharper disable once RedundantAssignment
                DataSet dsCountershift = new DataSet();
                dsCountershift = ZenbeVia.DB.ExecuteQuery_SP("spCounterShiftInfo", objPara);
                // Only the first row of the first table is read, and CounterShiftDate keeps its
                // time of day here.
                DateTime shiftfromDateTime = Convert.ToDateTime(dsCountershift.Tables[0].Rows[0]["CounterShiftDate"].ToString());
                DateTime shiftfromDatetime = shiftfromDateTime.Date;
                // The window ends 29 hours after midnight of the shift day. A shift on day D at
                // 21:00 gives D 00:00 for the date and D+1 05:00 for the window end.
                DateTime shifttoDateTime = shiftfromDatetime.AddHours(29);
                // The date is accepted when it is the shift day, or when it lies between the shift
                // start and the window end while the clock reads before 05:00. Example: shift on D
                // at 21:00, transaction date D+1, time 02:00, so D 21:00 ≤ D+1 00:00 ≤ D+1 05:00
                // and the hour is 2 < 5.
                if ((shiftfromDateTime.Date == dtpTransDate.Value.Date) || ((shiftfromDateTime <= dtpTransDate.Value.Date && dtpTransDate.Value.Date <= shifttoDateTime) && DateTime.Now.Hour < 5))
                {
                    // The missing braces mean only the software-date assignment depends on this
                    // setting; the picker on the next line is always set to the software date.
                    if(!MainSettings.AutoChangeTransactionDateByMidnight)
                    General.SoftwareDate = shiftfromDateTime.Date;
                    dtpTransDate.Value = General.SoftwareDate.Date;
                }
                else if ((shiftfromDateTime > dtpTransDate.Value.Date) && (dtpTransDate.Value.Date <= shifttoDateTime))
                {
                    // A transaction date before the shift start is pulled forward to the shift
                    // day, for example D-1 becomes D.
                    General.SoftwareDate = shiftfromDateTime.Date;
                    dtpTransDate.Value = General.SoftwareDate.Date;
                }
                else
                {
                    // Any other date is rejected, and the shift form is reopened, unless 24-hour
                    // operation is enabled, in which case the date is left as entered.
                    if (!ZenbeVia.Settings.AccountsSettings.Enable24Hours)
                    {
                        ZenbeVia.General.ShowMessageBox("Shift is Joined in wrong date.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        JalroNia.General.frmCounterShift objfrm = new JalroNia.General.frmCounterShift();
                        objfrm.ShowDialog();
                        return false;
                    }
                }

            }

            lblChecking.Text = "14908";

            int i = 0;


            // Column indexes into the grid; later loops use literal indexes for the same and other
            // columns.
            const int quantityCell = 3;
            const int pricecell = 5; // 'amount
            const int itemsCell = 1; //'item code

            for (i = 0; i < rowinx; i++)
            {
                ////''if the value of the quantity is 0 then stop the processing.

                if (General.Val(dgvInventory.Rows[i].Cells[quantityCell].FormattedValue.ToString()) == 0 || dgvInventory.Rows[i].Cells[itemsCell].FormattedValue.ToString() == "")
                {
                    // A zero quantity or a blank item cell in any filled row rejects; the message
                    // shows the 1-based row number.
                    ZenbeVia.General.ShowMessageBox("Item Quantity zero / Item Name Blank In Row No : " + (i + 1) + ".", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }

                // A maximum of 0 or less disables the per-line amount limit.
                if (ZenbeVia.Settings.MainSettings.Maximum_Allowed_LineItem_Amount > 0)
                {
                    if (General.Val(dgvInventory.Rows[i].Cells[pricecell].FormattedValue.ToString()) > ZenbeVia.Settings.MainSettings.Maximum_Allowed_LineItem_Amount)
                    {
                        ZenbeVia.General.ShowMessageBox("Item Amount greater than Maximum Allowed Amount In Row No : " + (i + 1) + ". Maximum Allowed Amount: " +
                                                                ZenbeVia.Settings.MainSettings.Maximum_Allowed_LineItem_Amount, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                                MessageBoxDefaultButton.Button1,
                                                                MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                }
            }

            lblChecking.Text = "14918";
            //'DataGrid1' validations
            for (i = rowinx; i < dgvInventory.Rows.Count; i++)
            {
                // Any row at or past the first free row that still holds an item rejects. The
                // message reports the first free line, not the row found.
                if (dgvInventory.Rows[i].Cells[itemsCell].FormattedValue.ToString() != "")
                {
                    ZenbeVia.General.ShowMessageBox("Some Other Line Items with data's exist on this transaction in Line No: " + (rowinx + 1), "", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }



            if (ZenbeVia.General.DBID_VALUE.Trim() == "RPSPLUS")
            {
                for (int index = 0; index < rowinx; index++)
                {
                    var qty = ZenbeVia.General.Val(dgvInventory.Rows[index].Cells[quantityCell].FormattedValue.ToString());
                    var disamt = ZenbeVia.General.Val(dgvInventory.Rows[index].Cells[7].FormattedValue.ToString());
                    var dis = ZenbeVia.General.Val(dgvInventory.Rows[index].Cells[8].FormattedValue.ToString());
                    // For this database ID, the discount amount in cell 7 must be within 1 of
                    // quantity × cell 8 / 100. Quantity 10 and cell 8 equal to 5 give 0.5, so a
                    // cell 7 value of 2 differs by 1.5 and is rejected.
                    if (Math.Abs(disamt - (((dis * qty) / 100))) > 1)
                    {
                        ZenbeVia.General.ShowMessageBox("Please calculate the discount amount in Row No :" + (index + 1) + ".", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                }

            }
            var negativeWarning = "";
            negativeWarning = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;
            if (ZenbeVia.General.DBID_VALUE == "BIGCAP")
            {
                // This database ID takes the negative-stock mode from the selected warehouse
                // instead of the inventory setting.
                negativeWarning = cbWarehouse.NegativeStock;
            }

            if (AllowStockUpdate)
            {
                // Stock is checked only when stock updates are on and either the mode is "STOCK"
                // or non-stock items are hidden in sales; only rows whose cell 9 reads "STOCK" are
                // tested.
                if (negativeWarning == "STOCK" || !ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                {
                    var fromWarehouse = 0;

                    for (i = 0; i < rowinx; i++)
                    {
                        var totQty = (double)0;
                        /////this Stock check is for stock items only if the showstock items check box is unchecked
                        if (dgvInventory.Rows[i].Cells[9].FormattedValue.ToString() == "STOCK")
                        {
                            // The header warehouse is the default; a positive Tag on the row's
                            // cell 10 overrides it for that row. The "0" prefix turns a null value
                            // into 0.
                            fromWarehouse = Convert.ToInt32("0" + cbWarehouse.SelectedValue);
                            if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[10].Tag) > 0)
                            {
                                fromWarehouse = Convert.ToInt32("0" + dgvInventory.Rows[i].Cells[10].Tag);
                            }
                            // GetTotQtyofParticularItem receives the row, the filled-row count and
                            // the chosen warehouse. Its result is compared with cell 24, which the
                            // message treats as the available quantity, and a larger total
                            // rejects.
                            totQty = (double)GetTotQtyofParticularItem(Convert.ToInt32(dgvInventory.Rows[i].Cells[0].Value.ToString()),
                                                               Convert.ToInt32(dgvInventory.Rows[i].Cells[11].Value.ToString()), i, rowinx, fromWarehouse);
                            var qty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[24].FormattedValue);
                            if (totQty > qty)
                            {
                                ZenbeVia.General.ShowMessageBox("Error:  Quantity not available in Line No: " + (i + 1) + ".", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                                                        MessageBoxOptions.DefaultDesktopOnly);
                                return false;
                            }
                        }
                    }
                }
            }


            // 'rate validation
            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings == "SAVE" && (FORMTYPE != "STOCK TRANSFER TRANSACTIONS" || !ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch))
            {
                // Rate checks run when rate warnings are set to block on save, skipping stock
                // transfers only when those use cost for branch transfers. The comparison rate
                // comes from cell 57 when rates are shown before tax, otherwise from cell 21.
                for (i = 0; i < rowinx; i++)
                {
                    //'indiidul validation
                    var pRate = ZenbeVia.General.Val((object)dgvInventory.Rows[i].Cells[4].FormattedValue);
                    var pDiscount = ZenbeVia.General.Val((object)dgvInventory.Rows[i].Cells[6].FormattedValue);
                    var pQuantity = ZenbeVia.General.Val((object)dgvInventory.Rows[i].Cells[3].FormattedValue);
                    double pSalesRate = 0.00D;
                    if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax)
                    {
                        pSalesRate = ZenbeVia.General.Val((object)dgvInventory.Rows[i].Cells[57].FormattedValue);
                    }
                    else
                    {
                        pSalesRate = ZenbeVia.General.Val((object)dgvInventory.Rows[i].Cells[21].FormattedValue);
                    }

                    var stock = dgvInventory.Rows[i].Cells[9].FormattedValue.ToString();
                    // This branch is taken when a line has a discount and cell 6 × quantity
                    // exceeds the comparison rate. Only this database ID gets the authorisation
                    // path; every other database rejects.
                    if (General.Val(pDiscount * pQuantity) > pSalesRate && pDiscount > 0)
                    {
                        if (General.DBID_VALUE == "KGM")
                        {
                            //warning is not displayed for non stock item
                            if (pRate * pQuantity > pSalesRate && stock != "NONSTOCK")
                            {
                                // For this database ID, a stock line whose cell 4 rate × quantity
                                // also exceeds the comparison rate is rejected outright.
                                ZenbeVia.General.ShowMessageBox("Sale rate for line " + (i + 1) +
                                                                        " is less than the cost price. Please change the rate in item master to proceed.", "",
                                                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                                                        MessageBoxOptions.DefaultDesktopOnly);
                                return false;
                            }
                            else
                            {
                                ZenbeVia.General.ShowMessageBox("Sale rate for line " + (i + 1) + " is less than the cost price. Please change the rate in item master to proceed.", "",
                                                                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                                                         MessageBoxOptions.DefaultDesktopOnly);
                                // Otherwise the same message is shown and then authorisation is
                                // requested; the flag is reset first, so only the dialog can let
                                // the save through.
                                IsAuthorised = false;
                                
                                var reasonForAuthorization = "Sale rate is less than the cost price.\t Transaction Type " +
                                                             VOUCHERTYPE + "\t Form Type " + FORMTYPE + "\t Voucher No. : " + txtVrPrefix.Text + txtVrNumber.Text;
                                PelneTo.frmAuthorisations objfrmAuthorisations = new PelneTo.frmAuthorisations(this, reasonForAuthorization, "SALES RATE");
                                objfrmAuthorisations.ShowDialog();
                                if (!IsAuthorised)
                                {
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            ZenbeVia.General.ShowMessageBox("Sale rate for line " + (i + 1) + " is less than the cost price. Please change the rate in item master to proceed.", "",
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                                                    MessageBoxOptions.DefaultDesktopOnly);
                            return false;
                        }
                    }

                    // Undiscounted stock lines are rejected when rate × quantity exceeds the
                    // comparison rate. Rate 50 and quantity 3 give 150, which is rejected against
                    // 120. Non-stock lines are exempt.
                    if (pRate * pQuantity > pSalesRate && pDiscount == 0 && stock != "NONSTOCK")
                    {
                        ////'msg box stating that there is some waning for a non stock item, still non stock item 
                        ////'will have a rate value in the transaction.so alert the user with this.
                        ZenbeVia.General.ShowMessageBox("Sale rate for line " + (i + 1) + " is less than the cost price. Please change the rate in item master to proceed.", "",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                }
            }


            //'user Max DiscPerc allowed validation
            if (ZenbeVia.General.User_MaxDiscPercAllowed > 0.01)
            {
                // A user limit of 0.01 or less means no limit. The maximum starts at the user's
                // limit and rises to the largest cell 6 value, so it exceeds the limit only when
                // some line does. With limit 10 and lines of 5 and 12, the maximum becomes 12 and
                // authorisation is needed.
                var maxDiscount = ZenbeVia.General.User_MaxDiscPercAllowed;

                for (i = 0; i < rowinx; i++)
                {
                    if (maxDiscount < ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[6].FormattedValue))
                    {
                        // The value is stored as float to match the type of the user limit.
                        maxDiscount = (float)ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[6].FormattedValue);
                    }
                }

                if (maxDiscount > ZenbeVia.General.User_MaxDiscPercAllowed)
                {
                    IsAuthorised = false;
                    var reasonForAuthorization = " Discount Percentage in one or more line of  " + maxDiscount + " for Transaction Type " + VOUCHERTYPE + "\t Form Type " + FORMTYPE + "\t Voucher No. : " + txtVrPrefix.Text + txtVrNumber.Text;
                    PelneTo.frmAuthorisations objfrmAuthorisations = new PelneTo.frmAuthorisations(this, reasonForAuthorization, "DISCOUNT PERCENTAGE");
                    objfrmAuthorisations.ShowDialog();
                    if (!IsAuthorised)
                        return false;
                }
            }

            for (i = 0; i < rowinx; i++)
            {
                // The warehouse prompt appears only when both cell 15 and cell 19 are zero.
                if (General.Val(dgvInventory.Rows[i].Cells[15].FormattedValue.ToString()) == 0)
                {
                    if (General.Val(dgvInventory.Rows[i].Cells[19].FormattedValue.ToString()) == 0)
                    {
                        //if warehouse is not used means dont show check the warehouse value.
                        System.IO.FileInfo objFile = new System.IO.FileInfo("Devamai.txt");
                        // The relative path resolves against the process's current directory, and
                        // when that file exists the warehouse prompt is skipped for every row.
                        if (objFile.Exists)
                        {
                        }
                        else if (ZenbeVia.General.ShowMessageBox("Warehouse not selected in Line No: " + (i + 1) + " \n Still you want to save?", "", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.No)
                        {
                            // Selects the row's ItemCode cell so the user lands on the line
                            // without a warehouse.
                            dgvInventory.CurrentCell = dgvInventory["ItemCode", i];
                            return false;
                        }
                    }
                }

                // Quantity is parsed as a decimal number, so a value such as "1.5" is accepted.
                var ColQuantity = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells[3].FormattedValue?.ToString());
                // The "0" prefix makes a null or empty cell parse as 0.
                var ColRate = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells[4].FormattedValue?.ToString());

                if (ColQuantity == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Quantity is zero in Line No: " + (i + 1) + ".", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }

                // A rate above 100000 only warns; the default button is No, so pressing Enter
                // cancels.
                if (ColRate > 100000)
                {
                    if (ZenbeVia.General.ShowMessageBox("Rate is greater than 100000 in Line No: " + (i + 1) + " \n Do you want to save?", "Warning!", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.No)
                    {
                        return false;
                    }
                }
            }


            // With zero-entry blocking ticked, a line is rejected only when both the quantity in
            // cell 3 and cell 19 are zero.
            if (chkBlockZeroEntry.Checked == true)
            {
                for (i = 0; i < rowinx; i++)
                {
                    //qty and freeqty
                    if (General.Val(dgvInventory.Rows[i].Cells[3].FormattedValue.ToString()) == 0)
                    {
                        if (General.Val(dgvInventory.Rows[i].Cells[19].FormattedValue.ToString()) == 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Quantity is zero in Line No: " + (i + 1) + ".", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            return false;
                        }
                    }
                }
            }

            // Check Duplicate Serial In Transactions
            if (ZenbeVia.General.DBID_VALUE != "SHAB")
            {
                // Serial checks run for every database ID except this one; cell 18 holds a
                // comma-separated list, and blank entries after trimming are ignored.
                for (i = 0; i < rowinx; i++)
                {
                    if (dgvInventory.Rows[i].Cells[18].FormattedValue.ToString() != "")
                    {
                        string VNo = "";
                        string[] AslSerial = dgvInventory.Rows[i].Cells[18].FormattedValue.ToString().Split(',');
                        foreach (string item in AslSerial)
                        {
                            if (item.Trim() != "")
                            {
                                try
                                {
                                    if (ZenbeVia.Settings.InventorySettings.BlockNonStockSerialSelling)
                                    {
                                        // When non-stock serial selling is blocked, a serial with
                                        // a count of 0 or less (excluding this invoice's master
                                        // ID) rejects the save.
                                        int serialRet = new InventoryTransactionMaster().SelectCountofIMEI(item, InvTransMasterID);
                                        if (serialRet <= 0)
                                        {
                                            ZenbeVia.General.ShowMessageBox((i + 1) + " Selected Serial " + item + " Is not available in stock", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                            return false;
                                        }
                                    }
                                    // A non-empty voucher number means the serial already appears
                                    // on another voucher of this type, which asks for
                                    // confirmation. Any exception in these lookups is discarded,
                                    // and checking moves on to the next serial.
                                    VNo = new InventoryTransactionMaster().GetDuplicateSerialVoucher(item, VOUCHERTYPE, InvTransMasterID);
                                    if (VNo != "")
                                    {
                                        if (ZenbeVia.General.ShowMessageBox((i + 1) + " Selected Serial Have been included in the particular No. '" + VNo + "'.\nStill you want to save?",
                                                                                    "Serial Error!", MessageBoxButtons.YesNo,
                                                                                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                                                                    MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.No)
                                        {
                                            return false;
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }

                }
            }

            // With hold blocking on, each filled row is looked up through spGetHoldItmLedger for
            // the current branch. The "0" prefix makes an empty IsOnHold value count as not on
            // hold.
            if (ZenbeVia.Settings.InventorySettings.BlockHoldItems)
            {
                for (i = 0; i < rowinx; i++)
                {
                    Int64 objStockID = Convert.ToInt64(dgvInventory.Rows[i].Cells[3].FormattedValue.ToString());
                    //check the status of the hold function & if it is on hold block the save

                    DataSet objDS = new DataSet();
                    object[,] objpara = { { "@LedgerCode", Convert.ToInt64(objStockID) }, { "@BranchID", ZenbeVia.General.BRANCHID } };
                    objDS = ZenbeVia.DB.ExecuteQuery_SP("spGetHoldItmLedger", objpara);
                    if (objDS.Tables.Count > 0)
                    {
                        if (Convert.ToInt32("0" + objDS.Tables[0].Rows[0]["IsOnHold"].ToString()) > 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Hold Ledger selected in Line No: " + (i + 1) + ".", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            return false;
                        }
                    }
                }
            }
            // GiftOnBilling runs only after every rejecting check has passed. If a database batch
            // operation is still marked as running afterwards, it is rolled back and validation
            // fails.
            GiftOnBilling();
            if (ZenbeVia.DB.BatchOperationGroingOn)
            {
                ZenbeVia.DB.RollbackTrans();
                ZenbeVia.General.ShowMessageBox("Unknown Error.", "", MessageBoxButtons.OK,
                                                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            else
            {
                // The auto summary is switched on only long enough to compute it, then off again,
                // before CalculateTotal refreshes the totals on success.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                CalculateTotal();

                return true;
            }
            #endregion
        }
    }
}
