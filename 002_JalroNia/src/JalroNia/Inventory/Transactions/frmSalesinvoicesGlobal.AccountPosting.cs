/*
 * Posts the accounting side of a sales-type invoice using values read from the form's controls.
 * SaveAccMaster saves a header linked to the inventory transaction and returns its ID, or 0 on any
 * exception. SaveAccDetails passes one shared detail object by reference through the party entry,
 * the cash and card receipts and the salesman incentive, and stops at the first step that returns
 * 0. Each tax and TCS helper points that object at its configured output ledger and saves a single
 * entry with the amounts it already holds. The settlement methods write card, UPI and cash rows
 * through InventoryTransactionsDetails and show any exception in a message box.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex;
using IxdeNex.Transaction;
using CydaVo;
using IxdeNex.Masters;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Writes settlement rows from the card grid and then the UPI grid under MasterID. The
        /// method is void and catches every exception, so the caller gets no signal of a failure.
        /// If the card call throws, the UPI rows are not written.
        /// </summary>
        private void PostUPI_BankCard(long MasterID)
        {
            try
            {
                InventoryTransactionsDetails TransDetails = new InventoryTransactionsDetails();
                // One settlement row per card and per UPI line, read from the grids' ledger,
                // description, type and amount columns.
                TransDetails.InsertSettlementDetails(dgvBankcard, "bankLedger", "BankDescription", "CardTypeID", 
                    "bankAmount",MasterID);
                TransDetails.InsertSettlementDetails(dgvUPI, "Ledger", "UPIDescription", "UPITypeID",
                    "Amount2", MasterID);

            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Posts one cash settlement for the selected party, using the cashAmt argument rather than
        /// the text box amount. The header ID comes from the PostCashMasterID field, so that field
        /// must already be set before this runs.
        /// </summary>
        private void PostCashResived(double cashAmt)
        {
            try
            {
                InventoryTransactionsDetails TransDetails = new InventoryTransactionsDetails();
                // Convert.ToDecimal throws on empty or non-numeric text. The catch below then
                // shows the message and nothing is posted.
                if (Convert.ToDecimal(this.txtCashRcvd.Text) > 0)
                {
                    double cashAmount = cashAmt;
                    TransDetails.InsertSettlementDetailsForCash(Convert.ToInt32(this.cbParty.SelectedValue), "5203099", 
                        "2004", General.Val(cashAmount), PostCashMasterID);
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Builds and saves the accounting header for InvTransMasterID and returns the new ID. Any
        /// exception, such as a non-numeric salesman value, returns 0, so callers must test for 0.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            CydaVo.Transactions.AccTransactionMaster objAccMaster = new CydaVo.Transactions.AccTransactionMaster();
            Int64 lngAccMasterID = 0;
            try
            {
                objAccMaster.AccTransactionMasterID = 0;
                objAccMaster.InvTransactionID = InvTransMasterID;
                objAccMaster.BankDate = DateTime.Today;
                objAccMaster.CheckBouncedDate = DateTime.Today;
                objAccMaster.CommonNarration = "";
                // Prefixing "0" keeps an empty selection from failing Convert.ToInt32: no
                // selection gives ID 0, and a selected value of 3 stays 3.
                objAccMaster.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
                objAccMaster.CreditNoteTransID = 0;
                objAccMaster.CurrencyID = 1;
                objAccMaster.CurrencyRate = 1;
                objAccMaster.DebitNoteTransID = 0;
                objAccMaster.DepartmentID = 1;
                objAccMaster.DueDate = this.dtpDueDate.Value;
                objAccMaster.EmpIncentive = 0;
                // A null SelectedValue converts to 0, but a non-numeric value throws and the
                // method returns 0.
                objAccMaster.EmployeeID = Convert.ToInt32(this.cbSalesMan.SelectedValue);
                objAccMaster.FormType = FORMTYPE;
                objAccMaster.isEdit = isEdit;
                objAccMaster.IsPosted = true;
                objAccMaster.OnlineTrans = "";
                objAccMaster.Particulars = cbParty.Text;
                objAccMaster.ReferenceDate = this.dtpRefDate.Value;
                objAccMaster.ReferenceNumber = this.txtMannualInvoiceNumber.Text.Trim();
                // Worked example: manual number "INV7" and reference "R2" give "INV7-R2". An empty
                // manual number with "R2" gives "-R2", and the check below trims it to "R2".
                if (txtRefNumber.Text != "") objAccMaster.ReferenceNumber = objAccMaster.ReferenceNumber + "-" + this.txtRefNumber.Text;
                // The length check keeps Substring from throwing when both numbers are empty.
                if (objAccMaster.ReferenceNumber.Length > 0)
                {
                    if (objAccMaster.ReferenceNumber.Substring(0, 1) == "-") objAccMaster.ReferenceNumber = objAccMaster.ReferenceNumber.Substring(1);
                }
                objAccMaster.Remarks = "";
                // Sales-side voucher types put the grand total on the debit side with "P", and
                // credit notes and returns put it on credit with "F". Any other voucher type
                // leaves DrCr and the totals unset here.
                switch (VOUCHERTYPE)
                {
                    case "SALES":
                    case "TAXINVOICE":
                    case "BILL OF SUPPLY":
                    case "RETURNABLE DELIVERY CHALLAN":
                    case "DELIVERY CHALLAN":
                        objAccMaster.DrCr = "P";
                        objAccMaster.TotalDebit = General.Val(this.lblGrandTotal.Text);
                        objAccMaster.TotalCredit = 0;
                        break;

                    case "CREDIT NOTE":
                    case "SALES RETURN NOTE":
                        objAccMaster.DrCr = "F";
                        objAccMaster.TotalCredit = General.Val(this.lblGrandTotal.Text);
                        objAccMaster.TotalDebit = 0;
                        break;

                }
                objAccMaster.TotDiscount = 0;
                objAccMaster.TransactionDate = this.dtpTransDate.Value;
                objAccMaster.VoucherNumber = Convert.ToInt64(General.Val(this.txtVrNumber.Text));
                objAccMaster.VoucherPrefix = this.txtVrPrefix.Text;
                objAccMaster.VoucherType = VOUCHERTYPE;
                // A new GUID is generated on every save, so saving again in edit mode assigns a
                // different UUID.
                objAccMaster.UUID = Guid.NewGuid().ToString();
                lngAccMasterID = objAccMaster.Save();
            }
            catch (Exception)
            {
                lngAccMasterID = 0;
            }
            return lngAccMasterID;
        }

        /// <summary>
        /// Fills one detail object with shared defaults and reuses it by reference for every entry,
        /// so each later entry inherits whatever fields the earlier helpers changed. Returns the ID
        /// of the last entry saved, or 0 as soon as any step returns 0. A party entry that is saved
        /// before a later step fails is not undone here.
        /// </summary>
        private long SaveAccDetails(long MasterID, long InvTransID = 0)
        {
            long lngAccDetailID = 0;

            CydaVo.Transactions.AccTransactionDetails objAccDetail = new CydaVo.Transactions.AccTransactionDetails();
            objAccDetail.AccTransactionMasterID = MasterID;
            objAccDetail.AdjAmount = 0;
            // Unlike the header, which uses DateTime.Today, the bank date here keeps the current
            // time.
            objAccDetail.BankDate = Convert.ToDateTime(DateTime.Now);
            objAccDetail.CheckStatus = "N";
            objAccDetail.ChequeNumber = "";
            objAccDetail.CurrencyID = 1;
            objAccDetail.Discount = 0;
            objAccDetail.ExchangeRate = 1;
            objAccDetail.Incentives = 0;
            objAccDetail.isDisplay = true;
            objAccDetail.isDr = true;
            objAccDetail.Narration = txtRemarks.Text;
            objAccDetail.CostCentreID = Convert.ToInt32("0" + this.cbCostCentre.SelectedValue);
            // Prefixing "0" makes an empty selection parse as 0, so ProjectID is then 0; a
            // selected 4 stays 4.
            if (Convert.ToInt32("0" + this.cbProject.SelectedValue) > 0)
            {
                objAccDetail.ProjectID = Convert.ToInt32("0" + this.cbProject.SelectedValue);
            }
            else
            {
                objAccDetail.ProjectID = 0;
            }

            // When the trimmed DBID_VALUE is "DBID" and the party is a cash-in-hand ledger, no
            // detail rows are written. The return value is 0, the same value that signals failure.
            if (General.DBID_VALUE.Trim() == "DBID" && new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(this.cbParty.SelectedValue)))
            {
                return 0;
            }

            lngAccDetailID = SavePartyAccountDetails_Single_Entry(ref objAccDetail, InvTransID);
            if (lngAccDetailID == 0) return 0;

            // Cash and card receipts are posted only when the party ledger is not under cash or
            // bank. A cash or bank party gets only the single entry above.
            if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(this.cbParty.SelectedValue)))
            {
                if (General.Val(this.txtCashRcvd.Text) > 0)
                {
                    lngAccDetailID = SavePartyCashRcvdDetails(ref objAccDetail);
                    if (lngAccDetailID == 0) return 0;
                }
                if (General.Val(this.txtCardAmt.Text) > 0)
                {
                    lngAccDetailID = SavePartyBankRcvdDetails(ref objAccDetail);
                    if (lngAccDetailID == 0) return 0;
                }
            }

            // Both settings must be positive for the incentive entry. If either is zero, the ID
            // from the previous step is returned.
            if (AccountsSettings.SalesmanIncentive > 0 && AccountsSettings.DefaultIncentiveLedgerID > 0)
            {
                lngAccDetailID = SaveSalesmanIncentive_AccDetails(ref objAccDetail);
                if (lngAccDetailID == 0) return 0;
            }

            return lngAccDetailID;
        }
        /// <summary>
        /// Sets the ledger to the configured output TCS account, clears the narration, copies
        /// RelatedLedgerID into ParticularsLedgerID, and saves a single entry with TD's existing
        /// Debit and Credit. The caller must set RelatedLedgerID and the amounts first. Because TD
        /// is passed by ref, the new ledger and blank narration stay on the caller's object.
        /// </summary>
        private long SaveTCSAccount( ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long lngAccDetailID = 0;

            TD.LedgerID =Convert.ToInt64( InventorySettings.OutputTCSPayableAccount);
            TD.Narration = "";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            lngAccDetailID = TD.Save_SingleEntry(TD.LedgerID,TD.RelatedLedgerID,TD.Debit,TD.Credit);

            return lngAccDetailID;
        }
        /// <summary>
        /// Follows the TCS helper's pattern but targets the output SGST account. The caller
        /// supplies RelatedLedgerID, Debit and Credit on TD.
        /// </summary>
        private long SaveSGSTAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            //Save SGST value into ledger
            long lngAccDetailID = 0;

            TD.LedgerID =Convert.ToInt64( InventorySettings.OutputSGSTAccount);
            TD.Narration = "";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            lngAccDetailID = TD.Save_SingleEntry(TD.LedgerID,TD.RelatedLedgerID,TD.Debit,TD.Credit);

            return lngAccDetailID;
        }
        /// <summary>
        /// Follows the same pattern for the output CGST account, and likewise leaves TD pointing at
        /// that ledger afterwards.
        /// </summary>
        private long SaveCGSTAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            //Save CGST value into ledger
            long lngAccDetailID = 0;

            TD.LedgerID = Convert.ToInt64(InventorySettings.OutputCGSTAccount);
            TD.Narration = "";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            lngAccDetailID = TD.Save_SingleEntry(TD.LedgerID,TD.RelatedLedgerID,TD.Debit,TD.Credit);

            return lngAccDetailID;
        }
        /// <summary>
        /// Follows the same pattern for the output IGST account.
        /// </summary>
        private long SaveIGSTAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            //Save IGST value into ledger
            long lngAccDetailID = 0;

            TD.LedgerID = Convert.ToInt64(InventorySettings.OutputIGSTAccount);
            TD.Narration = "";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            lngAccDetailID = TD.Save_SingleEntry(TD.LedgerID,TD.RelatedLedgerID,TD.Debit,TD.Credit);

            return lngAccDetailID;
        }
        /// <summary>
        /// Follows the same pattern for the output Cess account.
        /// </summary>
        private long SaveCessAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            //Save Cess value into ledger
            long lngAccDetailID = 0;

            TD.LedgerID = Convert.ToInt64( InventorySettings.OutputCessAccount);
            TD.Narration = "";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            lngAccDetailID = TD.Save_SingleEntry(TD.LedgerID,TD.RelatedLedgerID,TD.Debit,TD.Credit);

            return lngAccDetailID;
        }

        /// <summary>
        /// Follows the same pattern for the output additional cess account.
        /// </summary>
        private long SaveaddnlCessAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            //Save Additional Cess value into ledger
            long lngAccDetailID = 0;

            TD.LedgerID = Convert.ToInt64(InventorySettings.OutputAddCessAccount);
            TD.Narration = "";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            lngAccDetailID = TD.Save_SingleEntry(TD.LedgerID,TD.RelatedLedgerID,TD.Debit,TD.Credit);

            return lngAccDetailID;
        }
        /// <summary>
        /// The related ledger is chosen in three steps: first the default sales account, then the
        /// selected credit account if any, then the party if the party is not under cash or bank.
        /// Worked example: default 5, credit account 12 and a non-cash party 40 give 40. The entry
        /// is saved with Save rather than the single-entry call, and its ID is kept in
        /// PartyAccTransDetailID.
        /// </summary>
        private long SavePartyBankAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long lngAccDetailID = 0;

            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            // The "0" prefix means an empty credit account yields 0, so the default sales account
            // is kept; a selected value of 12 replaces it.
            if (Convert.ToInt32("0" + this.cbCreditAccount.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt32("0" + this.cbCreditAccount.SelectedValue);
            }
            if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(this.cbParty.SelectedValue)))
            {
                TD.RelatedLedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
            }

            // The selected bank account is the ledger and the card amount is the value posted.
            TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
            TD.Amount = General.Val(this.txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            lngAccDetailID = TD.Save();

            PartyAccTransDetailID = lngAccDetailID;

            return lngAccDetailID;
        }
        /// <summary>
        /// Posts the party ledger against the credit account or the default sales account. The
        /// amount is the grand total less the coupon, for example 1180 - 100 = 1080.
        /// </summary>
        private long SaveCreditPartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long lngAccDetailID = 0;

            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            // Same "0" prefix as the bank entry: no selection gives 0 and keeps the default
            // sales account.
            if (Convert.ToInt32("0" + this.cbCreditAccount.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt32("0" + this.cbCreditAccount.SelectedValue);
            }
            TD.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue);

            double balanceAccAmt = 0;

            balanceAccAmt = General.Val(this.lblGrandTotal.Text) - General.Val(this.lblCouponAmt.Text);

            TD.Amount = balanceAccAmt;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            lngAccDetailID = TD.Save();

            // Stores one less than the returned ID, so ID 501 stores 500. A returned 0 stores -1.
            PartyAccTransDetailID = lngAccDetailID-1;

            return lngAccDetailID;
        }

    }
}
