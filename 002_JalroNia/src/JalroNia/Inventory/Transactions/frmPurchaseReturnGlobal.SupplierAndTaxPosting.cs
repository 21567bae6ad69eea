/*
 * Posts the ledger entries for a purchase return voucher, and prints the voucher, sets start-up
 * defaults and voucher numbers for the form. SavePartyAccountDetails_Single_Entry is the main
 * posting path. It credits the return or chosen credit account with the grid's taxable total and
 * debits the party with the grand total. It then adds tax, bill discount, additional amount and
 * round-off lines, calling small per-tax helpers that fill one AccTransactionDetails passed by
 * ref. Each posting method returns 0 on a failed save, and callers stop at the first 0, with
 * explanations appended to the form's Msg field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenbeVia;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using JalroNia.Accounts.Transactions;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Save Methods
        /// <summary>
        /// The caller sets TD.Debit, TD.Credit and TD.RelatedLedgerID first; only the ledger,
        /// narration and particulars ledger are filled here. TD.LedgerID is overwritten with the
        /// input CGST account, so a caller that still needs the party id must hold it in a local,
        /// as SavePartyAccountDetails_Single_Entry does. The id from Save_SingleEntry is returned
        /// as is, and 0 means nothing was saved.
        /// </summary>
        private long SaveCGSTAccountDetails(ref AccTransactionDetails TD)
        {
            long returnValue = 0;
            TD.LedgerID = Convert.ToInt64(InventorySettings.InputCGSTAccount);
            TD.Narration = "CGST";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            returnValue = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return returnValue;
        }
        /// <summary>
        /// Same pattern as the CGST helper, but it posts to the output TCS paid account with the
        /// narration TCS.
        /// </summary>
        private long SaveTCSAccountDetails(ref AccTransactionDetails TD)
        {
            long returnValue = 0;
            TD.LedgerID = Convert.ToInt64(InventorySettings.OutputTCSPaidAccount);
            TD.Narration = "TCS";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            returnValue = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return returnValue;
        }
        /// <summary>
        /// Same pattern as the CGST helper, posting to the input SGST account.
        /// </summary>
        private long SaveSGSTAccountDetails(ref AccTransactionDetails TD)
        {
            long returnValue = 0;
            TD.LedgerID = Convert.ToInt64(InventorySettings.InputSGSTAccount);
            TD.Narration = "SGST";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            returnValue = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return returnValue;
        }
        /// <summary>
        /// Same pattern as the CGST helper, posting to the input IGST account.
        /// </summary>
        private long SaveIGSTAccountDetails(ref AccTransactionDetails TD)
        {
            long returnValue = 0;
            TD.LedgerID = Convert.ToInt64(InventorySettings.InputIGSTAccount);
            TD.Narration = "IGST";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            returnValue = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return returnValue;
        }
        /// <summary>
        /// Same pattern as the CGST helper, posting to the input cess account.
        /// </summary>
        private long SaveCessAccountDetails(ref AccTransactionDetails TD)
        {
            long returnValue = 0;
            TD.LedgerID = Convert.ToInt64(InventorySettings.InputCessAccount);
            TD.Narration = "CESS";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            returnValue = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return returnValue;
        }
        /// <summary>
        /// The narration here is ADDNL CESS, while the caller finds this tax in the tax list under
        /// the key ADDL CESS.
        /// </summary>
        private long SaveAddnlCessAccountDetails(ref AccTransactionDetails TD)
        {
            long returnValue = 0;
            TD.LedgerID = Convert.ToInt64(InventorySettings.InputAddCessAccount);
            TD.Narration = "ADDNL CESS";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            returnValue = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return returnValue;
        }
        private long SavePartyAccountDetails_Single_Entry(ref AccTransactionDetails TD)
        {
            long returnValue = 0;
            // The return account defaults to the purchase return setting and is replaced by the
            // credit account combo when that combo holds a positive id.
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseReturnAccount);
            if(Convert.ToInt64(cbCreditAccount.SelectedValue)>0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue);
            }
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

            // These locals reverse TD's two ids: ledgerID is the return or credit account and
            // relatedLedgerID is the party. They keep the party id after the tax helpers overwrite
            // TD.LedgerID.
            long ledgerID = 0, relatedLedgerID = 0;
            // DiffTot adds Debit minus Credit for every line posted below, so a balanced voucher
            // ends at zero. Example: taxable 1000, SGST 90, CGST 90, bill discount 10, no
            // additional or round amount, grand total 1170 gives -1000 + 1170 - 90 - 90 + 10 = 0.
            decimal DiffTot = 0;
            double BillDiscount = 0;
            // The discount is rounded to the configured decimal places before it is posted and
            // counted in DiffTot.
            BillDiscount = Math.Round(General.Val(txtBillDiscount.Text), MainSettings.decimalPoints);

            relatedLedgerID = TD.LedgerID;
            ledgerID = TD.RelatedLedgerID;
            TD.Debit = 0;
            // This is the credit half of the first pair: the return account is credited with the
            // sum of the grid's chargeable taxable value column, with the party as counter ledger.
            TD.Credit = dgvInventory.CalculateColumnSum("dgvChargeableTaxableValue");
            DiffTot += (decimal)(TD.Debit - TD.Credit);
            returnValue = TD.Save_SingleEntry(ledgerID, relatedLedgerID, TD.Debit, TD.Credit);
            if (returnValue == 0)
                return 0;

            TD.Credit = 0;
            // This is the debit half: the party is debited with the grand total label's value,
            // with the return account as counter ledger. This line's id is kept in
            // PartyAccTransDetailID.
            TD.Debit = General.Val(lblGrandTotal.Text);
            DiffTot += (decimal)(TD.Debit - TD.Credit);
            returnValue = TD.Save_SingleEntry(relatedLedgerID, ledgerID, TD.Debit, TD.Credit);
            if (returnValue == 0)
                return 0;

            PartyAccTransDetailID = returnValue;

            if (General.Val(lblTotTax.Text) > 0)
            {
                // Split tax posting applies only when the app runs in global mode, FORMTYPE is set
                // and the voucher is not an unregistered debit note. Otherwise the whole tax total
                // goes to the single purchase tax account.
                if (General.IS_APP_GLOBAL && FORMTYPE != "" && VOUCHERTYPE != ZenbeVia.General.voucherType_DebitNote_Unreg.ToString())
                {
                    // The tax label's data source is read as a list of (tax name, amount) tuples.
                    // Each tax is picked by exact name, so these names must match the ones used
                    // when that list was filled.
                    List<Tuple<string, double>> data = lblTotTax.Properties.DataSource as List<Tuple<string, double>>;

                    // Retrieve the values for "SGST" and "CGST"
                    double sgstValue = data.Where(t => t.Item1 == "SGST").FirstOrDefault().Item2;
                    double cgstValue = data.Where(t => t.Item1 == "CGST").FirstOrDefault().Item2;
                    double igstValue = data.Where(t => t.Item1 == "IGST").FirstOrDefault().Item2;
                    double cessValue = data.Where(t => t.Item1 == "CESS").FirstOrDefault().Item2;
                    double addlCessValue = data.Where(t => t.Item1 == "ADDL CESS").FirstOrDefault().Item2;

                    // Each tax with a positive amount is credited to its own input account through
                    // its helper. The counter ledger is TD.RelatedLedgerID, which is still the
                    // return or credit account set at the top. Taxes with zero amounts post
                    // nothing.
                    TD.Debit = 0;
                    if (General.Val(sgstValue) > 0)
                    {
                        TD.Credit = General.Val(sgstValue);
                        DiffTot += (decimal)(TD.Debit - TD.Credit);
                        returnValue = SaveSGSTAccountDetails(ref TD);
                        if (returnValue == 0)
                            return 0;
                    }
                    if (General.Val(cgstValue) > 0)
                    {
                        TD.Credit = General.Val(cgstValue);
                        DiffTot += (decimal)(TD.Debit - TD.Credit);
                        returnValue = SaveCGSTAccountDetails(ref TD);                  
                        if (returnValue == 0)
                            return 0;
                    }

                    if (General.Val(igstValue) > 0)
                    {
                        TD.Credit = General.Val(igstValue);
                        DiffTot += (decimal)(TD.Debit - TD.Credit);
                        returnValue = SaveIGSTAccountDetails(ref TD);                   
                        if (returnValue == 0)
                            return 0;
                    }

                    if (General.Val(cessValue) > 0)
                    {
                        TD.Credit = General.Val(cessValue);
                        DiffTot += (decimal)(TD.Debit - TD.Credit);
                        returnValue = SaveCessAccountDetails(ref TD);                       
                        if (returnValue == 0)
                            return 0;
                    }

                    if (General.Val(addlCessValue) > 0)
                    {
                        TD.Credit = General.Val(addlCessValue);
                        DiffTot += (decimal)(TD.Debit - TD.Credit);
                        returnValue = SaveAddnlCessAccountDetails(ref TD);                    
                        if (returnValue == 0)
                            return 0;
                    }
                }
                else
                {
                    // The whole amount shown in the tax label is credited to the purchase tax
                    // account against the party, with an empty narration.
                    long ledgerID1 = Convert.ToInt64(InventorySettings.purchaseTaxAccount);
                    TD.Narration = "";
                    TD.Debit = 0;
                    TD.Credit = General.Val(lblTotTax.Text);
                    DiffTot += (decimal)(TD.Debit - TD.Credit);
                    returnValue = TD.Save_SingleEntry(ledgerID1, relatedLedgerID, TD.Debit, TD.Credit);
                    if (returnValue == 0)
                        return 0;
                }
            }

            // The bill discount is debited to the bill discount received account against the
            // party, which raises DiffTot by its amount.
            if (BillDiscount > 0)
            {
                long defaultBillDiscAccount = Convert.ToInt64(InventorySettings.defaultBillDiscReveivedAccount);
                TD.Narration = "";
                TD.Debit = BillDiscount;
                TD.Credit = 0;
                DiffTot += (decimal)(TD.Debit - TD.Credit);
                returnValue = TD.Save_SingleEntry(defaultBillDiscAccount, relatedLedgerID, TD.Debit, TD.Credit);
                if (returnValue == 0)
                    return 0;

            }
            if (General.Val(txtAdditionalAmount.Text) > 0)
            {
                long DefaultAdditionalAmountAccount;
                try
                {
                    // If this setting converts to 0, the save stops with a message in Msg and a
                    // return of 0, before any additional amount line is written.
                    if (Convert.ToInt64("0" + InventorySettings.DefaultAdditionalAmountAccount.ToString()) == 0)
                    {
                        Msg = Msg + "Default Additional Amount Account not defined in Inventory Settings." + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception ex)
                {

                }
                DefaultAdditionalAmountAccount = Convert.ToInt64(InventorySettings.DefaultAdditionalAmountAccount);

                TD.Narration = "";
                // The additional amount is credited against the party and lowers DiffTot by its
                // amount.
                TD.Credit = General.Val(txtAdditionalAmount.Text);
                TD.Debit = 0;
                DiffTot += (decimal)(TD.Debit - TD.Credit);
                returnValue = TD.Save_SingleEntry(DefaultAdditionalAmountAccount, relatedLedgerID, TD.Debit, TD.Credit);
                if (returnValue == 0)
                    return 0;
            }

            decimal RoundAmount = 0;
            // A positive round amount is credited to the round-off account and a negative one is
            // debited, both against the party. A zero amount posts nothing.
            RoundAmount = General.ValDecimal(txtRoundAmt.Text);
            if (RoundAmount != 0)
            {
                long DefaultRoundOffAccount;
                try
                {
                    // As with the additional amount, a round-off setting that converts to 0
                    // appends a message and returns 0 before any round-off line is saved.
                    if (Convert.ToInt64("0" + InventorySettings.DefaultRoundOffAccount.ToString()) == 0)
                    {
                        Msg = Msg + "Default Round Off Account not defined in Inventory Settings." + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception ex)
                {

                }
                TD.Narration = "";
                if (RoundAmount > 0)
                {
                    DefaultRoundOffAccount = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);

                    TD.Credit = Math.Abs((double)RoundAmount);
                    TD.Debit = 0;
                    DiffTot += (decimal)(TD.Debit - TD.Credit);
                    returnValue = TD.Save_SingleEntry(DefaultRoundOffAccount, relatedLedgerID, TD.Debit, TD.Credit);
                    if (returnValue == 0)
                        return 0;
                }
                if (RoundAmount < 0)
                {
                    DefaultRoundOffAccount = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);

                    TD.Credit = 0;
                    TD.Debit  = Math.Abs((double)RoundAmount);
                    DiffTot += (decimal)(TD.Debit - TD.Credit);
                    returnValue = TD.Save_SingleEntry(DefaultRoundOffAccount, relatedLedgerID, TD.Debit, TD.Credit);
                    if (returnValue == 0)
                        return 0;
                }
            }
            // A leftover imbalance within 0.5 either way becomes one more round-off line: a
            // positive DiffTot is posted as a debit and a negative one as a credit. For example, a
            // DiffTot of 0.3 posts a 0.3 debit. Anything outside that range appends the amount to
            // Msg and returns 0.
            if (DiffTot != 0)
            {
                if ((DiffTot) >= (decimal)-0.5 && (DiffTot) <= (decimal)0.5)
                {
                    RoundAmount = DiffTot;
                    if (RoundAmount != 0)
                    {
                        TD.Narration = "";
                        if (RoundAmount > 0)
                        {
                            long DefaultRoundOffAccount = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                            TD.Debit = Math.Abs((double)RoundAmount);
                            TD.Credit = 0;
                            DiffTot += (decimal)(TD.Debit - TD.Credit);
                            returnValue = TD.Save_SingleEntry(DefaultRoundOffAccount, relatedLedgerID, TD.Debit, TD.Credit);
                            if (returnValue == 0)
                                return 0;
                        }
                        if (RoundAmount < 0)
                        {
                            long DefaultRoundOffAccount = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);

                            TD.Debit = 0;
                            TD.Credit = Math.Abs((double)RoundAmount);
                            DiffTot += (decimal)(TD.Debit - TD.Credit);
                            returnValue = TD.Save_SingleEntry(DefaultRoundOffAccount, relatedLedgerID, TD.Debit, TD.Credit);
                            if (returnValue == 0)
                                return 0;
                        }
                    }
                }
                else
                {
                    Msg = Msg + "Some Value in Grid failed to set and round correct Total Debit -" + DiffTot.ToString() + Environment.NewLine;
                    return 0;
                }
            }

            // On success this is the id of the last line saved, which is not the party line; that
            // id is in PartyAccTransDetailID.
            return returnValue;
        }
        /// <summary>
        /// Posts the cash received as one entry through Save rather than Save_SingleEntry, using
        /// the warehouse's cash ledger. When CheckIsLedgerUnderBank returns true for the party, the
        /// counter ledger is the default sales account instead of the party. The saved id is kept
        /// in PartyCashRcvdTransDetailID.
        /// </summary>
        private long SaveCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long returnValue = 0;

            TD.LedgerID = cbWarehouse.CashLedgerID;

            CydaVo.Masters.AccountLedgers AL = new CydaVo.Masters.AccountLedgers();
            if (AL.CheckIsLedgerUnderBank(Convert.ToInt64(cbParty.SelectedValue)) == true)
            {
                TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            }
            else
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }

            TD.Amount = General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TD.Narration = "By Cash";

            returnValue = TD.Save();
            PartyCashRcvdTransDetailID = returnValue;
            return returnValue;
        }
        /// <summary>
        /// Posts the same taxable-credit and grand-total-debit pair as
        /// SavePartyAccountDetails_Single_Entry, followed by the round-off line. It writes no tax,
        /// bill discount or additional amount lines and posts no leftover round-off.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long returnValue = 0;
            long ledgerID = 0, relatedLedgerID = 0;
            decimal DiffTot = 0;


            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseReturnAccount);
            if (Convert.ToInt64(cbCreditAccount.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue);
            }
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            decimal RoundAmount = 0;
            double BillDiscount = 0;
            BillDiscount = Math.Round(General.Val(txtBillDiscount.Text), MainSettings.decimalPoints);

            relatedLedgerID = TD.LedgerID;
            ledgerID = TD.RelatedLedgerID;
            TD.Debit = 0;
            TD.Credit = dgvInventory.CalculateColumnSum("dgvChargeableTaxableValue");
            DiffTot += (decimal)(TD.Debit - TD.Credit);
            returnValue = TD.Save_SingleEntry(ledgerID, relatedLedgerID, TD.Debit, TD.Credit);
            if (returnValue == 0)
                return 0;

            TD.Credit = 0;
            TD.Debit = General.Val(lblGrandTotal.Text);
            DiffTot += (decimal)(TD.Debit - TD.Credit);
            returnValue = TD.Save_SingleEntry(relatedLedgerID, ledgerID, TD.Debit, TD.Credit);
            if (returnValue == 0)
                return 0;

            // The party debit line's id is stored before the round-off line, so it is kept even
            // though the method later returns the round-off line's id.
            PartyAccTransDetailID = returnValue;

            // Same sign rule as the single-entry method: a positive round amount is credited to
            // the round-off account and a negative one debited, both against the party.
            RoundAmount = General.ValDecimal(txtRoundAmt.Text);
            if (RoundAmount != 0)
            {
                long DefaultRoundOffAccount;
                try
                {
                    if (Convert.ToInt64("0" + InventorySettings.DefaultRoundOffAccount.ToString()) == 0)
                    {
                        Msg = Msg + "Default Round Off Account not defined in Inventory Settings." + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception ex)
                {

                }
                TD.Narration = "";
                if (RoundAmount > 0)
                {
                    DefaultRoundOffAccount = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                    relatedLedgerID = TD.LedgerID;
                    TD.Credit = Math.Abs((double)RoundAmount);
                    TD.Debit = 0;
                    DiffTot += (decimal)(TD.Debit - TD.Credit);
                    returnValue = TD.Save_SingleEntry(DefaultRoundOffAccount, relatedLedgerID, TD.Debit, TD.Credit);
                    if (returnValue == 0)
                        return 0;
                }
                if (RoundAmount < 0)
                {
                    DefaultRoundOffAccount = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);

                    TD.Credit = 0;
                    TD.Debit = Math.Abs((double)RoundAmount);
                    DiffTot += (decimal)(TD.Debit - TD.Credit);
                    returnValue = TD.Save_SingleEntry(DefaultRoundOffAccount, relatedLedgerID, TD.Debit, TD.Credit);
                    if (returnValue == 0)
                        return 0;
                }
            }

            return returnValue;
        }
        /// <summary>
        /// Posts the tax total as one entry through Save, with the return or credit account as
        /// ledger and the purchase tax account as related and particulars ledger. It uses the same
        /// credit-account override as the party methods.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long returnValue = 0;

            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.purchaseTaxAccount);
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseReturnAccount);
            if (Convert.ToInt64(cbCreditAccount.SelectedValue) > 0)
            {
                TD.LedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue);
            }
            TD.Narration = "";
            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            returnValue = TD.Save();
            return returnValue;
        }
        #endregion

        #region Transaction Methods
        bool Delete()
        {
            return true;
        }
        #endregion

        void LoadDetails()
        {

        }
        void GetNextVoucherNumber()
        {
        }

        /// <summary>
        /// With the Standard2 printing style, only PrintVoucher_Std runs and isReprint and
        /// DesignType are not used. Otherwise a PrintTrans is built from the voucher and form
        /// types, today's date and the preview checkbox. The print is then logged as a user action
        /// and recorded in the print details with today's date.
        /// </summary>
        void PrintVoucher(long InvTransMasterID, bool isReprint = false, string DesignType = "")
        {
            if (ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == "Standard2")
            {
                PrintVoucher_Std(InvTransMasterID);
            }
            else
            {
                PrintTrans pt = new PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1,isReprint,DesignType);
                
                ZenbeVia.General.SaveUserActions(VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Voucher Print", "INV", txtVrPrefix.Text + txtVrNumber.Text);
                JalroNia.Accounts.Transactions.PrintTrans ptrans = new JalroNia.Accounts.Transactions.PrintTrans();
                ptrans.InsertInvPrintDetails(InvTransMasterID, 0, DateTime.Today, VOUCHERTYPE, FORMTYPE);
            }
        }
        #region UI Events

        private void saveButton1_Click(object sender, EventArgs e)
        {

        }

        

        private void editButton1_Click(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Settings decide which optional controls are shown. The date, grid, voucher number, party
        /// and employee defaults below are skipped when isInvokingTrans is set.
        /// </summary>
        void Initialize()
        {
            SetInsearchOption();
            if (AccountsSettings.MaintainProjectSite)
            {
                lblProject.Visible = cbProject.Visible = true;
            }
            if (MainSettings.MaintainKSAEInvoice)
            {
                
            }
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                // The grid gets 1000 empty rows before its design settings load. The first row
                // must exist before focus moves to its first visible column.
                dgvInventory.Rows.Add(1000);
                dgvInventory.LoadGridViewDesignSettings();
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstDisplayedScrollingColumnIndex];
                GetNextVrNo();
                // The party combo starts on the default cash ledger from the account settings.
                cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
                if (General.EMPLOYEEID > 0)
                {
                    // If selecting the logged-in employee throws, the exception is caught and
                    // initialization goes on.
                    try
                    {
                        cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                    }
                    catch (Exception ex)
                    {

                    }


                    // The employee combo is locked only when the trimmed DBID_VALUE equals FE.
                    if (General.DBID_VALUE.Trim() == "FE")
                    {
                        cbEmployee.Enabled = false;
                    }
                }
            }
            btnBillwise.Visible = AccountsSettings.MaintainBillwiseAccount;
        }

        /// <summary>
        /// getLastVoucherNumber fills Prefix and LastVrNo by ref from the form type, the voucher
        /// type, the current prefix text and whether prefixes are enabled. The results are then
        /// written back to the prefix and number boxes.
        /// </summary>
        void GetNextVrNo()
        {
            string Prefix = "";
            long LastVrNo = 1;
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, chkEnableVrPrefix.Checked, ref Prefix, ref LastVrNo);
            txtVrPrefix.Text = Prefix;
            txtVrNumber.Text = LastVrNo.ToString();
        }

        /// <summary>
        /// Acts only in edit mode. It sends TType EditModeFalse with empty edit remarks for the
        /// current InvTransMasterID through UpdateTransactionEditMode. Nothing is written when the
        /// form is not editing.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit)
            {
                InventoryTransactionMaster IT = new InventoryTransactionMaster();
                IT.TType = "EditModeFalse";
                IT.InvTransactionMasterID = InvTransMasterID;
                IT.EditRemarks = string.Empty;
                IT.UpdateTransactionEditMode();
            }
        }
    }
}
