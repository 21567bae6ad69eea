/*
 * Posts the accounting entries for a purchase invoice, reading the amounts and ledgers from the
 * form's controls. SaveAccDetails is the entry point: it builds one AccTransactionDetails, then
 * passes it through the helpers below, and each helper overwrites the ledger, amount and narration
 * fields before saving. The party and tax postings go first, then cash paid, then the grid
 * discount, and last the additional-charge rows in dtTemp. Any save that returns 0 stops the
 * chain, so the caller sees 0. Error text builds up in Msg, and the saved detail IDs go into
 * PartyAccTransDetailID, PartyCashRcvdTransDetailID and dtTemp's AccountDetailsID column.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoicesGlobal:ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the result of the last successful save, or 0 as soon as any posting or
        /// validation fails. InvTransID links each additional-charge row to its inventory
        /// transaction.
        /// </summary>
        long SaveAccDetails(long MasterID, long InvTransID=0)
        {
            long returnValue = 0;
            long DrLedger = 0;
            long result = 0;
            // One detail object is reused for every entry. The values set here carry into each
            // later save unless a helper overwrites them.
            CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();


            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = Convert.ToDateTime("01/Jan/2000");
            TD.CheckStatus = " ";
            TD.ChequeNumber = "";
            // Prefixing "0" makes a null selection parse as 0 instead of throwing. A value of 7
            // becomes "07", which is 7.
            TD.CostCentreID = Convert.ToInt32("" + "0" + cbCostCentre.SelectedValue);
            TD.CurrencyID = 1;
            TD.Discount = 0;

            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = txtRemarks.Text;
            if (Convert.ToInt32("" + "0" + cbProject.SelectedValue) > 0)
            {
                TD.ProjectID = Convert.ToInt32("" + "0" + cbProject.SelectedValue);
            }
            else
            {
                TD.ProjectID = 0;
            }

            // The purchase, party, tax, discount and round-off entries are saved first. If they
            // fail or do not balance, nothing else is posted.
            result = SavePartyAccountDetails_Single_Entry(ref TD);
            if (result == 0)
                return 0;
            // Skips the cash entry when the warehouse's cash ledger is itself the selected party,
            // as in counter sales.
            if (General.Val(txtCashPaid.Text)>0 && cbWarehouse.CashLedgerID !=Convert.ToInt64(cbParty.SelectedValue))//for counter sales no need 
            {
                // If the party is a cash-in-hand ledger, no cash entry is saved and result keeps
                // the party posting's value, so the check below still passes.
                if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    result = SaveCashPaidDetails(ref TD);
                if (result == 0)
                    return 0;
            }
            if (General.DBID_VALUE.Trim() != "DB96")
            {
                // The discount column total from the grid is posted as a separate "Bill Discount
                // Allowed" entry on the party against the bill-discount account. This is apart
                // from the txtBillDiscount amount handled in the party posting.
                if (General.Val(dgvInventory.CalculateColumnSum("Discount")) > 0)
                {
                    if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                        TD.RelatedLedgerID = ZenbeVia.Settings.InventorySettings.defaultBillDiscReveivedAccount;
                        TD.Narration = "Bill Discount Allowed";
                        TD.Amount = General.Val(dgvInventory.CalculateColumnSum("Discount"));
                        result = TD.Save();
                    }
                    if (result == 0)
                        return 0;
                }
            }
            // Additional-charge rows: column 0 is the row's existing ID, column 1 is the debit,
            // column 2 is the credit and column 12 is the ledger.
            if (dtTemp.Rows.Count > 0)
            {
                double Amount = 0;
                InvAccTransactions InvAcc = new InvAccTransactions();
                long ConvertLedgerID = 0;
                long AddChargesRuleLedgerAccount = 0;
                // Finds the ledger of the first row with a debit and the ledger of the first row
                // without one. Each debit row is later posted against the latter, and each credit
                // row against the former.
                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    if (General.Val(dtTemp.Rows[i][1].ToString()) > 0)
                    {
                        if (ConvertLedgerID == 0)
                            ConvertLedgerID = Convert.ToInt64("" + "0" + dtTemp.Rows[i][12].ToString());
                    }
                    else
                    {
                        if (AddChargesRuleLedgerAccount == 0)
                            AddChargesRuleLedgerAccount = Convert.ToInt64("" + "0" + dtTemp.Rows[i][12].ToString());
                    }
                    if (AddChargesRuleLedgerAccount > 0 && ConvertLedgerID > 0)
                    {
                        break;
                    }
                }
                // Both sides are required. A table holding only debit rows, or only non-debit
                // rows, fails with "Invalid Ledger" before any row is saved.
                if (ConvertLedgerID == 0 || AddChargesRuleLedgerAccount == 0)
                {
                    Msg = "Invalid Ledger";
                    return 0;
                }
                // Example: row A has debit 100 and row B has credit 100. Row A posts a debit of
                // 100 on A against B, and row B posts a credit of 100 on B against A.
                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    InvAcc.InvTransAccountsID = Convert.ToInt64("" + "0" + dtTemp.Rows[i][0].ToString());
                    InvAcc.InvTransactionMasterID = InvTransID;
                    InvAcc.LedgerID = Convert.ToInt32("" + "0" + dtTemp.Rows[i][12].ToString());
                    InvAcc.Debit = General.Val(dtTemp.Rows[i][1].ToString());
                    InvAcc.Credit = General.Val(dtTemp.Rows[i][2].ToString());
                    InvAcc.Remarks = dtTemp.Rows[i]["Description"].ToString();
                    // The ID returned by saving the inventory-side record is written back into the
                    // row, so the table holds the saved IDs afterwards.
                    dtTemp.Rows[i]["AccountDetailsID"] = InvAcc.Save();
                    Amount = InvAcc.Debit - InvAcc.Credit;
                    if (InvAcc.Debit > 0)
                    {
                        TD.LedgerID = Convert.ToInt64("" + "0" + dtTemp.Rows[i][12].ToString());
                        TD.RelatedLedgerID = AddChargesRuleLedgerAccount;
                        TD.Debit = InvAcc.Debit;
                        TD.Credit = 0;
                        TD.Amount = Math.Abs(InvAcc.Debit);
                        TD.isDr = true;
                    }
                    if (InvAcc.Credit > 0)
                    {
                        TD.LedgerID = Convert.ToInt64("" + "0" + dtTemp.Rows[i][12].ToString());
                        TD.RelatedLedgerID = ConvertLedgerID;
                        TD.Credit = InvAcc.Credit;
                        TD.Debit = 0;
                        TD.Amount = Math.Abs(InvAcc.Credit);
                        TD.isDr = false;
                    }
                    TD.Narration = InvAcc.Remarks + "  " + "  ";
                    TD.ParticularsLedgerID = TD.RelatedLedgerID;
                    // Posts the single-entry line using the ledger, counter-ledger and amounts
                    // just set for this row.
                    result = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
                    if (result == 0)
                        return 0;
                }
            }
            return result;
        }
        /// <summary>
        /// Uses the amount and direction flags already on TD, with the party as the ledger and the
        /// warehouse cash ledger as the counterpart.
        /// </summary>
        long SaveCashPaidDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long result = 0;

            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.RelatedLedgerID =cbWarehouse.CashLedgerID;
            TD.Amount = General.Val(txtCashPaid.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TD.Narration = "";
            result = TD.Save();
            // If Save returns 0, the stored ID becomes -1, and the caller then stops on the 0
            // result.
            PartyCashRcvdTransDetailID = result - 1;
            return result;
        }
        /// <summary>
        /// This helper and the five below follow one pattern. Only the target tax ledger and
        /// narration change. The caller must set Debit, Credit and RelatedLedgerID first, and the
        /// shown code last sets RelatedLedgerID to the party.
        /// </summary>
        long SaveCGSTAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long result = 0;

            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.InputCGSTAccount);
            TD.Narration = "Input CGST Account For Purchase";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            result = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);


            return result;
        }
        long SaveTCSAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long result = 0;

            // The TCS line takes its ledger from the OutputTCSPaidAccount setting.
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.OutputTCSPaidAccount);
            TD.Narration = "Input TCS Account For Purchase";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            result = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);


            return result;
        }

        long SaveSGSTAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long result = 0;

            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.InputSGSTAccount);
            TD.Narration = "Input SGST Account For Purchase";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            result = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);


            return result;
        }

        long SaveIGSTAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long result = 0;

            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.InputIGSTAccount);
            TD.Narration = "Input IGST Account For Purchase";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            result = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);


            return result;
        }

        long SaveCessAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long result = 0;

            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.InputCessAccount);
            TD.Narration = "Input Cess Account For Purchase";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            result = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);


            return result;
        }

        long SaveAddnlCessAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long result = 0;

            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.InputAddCessAccount);
            TD.Narration = "Input Addl Cess Account For Purchase";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            result = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);


            return result;
        }
        /// <summary>
        /// Posts the invoice as a set of single-entry lines and keeps a running debit-minus-credit
        /// total in sum. The lines are purchase debit, party credit, tax debits, bill-discount
        /// credit and round-off. The total must end at zero, or within half a unit, which is then
        /// absorbed into the round-off account.
        /// </summary>
        long SavePartyAccountDetails_Single_Entry(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long result = 0;
            // The debit ledger chosen on the form replaces the default purchase account when one
            // is selected.
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
            if (Convert.ToInt64(cbDebitLedger.SelectedValue) > 0)
            {
                TD.LedgerID = Convert.ToInt64(cbDebitLedger.SelectedValue);
            }
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            long ToLedger = 0;
            long FromLedger = 0;

            decimal sum = 0;

            double billdiscAmount = 0;
            // The bill discount is rounded to the configured number of decimal places before it is
            // posted and added to sum.
            billdiscAmount = System.Math.Round(ZenbeVia.General.Val(txtBillDiscount.Text), ZenbeVia.Settings.MainSettings.decimalPoints);
            FromLedger = TD.RelatedLedgerID;
            ToLedger = TD.LedgerID;
            TD.Credit = 0;
            TD.Debit = dgvInventory.CalculateColumnSum("Amount"); //this code is exactly right Don't change. if we change/delete
                                                             //accounts will not be posted correctly.
            sum += (decimal)(TD.Debit - TD.Credit);
            // First line: debits the purchase ledger with the grid's Amount total, against the
            // party.
            result = TD.Save_SingleEntry(ToLedger, FromLedger, TD.Debit, TD.Credit);
            if (result == 0)
                return 0;


            TD.Debit = 0;
            // The party is credited with grand total plus TCS minus the additional amount. This is
            // the figure the other lines must balance against.
            TD.Credit = ZenbeVia.General.Val(lblGrandTotal.Text) + ZenbeVia.General.Val(lblTotTCS.Text) - ZenbeVia.General.Val(txtAdditionalAmount.Text);
            sum += (decimal)(TD.Debit - TD.Credit);
            result = TD.Save_SingleEntry(FromLedger, ToLedger, TD.Debit, TD.Credit);
            if (result == 0)
                return 0;


            // Keeps the party line's ID. A later failing save still returns 0, but this field
            // keeps the value.
            PartyAccTransDetailID = result;
            if (General.Val(lblTotTax.Text) > 0)
            {
                // In global mode, with a form type set, tax is split by component. Otherwise the
                // whole tax total goes to one purchase tax account.
                if (General.IS_APP_GLOBAL && FORMTYPE!="")
                {
                    // Expects the tax label's data source to hold a (name, amount) entry for each
                    // of the five names matched below.
                    var dataSource = lblTotTax.Properties.DataSource as List<Tuple<string, double>>;
                    double SGSTTaxAmount = dataSource.Where(r => r.Item1 == "SGST").FirstOrDefault().Item2;
                    double CGSTTaxAmount = dataSource.Where(r => r.Item1 == "CGST").FirstOrDefault().Item2;
                    double IGSTTaxAmount = dataSource.Where(r => r.Item1 == "IGST").FirstOrDefault().Item2;
                    double CessTaxAmount = dataSource.Where(r => r.Item1 == "Cess").FirstOrDefault().Item2;
                    double AddnlCessTaxAmount = dataSource.Where(r => r.Item1 == "Addnl. Cess").FirstOrDefault().Item2;

                    // Credit stays 0 for every tax line, so each positive component only adds to
                    // sum.
                    TD.Credit = 0;

                    if (General.Val(SGSTTaxAmount) > 0)
                    {
                        TD.Debit = General.Val(SGSTTaxAmount);
                        sum += (decimal)(TD.Debit - TD.Credit);
                        result = SaveSGSTAccountDetails(ref TD);
                        if (result == 0)
                            return 0;

                    }

                    if (General.Val(CGSTTaxAmount) > 0)
                    {
                        TD.Debit = General.Val(CGSTTaxAmount);
                        sum += (decimal)(TD.Debit - TD.Credit);
                        result = SaveCGSTAccountDetails(ref TD);
                        if (result == 0)
                            return 0;
                    }
                    // TCS is debited only on this path, when total tax is positive and the global
                    // split applies. It offsets the TCS added to the party credit above.
                    if (General.Val(lblTotTCS.Text) > 0)
                    {
                        TD.Debit =General.Val(lblTotTCS.Text);
                        sum += (decimal)(TD.Debit - TD.Credit);
                        result = SaveTCSAccountDetails(ref TD);
                        if (result == 0)
                            return 0;
                    }
                    if (General.Val(IGSTTaxAmount) > 0)
                    {
                        TD.Debit = General.Val(IGSTTaxAmount);
                        sum += (decimal)(TD.Debit - TD.Credit);
                        result = SaveIGSTAccountDetails(ref TD);
                        if (result == 0)
                            return 0;
                    }


                    if (General.Val(CessTaxAmount) > 0)
                    {
                        // Only the cess line also sets Amount. The other lines leave Amount at
                        // whatever the last assignment gave it.
                        TD.Amount = General.Val(CessTaxAmount);
                        TD.Debit = CessTaxAmount;
                        sum += (decimal)(TD.Debit - TD.Credit);
                        result = SaveCessAccountDetails(ref TD);
                        if (result == 0)
                            return 0;
                    }


                    if (General.Val(AddnlCessTaxAmount) > 0)
                    {
                        TD.Debit = General.Val(AddnlCessTaxAmount);
                        sum += (decimal)(TD.Debit - TD.Credit);
                        result = SaveAddnlCessAccountDetails(ref TD);
                        if (result == 0)
                            return 0;
                    }
                }
                else
                {
                    long TaxAccountID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.purchaseTaxAccount);
                    TD.Narration = "";
                    TD.Credit = 0;
                    TD.Debit = ZenbeVia.General.Val(lblTotTax.Text);
                    sum += (decimal)(TD.Debit - TD.Credit);
                    // Debits the full tax total on the purchase tax account against the party.
                    result = TD.Save_SingleEntry(TaxAccountID, FromLedger, TD.Debit, TD.Credit);
                    if (result == 0)
                        return 0;
                }
            }



            if (billdiscAmount > 0)
            {
                long LedgerID;
                // If the setting is null, ToString throws and the empty catch lets execution fall
                // through to the conversion below.
                try
                {
                    if (Convert.ToInt64("" + "0" + ZenbeVia.Settings.InventorySettings.defaultBillDiscReveivedAccount.ToString()) == 0)
                    {
                        Msg = Msg + "Please select bill discount received account in settings" + System.Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception) { }

                LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultBillDiscReveivedAccount);

                TD.Narration = "";
                // The bill discount is a credit, so it lowers sum by its amount.
                TD.Credit = billdiscAmount;
                TD.Debit = 0;
                sum += (decimal)(TD.Debit - TD.Credit);
                result = TD.Save_SingleEntry(LedgerID, FromLedger, TD.Debit, TD.Credit);
                if (result == 0)
                    return 0;

            }



            decimal RoundOffAmt;
            // A positive round-off amount is debited to the round-off account and a negative one
            // is credited. Either way it moves sum by the signed amount.
            RoundOffAmt = ZenbeVia.General.ValDecimal(txtRoundAmt.Text);
            if (RoundOffAmt != 0)
            {
                try
                {
                    if (Convert.ToInt64("" + "0" + ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount.ToString()) == 0)
                    {
                        Msg += "Please select round off account in settings"; //select default round off account in settings under -InventorySettings-
                        return 0;
                    }
                }
                catch (Exception) { }

                TD.Narration = "";
                if (RoundOffAmt > 0)
                {
                    long LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                    TD.Debit = System.Math.Abs((double)RoundOffAmt);
                    TD.Credit = 0;
                    sum += (decimal)(TD.Debit - TD.Credit);
                    result = TD.Save_SingleEntry(LedgerID, FromLedger, TD.Debit, TD.Credit);
                    if (result == 0) return 0;

                }
                else
                {
                    long LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                    TD.Debit = 0;
                    TD.Credit = System.Math.Abs((double)RoundOffAmt);
                    sum += (decimal)(TD.Debit - TD.Credit);
                    result = TD.Save_SingleEntry(LedgerID, FromLedger, TD.Debit, TD.Credit);
                    if (result == 0) return 0;

                }

            }
            // Balance check. For example, a purchase of 1000, SGST 90, CGST 90 and a grand total
            // of 1180.30 leave sum at -0.30. A debit of 0.30 is posted to the round-off account,
            // and sum returns to 0.
            if (sum != 0)
            {
                // Differences up to half a unit either way are absorbed. Larger ones abort with
                // the difference reported in Msg.
                if (sum >= (decimal)-0.5 && sum <= (decimal)0.5)
                {
                    RoundOffAmt = sum;
                    if (RoundOffAmt != 0)
                    {
                        TD.Narration = "Amount adjusted to next whole number";
                        // A positive leftover is removed by crediting the round-off account, the
                        // opposite of the txtRoundAmt posting above. This drives sum back to zero.
                        if (RoundOffAmt > 0)
                        {
                            long LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                            TD.Credit = System.Math.Abs((double)RoundOffAmt);
                            TD.Debit = 0;
                            sum += (decimal)(TD.Debit - TD.Credit);
                            result = TD.Save_SingleEntry(LedgerID, FromLedger, TD.Debit, TD.Credit);
                            if (result == 0) return 0;

                        }
                        else
                        {
                            long LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                            TD.Credit = 0;
                            TD.Debit = System.Math.Abs((double)RoundOffAmt);
                            sum += (decimal)(TD.Debit - TD.Credit);
                            result = TD.Save_SingleEntry(LedgerID, FromLedger, TD.Debit, TD.Credit);
                            if (result == 0) return 0;

                        }
                    }
                    else
                    {
                        Msg = Msg + "Transactions not balanced.Please go to accounting module and reset account cridit-debit transactions. Difference is = " + sum.ToString() + ".";
                        return 0;
                    }
                }
                else
                {
                    // All lines saved before this point were saved one by one. This method does
                    // not undo them when it returns 0.
                    Msg = Msg + "Transactions not balanced.Please go to accounting module and reset account cridit-debit transactions. Difference is = " + sum.ToString() + ".";
                    return 0;
                }
            }
            return result;
        }
        /// <summary>
        /// Posts the party entry as one double-sided save with grand total minus the additional
        /// amount, counter to the purchase or chosen debit ledger. The new detail ID is stored in
        /// PartyAccTransDetailID.
        /// </summary>
        long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long result = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
            if (Convert.ToInt32("" + "0" + cbDebitLedger.SelectedValue) > 0)
            {
                TD.LedgerID = Convert.ToInt32("" + "0" + cbDebitLedger.SelectedValue);
            }

            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text)-ZenbeVia.General.Val(txtAdditionalAmount.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            result = TD.Save();
            PartyAccTransDetailID = result;

            return result;
        }

        /// <summary>
        /// Posts the total tax as one double-sided save on the purchase tax account, against the
        /// purchase ledger or the chosen debit ledger.
        /// </summary>
        long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long result = 0;

            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.purchaseTaxAccount);
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
            if (Convert.ToInt32("" + "0" + cbDebitLedger.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt32("" + "0" + cbDebitLedger.SelectedValue);
            }
            TD.Narration = "";
            TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            result = TD.Save();


            return result;
        }

        /// <summary>
        /// Returns 1 when the first table of the data set can be read, and 0 when that access
        /// throws.
        /// </summary>
        int SaveInvAccTransToAccout(ref CydaVo.Transactions.AccTransactionDetails TD, DataSet dsInv)
        {
            double Amount = 0;
            try
            {
                for (int i = 0; i < dsInv.Tables[0].Rows.Count; i++)
                {
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }

        }
        bool Delete()
        {
            return true;
        }

        void LoadDetails()
        {
        }

        void GetNextVoucherNumber()
        {
        }

    }
}
