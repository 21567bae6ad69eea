/*
 * Posts the accounting entries of a sales return form under one transaction master. SaveAccDetails
 * and SaveAccDetailsSRE each fill one AccTransactionDetails object with shared defaults from the
 * form. Each then passes it by reference to a single-entry posting routine and, when cash was
 * paid, reuses it for a cash-paid entry. The posting routines debit the item totals and credit the
 * grand total, then post bill discount, additional amount and round-off entries; only the party
 * routine also posts tax entries. Each entry adds its debit minus credit to a running balance that
 * must close within half a unit. Any save returning zero aborts with zero, and error text is
 * appended to Msg.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZenbeVia;
using static ZenbeVia.Settings;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturnsGlobal
    {

        /// <summary>
        /// Posts a sales return through SaveDetailsSRE_Single_Entry, which records no tax entries,
        /// then the optional cash-paid entry. Returns zero on any failure; otherwise it returns the
        /// id from the last save that ran, which is either the cash-paid save or the single-entry
        /// result.
        /// </summary>
        private long SaveAccDetailsSRE(long MasterID)
        {
            long result = 0, TRCount = 0, CashTrans=0;
            // The fields set here are carried into every entry posted below, and the posting
            // routines overwrite only ledgers, amounts and narration per entry.
            CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = Convert.ToDateTime("NULL");
            TD.CheckStatus = "NORMAL";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            // Prefixing "0" lets an empty or null selection parse as 0, while a value such as "7"
            // becomes "07" and still parses as 7.
            TD.CostCentreID = Convert.ToInt32("0"+cbCostCentre.SelectedValue);
            TD.Narration = this.txtRemarks.Text;
            // Only a positive project selection is kept; zero or an empty selection is stored as
            // 0.
            if (Convert.ToInt32("0" + this.cbProject.SelectedValue) > 0)
            {
                TD.ProjectID = Convert.ToInt32("0" + this.cbProject.SelectedValue);
            }
            else
            {
                TD.ProjectID = 0;
            }
            // TD is passed by reference, so ledger and amount values left on it by the posting
            // routine are still there when the cash-paid step reuses it.
            CashTrans = SaveDetailsSRE_Single_Entry(ref TD);
            
            if (CashTrans == 0) return 0;
            // Cash-paid posting runs only when the cash paid is positive and the party is not the
            // default cash ledger; the inner check also skips it when the party is a cash-in-hand
            // ledger.
            if (General.Val(txtCashPaid.Text) > 0 && Convert.ToInt64(AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(cbParty.SelectedValue))
            {
                if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    CashTrans = SaveCashPaidDetails(ref TD);
                // When the cash-paid save is skipped, CashTrans still holds the non-zero posting
                // result, so this check fails only after a failed cash-paid save.
                if(CashTrans==0)return 0;
            }
             return CashTrans;
        }

        /// <summary>
        /// Same setup as SaveAccDetailsSRE, but posts through SavePartyAccountDetails_Single_Entry.
        /// That routine also posts tax entries and can use the return-payable ledger in place of
        /// the party.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long result = 0, TRCount = 0,CashTrans=0;
            CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = Convert.ToDateTime("NULL");
            TD.CheckStatus = "NORMAL";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.CostCentreID = Convert.ToInt32("0"+cbCostCentre.SelectedValue);
            TD.Narration = this.txtRemarks.Text;
            if (Convert.ToInt32("0"+this.cbProject.SelectedValue) > 0)
            {
                TD.ProjectID = Convert.ToInt32("0"+this.cbProject.SelectedValue);
            }
            else
            {
                TD.ProjectID = 0;
            }
            CashTrans = SavePartyAccountDetails_Single_Entry(ref TD);
            
            if (CashTrans == 0) return 0;
            if (General.Val(txtCashPaid.Text) > 0 && Convert.ToInt64(AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(cbParty.SelectedValue))
            {
                if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    CashTrans = SaveCashPaidDetails(ref TD);
                if(CashTrans==0)return 0;
            }
             return CashTrans;
        }

        /// <summary>
        /// Posts the cash paid against the party ledger. The cash ledger is the one linked to the
        /// current user when that id is positive. Otherwise it is the warehouse cash ledger,
        /// replaced by the counter-wise cash ledger when that id is positive and sales counters are
        /// allowed.
        /// </summary>
        private long SaveCashPaidDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long result = 0;

            int LID = 0;
            CydaVo.Masters.UserLedgers UL = new CydaVo.Masters.UserLedgers();
            LID = UL.GetUserLedgerbyUserID(Convert.ToInt32(General.USERID));
            if (LID > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(LID);
            }
            else
            {
                TD.RelatedLedgerID = cbWarehouse.CashLedgerID;             

                // Both conditions must hold; a positive counter ledger id is ignored while
                // AllowSalesCounter is off.
                if (General.COUNTERWISECASHLEDGERID > 0 && AccountsSettings.AllowSalesCounter )
                {
                    TD.RelatedLedgerID = General.COUNTERWISECASHLEDGERID;
                }
            }
           

            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);            
            // The amount comes from the cash-paid box, which the caller has already checked is
            // positive.
            TD.Amount = General.Val(txtCashPaid.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TD.Narration = "Cash Paid";
            result = TD.Save();
            // PartyCashPaidTransDetailID stores the returned id minus one, so a save returning 0
            // leaves -1 there.
            PartyCashPaidTransDetailID = result - 1;

            return result;
        }

        /// <summary>
        /// Posts the sales return's ledger pairs without tax lines. Every posting adds its debit
        /// minus credit to Balance, and at the end a leftover within ±0.5 is closed with a
        /// round-off entry while anything larger fails. Example: Gtotal 100, bill discount 5 and
        /// grand total 95.30 give 100 − 95.30 − 5 = −0.30, so 0.30 is debited to the round-off
        /// account.
        /// </summary>
        private long SaveDetailsSRE_Single_Entry(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long result = 0;
            // The debit side defaults to the configured sales return account and is replaced by
            // the chosen debit ledger only when its value is positive.
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesReturnAccount);

            if (Convert.ToInt64(cbDebitLedger.SelectedValue) > 0)
            {
                TD.LedgerID = Convert.ToInt64(cbDebitLedger.SelectedValue);
            }

            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            long DebitLedgerID = 0;
            long CreditLedgerID = 0;
            decimal Balance = 0;
            double BillDisc = 0;
            // The discount is rounded to the configured number of decimal places before any use.
            BillDisc = Math.Round(General.Val(txtBillDiscount.Text), MainSettings.decimalPoints);
            CreditLedgerID = TD.RelatedLedgerID;
            DebitLedgerID = TD.LedgerID;
            TD.Credit = 0;
            TD.Debit = dgvInventory.CalculateColumnSum("Gtotal");
            // With tax on bill discount enabled, the discount is netted into the item debit and
            // then zeroed, so the separate discount entry below is skipped. Example: Gtotal 100
            // and discount 5 post a debit of 95 and no discount line.
            if (MainSettings.EnableTaxOnBillDiscount)
            {
                TD.Debit = TD.Debit - BillDisc;
                BillDisc = 0;
            }
            Balance += (decimal)(TD.Debit - TD.Credit);
            // First pair: the item total is debited to the return ledger against the party. A zero
            // result from any save is treated as failure and stops posting.
            result = TD.Save_SingleEntry(DebitLedgerID, CreditLedgerID, TD.Debit, TD.Credit);
            if (result == 0) return 0;
            TD.Debit = 0;
            // Second pair: the grand total is credited with the ledger arguments swapped, so the
            // party is the posted ledger. The id of that save becomes PartyAccTransDetailID.
            TD.Credit = General.Val(lblGrandTotal.Text);
            Balance += (decimal)(TD.Debit - TD.Credit);
            result = TD.Save_SingleEntry(CreditLedgerID, DebitLedgerID, TD.Debit, TD.Credit);
            if (result == 0) return 0;
            PartyAccTransDetailID = result;

            if (BillDisc > 0)
            {
                long ledgerID = 0;
                // Any exception raised while checking the setting is swallowed, so posting stops
                // here only when the setting parses to zero; that case appends to Msg and returns
                // 0.
                try
                {
                    if (Convert.ToInt64("0" + InventorySettings.defaultBillDiscGivenAccount.ToString()) == 0)
                    {
                        Msg += "Bill Discount Given Account Not Found\r\n\r\n";
                        return 0;
                    }
                }
                catch (Exception Ex)
                {

                }
                ledgerID = Convert.ToInt64(InventorySettings.defaultBillDiscGivenAccount);
                TD.Narration = "Discount In Sales Returns";
                // The discount is credited to the discount account with the party as counterpart,
                // lowering Balance by the discount.
                TD.Credit = BillDisc;
                TD.Debit = 0;
                Balance += (decimal)(TD.Debit - TD.Credit);
                result = TD.Save_SingleEntry(ledgerID, CreditLedgerID, TD.Debit, TD.Credit);
                if (result == 0) return 0;
            }

            if (General.Val(txtAdditionalAmount.Text) > 0)
            {
                long ledgerID = 0;
                try
                {
                    if (Convert.ToInt64("0" + InventorySettings.DefaultAdditionalAmountAccount.ToString()) == 0)
                    {
                        Msg = Msg + "Default Additional Amount Account Not Found" + System.Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception Ex)
                {

                }
                ledgerID = Convert.ToInt64(InventorySettings.DefaultAdditionalAmountAccount);
                TD.Narration = "Additional Amounts In Sales Returns";
                // The additional amount is debited, raising Balance by the same amount.
                TD.Debit = General.Val(txtAdditionalAmount.Text);
                TD.Credit = 0;
                Balance += (decimal)(TD.Debit - TD.Credit);
                result = TD.Save_SingleEntry(ledgerID, CreditLedgerID, TD.Debit, TD.Credit);
                if (result == 0) return 0;


            }

            decimal RoundOff;
            // A manual round-off from the text box. A positive value is debited, and a negative
            // value is credited as its absolute value; for example, −0.25 becomes a 0.25 credit.
            RoundOff = General.ValDecimal(txtRoundAmt.Text);

            if (RoundOff != 0)
            {
                try
                {
                    if (Convert.ToInt64("0" + InventorySettings.DefaultRoundOffAccount.ToString()) == 0)
                    {
                        Msg += "Default Round off Account Not Found\r\n";
                        return 0;
                    }
                }
                catch (Exception Ex)
                {

                }

                TD.Narration = "Amount Round Off In Sales Return";
                if (RoundOff > 0)
                {
                    long ledgerID = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                    TD.Debit = Math.Abs((double)RoundOff);
                    TD.Credit = 0;
                    Balance += (decimal)(TD.Debit - TD.Credit);
                    result = TD.Save_SingleEntry(ledgerID, CreditLedgerID, TD.Debit, TD.Credit);
                    if (result == 0) return 0;
                }
                else
                {
                    long ledgerID = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                    TD.Debit = 0;
                    TD.Credit = Math.Abs((double)RoundOff);
                    Balance += (decimal)(TD.Debit - TD.Credit);
                    result = TD.Save_SingleEntry(ledgerID, CreditLedgerID, TD.Debit, TD.Credit);
                    if (result == 0) return 0;
                }
            }

            // Closing check: Balance is zero once the grand total equals all the other lines. A
            // gap between −0.5 and 0.5 inclusive is posted to the round-off account on the
            // opposite side, which brings Balance to zero. A larger gap writes the amount into Msg
            // and fails.
            if (Balance != 0)
            {
                if (Balance >= -0.5m && Balance <= 0.5m)
                {
                    RoundOff = Balance;
                    if (RoundOff != 0)
                    {
                        TD.Narration = "RO";
                        // A positive balance means debits exceed credits, so the round-off account
                        // is credited; for example, 0.20 leads to a 0.20 credit.
                        if (RoundOff > 0)
                        {
                            long ledgerID = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                            TD.Credit = Math.Abs((double)RoundOff);
                            TD.Debit = 0;
                            Balance += (decimal)(TD.Debit - TD.Credit);
                            result = TD.Save_SingleEntry(ledgerID, CreditLedgerID, TD.Debit, TD.Credit);
                            if (result == 0) return 0;
                        }
                        else
                        {
                            long ledgerID = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                            TD.Credit = 0;
                            TD.Debit = Math.Abs((double)RoundOff);
                            Balance += (decimal)(TD.Debit - TD.Credit);
                            result = TD.Save_SingleEntry(ledgerID, CreditLedgerID, TD.Debit, TD.Credit);
                            if (result == 0) return 0;
                        }
                    }
                    else
                    {
                        Msg = Msg + "The sales Difference amount = " + Balance.ToString() + "\r\n Round off account not found.\r\n\r\n";
                        return 0;
                    }
                }
                else
                {
                    Msg = Msg + "The sales amount difference is of the amount" + Balance.ToString() + " Which is not reliable, Please enter another adjustment amount\r\n\r\n";
                    return 0;
                }
            }


            return result;
        }

        /// <summary>
        /// Follows the same posting sequence as SaveDetailsSRE_Single_Entry, with tax entries added
        /// after the grand total pair. Because taxes are debited, the grand total must include them
        /// for Balance to close. Example: Gtotal 1000, CGST 25, SGST 25 and grand total 1050 give
        /// 1000 − 1050 + 25 + 25 = 0.
        /// </summary>
        private long SavePartyAccountDetails_Single_Entry(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long result = 0;
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesReturnAccount);

            if (Convert.ToInt64(cbDebitLedger.SelectedValue) > 0)
            {
                TD.LedgerID = Convert.ToInt64(cbDebitLedger.SelectedValue);
            }

            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            // For the database id ALFAC, the credit side is the return-payable ledger instead of
            // the party. Every later entry uses this ledger as its counterpart, through
            // CreditLedgerID or TD.RelatedLedgerID.
            if (General.DBID_VALUE == "ALFAC") TD.RelatedLedgerID = Convert.ToInt64(cbReturnPayable.SelectedValue);


            long DebitLedgerID = 0;
            long CreditLedgerID = 0;
            decimal Balance = 0;

            double BillDisc = 0;
            BillDisc = Math.Round(General.Val(txtBillDiscount.Text), MainSettings.decimalPoints);
            CreditLedgerID = TD.RelatedLedgerID;
            DebitLedgerID = TD.LedgerID;
            TD.Credit = 0;
            // Gtotal is summed over the inventory grid column, so the debit reflects the line
            // totals before tax lines are added below.
            TD.Debit = dgvInventory.CalculateColumnSum("Gtotal");
            if (MainSettings.EnableTaxOnBillDiscount)
            {
                TD.Debit = TD.Debit - BillDisc;
                BillDisc = 0;
            }
            Balance += (decimal)(TD.Debit - TD.Credit);
            result = TD.Save_SingleEntry(DebitLedgerID, CreditLedgerID, TD.Debit, TD.Credit);
            if (result == 0) return 0;
            TD.Debit = 0;
            TD.Credit = General.Val(lblGrandTotal.Text);
            Balance += (decimal)(TD.Debit - TD.Credit);
            result = TD.Save_SingleEntry(CreditLedgerID, DebitLedgerID, TD.Debit, TD.Credit);
            if (result == 0) return 0;
            PartyAccTransDetailID = result;

            if (General.Val(lblTotTax.Text) > 0)
            {
                // The split per tax component applies only when the global flag is on, a form type
                // is set and the voucher is not an export sale. Otherwise the whole tax is posted
                // to one sales tax ledger.
                if (General.IS_APP_GLOBAL && FORMTYPE != "" && VOUCHERTYPE != "EXPORTSALES")
                {
                    // The tax label's data source holds name and amount pairs, and each component
                    // is looked up by its exact name.
                    var KeyValues = lblTotTax.Properties.DataSource as List<Tuple<string, double>>;
                    double SGST = KeyValues.Where(kvp => kvp.Item1 == "SGST").FirstOrDefault().Item2;
                    double CGST = KeyValues.Where(kvp => kvp.Item1 == "CGST").FirstOrDefault().Item2;
                    double IGST = KeyValues.Where(kvp => kvp.Item1 == "IGST").FirstOrDefault().Item2;
                    double CESS = KeyValues.Where(kvp => kvp.Item1 == "CESS").FirstOrDefault().Item2;
                    double AddnlCESS = KeyValues.Where(kvp => kvp.Item1 == "ADDITIONAL CESS").FirstOrDefault().Item2;

                    // Credit is zeroed once, and each helper posts TD.Debit against
                    // TD.RelatedLedgerID, which still holds the party or return-payable ledger set
                    // above. Components of zero or less are skipped.
                    TD.Credit = 0;
                    if (General.Val(SGST) > 0)
                    {
                        TD.Debit = General.Val(SGST);
                        Balance += (decimal)(TD.Debit - TD.Credit);
                        result = SaveSGSTTaxAccountDetails(ref TD);
                        if (result == 0) return 0;

                    }
                    if (General.Val(CGST) > 0)
                    {
                        TD.Debit = General.Val(CGST);
                        Balance += (decimal)(TD.Debit - TD.Credit);
                        result = SaveCGSTTaxAccountDetails(ref TD);
                        if (result == 0) return 0;

                    }
                    if (General.Val(IGST) > 0)
                    {
                        TD.Debit = General.Val(IGST);
                        Balance += (decimal)(TD.Debit - TD.Credit);
                        result = SaveIGSTTaxAccountDetails(ref TD);
                        if (result == 0) return 0;

                    }
                    if (General.Val(CESS) > 0)
                    {
                        TD.Debit = General.Val(CESS);
                        Balance += (decimal)(TD.Debit - TD.Credit);
                        result = SaveCessAccountDetails(ref TD);
                        if (result == 0) return 0;

                    }
                    if (General.Val(AddnlCESS) > 0)
                    {
                        TD.Debit = General.Val(AddnlCESS);
                        Balance += (decimal)(TD.Debit - TD.Credit);
                        result = SaveAddnlCessAccountDetails(ref TD);
                        if (result == 0) return 0;

                    }

                }
                else
                {
                    // Here the whole tax total is debited to the configured sales tax account
                    // against the credit-side ledger.
                    long TaxledgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
                    TD.Narration = "Credited By Tax Amount";
                    TD.Credit = 0;
                    TD.Debit = General.Val(lblTotTax.Text);
                    Balance += (decimal)(TD.Debit - TD.Credit);
                    result = TD.Save_SingleEntry(TaxledgerID, CreditLedgerID, TD.Debit, TD.Credit);
                    if (result == 0) return 0;
                }
            }

            if (BillDisc > 0)
            {
                long ledgerID = 0;
                try
                {
                    if (Convert.ToInt64("0"+InventorySettings.defaultBillDiscGivenAccount.ToString())==0)
                    {
                        Msg += "Bill Discount Given Account Not Found\r\n\r\n";
                        return 0;
                    }
                }
                catch (Exception Ex)
                {

                }
                ledgerID = Convert.ToInt64(InventorySettings.defaultBillDiscGivenAccount);
                TD.Narration = "Discount In Sales Returns";
                // As in the other routine, the discount is credited only when it was not already
                // netted into the item debit.
                TD.Credit = BillDisc;
                TD.Debit = 0;
                Balance += (decimal)(TD.Debit - TD.Credit);
                result = TD.Save_SingleEntry(ledgerID, CreditLedgerID, TD.Debit, TD.Credit);
                if (result == 0) return 0;
            }

            if (General.Val(txtAdditionalAmount.Text) > 0)
            {
                long ledgerID = 0;
                try
                {
                    if (Convert.ToInt64("0" + InventorySettings.DefaultAdditionalAmountAccount.ToString()) == 0)
                    {
                        Msg = Msg + "Default Additional Amount Account Not Found" + System.Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception Ex)
                {

                }
                ledgerID = Convert.ToInt64(InventorySettings.DefaultAdditionalAmountAccount);
                TD.Narration = "Additional Amounts In Sales Returns";
                TD.Debit = General.Val(txtAdditionalAmount.Text);
                TD.Credit = 0;
                Balance += (decimal)(TD.Debit - TD.Credit);
                result = TD.Save_SingleEntry(ledgerID, CreditLedgerID, TD.Debit, TD.Credit);
                if (result == 0) return 0;


            }

            decimal RoundOff;
            // Manual round-off follows the same sign rule as the other routine: positive debits,
            // negative credits the absolute value.
            RoundOff = General.ValDecimal(txtRoundAmt.Text);

            if (RoundOff != 0)
            {
                try
                {
                    if (Convert.ToInt64("0" + InventorySettings.DefaultRoundOffAccount.ToString()) == 0)
                    {
                        Msg += "Default Round off Account Not Found\r\n";
                        return 0;
                    }
                }
                catch (Exception Ex)
                {

                }

                TD.Narration = "Amount Round Off In Sales Return";
                if (RoundOff > 0)
                {
                    long ledgerID = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                    TD.Debit = Math.Abs((double)RoundOff);
                    TD.Credit = 0;
                    Balance += (decimal)(TD.Debit - TD.Credit);
                    result = TD.Save_SingleEntry(ledgerID, CreditLedgerID, TD.Debit, TD.Credit);
                    if (result == 0) return 0;
                }
                else
                {
                    long ledgerID = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                    TD.Debit = 0;
                    TD.Credit = Math.Abs((double)RoundOff);
                    Balance += (decimal)(TD.Debit - TD.Credit);
                    result = TD.Save_SingleEntry(ledgerID, CreditLedgerID, TD.Debit, TD.Credit);
                    if (result == 0) return 0;
                }
            }

            if (Balance != 0)
            {
                // The closing tolerance is the same ±0.5; for example, a leftover of −0.40 is
                // debited to the round-off account, while 0.75 fails with a message.
                if (Balance >= -0.5m && Balance <= 0.5m)
                {
                    RoundOff = Balance;
                    if (RoundOff != 0)
                    {
                        TD.Narration = "RO";
                        if (RoundOff > 0)
                        {
                            long ledgerID = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                            TD.Credit = Math.Abs((double)RoundOff);
                            TD.Debit = 0;
                            Balance += (decimal)(TD.Debit - TD.Credit);
                            result = TD.Save_SingleEntry(ledgerID, CreditLedgerID, TD.Debit, TD.Credit);
                            if (result == 0) return 0;
                        }
                        else
                        {
                            long ledgerID = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                            TD.Credit = 0;
                            TD.Debit = Math.Abs((double)RoundOff);
                            Balance += (decimal)(TD.Debit - TD.Credit);
                            result = TD.Save_SingleEntry(ledgerID, CreditLedgerID, TD.Debit, TD.Credit);
                            if (result == 0) return 0;
                        }
                    }
                    else
                    {
                        Msg = Msg + "The sales Difference amount = " + Balance.ToString() + "\r\n Round off account not found.\r\n\r\n";
                        return 0;
                    }
                }
                else
                {
                    Msg = Msg + "The sales amount difference is of the amount" + Balance.ToString() + " Which is not reliable, Please enter another adjustment amount\r\n\r\n";
                    return 0;
                }
            }


            return result;
        }

        /// <summary>
        /// Posts the tax total to the sales tax account with the return ledger as counterpart. It
        /// uses Save with Amount rather than Save_SingleEntry with Debit and Credit, and it picks
        /// the return ledger with the same positive-selection rule as the posting routines.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long result = 0;
            TD.LedgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesReturnAccount);

            if (Convert.ToInt64(cbDebitLedger.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbDebitLedger.SelectedValue);
            }

            TD.Narration = "";
            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            result = TD.Save();

            return result;
        }

        /// <summary>
        /// Posts whatever TD.Debit and TD.Credit the caller set to the output CGST account, with
        /// TD.RelatedLedgerID as counterpart, so the caller must fill those first. TD.LedgerID is
        /// left pointing at the CGST account afterwards.
        /// </summary>
        private long SaveCGSTTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long result = 0;
            TD.LedgerID = Convert.ToInt64(InventorySettings.OutputCGSTAccount);
            TD.Narration = "Credited By CGST Tax Amount";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            result = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return result;
        }

        /// <summary>
        /// Works like the CGST helper, but uses the output SGST account; the caller sets the
        /// amounts and the counterpart ledger beforehand.
        /// </summary>
        private long SaveSGSTTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long result = 0;
            TD.LedgerID = Convert.ToInt64(InventorySettings.OutputSGSTAccount);
            TD.Narration = "Credited By SGST Tax Amount";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            result = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return result;
        }

        /// <summary>
        /// Works like the CGST helper, but uses the output IGST account; TD.LedgerID stays set to
        /// that account after the save.
        /// </summary>
        private long SaveIGSTTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long result = 0;
            TD.LedgerID = Convert.ToInt64(InventorySettings.OutputIGSTAccount);
            TD.Narration = "Credited By IGST Tax Amount";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            result = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return result;
        }
    }
}
