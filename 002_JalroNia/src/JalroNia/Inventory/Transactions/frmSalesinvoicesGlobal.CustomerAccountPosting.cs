/*
 * Posts the accounting entries for a sales invoice, using the form's current controls and one
 * AccTransactionDetails record passed by ref. The single-entry method credits sales first. It then
 * debits either the party, or, for a cash or bank party, each UPI row, each card row, the cash
 * received and any remainder. After that it posts tax, collected-at-source tax, bill discount,
 * additional amount, coupon and round-off lines, and adds each line's debit minus credit to a
 * running deviation that must end at zero, or within half a unit posted to round-off. The other
 * methods each save one kind of entry through TD.Save(), with the amount in TD.Amount and the
 * counter ledger in ParticularsLedgerID, and 0 from any of them signals failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using System.Drawing.Printing;
using ZenbeVia;
using static ZenbeVia.Settings;
using System.Web;
using ValraTo.Masters;
using Microsoft.SqlServer.Management.Common;
using static System.Collections.Specialized.BitVector32;
using System.Windows.Controls;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using StringProtection;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {

        #region Save Methods

        /// <summary>
        /// Builds the invoice journal as separate pairs through Save_SingleEntry(ledger,
        /// relatedLedger, debit, credit) and returns the last saved ID. It returns 0 as soon as any
        /// save returns 0 or a check fails, and entries saved before that point are not reversed
        /// here. TD is shared, and its LedgerID, Narration, Amount, Debit and Credit are
        /// overwritten step by step, so each step must set every field it relies on.
        /// </summary>
        private long SavePartyAccountDetails_Single_Entry(ref AccTransactionDetails TD, long InvTransID)
        {
            //methods added to save party Account details
            long result = 0;
            // The sales ledger defaults to the configured sales account and is replaced by the
            // account picked in cbCreditAccount when that value is positive.
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            if (Convert.ToInt64(cbCreditAccount.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue);
            }
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            long lLedger = 0;
            long crLedger = 0;
            decimal netDeviationAmount = 0;
            double BDiscountAmt = 0;
            // The bill discount is rounded to the configured number of decimal places. It is
            // posted later as its own debit unless EnableTaxOnBillDiscount folds it into the sales
            // credit below.
            BDiscountAmt = Math.Round(General.Val(txtBillDiscount.Text), Settings.MainSettings.decimalPoints);
            // lLedger keeps the sales ledger and crLedger the party ledger for the rest of the
            // method, because TD.LedgerID is reused for each payment line.
            crLedger = TD.LedgerID;
            lLedger = TD.RelatedLedgerID;
            TD.Debit = 0;
            // Sales are credited with the sum of the grid's amount column.
            TD.Credit = dgvInventory.CalculateColumnSum("amount");
            if (Settings.MainSettings.EnableTaxOnBillDiscount)
            {
                // With EnableTaxOnBillDiscount the discount reduces the sales credit directly and
                // BDiscountAmt is zeroed, so the separate discount entry further down is skipped.
                // Example: amounts of 1000 and a discount of 50 credit sales with 950 and post no
                // discount line.
                TD.Credit = TD.Credit - BDiscountAmt;
                BDiscountAmt = 0;
            }
            // netDeviationAmount collects debit minus credit of every line posted, and a balanced
            // invoice ends at zero. The sales credit starts it negative, e.g. at -1000.
            netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
            result = TD.Save_SingleEntry(lLedger, crLedger, TD.Debit, TD.Credit);
            if (result == 0)
                return 0;

            //save row - mode of payment
            if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                TD.Credit = 0;
                // A party that is not a cash or bank ledger is debited once with the full
                // receivable: grand total plus collected-at-source tax, minus coupon, plus the
                // txtSRAmount value. Example: 1050 + 10 - 20 + 0 = 1040.
                TD.Debit = General.Val(lblGrandTotal.Text) + General.Val(lblTotTCS.Text) - General.Val(lblCouponAmt.Text) + General.Val(txtSRAmount.Text); ;
                netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                result = TD.Save_SingleEntry(crLedger, lLedger, TD.Debit, TD.Credit);
                if (result == 0)
                    return 0;
                // The ID of this single party entry becomes PartyAccTransDetailID.
                this.PartyAccTransDetailID = result;
            }
            else if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                double balAmt = 0;
                // For a cash or bank party the same receivable is split across payment modes in a
                // fixed order: UPI rows, then card rows, then cash, then whatever remains goes to
                // the party ledger. GT is the amount still to place.
                balAmt = General.Val(lblGrandTotal.Text) + General.Val(lblTotTCS.Text) - General.Val(lblCouponAmt.Text) + General.Val(txtSRAmount.Text); ;
                double GT = 0;
                GT = balAmt;
                if (GT > 0)
                {
                    ////save credit card detail
                    if (Convert.ToDouble(txtCardAmt.Text) > 0)
                    {
                        /////save upi details
                        if (dgvUPI.Rows.Count > 0)
                        {
                            // Each UPI row debits its BankID ledger with BankAmount, uses
                            // BankReference as narration and lowers GT. Rows are not capped
                            // against GT, so GT can drop to zero or below and then skip the cash
                            // and remainder steps.
                            for (int i = 0; i < dgvUPI.Rows.Count; i++)
                            {
                                TD.LedgerID = Convert.ToInt64(General.Val(dgvUPI.Rows[i].Cells["BankID"].Value));
                                TD.Amount = General.Val(dgvUPI.Rows[i].Cells["BankAmount"].Value);
                                // Every row needs a BankReference value, because ToString on a
                                // null cell value throws.
                                TD.Narration = dgvUPI.Rows[i].Cells["BankReference"].Value.ToString();
                                GT -= TD.Amount;
                                TD.Debit = TD.Amount;
                                TD.Credit = 0;
                                netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                                result = TD.Save_SingleEntry(TD.LedgerID, lLedger, TD.Debit, TD.Credit);
                                // PartyAccTransDetailID is set before the zero check, so it
                                // follows the latest payment line saved.
                                this.PartyAccTransDetailID = result;

                                if (result == 0)
                                    return 0;
                            }
                        }

                        if (dgvBankcard.Rows.Count > 0)
                        {
                            // Card rows follow the same pattern, using CreditCardID,
                            // CreditCardAmount and CreditCardReference, and also lower GT.
                            for (int i = 0; i < dgvBankcard.Rows.Count; i++)
                            {
                                TD.LedgerID = Convert.ToInt64(General.Val(dgvBankcard.Rows[i].Cells["CreditCardID"].Value));
                                TD.Amount = General.Val(dgvBankcard.Rows[i].Cells["CreditCardAmount"].Value);
                                TD.Narration = dgvBankcard.Rows[i].Cells["CreditCardReference"].Value.ToString();
                                GT -= TD.Amount;
                                TD.Debit = TD.Amount;
                                TD.Credit = 0;
                                netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                                result = TD.Save_SingleEntry(TD.LedgerID, lLedger, TD.Debit, TD.Credit);
                                this.PartyAccTransDetailID = result;

                                if (result == 0)
                                    return 0;
                            }
                        }
                    }
                    if (GT > 0)
                    {
                        // Cash is posted only if something is still owed and txtCashRcvd is
                        // positive.
                        if (Convert.ToDouble(txtCashRcvd.Text) > 0)
                        {
                            // The cash ledger is the warehouse's cash ledger, or the counter's
                            // cash ledger when sales counters are allowed and one is set. If the
                            // party itself is the cash-in-hand ledger, the party ledger is used
                            // instead.
                            if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                            {
                                TD.LedgerID = cbWarehouse.CashLedgerID;
                                if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
                                {
                                    TD.LedgerID = General.COUNTERWISECASHLEDGERID;
                                }
                            }
                            else
                            {
                                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                            }


                            // Cash is capped at what remains, and PostCashResived receives the
                            // same capped amount. Example: with GT 500, cash of 600 posts 500 and
                            // leaves GT at 0, while cash of 300 posts 300 and leaves 200 for the
                            // remainder step.
                            if (Convert.ToDouble(txtCashRcvd.Text) <= GT)
                            {
                                TD.Amount = Convert.ToDouble(txtCashRcvd.Text);
                                PostCashResived(Convert.ToDouble(txtCashRcvd.Text));
                                // TD.Narration may still hold the last UPI or card reference from
                                // the loops above, so the decoded default is applied only when it
                                // is empty.
                                if (TD.Narration == "")
                                    TD.Narration = StringDecoder.Decode(-335091477 >> 5 ^ -10476269);
                            }
                            else
                            {
                                TD.Amount = GT;
                                PostCashResived(GT);
                                if (TD.Narration == "")
                                    TD.Narration = StringDecoder.Decode(-(1609426823) ^ -1609430483);
                            }
                            GT -= TD.Amount;
                            TD.Debit = TD.Amount;
                            TD.Credit = 0;
                            netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                            result = TD.Save_SingleEntry(TD.LedgerID, lLedger, TD.Debit, TD.Credit);
                            this.PartyAccTransDetailID = result;
                            if (result == 0)
                                return 0;
                        }

                        if (GT > 0)
                        {
                            // Anything still unpaid after cash is debited to the party ledger
                            // itself.
                            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                            TD.Amount = GT;
                            GT -= TD.Amount;
                            TD.Debit = TD.Amount;
                            TD.Credit = 0;
                            netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                            result = TD.Save_SingleEntry(TD.LedgerID, lLedger, TD.Debit, TD.Credit);
                            this.PartyAccTransDetailID = result;

                            if (result == 0)
                                return 0;
                        }
                    }
                }
            }
            //end of mode of payment
            ////save tax detail
            if (General.Val(lblTotTax.Text) > 0)
            {
                // Tax lines are written only when total tax is positive. When IS_APP_GLOBAL is set
                // and FORMTYPE is non-empty, tax is split by component from the tuple list bound
                // to lblTotTax; otherwise the whole tax is credited to the sales tax account
                // against the party.
                if (General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    // The list must hold an entry for each of SGST, CGST, IGST, CESS and
                    // ADNL_CESS. FirstOrDefault returns null for a missing key, and reading Item2
                    // then throws.
                    var gstDistribution = lblTotTax.Properties.DataSource as List<Tuple<string, double>>;
                    var sgstAmount = gstDistribution.Where(x => x.Item1 == "SGST").FirstOrDefault().Item2;
                    var cgstAmount = gstDistribution.Where(x => x.Item1 == "CGST").FirstOrDefault().Item2;
                    var igstAmount = gstDistribution.Where(x => x.Item1 == "IGST").FirstOrDefault().Item2;
                    var cessAmount = gstDistribution.Where(x => x.Item1 == "CESS").FirstOrDefault().Item2;
                    var addnCessAmount = gstDistribution.Where(x => x.Item1 == "ADNL_CESS").FirstOrDefault().Item2;
                    // Each component with a positive amount is placed in TD.Credit and TD is
                    // handed by ref to that component's save helper. Its credit also lowers
                    // netDeviationAmount, and zero components post nothing.
                    TD.Debit = 0;
                    if (General.Val(sgstAmount) > 0)
                    {
                        TD.Credit = General.Val(sgstAmount);
                        netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                        result = this.SaveSGSTAccountDetails(ref TD);
                        if (result == 0)
                            return 0;
                    }
                    if (General.Val(cgstAmount) > 0)
                    {
                        TD.Credit = General.Val(cgstAmount);
                        netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                        result = this.SaveCGSTAccountDetails(ref TD);
                        if (result == 0)
                            return 0;
                    }
                    if (General.Val(igstAmount) > 0)
                    {
                        TD.Credit = General.Val(igstAmount);
                        netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                        result = this.SaveIGSTAccountDetails(ref TD);
                        if (result == 0)
                            return 0;
                    }
                    if (General.Val(cessAmount) > 0)
                    {
                        TD.Credit = General.Val(cessAmount);
                        netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                        result = this.SaveCessAccountDetails(ref TD);
                        if (result == 0)
                            return 0;
                    }
                    if (General.Val(addnCessAmount) > 0)
                    {
                        TD.Credit = General.Val(addnCessAmount);
                        netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                        result = this.SaveaddnlCessAccountDetails(ref TD);
                        if (result == 0)
                            return 0;
                    }
                    // Collected-at-source tax is credited here on this path. It is already part of
                    // the party's debit above.
                    if (General.Val(lblTotTCS.Text) > 0)
                    {
                        // Because the GST path credits collected-at-source tax here, the later
                        // standalone block excludes this path so the tax is not credited twice.
                        TD.Credit = General.Val(lblTotTCS.Text);
                        netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                        result = this.SaveTCSAccount(ref TD);
                        if (result == 0)
                            return 0;
                    }
                }
                else
                {
                    var billSalesTaxAccount = Convert.ToInt64(Settings.InventorySettings.salesTaxAccount);
                    TD.Narration = StringDecoder.Decode(-1625176894 ^ -1625180366);
                    TD.Debit = 0;
                    TD.Credit = General.Val(lblTotTax.Text);
                    netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                    // The whole tax goes out as one credit of lblTotTax to the configured sales
                    // tax account, paired with the party ledger.
                    result = TD.Save_SingleEntry(billSalesTaxAccount, crLedger, TD.Debit, TD.Credit);
                    if (result == 0)
                        return 0;
                }
            }
            // This condition is the negation of the component path, so collected-at-source tax is
            // credited exactly once: here when there is no tax or the component split was not
            // used.
            if (General.Val(lblTotTCS.Text) > 0 && !(General.Val(lblTotTax.Text) > 0 && General.IS_APP_GLOBAL && FORMTYPE != ""))
            {
                TD.Debit = 0;
                TD.Credit = General.Val(lblTotTCS.Text);
                netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                result = this.SaveTCSAccount(ref TD);
                if (result == 0)
                    return 0;
            }
            //end of tax detail
            ////save bill discount detail
            if (BDiscountAmt > 0)
            {
                long lg;
                try
                {
                    // A value built from a decoded prefix and defaultBillDiscGivenAccount is
                    // parsed. If it equals zero, a decoded message is appended to Msg and the
                    // method fails with 0; any parse exception is swallowed and posting continues.
                    if (Convert.ToInt64(StringDecoder.Decode(-1807952099 >> 6 ^ -28252596) + Settings.InventorySettings.defaultBillDiscGivenAccount.ToString()) == 0)
                    {
                        Msg = Msg + StringDecoder.Decode(-1784514076 >> 4 ^ -111520818) + System.Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception) { }
                lg = Convert.ToInt64(Settings.InventorySettings.defaultBillDiscGivenAccount);
                TD.Narration = StringDecoder.Decode(-1911658935 ^ -1911655675);
                // The discount is a debit to the discount account against the party, which raises
                // netDeviationAmount by the discount.
                TD.Debit = BDiscountAmt;
                TD.Credit = 0;
                netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                result = TD.Save_SingleEntry(lg, crLedger, TD.Debit, TD.Credit);
                if (result == 0)
                    return 0;
            }

            ////Additioanl save 
            if (General.Val(txtAdditionalAmount.Text) > 0)
            {
                long CrLedger = Convert.ToInt64(Settings.InventorySettings.DefaultAdditionalAmountAccount);
                TD.Narration = StringDecoder.Decode(unchecked(513238856 + -1274386562) ^ -761218234);
                TD.Credit = General.Val(txtAdditionalAmount.Text);
                TD.Debit = 0;
                netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                // Additional charges credit DefaultAdditionalAmountAccount against the party. The
                // account check that follows runs after this save and reports through a message
                // box rather than Msg.
                result = TD.Save_SingleEntry(CrLedger, crLedger, TD.Debit, TD.Credit);
                if (result == 0)
                    return 0;
                try
                {
                    if (Convert.ToInt64(StringDecoder.Decode(-(199366083) ^ -199360723) + Settings.InventorySettings.DefaultAdditionalAmountAccount.ToString()) == 0)
                    {
                        General.ShowMessageBox(StringDecoder.Decode(-191598498 ^ -191560376), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return 0;
                    }
                }
                catch (Exception) { }

            }
            ////save coupon amount detail
            if (General.Val(lblCouponAmt.Text) > 0)
            {
                long lg;
                try
                {
                    // The coupon account goes through the same zero check as the discount account
                    // before anything is posted.
                    if (Convert.ToInt64(StringDecoder.Decode(-(199366083) ^ -199360723) + Settings.AccountsSettings.DefaultCouponSalesAccount.ToString()) == 0)
                    {
                        Msg = Msg + StringDecoder.Decode(1031552717 ^ 1031555705) + System.Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception) { }
                lg = Convert.ToInt64(Settings.AccountsSettings.DefaultCouponSalesAccount);
                TD.Narration = StringDecoder.Decode(-1650514389 ^ -1650502855);
                // The coupon value is debited to the coupon sales account against the party,
                // balancing the coupon deducted from the party's debit.
                TD.Debit = General.Val(lblCouponAmt.Text);
                TD.Credit = 0;
                netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                result = TD.Save_SingleEntry(lg, crLedger, TD.Debit, TD.Credit);
                if (result == 0)
                    return 0;
            }
            //save round off amount detail
            var roundOffAmt = General.ValDecimal(txtRoundAmt.Text);

            // A non-zero round amount needs a configured round-off account, checked as for the
            // discount.
            if (roundOffAmt != 0)
            {
                try
                {
                    if (Convert.ToInt64(StringDecoder.Decode(-1705191135 >> 3 ^ -213152204) + Settings.InventorySettings.DefaultRoundOffAccount.ToString()) == 0)
                    {
                        Msg = Msg + StringDecoder.Decode(-1000773528 ^ -1000792742) + System.Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception) { }
                TD.Narration = StringDecoder.Decode(unchecked(1993958352 - 1906237759) ^ 87750429);
                // add credit or debit line for round off account
                if (roundOffAmt > 0)
                {
                    long lg;
                    lg = Convert.ToInt64(Settings.InventorySettings.DefaultRoundOffAccount);
                    // A positive round amount is credited and a negative one debited, using its
                    // absolute value. Example: 0.3 credits 0.3, and -0.3 debits 0.3 at the else
                    // branch.
                    TD.Credit = Math.Abs((double)roundOffAmt);
                    TD.Debit = 0;
                    netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                    result = TD.Save_SingleEntry(lg, crLedger, TD.Debit, TD.Credit);
                    if (result == 0)
                        return 0;
                }
                else
                {
                    long lg;
                    lg = Convert.ToInt64(Settings.InventorySettings.DefaultRoundOffAccount);
                    TD.Credit = 0;
                    TD.Debit = Math.Abs((double)roundOffAmt);
                    netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                    result = TD.Save_SingleEntry(lg, crLedger, TD.Debit, TD.Credit);
                    if (result == 0)
                        return 0;
                }
            }
            //end of round off detail            
            if (netDeviationAmount != 0)
            {
                // Any remaining imbalance is absorbed by the round-off account only if it lies
                // within -0.5 to 0.5 inclusive. Example: sales -1000, party +1050 and tax -49.8
                // leave 0.2, so 0.2 is credited to round-off and the total returns to zero.
                if (netDeviationAmount >= (decimal)-0.5 && netDeviationAmount <= (decimal)0.5)
                {
                    roundOffAmt = netDeviationAmount;
                    if (roundOffAmt != 0)
                    {

                        TD.Narration = StringDecoder.Decode(-824420023 >> 3 ^ -103022939);
                        // add credit or debit line for round off account
                        if (roundOffAmt > 0)
                        {
                            long lg;
                            lg = Convert.ToInt64(Settings.InventorySettings.DefaultRoundOffAccount);
                            TD.Credit = Math.Abs((double)roundOffAmt);
                            TD.Debit = 0;
                            netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                            result = TD.Save_SingleEntry(lg, crLedger, TD.Debit, TD.Credit);

                            if (result == 0)
                                return 0;
                        }
                        else
                        {
                            long lg;
                            lg = Convert.ToInt64(Settings.InventorySettings.DefaultRoundOffAccount);
                            TD.Credit = 0;
                            TD.Debit = Math.Abs((double)roundOffAmt);
                            netDeviationAmount += (decimal)(TD.Debit - TD.Credit);
                            result = TD.Save_SingleEntry(lg, crLedger, TD.Debit, TD.Credit);
                            if (result == 0)
                                return 0;
                        }
                    }
                    else
                    {
                        Msg = Msg + StringDecoder.Decode(1031552717 ^ 1031555951) + netDeviationAmount.ToString() + StringDecoder.Decode(unchecked(-1101388757 + -792891739) ^ -1894259496);
                        return 0;
                    }
                }
                else
                {
                    // A leftover outside the half-unit band, e.g. 0.7, appends a message
                    // containing the amount to Msg and fails the posting with 0.
                    Msg = Msg + StringDecoder.Decode(unchecked(604916215 - 1413454190) ^ -808532693) + netDeviationAmount.ToString() + StringDecoder.Decode(unchecked(-232493870 - 168314871) ^ -400796973);
                    return 0;
                }
            }

            // Returns the ID of the last entry saved; reaching this point means no step returned
            // 0.
            return result;
        }

        /// <summary>
        /// Saves the payment side as TD.Save() entries, each setting LedgerID and Amount, with
        /// ParticularsLedgerID set to the sales or chosen credit account. Unlike the single-entry
        /// method, the amount split is grand total minus coupon, without collected-at-source tax or
        /// the SR amount, and the card payment is one entry from txtCardAmt instead of per-row
        /// lines.
        /// </summary>
        private long SaveCashBankAccountDetails(ref AccTransactionDetails TD)
        {
            long result = 0;
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            // The credit account replaces the sales account only when the value parsed from
            // cbCreditAccount is positive. A null selection adds no text to the string being
            // parsed.
            if (Convert.ToInt32(StringDecoder.Decode(unchecked(-1614127855 + -1122577005) ^ 1558259636) + cbCreditAccount.SelectedValue?.ToString()) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt32(StringDecoder.Decode(unchecked(-96740235 + 902581806) ^ 805846963) + cbCreditAccount.SelectedValue?.ToString());
            }
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            double balAmt = 0;
            balAmt = General.Val(lblGrandTotal.Text) - General.Val(lblCouponAmt.Text);
            double GT = 0;
            GT = balAmt;
            if (GT > 0)
            {
                ////save credit card detail
                if (Convert.ToDouble(txtCardAmt.Text) > 0)
                {
                    // The card ledger starts at DefaultBankAccID, is replaced by
                    // DefaultCreditCardAccID when that is positive, and then by the bank picked in
                    // cbBankAccount when the tender dialog is enabled. The last rule that applies
                    // wins.
                    TD.LedgerID = Settings.AccountsSettings.DefaultBankAccID;
                    if (Settings.AccountsSettings.DefaultCreditCardAccID > 0)
                    {
                        TD.LedgerID = Settings.AccountsSettings.DefaultCreditCardAccID;
                    }
                    if (Settings.AccountsSettings.ShowTenderDialogInSales)
                    {
                        TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
                    }
                    TD.Amount = Convert.ToDouble(txtCardAmt.Text);
                    GT -= TD.Amount;
                    TD.ParticularsLedgerID = TD.RelatedLedgerID;
                    result = TD.Save();
                    // PartyAccTransDetailID is stored as one less than the ID returned by Save.
                    this.PartyAccTransDetailID = (long)(result - 1);
                    if (result == 0)
                        return 0;
                }
                if (GT > 0)
                {
                    if (Convert.ToDouble(txtCashRcvd.Text) > 0)
                    {
                        if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                        {
                            TD.LedgerID = cbWarehouse.CashLedgerID;
                            if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
                            {
                                TD.LedgerID = General.COUNTERWISECASHLEDGERID;
                            }
                        }
                        else
                        {
                            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                        }


                        // As in the single-entry method, cash is capped at the amount still owed.
                        // Example: GT 400 with 500 received posts 400.
                        if (Convert.ToDouble(txtCashRcvd.Text) <= GT)
                        {
                            TD.Amount = Convert.ToDouble(txtCashRcvd.Text);
                        }
                        else
                        {
                            TD.Amount = GT;
                        }
                        GT -= TD.Amount;
                        TD.ParticularsLedgerID = TD.RelatedLedgerID;
                        result = TD.Save();
                        PartyAccTransDetailID = (long)(result - 1);
                        if (result == 0)
                            return 0;
                    }
                    if (GT > 0)
                    {
                        // Any amount left after card and cash is posted to the party ledger.
                        TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                        TD.Amount = GT;
                        GT -= TD.Amount;
                        TD.ParticularsLedgerID = TD.RelatedLedgerID;
                        result = TD.Save();
                        PartyAccTransDetailID = (long)(result - 1);
                        if (result == 0)
                            return 0;
                    }
                }
            }
            else
            {
                // When nothing is owed, a zero-amount entry is still saved for the party, and its
                // result is returned without a zero check.
                TD.Amount = 0;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                result = TD.Save();
                PartyAccTransDetailID = (long)(result - 1);

            }
            //end of mode of payment
            return result;
        }

        /// <summary>
        /// Posts the total tax as one entry. LedgerID is the sales or chosen credit account, and
        /// RelatedLedgerID and ParticularsLedgerID are the sales tax account.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long result = 0;
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            if (Convert.ToInt32(StringDecoder.Decode(-354613127 >> 4 ^ -22166121) + cbCreditAccount.SelectedValue?.ToString()) > 0)
            {
                TD.LedgerID = Convert.ToInt32(StringDecoder.Decode(-97206266 << 6 ^ -1926228848) + cbCreditAccount.SelectedValue?.ToString());
            }
            // Narration is cleared so that text left by earlier steps on the shared TD is not
            // saved with the tax entry.
            TD.Narration = "";
            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            result = TD.Save();
            //end of tax detail
            return result;
        }

        /// <summary>
        /// Posts the coupon value as one entry from DefaultCouponSalesAccount, with the sales or
        /// chosen credit account as counter ledger. A zero account shows a message box and returns
        /// 0 before anything is saved, and parse errors in that check are ignored.
        /// </summary>
        private long SaveCouponAmountDetails(ref AccTransactionDetails TD)
        {
            long result;
            try
            {
                if (Convert.ToInt64(StringDecoder.Decode(-397537090 ^ -397539922) + Settings.AccountsSettings.DefaultCouponSalesAccount.ToString()) == 0)
                {
                    General.ShowMessageBox(StringDecoder.Decode(unchecked(1326206921 + -619857602) ^ 706379187), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return 0;
                }
            }
            catch (Exception) { }
            result = 0;
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            if (Convert.ToInt32(StringDecoder.Decode(unchecked(-455190427 - 377902438) ^ -833087505) + cbCreditAccount.SelectedValue?.ToString()) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt32(StringDecoder.Decode(unchecked(1766477426 - -238587437) ^ 2005059983) + cbCreditAccount.SelectedValue?.ToString());
            }
            TD.LedgerID = Convert.ToInt64(Settings.AccountsSettings.DefaultCouponSalesAccount);
            TD.Narration = StringDecoder.Decode(-126446096 ^ -126426910);
            TD.Amount = General.Val(lblCouponAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            result = TD.Save();
            return result;
        }

        /// <summary>
        /// Posts an incentive entry between the default incentive ledger and the salesman's
        /// employee ledger, sized as a percentage of the grand total. If the employee ledger lookup
        /// is not positive, nothing is saved and 0 is returned.
        /// </summary>
        private long SaveSalesmanIncentive_AccDetails(ref AccTransactionDetails TD)
        {
            Employees emp = new Employees();
            long result;
            result = 0;
            long creditLedger;
            creditLedger = 0;
            emp.EmployeeID = Convert.ToInt64(StringDecoder.Decode(-(1102995385) ^ -1102989993) + cbSalesMan.SelectedValue?.ToString());
            creditLedger = emp.getEmployLedgerIDByID();
            if (creditLedger > 0)
            {
                TD.LedgerID = AccountsSettings.DefaultIncentiveLedgerID;
                TD.RelatedLedgerID = creditLedger;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = StringDecoder.Decode(2108609659 >> 1 ^ 1054285177);
                // SalesmanIncentive is read as a percentage. Example: a grand total of 2000 and an
                // incentive of 2.5 give 2000 × 0.025 = 50.
                TD.Amount = General.Val(lblGrandTotal.Text) * (General.Val(Settings.AccountsSettings.SalesmanIncentive) / 100);
                result = TD.Save();
            }
            return result;
        }

        #endregion
    }
}
