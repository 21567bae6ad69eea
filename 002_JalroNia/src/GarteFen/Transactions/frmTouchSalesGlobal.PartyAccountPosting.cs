/*
 * Posts the ledger entries of a touch-screen sales or sales-return voucher one single entry at a
 * time, and sets the item and group panels to scroll vertically only.
 * SavePartyAccountDetails_Single_Entry drives the posting. It fills one AccTransactionDetails
 * passed by reference and saves, in order, the item line, the party line or its card, cash and
 * remainder split, the tax lines through the per-tax helpers, then bill discount, additional
 * amount, coupon and round-off. Each save returns an id, and a 0 from any save ends the sequence
 * and is passed back to the caller. Because the same TD object is reused, each step overwrites the
 * ledger, amount and narration fields left by the step before, and the helpers rely on
 * TD.RelatedLedgerID set at the start.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {

        #region otherMethods
        private void SetScrolling()
        {
            // AutoScroll is switched off while the horizontal bar is hidden and then back on.
            // Changing the bar while AutoScroll is on does not keep it hidden, so only vertical
            // scrolling remains.
            pnlItem.AutoScroll = false;
            pnlItem.HorizontalScroll.Enabled = false;
            pnlItem.HorizontalScroll.Visible = false;
            // A Maximum of 0 leaves the horizontal bar no range, so wide content cannot be
            // scrolled sideways.
            pnlItem.HorizontalScroll.Maximum = 0;
            pnlItem.AutoScroll = true;
            //Group
            pnlGroup.AutoScroll = false;
            pnlGroup.HorizontalScroll.Enabled = false;
            pnlGroup.HorizontalScroll.Visible = false;
            pnlGroup.HorizontalScroll.Maximum = 0;
            pnlGroup.AutoScroll = true;
        }
        /// <summary>
        /// Posts every line of the voucher through TD.Save_SingleEntry and returns the id of the
        /// last line saved, or 0 as soon as a save fails, a required account setting is 0 or the
        /// lines do not balance. TD is passed by ref and is changed step by step, so after the call
        /// the caller sees the values from the final step. VOUCHERTYPE must be "SALES" or "SALES
        /// RETURN". For any other value both counter-ledger ids stay 0 and the item amounts are not
        /// assigned.
        /// </summary>
        private long SavePartyAccountDetails_Single_Entry(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            // rslt holds the id from the most recent save. The method returns it unchanged only
            // when every step succeeded and sm is 0.
            long rslt = 0;
            long DrLdgrID = 0;
            long CrLdgrID = 0;
            // For a return the sales-return account and the party swap sides, so DrLdgrID and
            // CrLdgrID are used as counter-ledgers in every later entry.
            if (VOUCHERTYPE == "SALES")
            {
                // TD.RelatedLedgerID set here is the counter-ledger the tax helpers post against
                // later. It is the sales account on a sale and the party on a return.
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                CrLdgrID = TD.LedgerID;
                DrLdgrID = TD.RelatedLedgerID;
            }
            else if (VOUCHERTYPE == "SALES RETURN")
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
                CrLdgrID = TD.RelatedLedgerID;
                DrLdgrID = TD.LedgerID;
            }
            decimal sm;
            sm = 0.00m;
            double BilDis = 0;
            // The bill discount is rounded to the configured decimal places before it is posted or
            // netted.
            BilDis = Math.Round(ZenbeVia.General.Val(txtBillDisc.Text), ZenbeVia.Settings.MainSettings.decimalPoints);
            if (VOUCHERTYPE == "SALES")
            {
                TD.Debit = 0;
                // Item column total is credited to the sales account. With EnableTaxOnBillDiscount
                // the bill discount is netted here and BilDis is zeroed, so the discount block
                // further down posts nothing.
                TD.Credit = ZenbeVia.General.Val(dgvItems.CalculateColumnSum(Before_26a61bd961534a2fac44df844325650a.Method()));
                if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount)
                {
                    TD.Credit -= BilDis;
                    BilDis = 0;
                }
            }
            else if (VOUCHERTYPE == "SALES RETURN")
            {
                TD.Credit = 0;
                // This mirrors the sale for a return: the item column total is debited to the
                // sales return account. Example with EnableTaxOnBillDiscount on: items 1000 and
                // discount 50 give a debit of 950, and no separate discount line is posted.
                TD.Debit = ZenbeVia.General.Val(dgvItems.CalculateColumnSum(Before_1a8c6d5817a7402dafa0f16113a338f5.Method()));
                if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount)
                {
                    TD.Debit -= BilDis;
                    BilDis = 0;
                }
            }

            // sm keeps the running debit minus credit of every line posted by this method. A
            // balanced voucher ends at 0. Example sale: items 1000 Cr, grand total 1180 Dr, SGST
            // 90 Cr and CGST 90 Cr give -1000 + 1180 - 90 - 90 = 0.
            sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
            // The item line is saved with DrLdgrID first and CrLdgrID second. A failure here
            // returns 0 before any party or tax line is written.
            rslt = TD.Save_SingleEntry(DrLdgrID, CrLdgrID, TD.Debit, TD.Credit);
            if (rslt == 0)
                return 0;
            #region "for party ledger"
            // A party that is not under cash or bank takes the whole grand total as one entry. A
            // cash or bank party is split into card, cash and a remainder.
            if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (VOUCHERTYPE == "SALES")
                {
                    TD.Credit = 0;
                    // On a sale the whole grand total is debited to the party. Example: after
                    // items 1000 Cr, sm is -1000, and a grand total of 1180 Dr brings it to 180,
                    // which the tax lines then bring back down.
                    TD.Debit = ZenbeVia.General.Val(txtGrandtotal.Text);
                }
                else if (VOUCHERTYPE == "SALES RETURN")
                {
                    TD.Debit = 0;
                    TD.Credit = ZenbeVia.General.Val(txtGrandtotal.Text);
                }

                sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
                // The ledger pair is passed in the opposite order from the item line, so the party
                // ledger comes first and the sales or sales return account is the counter-ledger.
                rslt = TD.Save_SingleEntry(CrLdgrID, DrLdgrID, TD.Debit, TD.Credit);
                if (rslt == 0)
                    return 0;
                // PartyAccTransDetailID holds the id of the last entry posted on the party side.
                PartyAccTransDetailID = rslt;
            }
            else if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                // This party id is replaced in turn by each card row and the cash ledger. The
                // remainder block sets it again before posting.
                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                double GTotal = 0;
                GTotal = ZenbeVia.General.Val(txtGrandtotal.Text);
                double vAmt = 0;
                vAmt = GTotal;
                #region "for credit card"
                // vAmt is what is still unsettled of the grand total. Card rows are taken first,
                // then cash, and whatever is left goes to the party ledger. Example: total 500,
                // card 200, cash received 400 gives cash 300 and a remainder of 0.
                if (vAmt > 0)
                {
                    if (Convert.ToDouble(txtCardAmt.Text) > 0)
                    {
                        if (dgvSettlement.Rows.Count > 0)
                        {
                            // Every settlement row is checked, and each matching card row is
                            // posted in full. vAmt is not tested inside the loop, so card rows can
                            // take it to zero or below. The cash and remainder blocks then post
                            // nothing. Example: total 500 with card rows 100 and 50 leaves vAmt at
                            // 350.
                            for (int j = 0; j <= dgvSettlement.Rows.Count - 1; j++)
                            {
                                // Card rows are picked only by exact ledger name text. Rows with
                                // any other name are skipped, and their amount stays in vAmt.
                                if (dgvSettlement.Rows[j].Cells["LedgerName"].Value.ToString() == "Credit Card Acount" || dgvSettlement.Rows[j].Cells["LedgerName"].Value.ToString() == "Credit Card Acc")
                                {
                                    TD.LedgerID = Convert.ToInt64(ZenbeVia.General.Val(dgvSettlement.Rows[j].Cells["LedgerID"].Value));
                                    TD.Amount = ZenbeVia.General.Val(dgvSettlement.Rows[j].Cells["Amount"].Value);
                                    TD.Narration = dgvSettlement.Rows[j].Cells["LedgerName"].Value.ToString();
                                    vAmt = vAmt - TD.Amount;
                                    if (VOUCHERTYPE == "SALES")
                                    {
                                        TD.Debit = TD.Amount;
                                        TD.Credit = 0;
                                    }
                                    else if (VOUCHERTYPE == "SALES RETURN")
                                    {
                                        TD.Credit = TD.Amount;
                                        TD.Debit = 0;
                                    }
                                    sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
                                    // Card lines use DrLdgrID as the counter-ledger, so on a sale
                                    // they pair with the sales account and on a return with the
                                    // sales return account.
                                    rslt = TD.Save_SingleEntry(TD.LedgerID, DrLdgrID, TD.Debit, TD.Credit);
                                    // PartyAccTransDetailID is set before the zero check, so after
                                    // a failed card save it holds 0.
                                    PartyAccTransDetailID = rslt;
                                    if (rslt == 0)
                                        return 0;
                                }
                            }
                        }
                    }
                }
                #endregion "for credit card"
                #region "for cash"
                if (vAmt > 0)
                {
                    if (Convert.ToDouble(txtCashRcvd.Text) > 0)
                    {
                        // When the party is itself the cash-in-hand ledger, the cash is booked to
                        // the party. Otherwise the default cash ledger is used, replaced by the
                        // counter cash ledger when a counter id above 0 is set and sales counters
                        // are allowed.
                        if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                        {
                            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
                            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                                TD.LedgerID = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                        }
                        else
                        {
                            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                        }
                        // Cash is capped at the unsettled amount, so change handed back to the
                        // customer is not booked.
                        if (Convert.ToDouble(txtCashRcvd.Text) <= vAmt)
                        {
                            TD.Amount = Convert.ToDouble(txtCashRcvd.Text);
                        }
                        else
                        {
                            TD.Amount = vAmt;
                        }
                        // After the cap, vAmt is 0 whenever the cash received covered the rest.
                        // The remainder block then posts nothing.
                        vAmt = vAmt - TD.Amount;
                        if (VOUCHERTYPE == "SALES")
                        {
                            TD.Debit = TD.Amount;
                            TD.Credit = 0;
                        }
                        else if (VOUCHERTYPE == "SALES RETURN")
                        {
                            TD.Credit = TD.Amount;
                            TD.Debit = 0;
                        }
                        sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
                        // The cash line, like the card lines, pairs with DrLdgrID and records its
                        // id as PartyAccTransDetailID.
                        rslt = TD.Save_SingleEntry(TD.LedgerID, DrLdgrID, TD.Debit, TD.Credit);
                        PartyAccTransDetailID = rslt;
                        if (rslt == 0)
                            return 0;
                    }
                }
                #endregion "for cash"

                #region "for sundry Debtors"
                // Whatever card and cash did not cover is booked to the selected party ledger.
                if (vAmt > 0)
                {
                    TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                    TD.Amount = vAmt;
                    // This sets vAmt to 0, since the full remainder is posted in this one line.
                    vAmt = vAmt - TD.Amount;
                    // This block uses a plain else, so any voucher type other than "SALES" credits
                    // the remainder.
                    if (VOUCHERTYPE == "SALES")
                    {
                        TD.Debit = TD.Amount;
                        TD.Credit = 0;
                    }
                    else
                    {
                        TD.Credit = TD.Amount;
                        TD.Debit = 0;
                    }
                    sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
                    rslt = TD.Save_SingleEntry(TD.LedgerID, DrLdgrID, TD.Debit, TD.Credit);
                    PartyAccTransDetailID = rslt;
                    if (rslt == 0)
                        return 0;
                }
                #endregion "for sundry Debtors"
            }
            #endregion "for party ledger"

            #region "for tax"
            // The gate is the numeric value of the tax textbox. The amounts actually posted come
            // from the lookup's data source. A tax whose amount is 0 or less is skipped, so only
            // the taxes present on the bill produce lines.
            if (ZenbeVia.General.Val(txtTaxValue.Text) > 0)
            {
                if (VOUCHERTYPE == "SALES")
                {
                    // The lookup source must contain SGST, CGST, CESS and ADDL CESS entries.
                    // FirstOrDefault yields null for a missing key, and reading Item2 on null
                    // throws.
                    var lookUpData = (txtTaxValue.Properties.DataSource as List<Tuple<string, double>>);

                    // Each of these four lookups takes the first matching entry only. A duplicate
                    // key after the first is ignored.
                    double sgstamt = lookUpData.Where(x => x.Item1 == "SGST").FirstOrDefault().Item2;
                    double cgstamt = lookUpData.Where(x => x.Item1 == "CGST").FirstOrDefault().Item2;
                    double cessamt = lookUpData.Where(x => x.Item1 == "CESS").FirstOrDefault().Item2;
                    double addamt = lookUpData.Where(x => x.Item1 == "ADDL CESS").FirstOrDefault().Item2;
                    // Only one side is set here. Each tax helper posts whatever TD.Debit and
                    // TD.Credit hold at the time it is called.
                    TD.Debit = 0;
                    if (ZenbeVia.General.Val(sgstamt) > 0)
                    {
                        TD.Credit = ZenbeVia.General.Val(sgstamt);
                        // Each tax credit lowers sm by its amount. On a sale the taxes close the
                        // gap between the grand total debit and the item credit.
                        sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
                        // The helpers replace TD.LedgerID and TD.Narration, and each posts against
                        // TD.RelatedLedgerID, which was set in the first block.
                        rslt = SaveSGSTAccountDetails(ref TD);
                        if (rslt == 0)
                            return 0;
                    }
                    // SaveSGSTAccountDetails does not touch TD.Debit or TD.Credit, so only Credit
                    // needs to be reassigned here for CGST.
                    if (ZenbeVia.General.Val(cgstamt) > 0)
                    {
                        TD.Credit = ZenbeVia.General.Val(cgstamt);

                        sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
                        rslt = SaveCGSTAccountDetails(ref TD);
                        if (rslt == 0)
                            return 0;
                    }
                    if (ZenbeVia.General.Val(cessamt) > 0)
                    {
                        TD.Credit = ZenbeVia.General.Val(cessamt);

                        sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
                        rslt = SaveCessAccountDetails(ref TD);
                        if (rslt == 0)
                            return 0;
                    }
                    if (ZenbeVia.General.Val(addamt) > 0)
                    {
                        TD.Credit = ZenbeVia.General.Val(addamt);

                        sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
                        rslt = SaveaddnlCessAccountDetails(ref TD);
                        if (rslt == 0)
                            return 0;
                    }
                }
                else if (VOUCHERTYPE == "SALES RETURN")
                {
                    // On a return the same four lookups are read and each tax is debited instead
                    // of credited, which reverses the sale's tax lines. The same null rule applies
                    // to missing keys.
                    var lookUpData = (txtTaxValue.Properties.DataSource as List<Tuple<string, double>>);

                    double sgstamt = lookUpData.Where(x => x.Item1 == "SGST").FirstOrDefault().Item2;
                    double cgstamt = lookUpData.Where(x => x.Item1 == "CGST").FirstOrDefault().Item2;
                    double cessamt = lookUpData.Where(x => x.Item1 == "CESS").FirstOrDefault().Item2;
                    double addamt = lookUpData.Where(x => x.Item1 == "ADDL CESS").FirstOrDefault().Item2;
                    // Credit is cleared once. Each helper call then carries only the Debit set
                    // just before it.
                    TD.Credit = 0;
                    if (ZenbeVia.General.Val(sgstamt) > 0)
                    {
                        TD.Debit = ZenbeVia.General.Val(sgstamt);
                        sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
                        rslt = SaveSGSTAccountDetails(ref TD);
                        if (rslt == 0)
                            return 0;
                    }
                    if (ZenbeVia.General.Val(cgstamt) > 0)
                    {
                        TD.Debit = ZenbeVia.General.Val(cgstamt);

                        sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
                        rslt = SaveCGSTAccountDetails(ref TD);
                        if (rslt == 0)
                            return 0;
                    }
                    if (ZenbeVia.General.Val(cessamt) > 0)
                    {
                        TD.Debit = ZenbeVia.General.Val(cessamt);

                        sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
                        rslt = SaveCessAccountDetails(ref TD);
                        if (rslt == 0)
                            return 0;
                    }
                    if (ZenbeVia.General.Val(addamt) > 0)
                    {
                        TD.Debit = ZenbeVia.General.Val(addamt);

                        sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
                        rslt = SaveaddnlCessAccountDetails(ref TD);
                        if (rslt == 0)
                            return 0;
                    }
                }
            }
            #endregion

            #region BillDisc
            // BilDis is non-zero only when tax on bill discount is off. The discount is then
            // debited on a sale and credited on a return.
            if (BilDis > 0)
            {
                try
                {
                    // The discount line is posted only when the bill discount given account is
                    // configured. A 0 id adds a message to Msg and stops the save.
                    if (Convert.ToInt64(ZenbeVia.General.Val(ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount.ToString())) == 0)
                    {
                        // A returned 0 stops the save. Msg tells the user which setting is
                        // missing.
                        Msg = Msg + " Set bill discount account id in settings" + System.Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception ex)
                {
                }
                long l;
                l = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount);
                // The narration stays on TD for the later lines unless a later step replaces it.
                TD.Narration = "BiPassed";
                if (VOUCHERTYPE == "SALES")
                {
                    TD.Debit = BilDis;
                    TD.Credit = 0;
                }
                else if (VOUCHERTYPE == "SALES RETURN")
                {
                    TD.Credit = BilDis;
                    TD.Debit = 0;
                }
                sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
                // The discount pairs with CrLdgrID, which is the party on a sale. Example with tax
                // on bill discount off: items 1000 Cr, discount 20 Dr and grand total 980 Dr give
                // -1000 + 20 + 980 = 0.
                rslt = TD.Save_SingleEntry(l, CrLdgrID, TD.Debit, TD.Credit);
                if (rslt == 0)
                    return 0;
            }
            #endregion BillDisc

            #region txtAdAmt1TbBill
            // The additional amount is debited on a return and credited otherwise.
            if (ZenbeVia.General.Val(txtAdAmt1TbBill.Text) > 0)
            {
                try
                {
                    // Like the discount, this needs a configured account id. A 0 adds a message to
                    // Msg and returns 0 before anything is posted.
                    if (Convert.ToInt64(ZenbeVia.General.Val(ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccount.ToString())) == 0)
                    {
                        Msg = Msg + " Set default additional amount account in settings" + System.Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception ex)
                {
                }
                long l;
                l = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccount);
                // The narration is taken from the account name held in settings, not from fixed
                // text.
                TD.Narration = ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccountName;
                if (VOUCHERTYPE == "SALES RETURN")
                {
                    TD.Debit = ZenbeVia.General.Val(txtAdAmt1TbBill.Text);
                    TD.Credit = 0;
                }
                else
                {
                    TD.Credit = ZenbeVia.General.Val(txtAdAmt1TbBill.Text);
                    TD.Debit = 0;
                }
                sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
                // Example sale: items 1000 Cr, additional 50 Cr and grand total 1050 Dr give -1000
                // - 50 + 1050 = 0.
                rslt = TD.Save_SingleEntry(l, CrLdgrID, TD.Debit, TD.Credit);
                if (rslt == 0)
                    return 0;
            }
            #endregion txtAdAmt1TbBill

            #region CouponAmt
            // On a sale the coupon value is debited to the coupon account and offsets the amount
            // the party owes.
            if (ZenbeVia.General.Val(txtCouponAmount.Text) > 0)
            {
                try
                {
                    // A coupon sales account id of 0 stops the save with a message, just as for
                    // the discount and additional amount.
                    if (Convert.ToInt64(ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount.ToString())) == 0)
                    {
                        Msg = Msg + " Set default coupon sales account in settings" + System.Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception ex)
                {
                }
                long l;
                l = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount);
                TD.Narration = "Coupon Amount";
                if (VOUCHERTYPE == "SALES")
                {
                    TD.Debit = ZenbeVia.General.Val(txtCouponAmount.Text);
                    TD.Credit = 0;
                }
                else if (VOUCHERTYPE == "SALES RETURN")
                {
                    TD.Credit = ZenbeVia.General.Val(txtCouponAmount.Text);
                    TD.Debit = 0;
                }
                // On a sale a coupon of 100 adds 100 to sm, and on a return it takes 100 away.
                sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
                rslt = TD.Save_SingleEntry(l, CrLdgrID, TD.Debit, TD.Credit);
                if (rslt == 0)
                    return 0;
            }
            #endregion CouponAmt

            //'=============ROUND OFF====================
            decimal fmx;
            fmx = 0;
            if (fmx != 0)
            {
                try
                {
                    if (Convert.ToInt64("PartialCompatibility`" + ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount.ToString()) == 0)
                    {
                        Msg = Msg + " Set round off account in settings" + System.Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception ex)
                {
                }
                TD.Narration = "ROUND OFF";
                if (fmx > 0)
                {
                    long DrLdgrID1 = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                    if (VOUCHERTYPE == "SALES")
                    {
                        TD.Credit = Convert.ToDouble(System.Math.Abs(fmx));
                        TD.Debit = 0;
                    }
                    else if (VOUCHERTYPE == "SALES RETURN")
                    {
                        TD.Debit = Convert.ToDouble(System.Math.Abs(fmx));
                        TD.Credit = 0;
                    }
                    sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
                    rslt = TD.Save_SingleEntry(DrLdgrID1, CrLdgrID, TD.Debit, TD.Credit);
                    if (rslt == 0)
                        return 0;
                }
                else
                {
                    long DrLdgrID1 = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                    if (VOUCHERTYPE == "SALES")
                    {
                        TD.Credit = 0;
                        TD.Debit = Convert.ToDouble(System.Math.Abs(fmx));
                    }
                    else if (VOUCHERTYPE == "SALES RETURN")
                    {
                        TD.Debit = 0;
                        TD.Credit = Convert.ToDouble(System.Math.Abs(fmx));
                    }
                    sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
                    rslt = TD.Save_SingleEntry(DrLdgrID1, CrLdgrID, TD.Debit, TD.Credit);
                    if (rslt == 0)
                        return 0;
                }
            }
            // Any remaining imbalance from -0.5 to 0.5 is posted to the round-off account, which
            // brings sm back to 0. A larger imbalance is reported as a mismatch and the method
            // returns 0.
            if (sm != 0)
            {
                if (sm >= -0.5m & sm <= 0.5m)
                {
                    // fmx takes the leftover imbalance, which at this point is non-zero and lies
                    // between -0.5 and 0.5.
                    fmx = sm;
                    if (fmx != 0)
                    {
                        TD.Narration = "ROUND OFF";
                        // A positive sm means debits exceed credits. For a sale the gap is
                        // credited to round-off. Example: sm = 0.30 posts 0.30 Cr and sm becomes
                        // 0.
                        if (fmx > 0)
                        {
                            long DrLdgrID1 = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                            if (VOUCHERTYPE == "SALES")
                            {
                                TD.Credit = Convert.ToDouble(System.Math.Abs(fmx));
                                TD.Debit = 0;
                            }
                            else if (VOUCHERTYPE == "SALES RETURN")
                            {
                                // On a return a positive sm is also credited to round-off, so
                                // either voucher type brings sm to 0.
                                TD.Credit = Convert.ToDouble(System.Math.Abs(fmx));
                                TD.Debit = 0;
                            }
                            sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
                            // Round-off lines pair with CrLdgrID, the party on a sale and the
                            // sales return account on a return.
                            rslt = TD.Save_SingleEntry(DrLdgrID1, CrLdgrID, TD.Debit, TD.Credit);
                            if (rslt == 0)
                                return 0;
                        }
                        else
                        {
                            // A negative sm means credits exceed debits, so the gap is debited to
                            // round-off. Example: sm = -0.20 posts 0.20 Dr and sm becomes 0.
                            long DrLdgrID1 = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                            if (VOUCHERTYPE == "SALES")
                            {
                                TD.Credit = 0;
                                TD.Debit = Convert.ToDouble(System.Math.Abs(fmx));
                            }
                            else if (VOUCHERTYPE == "SALES RETURN")
                            {
                                TD.Credit = 0;
                                TD.Debit = Convert.ToDouble(System.Math.Abs(fmx));
                            }
                            sm = sm + Convert.ToDecimal(TD.Debit - TD.Credit);
                            rslt = TD.Save_SingleEntry(DrLdgrID1, CrLdgrID, TD.Debit, TD.Credit);
                            if (rslt == 0)
                                return 0;
                        }
                    }
                    else
                    {
                        Msg = Msg + " Set round off account in settings. Round Off amt=" + sm.ToString() + System.Environment.NewLine;
                        return 0;
                    }
                }
                else
                {
                    // Msg collects the reasons for failure across calls. A return of 0 from this
                    // method always means the voucher is incomplete.
                    Msg = Msg + " Amount mismatched=" + sm.ToString() + System.Environment.NewLine;
                    return 0;
                }
            }
            // This is the id of whichever line was saved last. It is the round-off line when one
            // was posted, and otherwise the last coupon, additional, discount, tax or party line.
            return rslt;
        }
        #endregion otherMethods

        #region otherMethods
        /// <summary>
        /// Posts the card amount as one entry on the configured credit card ledger through TD.Save,
        /// not Save_SingleEntry. The related and particulars ledger end up as the default sales
        /// account. Returns the saved id, which is also stored in PartyAccTransDetailID, or 0 when
        /// no card ledger is set.
        /// </summary>
        private long SavePartyBankAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long rslt = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID);
            // Without a configured credit card ledger nothing is saved. The user is told, and 0 is
            // returned.
            if (!(TD.LedgerID > 0))
            {
                ZenbeVia.General.ShowMessageBox("Please select credit card account in settings", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return 0;
            }
            // The card amount comes from the textbox, and the id of the saved entry becomes
            // PartyAccTransDetailID.
            TD.Amount = ZenbeVia.General.Val(txtCardAmt.Text);
            // ParticularsLedgerID is copied from RelatedLedgerID after its last assignment, so it
            // is the default sales account.
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            rslt = TD.Save();
            PartyAccTransDetailID = rslt;
            return rslt;
        }
        #endregion otherMethods
        #region otherMethods
        /// <summary>
        /// Posts one SGST line on the output SGST account against TD.RelatedLedgerID and returns
        /// the saved id, or 0 on failure. Because TD is by ref, the caller's LedgerID, Narration
        /// and ParticularsLedgerID are left set to the SGST values, and Debit and Credit are not
        /// changed.
        /// </summary>
        private long SaveSGSTAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long rslt = 0;
            // Posts the SGST line. The caller must set TD.Debit, TD.Credit and TD.RelatedLedgerID
            // beforehand.
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.OutputSGSTAccount);
            TD.Narration = "SAST1";
            // ParticularsLedgerID is kept equal to the counter-ledger used in the save below.
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            rslt = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return rslt;
        }
        #endregion otherMethods
        #region otherMethods
        /// <summary>
        /// Posts one CGST line on the output CGST account against TD.RelatedLedgerID. It leaves
        /// LedgerID, Narration and ParticularsLedgerID on TD changed, and returns the saved id or
        /// 0.
        /// </summary>
        private long SaveCGSTAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long rslt = 0;
            // Posts the CGST line. The same preconditions apply as for SGST.
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.OutputCGSTAccount);
            TD.Narration = "CAST1";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            // Debit and Credit are posted as the caller left them. The caller sets only one side
            // before each tax call.
            rslt = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);

            return rslt;
        }

        #endregion otherMethods
    }
}
