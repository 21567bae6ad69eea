/*
 * Writes the accounting side of a delivery challan form: one voucher header for an inventory
 * transaction, then its ledger lines. SaveAccMaster builds the header from the form's controls,
 * and its returned id is what SaveAccDetails takes as MasterID. SaveAccDetails fills one shared
 * AccTransactionDetails object and passes it by ref to helper methods. Each helper rewrites the
 * ledger fields on that object and saves it. A zero return from any step means failure and stops
 * the chain, and the party and bank helpers also record their saved id in PartyAccTransDetailID.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using CydaVo;
using System.Data.SqlClient;
using ClosedXML.Excel;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region "Main & Common Functions"
        #region "SaveAccMaster"

        /// <summary>
        /// Returns whatever m.Save() returns, or 0 if any step throws, so callers must treat 0 as
        /// failure rather than catching exceptions.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long r = 0;
            var m = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                m.AccTransactionMasterID = 0;
                m.InvTransactionID = InvTransMasterID;
                m.BankDate = DateTime.Today;
                m.CheckBouncedDate = DateTime.Today;
                m.CommonNarration = "";
                // Prefixing "0" turns an empty selection into 0 instead of a parse error: a
                // selected value of 5 gives "05", which is 5.
                m.CostCentreID =Convert.ToInt32("0" + cbCostCentre.SelectedValue);
                m.CreditNoteTransID = 0;
                m.CurrencyID = 1;
                m.CurrencyRate = 1;
                m.DebitNoteTransID = 0;
                m.DepartmentID = 1;
                m.DueDate = dtpDueDate.Value;
                m.EmpIncentive = 0;
                m.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                m.FormType = FORMTYPE;
                m.isEdit = isEdit;
                m.IsPosted = true;
                m.OnlineTrans = "";
                m.Particulars = cbParty.Text;
                m.ReferenceDate = dtpRefDate.Value;
                m.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                // If the manual invoice number is blank and the reference is "R12", this yields "
                // R12", and the check below strips the leading space to give "R12".
                if (txtRefNumber.Text != "")
                    m.ReferenceNumber = m.ReferenceNumber + " " + txtRefNumber.Text;

                // The length guard keeps Substring(0, 1) from throwing when both text boxes are
                // empty.
                if (m.ReferenceNumber.Length > 0)
                {
                    if (m.ReferenceNumber.Substring(0, 1) == " ")
                        m.ReferenceNumber = m.ReferenceNumber.Substring(1);
                }

                m.Remarks = "";
                // The voucher types CSL, CP, PC and POS put the grand total on the debit side;
                // every other voucher type puts it on the credit side with a zero debit.
                switch (VOUCHERTYPE)
                {
                    case "CSL": case "CP": case "PC": case "POS":
                        m.DrCr = "D";
                        m.TotalDebit = General.Val(lblGrandTotal.Text);
                        m.TotalCredit = 0;
                        break;
                    default:
                        m.DrCr = "C";
                        m.TotalCredit = General.Val(lblGrandTotal.Text);
                        m.TotalDebit = 0;
                        break;
                }

                m.TotDiscount = 0;
                m.TransactionDate = dtpTransDate.Value;
                m.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                m.VoucherPrefix = txtVrPrefix.Text;
                m.VoucherType = VOUCHERTYPE;
                // A fresh GUID is generated on every call, so saving the same challan twice
                // produces two different UUIDs.
                m.UUID = Guid.NewGuid().ToString();
                r = m.Save();
            }
            catch (Exception)
            {

                r = 0;
            }
            return r;
        }
        #endregion
        #region "SaveAccDetails"

        /// <summary>
        /// Returns the id from the last detail save that ran, or 0 as soon as any step fails; steps
        /// that ran before the failure are not undone here.
        /// </summary>
        private long SaveAccDetails(long MasterID, long InvTransID = 0)
        {
            long r = 0;
            long InvDiscountLedgerID = 0;
            long InvRoundOffLedgerID = 0;
            long TID = 0;
            // This one object is shared by every helper below through ref, so fields set here are
            // inherited by each line unless a helper overwrites them.
            var TD = new CydaVo.Transactions.AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            // The fixed bank date is parsed from a string, so the date it produces depends on the
            // current culture's date format.
            TD.BankDate = Convert.ToDateTime("01/01/2000");
            TD.CheckStatus = "";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = txtRemarks.Text;
            TD.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
            if (Convert.ToInt32("0" + cbProject.SelectedValue) > 0)
            {
                TD.ProjectID = Convert.ToInt32("0" + cbProject.SelectedValue) ;
            }
            else { TD.ProjectID = 0; }

            bool isCash = false;

            // When the configured database id equals this fixed value and the party is a
            // cash-in-hand ledger, no detail lines are written and 0 is returned.
            if ((General.DBID_VALUE.Trim() == "E5F44CF5-008B-4D6E-804F-0FA62757DFC8") && (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue))))
            {
                return 0;
            }
            else
            {
                // The party's own entry is written first, and a 0 result ends the method before
                // any payment or incentive lines are written.
                TID = SavePartyAccountDetails_Single_Entry(ref TD, InvTransID);
                if (TID == 0)
                    return 0;
                else
                {
                    // Cash and card receipt lines are added only when the party ledger is not
                    // under cash or bank, and each only when its amount is positive.
                    if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        if (General.Val(txtCashRcvd.Text) > 0)
                        {
                            TID = SavePartyCashRcvdDetails(ref TD);
                            if (TID == 0)
                                return 0;
                        }

                        if (General.Val(txtCardAmt.Text) > 0)
                        {
                            TID = SavePartyBankRcvdDetails(ref TD);
                            if (TID == 0)
                                return 0;
                        }

                    }
                    else if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                    }

                    // The incentive line is written only when both the incentive setting and a
                    // default incentive ledger are configured; its id then becomes the return
                    // value.
                    if(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0 && ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID > 0)
                    {
                        TID = this.SaveSalesmanIncentive_AccDetails(ref TD);
                        if (TID == 0)
                            return 0;
                    }

                    return TID;
                }

            }
        }
        #endregion
        #region "SaveSGSTAccountDetails"

        /// <summary>
        /// Takes the debit, credit and related ledger already on TD and posts them against the
        /// configured output SGST ledger; the next four methods follow the same pattern with their
        /// own settings.
        /// </summary>
        private long SaveSGSTAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long r = 0;

            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.OutputSGSTAccount);
            TD.Narration = "Tax Account";
            // The related ledger becomes both the particulars ledger and the counter-ledger passed
            // to Save_SingleEntry, so the caller must set RelatedLedgerID before calling.
            TD.ParticularsLedgerID = (long)TD.RelatedLedgerID;
            r = TD.Save_SingleEntry(TD.LedgerID,(long)TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return r;
        }
        #endregion
        #region "SaveCGSTAccountDetails"

        private long SaveCGSTAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long r = 0;

            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.OutputCGSTAccount);
            TD.Narration = "Tax Account";
            TD.ParticularsLedgerID = (long)TD.RelatedLedgerID;
            r = TD.Save_SingleEntry(TD.LedgerID, (long)TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return r;
        }
        #endregion
        #region "SaveIGSTAccountDetails"

        private long SaveIGSTAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long r = 0;

            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.OutputIGSTAccount);
            TD.Narration = "Tax Account";
            TD.ParticularsLedgerID = (long)TD.RelatedLedgerID;
            r = TD.Save_SingleEntry(TD.LedgerID, (long)TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return r;
        }
        #endregion
        #region "SaveCessAccountDetails"

        private long SaveCessAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long r = 0;

            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.OutputCessAccount);
            TD.Narration = "Tax Account";
            TD.ParticularsLedgerID = (long)TD.RelatedLedgerID;
            r = TD.Save_SingleEntry(TD.LedgerID, (long)TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return r;
        }
        #endregion
        #region "SaveaddnlCessAccountDetails"

        private long SaveaddnlCessAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long r = 0;

            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.OutputAddCessAccount);
            TD.Narration = "Tax Account";
            TD.ParticularsLedgerID = (long)TD.RelatedLedgerID;
            r = TD.Save_SingleEntry(TD.LedgerID, (long)TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return r;
        }
        #endregion

        #region "SavePartyBankAccountDetails"

        private long SavePartyBankAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long r = 0;
            // The counter-ledger is chosen by overrides in order: first the default sales account,
            // then a selected credit account, and finally the party itself when it is not a cash
            // or bank ledger.
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);

            if (Convert.ToInt32("0" + cbCreditAccount.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt32("0" + cbCreditAccount.SelectedValue);
            }

            if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }

            // The line is posted to the selected bank account for the card amount.
            TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
            TD.Amount = General.Val(txtCardAmt.Text);

            TD.ParticularsLedgerID = (long)TD.RelatedLedgerID;

            r = TD.Save();
            // The saved id is also kept in the form field PartyAccTransDetailID, so later code
            // reading that field sees this line's id.
            PartyAccTransDetailID = r;
            return r;
        }
        #endregion
        #region "SaveCreditPartyAccountDetails"

        private long SaveCreditPartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long r = 0;

            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);

            if (Convert.ToInt32("0" + cbCreditAccount.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt32("0" + cbCreditAccount.SelectedValue);
            }

            // The party is debited or credited here against the sales or selected credit account.
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            double amt = 0;

            // The coupon is deducted from the posted amount; a grand total of 1000 with a coupon
            // of 50 posts 950.
            amt = General.Val(lblGrandTotal.Text) - General.Val(lblCouponAmt.Text);
            TD.Amount = amt;

            TD.ParticularsLedgerID = (long)TD.RelatedLedgerID;

            r = TD.Save();
            // The field stores one less than the returned id, unlike SavePartyBankAccountDetails,
            // which stores the id unchanged.
            PartyAccTransDetailID = r - 1;
            return r;
        }
        #endregion
        #endregion

    }

}
