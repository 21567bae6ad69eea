/*
 * Turns the totals on a sales bill form into accounting ledger postings. The main method writes
 * paired single entries: it credits the sales ledger, debits the party or splits the payment over
 * card, cash and party, then posts taxes, bill discount, additional charges, coupon and round-off.
 * While it posts, it tracks net debit minus credit and rejects the bill unless that net is within
 * half a unit. The smaller methods each fill one CydaVo.Transactions.AccTransactionDetails record
 * and call Save() on it. All methods change the same TD passed by ref, report failure by returning
 * 0, and may set the form fields PartyAccTransDetailID and Msg.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using System.Linq;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Posts the whole bill as single entries in which the sales ledger (ac1) and the party
        /// (ac2) serve as counter ledgers. It returns the id from the last successful save, or 0 as
        /// soon as any save fails or a required ledger setting is missing. Entries saved before
        /// that point are not reversed here.
        /// </summary>
        private long SavePartyAccountDetails_Single_Entry(ref CydaVo.Transactions.AccTransactionDetails TD, long InvTransID)
        {
            long SaveSTS = 0;
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            // When a credit account is chosen, it takes the sales credit instead of the default
            // sales account. The party is the counter ledger.
            if (Convert.ToInt64(cbCreditAccount.SelectedValue) > 0) { TD.LedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue); }
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            // ac1 and ac2 are fixed here and stay the same for the rest of the method, even when
            // TD.LedgerID and TD.RelatedLedgerID are changed later.
            long ac1 = 0, ac2 = 0;
            decimal roundOff;
            roundOff = 0;
            double AccTaxAmt = 0;
            // AccTaxAmt holds the bill discount, rounded to the configured number of decimals, and
            // is posted to the discount ledger further down.
            AccTaxAmt = Math.Round(General.Val(txtBillDiscount.Text), MainSettings.decimalPoints);
            ac2 = TD.RelatedLedgerID;
            ac1 = TD.LedgerID;
            TD.Debit = 0;
            // The sales credit is the sum of the grid's "Total" column, not the grand total label.
            TD.Credit = dgvInventory.CalculateColumnSum("Total");
            // With tax on bill discount enabled, the discount comes straight off the sales credit.
            // AccTaxAmt is zeroed so the separate bill-discount posting below (AccTaxAmt > 0) is
            // skipped and the discount is not counted twice.
            if (MainSettings.EnableTaxOnBillDiscount)
            {
                TD.Credit -= AccTaxAmt;
                AccTaxAmt = 0;
            }
            // roundOff adds up Debit minus Credit for every posting in this method, and the
            // balance check at the end reads it.
            roundOff += (decimal)(TD.Debit - TD.Credit);
            // A return of 0 from Save_SingleEntry means failure, so the method stops there.
            SaveSTS = TD.Save_SingleEntry(ac1, ac2, TD.Debit, TD.Credit);
            if (SaveSTS == 0) return 0;
            #region For Cash Sales
            decimal roundAmt; double rAmt;
            // When the party is not a cash or bank ledger, the party gets one debit: grand total
            // minus coupon plus the SR amount.
            if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
            {
                TD.Credit = 0;
                TD.Debit = General.Val(lblGrandTotal.Text) - General.Val(lblCouponAmt.Text) + General.Val(txtSRAmount.Text);
                roundOff += (decimal)(TD.Debit - TD.Credit);
                SaveSTS = TD.Save_SingleEntry(ac2, ac1, TD.Debit, TD.Credit);
                if (SaveSTS == 0) return 0;

                // Records the id of the party debit in the shared PartyAccTransDetailID field.
                PartyAccTransDetailID = SaveSTS;
            }
            else if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                double CreditAmt = General.Val(lblGrandTotal.Text) - General.Val(lblCouponAmt.Text) + General.Val(txtSRAmount.Text);
                rAmt = CreditAmt;
                if (rAmt > 0)
                {
                    // For card payments the ledger is chosen in this order: the default bank,
                    // replaced by the credit-card ledger if one is set, replaced by the bank
                    // chosen on the form when the tender dialog is enabled.
                    if (Convert.ToDouble(txtCardAmt.Text) > 0)
                    {
                        TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultBankAccID;
                        if (ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID > 0) { TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID; }

                        if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
                        {
                            TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
                        }

                        TD.Amount = Convert.ToDouble(txtCardAmt.Text);
                        // If the card amount is larger than the bill, rAmt goes negative and both
                        // the cash step and the remainder step are skipped.
                        rAmt -= TD.Amount;

                        TD.Debit = TD.Amount; TD.Credit = 0;
                        roundOff += (decimal)(TD.Debit - TD.Credit);
                        SaveSTS = TD.Save_SingleEntry(TD.LedgerID, ac1, TD.Debit, TD.Credit);
                        PartyAccTransDetailID = SaveSTS;
                        if (SaveSTS == 0) return 0;
                    }
                    if (rAmt > 0 && Convert.ToDouble(txtCashRcvd.Text) > 0)
                    {
                        // When the party is not itself a cash-in-hand ledger, cash goes to the
                        // warehouse cash ledger, or to the counter-wise cash ledger when one is
                        // set and sales counters are allowed.
                        if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) == false)
                        {
                            TD.LedgerID = cbWarehouse.CashLedgerID;
                            if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter) { TD.LedgerID = General.COUNTERWISECASHLEDGERID; }
                        }
                        else { TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue); }
                        // Cash received is capped at what is still due. Example: bill 1000, card
                        // 300 leaves 700. Cash received of 1000 posts 700 and leaves 0, while cash
                        // received of 500 posts 500 and leaves 200 for the party.
                        if (Convert.ToDouble(txtCashRcvd.Text) <= rAmt)
                        {
                            TD.Amount = Convert.ToDouble(txtCashRcvd.Text);
                        }
                        else
                        {
                            TD.Amount = rAmt;
                        }
                        rAmt -= TD.Amount;
                        TD.Debit = TD.Amount; TD.Credit = 0;
                        roundOff += (decimal)(TD.Debit - TD.Credit);
                        SaveSTS = TD.Save_SingleEntry(TD.LedgerID, ac1, TD.Debit, TD.Credit);
                        PartyAccTransDetailID = SaveSTS;
                        if (SaveSTS == 0) return 0;
                    }
                    // Any amount still due is debited to the party ledger, which brings rAmt to
                    // zero.
                    if (rAmt > 0)
                    {
                        TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                        TD.Amount = rAmt;
                        rAmt -= TD.Amount;
                        TD.Debit = TD.Amount; TD.Credit = 0;
                        roundOff += (decimal)(TD.Debit - TD.Credit);
                        SaveSTS = TD.Save_SingleEntry(TD.LedgerID, ac1, TD.Debit, TD.Credit);
                        PartyAccTransDetailID = SaveSTS;
                        if (SaveSTS == 0) return 0;
                    }
                }
            }
            #endregion

            // Tax is posted only when the total tax label is positive.
            if (General.Val(lblTotTax.Text) > 0)
            {

                //indian gst
                if (General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    // The data source is a list of pairs of tax name and amount, and each tax
                    // below is looked up by its name.
                    var data = (lblTotTax.Properties.DataSource as List<Tuple<string, double>>);

                    var igst = data.Where(x => x.Item1 == "IGST").FirstOrDefault().Item2;
                    var cgst = data.Where(x => x.Item1 == "CGST").FirstOrDefault().Item2;
                    var sgst = data.Where(x => x.Item1 == "SGST").FirstOrDefault().Item2;
                    var cess = data.Where(x => x.Item1 == "Cess").FirstOrDefault().Item2;
                    var aCess = data.Where(x => x.Item1 == "Additional_Cess").FirstOrDefault().Item2;



                    // Debit stays 0 for every tax posting. Each positive tax is credited through
                    // its own Save…AccountDetails call with TD.Credit already set, in the order
                    // SGST, CGST, IGST, Cess, additional cess.
                    TD.Debit = 0;
                    if (General.Val(sgst) > 0)
                    {
                        TD.Credit = General.Val(sgst);
                        roundOff += (decimal)(TD.Debit - TD.Credit);
                        SaveSTS = SaveSGSTAccountDetails(ref TD);
                        if (SaveSTS == 0) return 0;
                    }
                    if (General.Val(cgst) > 0)
                    {
                        TD.Credit = General.Val(cgst);
                        roundOff += (decimal)(TD.Debit - TD.Credit);
                        SaveSTS = SaveCGSTAccountDetails(ref TD);
                        if (SaveSTS == 0) return 0;
                    }
                    if (General.Val(igst) > 0)
                    {
                        TD.Credit = General.Val(igst);
                        roundOff += (decimal)(TD.Debit - TD.Credit);
                        SaveSTS = SaveIGSTAccountDetails(ref TD);
                        if (SaveSTS == 0) return 0;
                    }
                    if (General.Val(cess) > 0)
                    {
                        TD.Credit = General.Val(cess);
                        roundOff += (decimal)(TD.Debit - TD.Credit);
                        SaveSTS = SaveCessAccountDetails(ref TD);
                        if (SaveSTS == 0) return 0;
                    }
                    if (General.Val(aCess) > 0)
                    {
                        TD.Credit = General.Val(aCess);
                        roundOff += (decimal)(TD.Debit - TD.Credit);
                        SaveSTS = SaveaddnlCessAccountDetails(ref TD);
                        if (SaveSTS == 0) return 0;
                    }
                }
                else
                {

                    // In this branch the whole tax amount is one credit to the configured sales
                    // tax ledger, posted against the party.
                    long ac5 = Convert.ToInt64(InventorySettings.salesTaxAccount);
                    TD.Narration = "";
                    TD.Debit = 0; TD.Credit = General.Val(lblTotTax.Text);
                    roundOff += (decimal)(TD.Debit - TD.Credit);
                    SaveSTS = TD.Save_SingleEntry(ac5, ac2, TD.Debit, TD.Credit);
                    if (SaveSTS == 0) return 0;
                }
            }
            // AccTaxAmt is still positive only when tax on bill discount is disabled.
            if (AccTaxAmt > 0)
            {
                try
                {
                    // If the discount ledger setting parses to zero, a message is added to Msg and
                    // the method returns 0. An exception thrown during the check is swallowed, and
                    // the code goes on to the Convert call below.
                    if (Convert.ToInt64("0" + InventorySettings.defaultBillDiscGivenAccount.ToString()) == 0)
                    {
                        Msg += "How Bill Discount Ledger Specify Given Account" + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception Ex) { }
                long ac3;
                ac3 = Convert.ToInt64(InventorySettings.defaultBillDiscGivenAccount);
                TD.Narration = "BillDiscount";
                // The bill discount is a debit to the discount-given ledger, posted against the
                // party.
                TD.Debit = AccTaxAmt;
                TD.Credit = 0;
                roundOff += (decimal)(TD.Debit - TD.Credit);
                SaveSTS = TD.Save_SingleEntry(ac3, ac2, TD.Debit, TD.Credit);
                if (SaveSTS == 0) return 0;
            }
            if (General.Val(txtAdditionalAmount.Text) > 0)
            {
                long ac6 = 0; double tAmt = 0;
                IxdeNex.Transaction.InvAccTransactions cs = new IxdeNex.Transaction.InvAccTransactions();
                // Each dtTemp row is one additional charge. A single InvAccTransactions object is
                // reused and refilled for every row.
                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    //Creating New Account Details
                    cs.InvTransAccountsID = Convert.ToInt64("0" + dtTemp.Rows[i]["InvTransAccountsID"].ToString());
                    cs.InvTransactionMasterID = InvTransID;
                    cs.LedgerID = Convert.ToInt32("0" + dtTemp.Rows[i]["LedgerID"].ToString());
                    cs.Debit = General.Val(dtTemp.Rows[i]["Debit"].ToString());
                    cs.Credit = General.Val(dtTemp.Rows[i]["Credit"].ToString());
                    cs.Remarks = dtTemp.Rows[i]["ItemCode"].ToString();
                    // The id returned by Save is written back into the row's InvTransAccountsID.
                    dtTemp.Rows[i]["InvTransAccountsID"] = cs.Save();

                    // The sign of Debit minus Credit picks the side. A positive value debits, and
                    // zero or a negative value credits, so a row with equal sides posts zero on
                    // both.
                    tAmt = cs.Debit - cs.Credit;
                    if (tAmt > 0)
                    {
                        TD.LedgerID = Convert.ToInt64(InventorySettings.DefaultAdditionalAmountAccount);
                        TD.Amount = Math.Abs(tAmt);
                        TD.isDr = true;
                        ac6 = Convert.ToInt64("0" + dtTemp.Rows[i]["LedgerID"].ToString());
                        TD.Debit = Math.Abs(tAmt); TD.Credit = 0;
                    }
                    else
                    {
                        TD.LedgerID = Convert.ToInt64("0" + dtTemp.Rows[i]["LedgerID"].ToString());
                        TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.DefaultAdditionalAmountAccount);
                        TD.Amount = Math.Abs(tAmt);
                        TD.isDr = false;
                        ac6 = Convert.ToInt64("0" + dtTemp.Rows[i]["LedgerID"].ToString());
                        TD.Credit = Math.Abs(tAmt); TD.Debit = 0;
                    }
                    TD.Narration = "In Addition To Above Items";
                    roundOff += (decimal)(TD.Debit - TD.Credit);
                    // ac6 is the row's own ledger in both branches, and it is posted against the
                    // party (ac2).
                    SaveSTS = TD.Save_SingleEntry(ac6, ac2, TD.Debit, TD.Credit);
                    if (SaveSTS == 0) return 0;
                }
            }
            // The coupon amount is debited to the coupon sales ledger against the party. The
            // setting check works the same way as the one for bill discount.
            if (General.Val(lblCouponAmt.Text) > 0)
            {
                try
                {
                    if (Convert.ToInt64("0" + ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount.ToString()) == 0)
                    {
                        Msg += "Coupon Sales Ledger Specify Account" + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception Ex) { }
                long ac3;
                ac3 = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount);
                TD.Narration = "Coupon Amount";
                TD.Debit = General.Val(lblCouponAmt.Text);
                TD.Credit = 0;
                roundOff += (decimal)(TD.Debit - TD.Credit);
                SaveSTS = TD.Save_SingleEntry(ac3, ac2, TD.Debit, TD.Credit);
                if (SaveSTS == 0) return 0;
            }

            // This is the round-off typed into the form, posted to the round-off ledger. The
            // computed imbalance is handled separately below.
            roundAmt = General.ValDecimal(txtRoundAmt.Text);
            if (roundAmt != 0)
            {
                try
                {
                    if (Convert.ToInt64("0" + InventorySettings.DefaultRoundOffAccount.ToString()) == 0)
                    {
                        Msg += "Round Off Ledger Specify Account" + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception Ex) { }
                TD.Narration = "Round Off For Above Bill";
                // A positive round-off credits the round-off ledger, and a negative one debits it
                // by the absolute value.
                if (roundAmt > 0)
                {
                    long ac3;
                    ac3 = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                    TD.Credit = Math.Abs((double)roundAmt);
                    TD.Debit = 0;
                    roundOff += (decimal)(TD.Debit - TD.Credit);
                    SaveSTS = TD.Save_SingleEntry(ac3, ac2, TD.Debit, TD.Credit);
                    if (SaveSTS == 0) return 0;
                }
                else
                {
                    long ac3;
                    ac3 = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                    TD.Credit = 0;
                    TD.Debit = Math.Abs((double)roundAmt);
                    roundOff += (decimal)(TD.Debit - TD.Credit);
                    SaveSTS = TD.Save_SingleEntry(ac3, ac2, TD.Debit, TD.Credit);
                    if (SaveSTS == 0) return 0;
                }
            }

            // Any remaining imbalance is absorbed into the round-off ledger. Example: sales credit
            // 1000.00 and party debit 1000.40, with nothing else posted, leave roundOff at 0.40.
            // That value is in range, so 0.40 is credited to round-off.
            if (roundOff != 0)
            {
                // Only an imbalance from -0.5 to 0.5 inclusive is accepted. Anything larger stops
                // the save with a message.
                if (roundOff >= -0.5M && roundOff <= 0.5M)
                {
                    roundAmt = roundOff;
                    if (roundAmt != 0)
                    {
                        TD.Narration = "Round Off For Above Bill";
                        if (roundAmt > 0)
                        {
                            long ac3;
                            ac3 = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                            TD.Credit = Math.Abs((double)roundAmt);
                            TD.Debit = 0;
                            // Adding this entry's Debit minus Credit brings roundOff back to zero.
                            roundOff += (decimal)(TD.Debit - TD.Credit);
                            SaveSTS = TD.Save_SingleEntry(ac3, ac2, TD.Debit, TD.Credit);
                            if (SaveSTS == 0) return 0;
                        }
                        else
                        {
                            long ac3;
                            ac3 = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                            TD.Credit = 0;
                            TD.Debit = Math.Abs((double)roundAmt);
                            roundOff += (decimal)(TD.Debit - TD.Credit);
                            SaveSTS = TD.Save_SingleEntry(ac3, ac2, TD.Debit, TD.Credit);
                            if (SaveSTS == 0) return 0;
                        }
                    }
                    else
                    {
                        Msg += "Round Off Has Value =" + roundOff.ToString() + "Please Enter Round Off Amount";
                        return 0;
                    }
                }
                else
                {
                    // The message is added to Msg and the method returns 0. The postings saved
                    // earlier in this method stay as they are.
                    Msg += "Round Off Has Value =" + roundOff.ToString() + "It Should be between -0.5 to 0.5";
                    return 0;
                }
            }
            // Returns the id of the last entry saved.
            return SaveSTS;
        }

        /// <summary>
        /// Saves the payment side as TD records through TD.Save(). The party, card or cash ledger
        /// is the ledger, and the sales or credit account is the related ledger. The due amount is
        /// grand total minus coupon, with no SR amount added.
        /// </summary>
        private long SaveCashBankAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long SaveSTS = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            // The "0" prefix and the null-conditional turn an empty selection into 0, so the
            // default sales account stays in place.
            if (Convert.ToInt32("0" + cbCreditAccount.SelectedValue?.ToString()) > 0) { TD.RelatedLedgerID = Convert.ToInt32("0" + cbCreditAccount.SelectedValue?.ToString()); }
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            double CreditAmt = General.Val(lblGrandTotal.Text) - General.Val(lblCouponAmt.Text);
            double rAmt = 0; rAmt = CreditAmt;
            if (rAmt > 0)
            {
                // The card, cash and remainder split follows the same order and caps as in the
                // single-entry method.
                if (Convert.ToDouble(txtCardAmt.Text) > 0)
                {
                    TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultBankAccID;
                    if (ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID > 0) { TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID; }

                    if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
                    {
                        TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
                    }

                    TD.Amount = Convert.ToDouble(txtCardAmt.Text);
                    rAmt -= TD.Amount;
                    // Every record in this method sets ParticularsLedgerID to the related (sales)
                    // ledger.
                    TD.ParticularsLedgerID = TD.RelatedLedgerID;

                    SaveSTS = TD.Save();
                    // PartyAccTransDetailID is set to one less than the returned id, and it is
                    // assigned before the failure check, so a failed save leaves it at -1.
                    PartyAccTransDetailID = SaveSTS - 1;
                    if (SaveSTS == 0) return 0;
                }
                if (rAmt > 0 && Convert.ToDouble(txtCashRcvd.Text) > 0)
                {
                    if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) == false)
                    {
                        TD.LedgerID = cbWarehouse.CashLedgerID;
                        if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter) { TD.LedgerID = General.COUNTERWISECASHLEDGERID; }
                    }
                    else { TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue); }
                    if (Convert.ToDouble(txtCashRcvd.Text) <= rAmt)
                    {
                        TD.Amount = Convert.ToDouble(txtCashRcvd.Text);
                    }
                    else
                    {
                        TD.Amount = rAmt;
                    }
                    rAmt -= TD.Amount;
                    TD.ParticularsLedgerID = TD.RelatedLedgerID;

                    SaveSTS = TD.Save();
                    PartyAccTransDetailID = SaveSTS - 1;
                    if (SaveSTS == 0) return 0;
                }
                if (rAmt > 0)
                {
                    TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                    TD.Amount = rAmt;
                    rAmt -= TD.Amount;
                    TD.ParticularsLedgerID = TD.RelatedLedgerID;

                    SaveSTS = TD.Save();
                    PartyAccTransDetailID = SaveSTS - 1;
                    if (SaveSTS == 0) return 0;
                }
            }
            else
            {
                // When nothing is due, a single zero-amount record is still saved, and its result
                // is not checked before returning.
                TD.Amount = 0;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;

                SaveSTS = TD.Save();
                PartyAccTransDetailID = SaveSTS - 1;
            }
            return SaveSTS;
        }

        /// <summary>
        /// Saves one record for the total tax, with the sales or credit account as ledger and the
        /// sales tax ledger as related ledger. It does not check whether the tax amount is zero.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long SaveSTS = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            if (Convert.ToInt32("0" + cbCreditAccount.SelectedValue?.ToString()) > 0) { TD.LedgerID = Convert.ToInt32("0" + cbCreditAccount.SelectedValue?.ToString()); }
            TD.Narration = "";
            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            SaveSTS = TD.Save();
            return SaveSTS;
        }

        /// <summary>
        /// Saves the coupon amount with the coupon sales ledger as ledger and the sales or credit
        /// account as related ledger. If the coupon setting parses to zero, it returns 0.
        /// </summary>
        private long SaveCouponAmountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            try
            {
                if (Convert.ToInt64("0" + ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount.ToString()) == 0)
                {
                    // This method reports the missing setting in a message box, where the
                    // single-entry method adds it to Msg instead.
                    ZenbeVia.General.ShowMessageBox("Coupon Sales Ledger Specify Account", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return 0;
                }
            }
            catch (Exception Ex) { }
            long SaveSTS = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            if (Convert.ToInt32("0" + cbCreditAccount.SelectedValue?.ToString()) > 0) { TD.RelatedLedgerID = Convert.ToInt32("0" + cbCreditAccount.SelectedValue?.ToString()); }
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount);
            TD.Narration = "Coupon Amount";
            TD.Amount = General.Val(lblCouponAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            SaveSTS = TD.Save();
            return SaveSTS;
        }

        /// <summary>
        /// Saves the salesman's incentive, debiting the incentive ledger against the employee's own
        /// ledger. It returns 0 without saving when the selected salesman has no ledger.
        /// </summary>
        private long SaveSalesmanIncentive_AccDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            ValraTo.Masters.Employees Emp = new ValraTo.Masters.Employees();
            long SaveSTS = 0; long ledID = 0;
            Emp.EmployeeID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());
            ledID = Emp.getEmployLedgerIDByID();
            if (ledID > 0)
            {
                TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID;
                TD.RelatedLedgerID = ledID;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "Salesman Incentive";
                // The incentive is the grand total times the configured percentage. Example: grand
                // total 2000 with an incentive of 2.5 gives 2000 × 0.025 = 50.
                TD.Amount = General.Val(lblGrandTotal.Text) * (General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);

                SaveSTS = TD.Save();
            }
            return SaveSTS;

        }

    }
}
