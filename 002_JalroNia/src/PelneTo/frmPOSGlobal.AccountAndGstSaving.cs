/*
 * Posts the accounting side of a POS sale or sales return as a set of single-entry ledger lines.
 * SaveAccDetails fills one shared AccTransactionDetails record with defaults and passes it by ref
 * to SavePartyAccountDetails_Single_Entry, which reuses it for every line: party or sales line,
 * cash/bank split, tax, bill discount, coupons and round-off. Amounts come from the form's labels,
 * the inventory grid and the settlement grid. A running net of debit minus credit must end at
 * zero, apart from a residual of up to 0.5 that gets its own round-off line. A return of 0 from
 * any step stops the chain and means failure.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZenleTo;
using CydaVo;
using CydaVo.Masters;
using CydaVo.Transactions;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Compression;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Windows;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the id of the last line saved, or 0 as soon as any step returns 0, so later
        /// steps run only if earlier ones succeed. Incentive lines are added only when both
        /// incentive settings are positive. The cash-received and card helpers run only when the
        /// selected party is not itself a cash or bank ledger, because that case is already split
        /// inside the single-entry method.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long retValue = 0;
            // One record is filled once here and then reused, by ref, for every line. Any field a
            // later step does not overwrite, such as Narration or CostCentreID, carries over into
            // that line.
            CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = DateTime.Today;
            TD.CheckBouncedDate = DateTime.Today;
            TD.CheckStatus = "";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            // The remarks text becomes the narration of the first sales or party line. Tax,
            // discount, coupon and round-off steps replace it with their own text.
            TD.Narration = txtRemarks.Text;
            TD.ProjectSiteID = 0;
            TD.CostCentreID = 0;
            // A preset cost centre above zero replaces the default of 0. It applies to every line
            // saved from this record.
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
            {
                TD.CostCentreID = (int)ZenbeVia.General.PRESET_COSTCENTER_ID;
            }
            retValue = SavePartyAccountDetails_Single_Entry(ref TD);
            if (retValue == 0)
            {
                return 0;
            }
            if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0 && ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID > 0)
            {
                retValue = SaveSalesmanIncentive_AccDetails(ref TD);
                if (retValue == 0)
                {
                    return 0;
                }
            }
            if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (ZenbeVia.General.Val(lblFinalCashRcvd.Text) > 0)
                {
                    retValue = SaveCashRcvdDetails(ref TD);
                    if (retValue == 0)
                    {
                        return 0;
                    }
                }
                if (ZenbeVia.General.Val(lblCardAmt.Text) > 0)
                {
                    retValue = SaveBankCardRcvdDetails(ref TD);
                    if (retValue == 0)
                    {
                        return 0;
                    }
                }
            }
            return retValue;
        }

        /// <summary>
        /// Posts the bill discount amount to the configured discount-given ledger, with the sales
        /// ledger as the related and particulars ledger. It saves through Save rather than
        /// Save_SingleEntry, using Amount rather than Debit/Credit.
        /// </summary>
        private long SaveBillDiscounts(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long retValue = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount);
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "Bill Discount";
            TD.Amount = ZenbeVia.General.Val(lblBillDiscount.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            retValue = TD.Save();
            return retValue;
        }
        // Credit Card
        private long SavePartyBankAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long retValue = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID;
            TD.Amount = ZenbeVia.General.Val(lblCardAmt.Text);
            TD.Narration = "Bank/Card";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            retValue = TD.Save();
            PartyAccTransDetailID = retValue;
            return retValue;
        }

        /// <summary>
        /// Posts every line of one voucher and keeps tAmt, the running sum of Debit minus Credit
        /// over all lines. Example for a POS sale, party not cash or bank, item total 100, tax 18,
        /// grand total 118: the party line credits 100 (tAmt -100), the cash/bank section debits
        /// 118 (tAmt 18), the tax line credits 18 (tAmt 0), so no balancing line is needed.
        /// VOUCHERTYPE must be "Sales POS" or "Sales Return"; with any other value neither ledger
        /// pair is set and the sums stay at their previous values.
        /// </summary>
        private long SavePartyAccountDetails_Single_Entry(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long retValue = 0;
            // For "Sales POS", SAL_RETURN holds the sales ledger and PARTY_ACC the selected party.
            // For "Sales Return", SAL_RETURN holds the sales-return ledger and PARTY_ACC the
            // party. These two are used as counterparts for most later lines.
            long SAL_RETURN = 0, PARTY_ACC = 0;
            if (VOUCHERTYPE == "Sales POS")
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                PARTY_ACC = TD.LedgerID;
                SAL_RETURN = TD.RelatedLedgerID;
            }
            else if (VOUCHERTYPE == "Sales Return")
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
                PARTY_ACC = TD.RelatedLedgerID;
                SAL_RETURN = TD.LedgerID;
            }
            decimal tAmt = 0;
            double BDamt_in_tax = 0;
            // The bill discount is rounded to the configured decimal places. It is zeroed below
            // when tax on bill discount is enabled, so a separate discount line is posted later
            // only when that setting is off.
            BDamt_in_tax = Math.Round(ZenbeVia.General.Val(lblBillDiscount.Text), ZenbeVia.Settings.MainSettings.decimalPoints);
            if (VOUCHERTYPE == "Sales POS")
            {
                TD.Debit = 0;
                // The grid's Total column sum is credited for a sale and debited for a return.
                // With tax on bill discount enabled, the discount is taken off here. Example:
                // total 100 and discount 10 gives a credit of 90 and no discount line.
                TD.Credit = dgvInventory.CalculateColumnSum(Total.Index);
                if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount == true)
                {
                    TD.Credit = TD.Credit - BDamt_in_tax;
                    BDamt_in_tax = 0;
                }
            }
            else if (VOUCHERTYPE == "Sales Return")
            {
                TD.Credit = 0;
                TD.Debit = dgvInventory.CalculateColumnSum(Total.Index);
                if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount == true)
                {
                    TD.Debit = TD.Debit - BDamt_in_tax;
                    BDamt_in_tax = 0;
                }
            }
            tAmt += (decimal)(TD.Debit - TD.Credit);
            // Posts the first line against the sales or return ledger, with the party as
            // counterpart.
            retValue = TD.Save_SingleEntry(SAL_RETURN, PARTY_ACC, TD.Debit, TD.Credit);
            if (retValue == 0)
            {
                return 0;
            }

            #region Save Cash/Bank Entry
            // Party is a normal account: the whole payable, grand total minus coupons, goes to the
            // party in one line, debited on a sale and credited on a return, with the sales or
            // return ledger as counterpart.
            if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (VOUCHERTYPE == "Sales POS")
                {
                    TD.Credit = 0;
                    TD.Debit = ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(lblCouponAmountTotal.Text);
                }
                else if (VOUCHERTYPE == "Sales Return")
                {
                    TD.Debit = 0;
                    TD.Credit = ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(lblCouponAmountTotal.Text);
                }
                tAmt += (decimal)(TD.Debit - TD.Credit);
                retValue = TD.Save_SingleEntry(PARTY_ACC, SAL_RETURN, TD.Debit, TD.Credit);
                if (retValue == 0)
                {
                    return 0;
                }
                // PartyAccTransDetailID keeps the id of the last party-side line. In the split
                // branch below it is overwritten by each card, cash and remainder line.
                PartyAccTransDetailID = retValue;
            }
            else if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                double Amt = ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(lblCouponAmountTotal.Text);
                double ModeAmt = Amt;
                if (ModeAmt > 0)
                {
                    // Each settlement row typed "Credit Card" or "Bank" becomes its own line, with
                    // its ledger and amount, and is not capped at ModeAmt. Card rows totalling
                    // more than the payable make ModeAmt negative, so the cash and remainder steps
                    // are skipped. Each row's Type cell must hold a value, because ToString is
                    // called on it.
                    if (Convert.ToDouble(lblCardAmt.Text) > 0) // Card/Bank
                    {
                        if (dgvSettlement.Rows.Count > 0)
                        {
                            for (int i = 0; i < dgvSettlement.Rows.Count; i++)
                            {
                                if (dgvSettlement.Rows[i].Cells[Type.Index].Value.ToString() == "Credit Card" || dgvSettlement.Rows[i].Cells[Type.Index].Value.ToString() == "Bank")
                                {
                                    TD.LedgerID = Convert.ToInt64(ZenbeVia.General.Val(dgvSettlement.Rows[i].Cells[LedgerID.Index].Value));
                                    TD.Amount = ZenbeVia.General.Val(dgvSettlement.Rows[i].Cells[Amount.Index].Value);
                                    TD.Narration = dgvSettlement.Rows[i].Cells[Type.Index].Value.ToString();

                                    ModeAmt = ModeAmt - TD.Amount;
                                    if (VOUCHERTYPE == "Sales POS")
                                    {
                                        TD.Debit = TD.Amount;
                                        TD.Credit = 0;
                                    }
                                    else if (VOUCHERTYPE == "Sales Return")
                                    {
                                        TD.Credit = TD.Amount;
                                        TD.Debit = 0;
                                    }
                                    tAmt += (decimal)(TD.Debit - TD.Credit);
                                    retValue = TD.Save_SingleEntry(TD.LedgerID, SAL_RETURN, TD.Debit, TD.Credit);
                                    PartyAccTransDetailID = retValue;
                                    if (retValue == 0)
                                    {
                                        return 0;
                                    }
                                }
                            }
                        }
                    }
                    // Cash is capped at what remains. Example: payable 500, card rows 200, cash
                    // received 400 gives a cash line of 300, ModeAmt 0, and no remainder line.
                    if ((ModeAmt > 0) && (Convert.ToDouble(txtCashRcvd.Text) > 0)) // Cash
                    {
                        // If the party is not the cash-in-hand ledger, cash goes to the
                        // warehouse's cash ledger, or to the counter-wise cash ledger when that ID
                        // is positive and sales counters are allowed. Otherwise cash goes to the
                        // party ledger itself.
                        if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                        {
                            TD.LedgerID = cbWarehouse.CashLedgerID;
                            if ((ZenbeVia.General.COUNTERWISECASHLEDGERID > 0) && (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true))
                            {
                                TD.LedgerID = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                            }
                        }
                        else
                        {
                            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                        }
                        if (Convert.ToDouble(txtCashRcvd.Text) <= ModeAmt)
                        {
                            TD.Amount = Convert.ToDouble(txtCashRcvd.Text);
                        }
                        else
                        {
                            TD.Amount = ModeAmt;
                        }
                        ModeAmt = ModeAmt - TD.Amount;
                        if (VOUCHERTYPE == "Sales POS")
                        {
                            TD.Debit = TD.Amount;
                            TD.Credit = 0;
                        }
                        else if (VOUCHERTYPE == "Sales Return")
                        {
                            TD.Credit = TD.Amount;
                            TD.Debit = 0;
                        }
                        tAmt += (decimal)(TD.Debit - TD.Credit);
                        retValue = TD.Save_SingleEntry(TD.LedgerID, SAL_RETURN, TD.Debit, TD.Credit);
                        PartyAccTransDetailID = retValue;
                        if (retValue == 0)
                        {
                            return 0;
                        }
                    }
                    // Whatever is still unassigned after card and cash is posted to the party
                    // ledger. Here any voucher type other than "Sales POS" is treated as a return
                    // side and credited.
                    if (ModeAmt > 0)
                    {
                        TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                        TD.Amount = ModeAmt;
                        ModeAmt = ModeAmt - TD.Amount;
                        if (VOUCHERTYPE == "Sales POS")
                        {
                            TD.Debit = TD.Amount;
                            TD.Credit = 0;
                        }
                        else
                        {
                            TD.Credit = TD.Amount;
                            TD.Debit = 0;
                        }
                        tAmt += (decimal)(TD.Debit - TD.Credit);
                        retValue = TD.Save_SingleEntry(TD.LedgerID, SAL_RETURN, TD.Debit, TD.Credit);
                        PartyAccTransDetailID = retValue;
                        if (retValue == 0)
                        {
                            return 0;
                        }
                    }
                }
            }
            #endregion

            #region Save Tax Entry
            // Tax lines are written only when the total tax label is positive. The non-global path
            // posts the whole amount to the sales tax ledger in one line. The global path splits
            // it into SGST, CGST, cess and additional cess.
            if (ZenbeVia.General.Val(lblTotTax.Text) > 0)
            {
                long Tax_ACC = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    // The tax label's data source must be a list of name/amount tuples that holds
                    // all four keys. The amount is read straight from FirstOrDefault's result, and
                    // a cast that fails with as yields null.
                    List<Tuple<String, double>> tTaxValues = this.lblTotTax.Properties.DataSource as List<Tuple<String, double>>;
                    double SGST_AMT = tTaxValues.Where(x => x.Item1 == "SGSTAmount").FirstOrDefault().Item2;
                    double CGST_AMT = tTaxValues.Where(x => x.Item1 == "CGSTAmount").FirstOrDefault().Item2;
                    double CESS_AMT = tTaxValues.Where(x => x.Item1 == "cessAmount").FirstOrDefault().Item2;
                    double addonCESS_AMT = tTaxValues.Where(x => x.Item1 == "AdtnlCessAmount").FirstOrDefault().Item2;

                    // The opposite side is cleared once. Each component then sets only the credit
                    // (sale) or debit (return), so the same side is reused from one component to
                    // the next. Each component adds to tAmt before its helper saves it.
                    if (VOUCHERTYPE == "Sales POS") TD.Debit = 0;
                    else TD.Credit = 0;
                    if (ZenbeVia.General.Val(SGST_AMT) > 0)
                    {
                        if (VOUCHERTYPE == "Sales POS") TD.Credit = ZenbeVia.General.Val(SGST_AMT);
                        else TD.Debit = ZenbeVia.General.Val(SGST_AMT);
                        tAmt += (decimal)(TD.Debit - TD.Credit);
                        // SGST and CGST are posted by the helpers below against RelatedLedgerID.
                        // That field still holds what the top of this method set: the sales ledger
                        // for a sale, the party for a return.
                        retValue = SaveSGSTAccountDetails(ref TD);
                        if (retValue == 0)
                        {
                            return 0;
                        }
                    }
                    if (ZenbeVia.General.Val(CGST_AMT) > 0)
                    {
                        if (VOUCHERTYPE == "Sales POS") TD.Credit = ZenbeVia.General.Val(CGST_AMT);
                        else TD.Debit = ZenbeVia.General.Val(CGST_AMT);
                        tAmt += (decimal)(TD.Debit - TD.Credit);
                        retValue = SaveCGSTAccountDetails(ref TD);
                        if (retValue == 0)
                        {
                            return 0;
                        }
                    }
                    if (ZenbeVia.General.Val(CESS_AMT) > 0)
                    {
                        if (VOUCHERTYPE == "Sales POS") TD.Credit = ZenbeVia.General.Val(CESS_AMT);
                        else TD.Debit = ZenbeVia.General.Val(CESS_AMT);
                        tAmt += (decimal)(TD.Debit - TD.Credit);
                        retValue = SaveCessAccountDetails(ref TD);
                        if (retValue == 0)
                        {
                            return 0;
                        }
                    }
                    if (ZenbeVia.General.Val(addonCESS_AMT) > 0)
                    {
                        if (VOUCHERTYPE == "Sales POS") TD.Credit = ZenbeVia.General.Val(addonCESS_AMT);
                        else TD.Debit = ZenbeVia.General.Val(addonCESS_AMT);
                        tAmt += (decimal)(TD.Debit - TD.Credit);
                        retValue = SaveaddnlCessAccountDetails(ref TD);
                        if (retValue == 0)
                        {
                            return 0;
                        }
                    }
                }
                else
                {
                    if (VOUCHERTYPE == "Sales POS")
                    {
                        TD.Narration = "Total Tax";
                        TD.Debit = 0;
                        TD.Credit = ZenbeVia.General.Val(lblTotTax.Text);

                    }
                    else if (VOUCHERTYPE == "Sales Return")
                    {
                        TD.Narration = "Total Tax";
                        TD.Credit = 0;
                        TD.Debit = ZenbeVia.General.Val(lblTotTax.Text);

                    }
                    tAmt += (decimal)(TD.Debit - TD.Credit);
                    // One combined tax line against the sales tax ledger, with the party as
                    // counterpart.
                    retValue = TD.Save_SingleEntry(Tax_ACC, PARTY_ACC, TD.Debit, TD.Credit);
                }
                if (retValue == 0)
                {
                    return 0;
                }
            }
            #endregion

            #region Save Bill Discounts Entry
            // Only positive when tax on bill discount is disabled. The discount is then debited
            // for a sale and credited for a return, against the configured discount-given ledger,
            // with the party as counterpart.
            if (BDamt_in_tax > 0)
            {
                long BDisc_ACC;
                try
                { if (Convert.ToInt64("SELECT LedgerID FROM tblAccLedgers WHERE AccountCode='" + ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount) == 0) { Msg += "Action not completed, because : Account code" + Environment.NewLine; return 0; } }
                catch (Exception ex) { }
                BDisc_ACC = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount);
                TD.Narration = "Total Discount";
                if (VOUCHERTYPE == "Sales POS")
                {
                    TD.Debit = BDamt_in_tax;
                    TD.Credit = 0;
                }
                else if (VOUCHERTYPE == "Sales Return")
                {
                    TD.Credit = BDamt_in_tax;
                    TD.Debit = 0;
                }
                tAmt += (decimal)(TD.Debit - TD.Credit);
                retValue = TD.Save_SingleEntry(BDisc_ACC, PARTY_ACC, TD.Debit, TD.Credit);
                if (retValue == 0)
                {
                    return 0;
                }
            }
            #endregion

            #region Save Coupon Entry
            // Coupon totals reduce the cash/bank amount above, so they are posted here to the
            // coupon sales ledger, debited on a sale and credited on a return, to keep the voucher
            // balanced.
            if (ZenbeVia.General.Val(lblCouponAmountTotal.Text) > 0)
            {
                long COU_ACC;
                try
                { if (Convert.ToInt64("SELECT LedgerID FROM tblAccLedgers WHERE AccountCode='" + ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount) == 0) { Msg += "Action not completed, because : Account code" + Environment.NewLine; return 0; } }
                catch (Exception ex) { }
                COU_ACC = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount);
                TD.Narration = "Total Coupons";
                if (VOUCHERTYPE == "Sales POS")
                {
                    TD.Debit = ZenbeVia.General.Val(lblCouponAmountTotal.Text);
                    TD.Credit = 0;
                }
                else if (VOUCHERTYPE == "Sales Return")
                {
                    TD.Credit = ZenbeVia.General.Val(lblCouponAmountTotal.Text);
                    TD.Debit = 0;
                }
                tAmt += (decimal)(TD.Debit - TD.Credit);
                retValue = TD.Save_SingleEntry(COU_ACC, PARTY_ACC, TD.Debit, TD.Credit);
                if (retValue == 0)
                {
                    return 0;
                }
            }

            #endregion
            // Round-off from the label is posted to the round-off ledger by sign and voucher type.
            // For a sale, 0.40 is credited and -0.40 is debited. For a return the sides are
            // swapped.
            decimal RND = 0;
            RND = ZenbeVia.General.ValDecimal(lblRoundAmt.Text);
            if (RND != 0)
            {
                try
                { if (Convert.ToInt64("SELECT LedgerID FROM tblAccLedgers WHERE AccountCode='" + ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount) == 0) { Msg += "Action not completed, because : Account code" + Environment.NewLine; return 0; } }
                catch (Exception ex) { }
                TD.Narration = "Round Off";
                if (RND > 0)
                {
                    long RO_ACC = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                    if (VOUCHERTYPE == "Sales POS")
                    {
                        TD.Credit = System.Math.Abs((double)RND);
                        TD.Debit = 0;
                    }
                    else if (VOUCHERTYPE == "Sales Return")
                    {
                        TD.Debit = System.Math.Abs((double)RND);
                        TD.Credit = 0;
                    }
                    tAmt += (decimal)(TD.Debit - TD.Credit);
                    retValue = TD.Save_SingleEntry(RO_ACC, PARTY_ACC, TD.Debit, TD.Credit);
                    if (retValue == 0)
                    {
                        return 0;
                    }
                }
                else
                {
                    long RO_ACC = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                    if (VOUCHERTYPE == "Sales POS")
                    {
                        TD.Credit = 0;
                        TD.Debit = System.Math.Abs((double)RND);
                    }
                    else if (VOUCHERTYPE == "Sales Return")
                    {
                        TD.Debit = 0;
                        TD.Credit = System.Math.Abs((double)RND);
                    }
                    tAmt += (decimal)(TD.Debit - TD.Credit);
                    retValue = TD.Save_SingleEntry(RO_ACC, PARTY_ACC, TD.Debit, TD.Credit);
                    if (retValue == 0)
                    {
                        return 0;
                    }
                }
            }
            // A residual tAmt of up to 0.5 either way is absorbed by one more round-off line.
            // Anything larger appends the amount to Msg and returns 0 without further lines.
            if (tAmt != 0)
            {
                if (tAmt >= -0.5M && tAmt <= 0.5M)
                {
                    RND = tAmt;
                    if (RND != 0)
                    {
                        TD.Narration = "Round Off";
                        // In both voucher types a positive residual is credited and a negative one
                        // debited, so adding it brings tAmt back to zero. Example: tAmt 0.02 is
                        // credited 0.02.
                        if (RND > 0)
                        {
                            long RO_ACC = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                            if (VOUCHERTYPE == "Sales POS")
                            {
                                TD.Credit = System.Math.Abs((double)RND);
                                TD.Debit = 0;
                            }
                            else if (VOUCHERTYPE == "Sales Return")
                            {
                                TD.Credit = System.Math.Abs((double)RND);
                                TD.Debit = 0;
                            }
                            tAmt += (decimal)(TD.Debit - TD.Credit);
                            retValue = TD.Save_SingleEntry(RO_ACC, PARTY_ACC, TD.Debit, TD.Credit);
                            if (retValue == 0)
                            {
                                return 0;
                            }
                        }
                        else
                        {
                            long RO_ACC = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                            if (VOUCHERTYPE == "Sales POS")
                            {
                                TD.Credit = 0;
                                TD.Debit = System.Math.Abs((double)RND);
                            }
                            else if (VOUCHERTYPE == "Sales Return")
                            {
                                TD.Credit = 0;
                                TD.Debit = System.Math.Abs((double)RND);
                            }
                            tAmt += (decimal)(TD.Debit - TD.Credit);
                            retValue = TD.Save_SingleEntry(RO_ACC, PARTY_ACC, TD.Debit, TD.Credit);
                            if (retValue == 0)
                            {
                                return 0;
                            }
                        }
                    }
                }
                else
                {
                    Msg += "Action not completed, because : You can't proceed for entry, Transaction Amt:" + tAmt.ToString() + " for Ref No.: ";
                    return 0;
                }
            }
            // On success this is the id of the last line saved, which depends on which optional
            // sections ran.
            return retValue;
        }

        /// <summary>
        /// Uses Debit, Credit and RelatedLedgerID as the caller left them. Only the ledger,
        /// narration and particulars ledger are changed before the line is saved against the output
        /// SGST account.
        /// </summary>
        private long SaveSGSTAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long retValue = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.OutputSGSTAccount);
            TD.Narration = "Total Tax";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            retValue = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return retValue;
        }

        /// <summary>
        /// Same as the SGST helper but against the output CGST account. It also relies on the
        /// caller having set the amount side and left RelatedLedgerID in place.
        /// </summary>
        private long SaveCGSTAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long retValue = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.OutputCGSTAccount);
            TD.Narration = "Total Tax";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            retValue = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return retValue;
        }
    }
}
