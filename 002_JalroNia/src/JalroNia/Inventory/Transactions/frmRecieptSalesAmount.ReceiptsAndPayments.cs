/*
 * Looks up a posted sales or sales-return voucher by prefix and number, checks that it can still
 * take a receipt, and splits its bill amount between cash and card, updating the balance label as
 * either amount changes. btnShow_Click loads the voucher and fills the three ID fields
 * (InvTransactionMasterID, LedgerID, PartyAccTransactionID) that the save methods read later, and
 * it is the step that enables Save. btnSave_Click validates, opens a database transaction, posts a
 * cash receipt or cash payment voucher and, for a card amount, a separate receipt voucher, then
 * marks the inventory voucher verified and commits. A false result from either save rolls the
 * transaction back. The card amount can also be sent to a terminal with btnSendPOS_Click, and an
 * approved response runs the same save.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    ///     3.9.81 Form.
    /// </summary>
    public partial class frmRecieptSalesAmount : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        ///     3.9.81.1 InvTransactionMasterID
        /// </summary>
        long InvTransactionMasterID = 0;

        /// <summary>
        ///     3.9.81.2 LedgerID
        /// </summary>
        long LedgerID = 0;

        /// <summary>
        ///     3.9.81.3 PartyAccTransactionID
        /// </summary>
        long PartyAccTransactionID = 0;

        /// <summary>
        ///     3.9.81.4 frmRecieptSalesAmount
        /// </summary>
        public frmRecieptSalesAmount()
        {

            // Zero in all three fields means no source voucher is loaded; btnShow_Click sets them
            // and ClearControls puts them back to zero.
            InvTransactionMasterID = 0;
            LedgerID = 0;
            PartyAccTransactionID = 0;

            // InitializeComponent must run before lblMessage or GetNextVrNo touch any control.
            // rdSales starts checked, so the first prefix fetched is for voucher type "SI".
            InitializeComponent();
            lblMessage.Text = "";
            GetNextVrNo();

        }

        /// <summary>
        ///     3.9.81.5 SetPartyAccTransactionID.
        /// </summary>
        /// <param name="Vtype">The vtype.</param>
        /// <param name="dt">The dt.</param>
        private void SetPartyAccTransactionID(string Vtype, DataTable dt)
        {
            // Any exception here (a bad filter, a missing column, a non-numeric ID) is swallowed.
            // PartyAccTransactionID then keeps whatever value it already had, and the save methods
            // pass that value on to SaveBillwiseDetails.
            try
            {

                DataView dv;
                //Validation started for Receipt & Payment Voucher Only
                if (Vtype == "RV")
                {
                    // DefaultView belongs to the table that was passed in, so this RowFilter stays
                    // set on dt after the method returns. ToTable copies only the rows that match.
                    dv = dt.DefaultView;
                    // Example: with LedgerID 12 and InvTransactionMasterID 345 the filter is
                    // "LedgerID=12 and ReferenceID=345 and ReferenceType='InvTransactionMaster'".
                    // Only the first matching row's AccTransactionDetailsID is used.
                    dv.RowFilter = "LedgerID=" + LedgerID.ToString() + " and ReferenceID=" + InvTransactionMasterID.ToString() + " " + "and " + "ReferenceType='InvTransactionMaster'";

                    DataTable dt1 = dv.ToTable();
                    // When no row matches, PartyAccTransactionID is left as it was, which is 0
                    // after construction or ClearControls.
                    if (dt1.Rows.Count > 0)
                    {
                        // If the column is null the text is empty, Convert throws, and the catch
                        // leaves the ID unchanged.
                        PartyAccTransactionID = Convert.ToInt64("" + dt1.Rows[0]["AccTransactionDetailsID"]?.ToString());
                    }
                }
                else if (Vtype == "PV")
                {
                    // This branch uses the same filter and takes the same column as the "RV"
                    // branch. The voucher type only decides whether a lookup happens at all: any
                    // value other than "RV" or "PV" leaves the ID untouched.
                    dv = dt.DefaultView;
                    dv.RowFilter = "LedgerID=" + LedgerID.ToString() + " and ReferenceID=" + InvTransactionMasterID.ToString() + " " + "and " + "ReferenceType='InvTransactionMaster'";
                    DataTable dt1 = dv.ToTable();
                    if (dt1.Rows.Count > 0)
                    {
                        // btnShow_Click passes "RV" for sales and "PV" for sales returns.
                        PartyAccTransactionID = Convert.ToInt64("" + dt1.Rows[0]["AccTransactionDetailsID"]?.ToString());
                    }
                }


            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        ///     3.9.81.5 btnShow_Click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // An empty voucher number does nothing beyond clearing the message, so the voucher
            // already shown stays loaded.
            lblMessage.Text = "";
            if (txtVoucherNumber.Text.Trim() != "")
            {
                IxdeNex.Transaction.InventoryTransactionMaster objInventoryTransaction
                    = new IxdeNex.Transaction.InventoryTransactionMaster();

                // Sales maps to inventory type "SI" and Sales Return to "SR". VerifyIsAlreadySaved
                // and GetNextVrNo repeat the same mapping, so all three must change together.
                string VrType = "SI";
                if (rdSales.Checked)
                {
                    VrType = "SI";
                }
                else
                {
                    VrType = "SR";
                }

                // Table 0 holds the voucher's header row, read below. Table 1 holds the account
                // transaction rows that SetPartyAccTransactionID searches.
                DataSet dsInventoryTransaction =
                    objInventoryTransaction.SelectVoucherAmountForReceipt(VrType, txtVrPrefix.Text, txtVoucherNumber.Text);

                if (dsInventoryTransaction.Tables[0].Rows.Count > 0)
                {
                    // The checks run in this order: cancelled, then an unadjusted advance above 0,
                    // then a remaining receipt amount above 0. The first one that matches sets the
                    // message and returns before anything is loaded, so a voucher shown earlier
                    // keeps its fields, its IDs and the current state of the Save button.
                    if (Convert.ToBoolean(dsInventoryTransaction.Tables[0].Rows[0]["isCancelled"]))
                    {
                        lblMessage.Text = "Source Voucher is Cancelled !";
                        return;
                    }
                    else if (Convert.ToDouble(dsInventoryTransaction.Tables[0].Rows[0]["AdvanceAmountRemaining"]) > 0)
                    {
                        lblMessage.Text = "You have Unadjusted Advance Amount. Need to Adjust that First!";
                        return;

                    }
                    else if (Convert.ToDouble(dsInventoryTransaction.Tables[0].Rows[0]["ReceiptAmountRemaining"]) > 0)
                    {
                        lblMessage.Text = "You have Receipt Amount Remaining!";
                        return;
                    }

                    // Concatenating with "" turns a null reference into an empty string. An empty
                    // or non-numeric value still makes Convert.ToInt64 throw a FormatException out
                    // of this handler.
                    InvTransactionMasterID = Convert.ToInt64("" + dsInventoryTransaction.Tables[0].Rows[0]["InvTransactionMasterID"]?.ToString());
                    LedgerID = Convert.ToInt64("" + dsInventoryTransaction.Tables[0].Rows[0]["LedgerID"]?.ToString());

                    // The bill amount is formatted with the application's currency format.
                    // txtCashAmount then receives the same text, so by default the whole bill is
                    // taken as cash. Example: a bill of 1250 with a card amount of 0.00 gives cash
                    // 1250.00 and a balance of 0.00. Any card amount left from before is not reset
                    // here.
                    lblTotalAmount.Text = Convert.ToDouble(dsInventoryTransaction.Tables[0].Rows[0]["BillAmount"]).ToString(ZenbeVia.General.GetCurrencyFormat());
                    lblName.Text = dsInventoryTransaction.Tables[0].Rows[0]["PartyName"].ToString();
                    // The address label puts address, state, country and pincode on four separate
                    // lines.
                    lblAddress.Text = dsInventoryTransaction.Tables[0].Rows[0]["Address"].ToString() + Environment.NewLine + dsInventoryTransaction.Tables[0].Rows[0]["State"].ToString() + Environment.NewLine + dsInventoryTransaction.Tables[0].Rows[0]["Country"].ToString() + Environment.NewLine + dsInventoryTransaction.Tables[0].Rows[0]["Pincode"].ToString();
                    txtCashAmount.Text = lblTotalAmount.Text;
                    // Every save method parses this text with Convert.ToDateTime, so it has to
                    // stay in a form the current culture can read.
                    lblDate.Text = dsInventoryTransaction.Tables[0].Rows[0]["TransactionDate"].ToString();
                    // The voucher type cannot change while a voucher is loaded; only ClearControls
                    // enables the radio buttons again.
                    rdSales.Enabled = rdSalesReturn.Enabled = false;
                    btnSave.Enabled = true;

                    // A sales voucher ("SI") is matched against receipt rows ("RV") and a sales
                    // return ("SR") against payment rows ("PV").
                    SetPartyAccTransactionID(VrType == "SI" ? "RV" : "PV", dsInventoryTransaction.Tables[1]);
                    // Setting txtCashAmount has already triggered CalculateBalance through
                    // TextChanged. This call repeats it once every value is in place.
                    CalculateBalance();
                    btnSendPOS.Enabled = true;
                }
                else
                {
                    // A voucher that is not found resets the IDs and disables Save, but the name,
                    // address, date and amount labels from an earlier voucher stay on screen.
                    InvTransactionMasterID = 0;
                    LedgerID = 0;
                    PartyAccTransactionID = 0;
                    btnSave.Enabled = false;
                    lblMessage.Text = "Source Voucher Not Found!";
                }
            }
        }

        /// <summary>
        ///     3.9.81.6 VerifyIsAlreadySaved.
        /// </summary>
        /// <returns>System.Boolean.</returns>
        private Boolean VerifyIsAlreadySaved()
        {
            // Reloads the voucher at save time and repeats the three blocking checks from
            // btnShow_Click. A true result means the save is blocked and lblMessage explains why.
            // A voucher that can no longer be found returns false, so the save goes ahead.
            string VrType = "SI";
            if (rdSales.Checked)
            {
                VrType = "SI";
            }
            else
            {
                VrType = "SR";
            }
            IxdeNex.Transaction.InventoryTransactionMaster objInventoryTransaction
                   = new IxdeNex.Transaction.InventoryTransactionMaster();
            DataSet dsInventoryTransaction =
                     objInventoryTransaction.SelectVoucherAmountForReceipt(VrType, txtVrPrefix.Text, txtVoucherNumber.Text);

            if (dsInventoryTransaction.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToBoolean(dsInventoryTransaction.Tables[0].Rows[0]["isCancelled"]))
                {
                    lblMessage.Text = "Source Voucher is Cancelled !";
                    return true;
                }
                else if (Convert.ToDouble(dsInventoryTransaction.Tables[0].Rows[0]["AdvanceAmountRemaining"]) > 0)
                {
                    lblMessage.Text = "You have Unadjusted Advance Amount. Need to Adjust that First!";
                    return true;

                }
                else if (Convert.ToDouble(dsInventoryTransaction.Tables[0].Rows[0]["ReceiptAmountRemaining"]) > 0)
                {
                    lblMessage.Text = "You have Receipt Amount Remaining!";
                    return true;
                }
            }


            return false;
        }

        /// <summary>
        ///     3.9.81.7 CalculateBalance.
        /// </summary>
        private void CalculateBalance()
        {
            // The balance is cash plus card minus the bill. Example: bill 1000, cash 600 and card
            // 300 give -100.00, which is still to be collected; a positive value means more was
            // entered than the bill.
            double TotalAmount = ZenbeVia.General.Val(lblTotalAmount.Text);
            double CASHAmount = ZenbeVia.General.Val(txtCashAmount.Text);
            double BankAmount = ZenbeVia.General.Val(txtBankAmount.Text);
            double BalanceAmount = CASHAmount + BankAmount - TotalAmount;
            lblBalanceToPay.Text = BalanceAmount.ToString(ZenbeVia.General.GetCurrencyFormat());
        }

        /// <summary>
        /// 3.9.81.8 txtVoucherNumber_KeyDown.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void txtVoucherNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter with a non-empty number runs the same lookup as the Show button.
            // btnShow_Click does not use its sender or event arguments, so passing nulls is fine.
            if (txtVoucherNumber.Text.Trim() != "" && e.KeyCode == Keys.Return)
            {
                btnShow_Click(null, null);
            }
        }

        /// <summary>
        /// 3.9.81.9 txtCashAmount_TextChanged.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtCashAmount_TextChanged(object sender, EventArgs e)
        {
            // This also runs when code sets the text, such as in btnShow_Click, ClearControls and
            // the reset buttons, not only when the user types.
            CalculateBalance();
        }

        /// <summary>
        /// 3.9.81.10 txtBankAmount_TextChanged.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtBankAmount_TextChanged(object sender, EventArgs e)
        {
            // Like the cash handler, this keeps lblBalanceToPay in step with the card amount.
            CalculateBalance();
        }

        /// <summary>
        /// 3.9.81.11 btnCash_Click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnCash_Click(object sender, EventArgs e)
        {
            // Fills cash with the bill minus the card amount. Example: bill 1000 and card 250 give
            // cash "750". The value uses the default double format, not the currency format, and
            // comes out negative when the card amount is larger than the bill.
            double TotalAmount = ZenbeVia.General.Val(lblTotalAmount.Text);
            double CASHAmount = ZenbeVia.General.Val(txtCashAmount.Text);
            double BankAmount = ZenbeVia.General.Val(txtBankAmount.Text);
            txtCashAmount.Text = ((TotalAmount) - (BankAmount)).ToString();
        }

        /// <summary>
        /// 3.9.81.12 GetNextVrNo.
        /// </summary>
        private void GetNextVrNo()
        {
            try
            {
                // getLastVoucherNumber returns the prefix through GetText by ref. The number
                // returned in lngid is not used, because the user types the number of an existing
                // voucher to look it up.
                string GetText = "";
                long lngid = 1;

                string prefixid = "";
                // The first argument is "TAX" when taxes are maintained and "" otherwise.
                if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
                {
                    prefixid = "TAX";
                }
                string vrtype = "SI";


                if (rdSales.Checked)
                {
                    vrtype = "SI";
                }
                else
                {
                    vrtype = "SR";
                }

                // The current prefix text goes in as an argument, and the result then overwrites
                // it.
                ZenbeVia.General.getLastVoucherNumber(prefixid, vrtype, txtVrPrefix.Text, false, ref GetText, ref lngid);
                txtVrPrefix.Text = GetText;
                txtVoucherNumber.Text = "";
                // Clearing the number and focusing it makes the form ready for the next lookup.
                txtVoucherNumber.Focus();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 3.9.81.13 Validate.
        /// </summary>
        /// <returns>System.Boolean.</returns>
        private bool Validate()
        {
            // The amount checks run before the database check, so VerifyIsAlreadySaved is only
            // called once cash and card add up to the bill.
            decimal dblDiffer;
            dblDiffer = 0;
            // Cash plus card minus the bill, rounded to 4 decimals, must be exactly 0. Example:
            // bill 1000.00, cash 700 and card 299.99 give -0.01, which is rejected as "Total
            // Receipt is Low".
            dblDiffer = (decimal)Math.Round((ZenbeVia.General.ValDecimal(txtBankAmount.Text) + ZenbeVia.General.ValDecimal(txtCashAmount.Text)) - ZenbeVia.General.ValDecimal(lblTotalAmount.Text), 4);
            if (dblDiffer > 0)
            {
                lblMessage.Text = "Total Receipt is High";
                return false;
            }
            else if (dblDiffer < 0)
            {
                lblMessage.Text = "Total Receipt is Low";
                return false;
            }
            else if (Math.Round(ZenbeVia.General.ValFloat(txtBankAmount.Text), 4) > 0 && rdSalesReturn.Checked == true)
            {
                lblMessage.Text = "BANK Receipt is not allowed On Sales Return";
                return (false);
            }
            else if (VerifyIsAlreadySaved())
                return false;
            else
                return true;

        }

        /// <summary>
        /// 3.9.81.14 ClearControls.
        /// </summary>
        private void ClearControls()
        {
            // Resetting the IDs means a later save cannot reuse the previous voucher's ledger or
            // bill link. Because lblTotalAmount is set before the two text boxes, the TextChanged
            // recalculations end with a balance of 0.00.
            InvTransactionMasterID = 0;
            PartyAccTransactionID = 0;
            LedgerID = 0;
            rdSalesReturn.Enabled = rdSales.Enabled = true;
            lblAddress.Text = lblName.Text = "";
            lblTotalAmount.Text = "0.00";
            txtBankAmount.Text = "0.00";
            txtCashAmount.Text = "0.00";
            txtVoucherNumber.Text = "";
            lblDate.Text = "";

            // The prefix and btnSendPOS are left as they are; Save stays disabled until
            // btnShow_Click loads a voucher again.
            btnSave.Enabled = false;
            lblMessage.Text = "";
            txtVoucherNumber.Focus();
        }
        /// <summary>
        /// Posts an "RV" voucher for the cash part: first a master record, then one detail line
        /// that uses the ID the master returns. After that, a bill-wise link ties the party's
        /// existing transaction row (PartyAccTransactionID) to the new detail row. A false result
        /// tells btnSave_Click to roll back.
        /// </summary>
        private bool SaveCashReceipt()
        {
            CydaVo.Transactions.AccTransactionMaster objAccTransMaster =
                new CydaVo.Transactions.AccTransactionMaster();

            CydaVo.Transactions.AccTransactionDetails objAccTransDetails
                = new CydaVo.Transactions.AccTransactionDetails();

            objAccTransMaster.VoucherType = "RV";
            objAccTransMaster.TransactionDate = ZenbeVia.General.SoftwareDate;
            string testVP = "";
            long lngVP = 1;


            // The new receipt's prefix and number come back by ref. This happens inside the
            // transaction that btnSave_Click opened.
            ZenbeVia.General.getLastVoucherNumber("", objAccTransMaster.VoucherType, "", false, ref testVP, ref lngVP);

            objAccTransMaster.VoucherNumber = lngVP;
            objAccTransMaster.VoucherPrefix = testVP;

            objAccTransMaster.TotalCredit = ZenbeVia.General.Val(txtCashAmount.Text);
            // Convert.ToDateTime throws a FormatException when lblDate is empty or cannot be
            // parsed.
            objAccTransMaster.ReferenceDate = Convert.ToDateTime(lblDate.Text);
            // These remarks are also copied into the detail line's narration.
            objAccTransMaster.Remarks = "Sales " + this.txtVrPrefix.Text + "  No: " + txtVoucherNumber.Text;
            objAccTransMaster.CommonNarration = "Counter " + ZenbeVia.General.COUNTERNAME + "  By " + ZenbeVia.General.LOGGED_USERNAME;
            objAccTransMaster.AccTransactionMasterID = 0;

            objAccTransMaster.DrCr = "Cr";
            objAccTransMaster.ReferenceNumber = this.txtVoucherNumber.Text;
            objAccTransMaster.Particulars = lblName.Text;
            objAccTransMaster.FormType = "";
            objAccTransMaster.UUID = Guid.NewGuid().ToString();


            long lngResult = objAccTransMaster.Save();

            if (lngResult == 0)
            {

                // btnSave_Click shows its own "Error while Saving" after rolling back, so a
                // failure here shows two messages.
                ZenbeVia.General.ShowMessageBox("Error while Saving", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else
            {

                if (lngResult > 0)
                {

                    objAccTransDetails.AccTransactionMasterID = lngResult;
                    objAccTransDetails.Amount = ZenbeVia.General.Val(txtCashAmount.Text);
                    objAccTransDetails.Narration = objAccTransMaster.Remarks;
                    // The counter's cash ledger is used only when it is above 0 and sales counters
                    // are allowed; otherwise the default cash ledger is used.
                    if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true)
                    {
                        objAccTransDetails.LedgerID = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                    }
                    else
                    {
                        objAccTransDetails.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                    }

                    // Here the cash ledger is the detail's LedgerID and the party is
                    // RelatedLedgerID. ParticularsLedgerID follows the party.
                    objAccTransDetails.RelatedLedgerID = LedgerID;
                    objAccTransDetails.ParticularsLedgerID = objAccTransDetails.RelatedLedgerID;
                    objAccTransDetails.isDisplay = true;

                    long lngResult1 = 0;
                    lngResult1 = objAccTransDetails.Save();
                    if (lngResult1 == 0)
                        return false;
                    if (lngResult1 > 0)
                    {
                        long AccTransactionDetailsIDPty = lngResult1;
                        // The bill-wise link is made only for a cash amount above 0. On a zero
                        // bill posted with zero cash, the voucher is saved with no link.
                        if (ZenbeVia.General.Val(txtCashAmount.Text) > 0)
                            objAccTransMaster.SaveBillwiseDetails(PartyAccTransactionID, AccTransactionDetailsIDPty, ZenbeVia.General.Val(txtCashAmount.Text));
                    }
                }

                return true;
            }
        }
        /// <summary>
        /// Mirrors SaveCashReceipt for a sales return: it posts a "PV" voucher marked "Dr" and
        /// still sets TotalCredit to the cash amount.
        /// </summary>
        private bool SaveCashPayment()
        {
            CydaVo.Transactions.AccTransactionMaster objAccTransMaster =
                new CydaVo.Transactions.AccTransactionMaster();

            CydaVo.Transactions.AccTransactionDetails objAccTransDetails
                = new CydaVo.Transactions.AccTransactionDetails();

            objAccTransMaster.VoucherType = "PV";
            objAccTransMaster.TransactionDate = ZenbeVia.General.SoftwareDate;
            string testVP = "";
            long lngVP = 1;


            ZenbeVia.General.getLastVoucherNumber("", objAccTransMaster.VoucherType, "", false, ref testVP, ref lngVP);

            objAccTransMaster.VoucherNumber = lngVP;
            objAccTransMaster.VoucherPrefix = testVP;

            objAccTransMaster.TotalCredit = ZenbeVia.General.Val(txtCashAmount.Text);
            objAccTransMaster.ReferenceDate = Convert.ToDateTime(lblDate.Text);
            objAccTransMaster.Remarks = "Sales Return " + this.txtVrPrefix.Text + "  No: " + txtVoucherNumber.Text;
            objAccTransMaster.CommonNarration = "Counter " + ZenbeVia.General.COUNTERNAME + "  By " + ZenbeVia.General.LOGGED_USERNAME;
            objAccTransMaster.AccTransactionMasterID = 0;

            objAccTransMaster.DrCr = "Dr";
            objAccTransMaster.ReferenceNumber = this.txtVoucherNumber.Text;
            objAccTransMaster.Particulars = lblName.Text;
            objAccTransMaster.FormType = "";
            objAccTransMaster.UUID = Guid.NewGuid().ToString();


            long lngResult = objAccTransMaster.Save();

            if (lngResult == 0)
            {

                ZenbeVia.General.ShowMessageBox("Error while Saving", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else
            {

                if (lngResult > 0)
                {

                    objAccTransDetails.AccTransactionMasterID = lngResult;
                    objAccTransDetails.Amount = ZenbeVia.General.Val(txtCashAmount.Text);
                    objAccTransDetails.Narration = objAccTransMaster.Remarks;
                    // The ledger roles are reversed compared with the receipt. The cash ledger
                    // goes into RelatedLedgerID and the party into LedgerID, so
                    // ParticularsLedgerID ends up as the cash ledger.
                    if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true)
                    {
                        objAccTransDetails.RelatedLedgerID = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                    }
                    else
                    {
                        objAccTransDetails.RelatedLedgerID = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                    }
                    objAccTransDetails.LedgerID = LedgerID;
                    objAccTransDetails.ParticularsLedgerID = objAccTransDetails.RelatedLedgerID;
                    objAccTransDetails.isDisplay = true;

                    long lngResult1 = 0;
                    lngResult1 = objAccTransDetails.Save();
                    if (lngResult1 == 0)
                        return false;


                    if (lngResult1 > 0)
                    {
                        long AccTransactionDetailsIDPty = lngResult1 - 1;
                        if (ZenbeVia.General.Val(txtCashAmount.Text) > 0)
                            objAccTransMaster.SaveBillwiseDetails(PartyAccTransactionID, AccTransactionDetailsIDPty, ZenbeVia.General.Val(txtCashAmount.Text));
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Posts a separate receipt voucher for the card part. TotalCredit and the detail line
        /// both use the card amount.
        /// </summary>
        private bool SaveBankReceipt()
        {
            CydaVo.Transactions.AccTransactionMaster objAccTransMaster =
                new CydaVo.Transactions.AccTransactionMaster();

            CydaVo.Transactions.AccTransactionDetails objAccTransDetails
                = new CydaVo.Transactions.AccTransactionDetails();

            objAccTransMaster.VoucherType = "RV";
            objAccTransMaster.TransactionDate = ZenbeVia.General.SoftwareDate;
            string testVP = "";
            long lngVP = 1;

            ZenbeVia.General.getLastVoucherNumber("", objAccTransMaster.VoucherType, "", false, ref testVP, ref lngVP);

            objAccTransMaster.VoucherNumber = lngVP;
            objAccTransMaster.VoucherPrefix = testVP;

            objAccTransMaster.TotalCredit = ZenbeVia.General.Val(txtBankAmount.Text);
            objAccTransMaster.ReferenceDate = Convert.ToDateTime(lblDate.Text);
            objAccTransMaster.Remarks = "Sales " + this.txtVrPrefix.Text + "  No: " + txtVoucherNumber.Text;
            objAccTransMaster.CommonNarration = "Counter " + ZenbeVia.General.COUNTERNAME + "  By " + ZenbeVia.General.LOGGED_USERNAME;
            objAccTransMaster.AccTransactionMasterID = 0;

            objAccTransMaster.DrCr = "Cr";
            objAccTransMaster.ReferenceNumber = this.txtVoucherNumber.Text;
            objAccTransMaster.Particulars = lblName.Text;
            objAccTransMaster.FormType = "";
            objAccTransMaster.UUID = Guid.NewGuid().ToString();


            long lngResult = objAccTransMaster.Save();

            if (lngResult == 0)
            {

                ZenbeVia.General.ShowMessageBox("Error while Saving", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                // Re-enabling the terminal button allows the card amount to be sent again after a
                // failed save.
                btnSendPOS.Enabled = true;
                return false;
            }
            else
            {

                if (lngResult > 0)
                {

                    objAccTransDetails.AccTransactionMasterID = lngResult;
                    objAccTransDetails.Amount = ZenbeVia.General.Val(txtBankAmount.Text);
                    objAccTransDetails.Narration = objAccTransMaster.Remarks;
                    // The card amount is posted to the default credit card account when one is set
                    // above 0, and to the default bank account otherwise.
                    if (ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID > 0)
                        objAccTransDetails.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID;
                    else
                        objAccTransDetails.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultBankAccID;
                    objAccTransDetails.RelatedLedgerID = LedgerID;
                    objAccTransDetails.ParticularsLedgerID = objAccTransDetails.RelatedLedgerID;
                    objAccTransDetails.isDisplay = true;

                    long lngResult1 = 0;
                    lngResult1 = objAccTransDetails.Save();
                    if (lngResult1 == 0)
                        return false;
                    if (lngResult1 > 0)
                    {
                        // The detail ID is linked to the party's bill row only when the card
                        // amount is above 0.
                        long AccTransactionDetailsIDPty = lngResult1;
                        if (ZenbeVia.General.Val(txtBankAmount.Text) > 0)
                            objAccTransMaster.SaveBillwiseDetails(PartyAccTransactionID, AccTransactionDetailsIDPty, ZenbeVia.General.Val(txtBankAmount.Text));
                    }
                }

                return true;
            }
        }


        /// <summary>
        /// 3.9.81.17 btnCard_Click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnCard_Click(object sender, EventArgs e)
        {
            // Fills the card amount with the bill minus cash. Example: bill 1000 and cash 0 give
            // "1000". The result uses the default double format and can be negative.
            double TotalAmount = ZenbeVia.General.Val(lblTotalAmount.Text);
            double CASHAmount = ZenbeVia.General.Val(txtCashAmount.Text);
            double BankAmount = ZenbeVia.General.Val(txtBankAmount.Text);
            txtBankAmount.Text = ((TotalAmount) - (CASHAmount)).ToString();
        }

        /// <summary>
        /// 3.9.81.18 txtCashAmount_Enter.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtCashAmount_Enter(object sender, EventArgs e)
        {
            // Selecting everything on entry means typing replaces the amount instead of adding
            // digits to it.
            txtCashAmount.SelectAll();
        }

        /// <summary>
        /// 3.9.81.19 txtBankAmount_Enter.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtBankAmount_Enter(object sender, EventArgs e)
        {
            txtBankAmount.SelectAll();
        }

        /// <summary>
        /// 3.9.81.20 btnCancel_Click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel only clears the form; it does not close it or fetch a new prefix.
            ClearControls();
        }

        /// <summary>
        /// 3.9.81.21 rdSalesReturn_CheckedChanged.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void rdSalesReturn_CheckedChanged(object sender, EventArgs e)
        {
            // A change on the Sales Return button clears any loaded voucher, then fetches the
            // prefix for the voucher type now selected.
            ClearControls();
            GetNextVrNo();
        }

        /// <summary>
        /// 3.9.81.22 rdSales_CheckedChanged.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void rdSales_CheckedChanged(object sender, EventArgs e)
        {
            // The Sales button's handler only refreshes the prefix.
            GetNextVrNo();
        }

        /// <summary>
        /// 3.9.81.23 btnSave_Click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnSave_Click(object sender, EventArgs e)
        {

            // Validate sets lblMessage when it fails and nothing is written to the database.
            if (Validate())
            {

                // When no transaction can be opened, nothing is saved and the form stays open.
                if (ZenbeVia.DB.BeginTrans("") == false)
                {
                    ZenbeVia.General.ShowMessageBox("Error while Validating", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    // Returns starts as true. When cash is 0 but the bill is not, which means all
                    // card, no cash voucher is posted and the flow goes straight to the card step.
                    bool Returns = true;
                    // Examples: bill 1000 with cash 400 and card 600 posts a cash receipt and then
                    // a card receipt; bill 1000 with cash 0 and card 1000 posts only the card
                    // receipt.
                    if (ZenbeVia.General.Val(txtCashAmount.Text) > 0)
                    {
                        if (rdSales.Checked)
                        {
                            Returns = SaveCashReceipt();
                        }
                        else
                        {
                            Returns = SaveCashPayment();
                        }


                    }
                    else if (ZenbeVia.General.Val(txtCashAmount.Text) == 0 && ZenbeVia.General.Val(lblTotalAmount.Text) == 0)
                    {
                        // A zero bill with zero cash still posts a cash receipt or payment, with
                        // an amount of 0 and no bill-wise link.
                        if (rdSales.Checked)
                        {
                            Returns = SaveCashReceipt();
                        }
                        else
                        {
                            Returns = SaveCashPayment();
                        }

                    }
                    // If the cash voucher fails, the card voucher is never attempted.
                    if (Returns == false)
                    {
                        ZenbeVia.DB.RollbackTrans();
                        ZenbeVia.General.ShowMessageBox("Error while Saving", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else
                    {
                        // Validate has already rejected any card amount on a sales return, so this
                        // step only runs for a sale.
                        if (ZenbeVia.General.Val(txtBankAmount.Text) > 0)
                        {
                            Returns = SaveBankReceipt();
                        }

                        if (Returns == false)
                        {
                            ZenbeVia.DB.RollbackTrans();
                            ZenbeVia.General.ShowMessageBox("Error while Saving", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else
                        {
                            IxdeNex.Transaction.InventoryTransactionMaster objInvTran =
                                new IxdeNex.Transaction.InventoryTransactionMaster();
                            // Marking the inventory voucher verified happens inside the same
                            // transaction, before the commit.
                            objInvTran.UpdateInvTransactionMasterVerified(InvTransactionMasterID);

                            ZenbeVia.DB.CommitTrans();

                            btnSave.Enabled = false;
                            ZenbeVia.General.ShowMessageBox("Receipt Saved Successfully !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            // The form closes after a successful save, so ClearControls is not
                            // needed here.
                            Close();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 3.9.81.24 btnResetCashForCard_Click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnResetCashForCard_Click(object sender, EventArgs e)
        {
            // Moves the whole bill to card. Setting cash to "0.00" first gives a balance of -bill
            // for a moment, and btnCard_Click then fills the card amount with the full bill.
            txtCashAmount.Text = "0.00";
            btnCard_Click(null, null);
        }

        /// <summary>
        /// 3.9.81.25 btnResetCardAmt_Click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnResetCardAmt_Click(object sender, EventArgs e)
        {
            // The mirror of the card reset: card goes to 0 and btnCash_Click fills the cash amount
            // with the full bill.
            txtBankAmount.Text = "0.00";
            btnCash_Click(null, null);
        }
        /// <summary>
        /// Opens a separate account voucher form without blocking this one. Show has to come before
        /// Focus, because a control on a form that is not yet visible cannot take focus. Any
        /// exception is swallowed, so a failure to open goes unreported.
        /// </summary>
        private void ShowAccTransForm(string VoucherType, string Title, string DrCr)
        {
            try
            {
                JalroNia.Accounts.Transactions.frmAccTransaction objform = new Accounts.Transactions.frmAccTransaction(VoucherType, "", "", VoucherType, Title, DrCr);
                objform.StartPosition = FormStartPosition.CenterScreen;
                objform.Show();
                objform.SetupGarvitorPOSReceipts();
                objform.txtAmount.Focus();
            }
            catch (Exception ex)
            {
            }
        }

        private void btnCR_Click(object sender, EventArgs e)
        {
            // The voucher type, the title and the DrCr argument are passed on unchanged; the Card
            // Payment button does the same with "PV" and "CR".
            ShowAccTransForm("RV", "Cash Receipt", "DR");
        }

        private void btnBR_Click(object sender, EventArgs e)
        {
            ShowAccTransForm("PV", "Card Payment", "CR");
        }

        /// <summary>
        /// 3.9.81.27 btnSendPOS_Click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnSendPOS_Click(object sender, EventArgs e)
        {
            // Does nothing unless the "Garvitor POS" addon is installed and the card amount is at
            // least 0.01. The result comes back through BankPOSCallback.
            if (new JalroNia.General.Addons().IsAddonInstalled("Garvitor POS"))
            {
                // Passing this form to BankPOS lets it reach the form with its response. Amounts
                // below 0.01, including 0, send nothing.
                if (ZenbeVia.General.Val(txtBankAmount.Text) >= 0.01d)
                {
                    JalroNia.General.BankPOS.BankPOS objform = new JalroNia.General.BankPOS.BankPOS(this);
                    objform.SendCommandToDevice(ZenbeVia.General.Val(txtBankAmount.Text));
                    // The button stays disabled while a response is awaited. ProcessAfterResponse
                    // enables it again on a status that is not approved, and SaveBankReceipt does
                    // so when its master save fails.
                    btnSendPOS.Enabled = false;
                }
            }
        }
    }
}
