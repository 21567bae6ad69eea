/*
 * Posts a sales-type voucher to the accounts: SaveAccMaster writes one account transaction header
 * from the form's fields and returns its ID, which is then passed to SaveAccDetails to write the
 * ledger rows under it. SaveAccDetails fills one AccTransactionDetails object with shared values
 * and hands it by reference to helper methods, and each helper sets its own ledger, counter ledger
 * and amount before saving. PostUPI_BankCard and PostCashResived record how the invoice was
 * settled. Save methods return 0 when they fail.
 */
using ZenbeVia;
using System;
using System.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Transaction;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        #region Saving Account Details

        /// <summary>
        /// Returns the new header ID from TM.Save(), or 0 if any step throws.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long Result = 0;
            AccTransactionMaster TM = new AccTransactionMaster();
            try
            {
                TM.AccTransactionMasterID = 0;

                TM.InvTransactionID = InvTransMasterID;
                TM.BankDate = System.DateTime.Today;
                TM.CheckBouncedDate = System.DateTime.Today;
                TM.CommonNarration = "";

                // The cost centre ID is the selected value with "0" in front as text. For example,
                // a selected 5 gives 5. An empty selection gives 0, and a non-numeric value
                // throws, which yields 0.
                TM.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
                TM.CreditNoteTransID = 0;
                TM.CurrencyID = 1;
                TM.CurrencyRate = 1;
                TM.DebitNoteTransID = 0;
                TM.DepartmentID = 1;

                TM.DueDate = dtpDueDate.Value;
                TM.EmpIncentive = 0;
                TM.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                TM.FormType = FORMTYPE;
                TM.isEdit = isEdit;
                TM.IsPosted = true;
                TM.OnlineTrans = "";
                TM.Particulars = cbParty.Text;
                TM.ReferenceDate = dtpRefDate.Value;
                TM.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                // Joins the manual invoice number and the reference number with "/". For example,
                // "A1" and "R7" give "A1/R7".
                if (txtRefNumber.Text != "") TM.ReferenceNumber = TM.ReferenceNumber + "/" + txtRefNumber.Text;

                // With no manual number the text starts with "/", and this step strips it. For
                // example, "" and "R7" give "/R7", which becomes "R7".
                if (TM.ReferenceNumber.Length > 0)
                {
                    if (TM.ReferenceNumber.Substring(0, 1) == "/") TM.ReferenceNumber = TM.ReferenceNumber.Substring(1);
                }
                TM.Remarks = "";
                // Credit notes, sales and POS invoices carry the grand total as a debit. Prepaid
                // invoices, delivery challans and sales orders carry it as a credit. Any other
                // voucher type sets neither DrCr nor the totals here.
                switch (VOUCHERTYPE)
                {
                    case "Credit Note":
                    case "Sales Invoice":
                    case "POS Invoice":
                        TM.DrCr = "Dr";
                        TM.TotalCredit = 0;
                        TM.TotalDebit = ZenbeVia.General.Val(this.lblGrandTotal.Text);
                        break;
                    case "Prepaid Invoice":
                    case "Delivery Challan":
                    case "Sales Order":
                        TM.DrCr = "Cr";
                        TM.TotalCredit = ZenbeVia.General.Val(this.lblGrandTotal.Text);
                        TM.TotalDebit = 0;
                        break;
                }

                TM.TotDiscount = 0;
                TM.TransactionDate = dtpTransDate.Value;
                
                // Convert.ToInt64 rounds the parsed voucher number to the nearest whole number.
                TM.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                TM.VoucherPrefix = txtVrPrefix.Text;
                TM.VoucherType = VOUCHERTYPE;
                // Each save gets a fresh GUID, so saving the same invoice twice gives two
                // different UUIDs.
                TM.UUID = System.Guid.NewGuid().ToString();

                Result = TM.Save();
            }
            catch (Exception)
            {
                Result = 0;
            }
            return Result;
        }
        #endregion

        #region Post Details
        /// <summary>
        /// Writes the bank card grid first, then the UPI grid, both under MasterID. An exception in
        /// the first skips the second. Errors are shown in a message box and not rethrown, so the
        /// caller carries on.
        /// </summary>
        private void PostUPI_BankCard(long MasterID)
        {
            try
            {
                InventoryTransactionsDetails TD = new InventoryTransactionsDetails();
                TD.InsertSettlementDetails(dgvBankcard, "Bank card", "Amount", VOUCHERTYPE, FORMTYPE, MasterID);
                TD.InsertSettlementDetails(dgvUPI, "UPI", "Amount", VOUCHERTYPE, FORMTYPE, MasterID);
            }
            catch (Exception Ex)
            {
                General.ShowMessageBox(Ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }
        /// <summary>
        /// The amount posted is cashAmt. The text box only decides whether anything is posted. The
        /// master ID comes from the PostCashMasterID field, which must already hold the target ID.
        /// Empty or non-numeric cash text makes Convert.ToDecimal throw, and that error is only
        /// shown in a message box.
        /// </summary>
        private void PostCashResived(double cashAmt)
        {
            try
            {
                InventoryTransactionsDetails TD = new InventoryTransactionsDetails();
                if (Convert.ToDecimal(txtCashRcvd.Text) > 0)
                {
                    var amount = cashAmt;
                    TD.InsertSettlementDetailsForCash(Convert.ToInt32(cbParty.SelectedValue), "Cash", "Amount", General.Val(amount), PostCashMasterID);
                }
            }
            catch (Exception Ex)
            {
                General.ShowMessageBox(Ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion

        /// <summary>
        /// Narration, cost centre, project and isDr are set once here and carry into every row the
        /// helpers save through the shared TD. Exceptions are not caught in this method.
        /// </summary>
        private long SaveAccDetails(long MasterID, long InvTransID = 0)
        {
            long Result = 0;
            AccTransactionDetails TD = new AccTransactionDetails();

            TD.AccTransactionMasterID = MasterID;

            TD.AdjAmount = 0;
            TD.BankDate = Convert.ToDateTime("1/1/2000");
            TD.CheckStatus = null;
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = txtRemarks.Text;
            TD.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
            // ProjectID is set from the combo when a project is selected, and falls back to 0
            // when none is.
            if (Convert.ToInt32("0" + cbProject.SelectedValue) > 0)
            {
                TD.ProjectID = Convert.ToInt32("0" + cbProject.SelectedValue);
            }
            else
            {
                TD.ProjectID = 0;
            }
            // For this database ID, a party that is a cash-in-hand ledger gets no rows at all. The
            // 0 it returns is the same value the method uses for a failure.
            if (General.DBID_VALUE.Trim() == "2206" && new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
            {
                return 0;
            }
            else
            {
                // Each step stops the chain on a 0 result, so later rows are not written. On
                // success the method returns the ID of the last row saved.
                Result = SavePartyAccountDetails_Single_Entry(ref TD, InvTransID);
                if (Result == 0) return 0;

                // Separate cash and card receipt rows are written only when the party is not
                // itself a cash or bank ledger.
                if (!(new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue))))
                {
                    if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
                    {
                        Result = SavePartyCashRcvdDetails(ref TD);
                        if (Result == 0) return 0;

                    }
                    if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
                    {
                        Result = SavePartyBankRcvdDetails(ref TD);
                        if (Result == 0) return 0;
                    }
                }
                if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0 && ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID > 0)
                {
                    Result = SaveSalesmanIncentive_AccDetails(ref TD);
                    if (Result == 0) return 0;
                }

                return Result;
            }
        }

        #region "Save Accounting Details"
        /// <summary>
        /// The counter ledger falls back in this order: the default sales account, then the chosen
        /// credit account if it is above 0, then the party if the party is not under cash or bank.
        /// The last match wins.
        /// </summary>
        private long SavePartyBankAccountDetails(ref AccTransactionDetails TD)
        {
            long Result = 0;

            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            if (Convert.ToInt64(this.cbCreditAccount.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(this.cbCreditAccount.SelectedValue);
            }
            if (!(new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue))))
            {
                TD.RelatedLedgerID = Convert.ToInt64(this.cbParty.SelectedValue);

            }
            TD.LedgerID = Convert.ToInt64(this.cbBankAccount.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            Result = TD.Save();
            // Keeps the saved row ID in PartyAccTransDetailID for use elsewhere on the form.
            PartyAccTransDetailID = Result;
            return Result;
        }
        /// <summary>
        /// Debits the party with the grand total less the coupon amount. For example, 1000 − 50
        /// gives 950. The counter ledger is the chosen credit account, or the default sales account
        /// when none is chosen.
        /// </summary>
        private long SaveCreditPartyAccountDetails(ref AccTransactionDetails TD)
        {
            long Result = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            if (Convert.ToInt64(cbCreditAccount.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue);
            }
            TD.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
            double creditAmt = 0;
            creditAmt = ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(lblCouponAmt.Text);
            TD.Amount = creditAmt;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            Result = TD.Save();
            PartyAccTransDetailID = Result;
            return Result;
        }
        #endregion
    }
}
