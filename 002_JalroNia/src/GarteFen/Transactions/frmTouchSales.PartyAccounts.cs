/*
 * Posts the ledger lines of a touch-sales voucher, either a sales invoice ("SI") or a return
 * ("CR"), and handles a few panel and button events of the form.
 * SavePartyAccountDetails_Single_Entry writes the lines one at a time through the shared TD
 * object: the sales or return line, then either one party line or a split of the grand total over
 * UPI, card, cash and party lines, then tax, bill discount, additional amount, coupon and
 * round-off lines. A running TotalAmount of debit minus credit must end within half a unit of
 * zero, or a message is added to Msg and 0 is returned. Any save that returns 0 stops the method
 * with 0, and lines saved before that point are not touched again here. PartyAccTransDetailID
 * keeps the result of the latest party or payment line for use elsewhere in the form.
 */
using System;
using System.ComponentModel;
using System.Management;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using static ZenbeVia.Settings;
using ZenleTo;
using System.Web;
using System.Web.Services;
using System.Net.Http;
using System.Net.Http.Headers;
namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Stops sideways scrolling on the item and group panels while keeping automatic scrolling.
        /// AutoScroll is turned off first because, while it is on, the panel manages
        /// HorizontalScroll itself and these settings would not hold; turning it back on afterwards
        /// restores vertical scrolling.
        /// </summary>
        private void SetScrolling()
        {
            pnlItem.AutoScroll = false;
            pnlItem.HorizontalScroll.Enabled = false;
            pnlItem.HorizontalScroll.Visible = false;
            pnlItem.HorizontalScroll.Maximum = 0;
            pnlItem.AutoScroll = true;

            pnlGroup.AutoScroll = false;
            pnlGroup.HorizontalScroll.Enabled = false;
            pnlGroup.HorizontalScroll.Visible = false;
            pnlGroup.HorizontalScroll.Maximum = 0;
            pnlGroup.AutoScroll = true;
        }
        /// <summary>
        /// Returns 0 when a save fails or a required account setting is zero, otherwise the result
        /// of the last saved line. TD is reused for every line, so fields that a step does not set,
        /// such as Narration on the first lines, keep whatever the previous step or the caller left
        /// in them.
        /// </summary>
        private long SavePartyAccountDetails_Single_Entry(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long a = 0;
            // After the branches below, LedgerID always holds the party ledger and RelatedLedgerID
            // the sales or sales-return ledger, even though TD's own fields are swapped for CR.
            // For any other voucher type both stay 0.
            long RelatedLedgerID = 0, LedgerID = 0;

            if (VOUCHERTYPE == "SI")
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                LedgerID = TD.LedgerID;
                RelatedLedgerID = TD.RelatedLedgerID;

            }
            else if (VOUCHERTYPE == "CR")
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
                LedgerID = TD.RelatedLedgerID;
                RelatedLedgerID = TD.LedgerID;
            }

            decimal TotalAmount = 0;
            double BillDisc=0;
            // When EnableTaxOnBillDiscount is on, the discount is netted into the sales line below
            // and BillDisc is set to 0 so that no separate discount line is posted later.
            BillDisc = Math.Round(General.Val(txtBillDisc.Text), ZenbeVia.Settings.MainSettings.decimalPoints);

            // Example for SI: items summing to 1000 with a discount of 50 and the setting on give
            // a credit of 950 on the sales line, so TotalAmount becomes -950.
            if (VOUCHERTYPE == "SI")
            {
                TD.Debit = 0;
                TD.Credit = General.Val(dgvItems.CalculateColumnSum("TotalAmount"));
                if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount)
                {
                    TD.Credit -= BillDisc;
                    BillDisc = 0;
                }
            }
            else if (VOUCHERTYPE == "CR")
            {
                TD.Credit = 0;
                TD.Debit = General.Val(dgvItems.CalculateColumnSum("TotalAmount"));
                if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount)
                {
                    TD.Debit -=BillDisc;
                    BillDisc = 0;
                }
            }
            // TotalAmount grows by debit minus credit after each posted line, so a balanced
            // voucher brings it back to zero.
            TotalAmount += (decimal)(TD.Debit - TD.Credit);
            // The sales or return ledger is passed first and the party ledger second.
            a = TD.Save_SingleEntry(RelatedLedgerID, LedgerID, TD.Debit, TD.Credit);
            if (a == 0)
                return 0;

            // A party that is not a cash or bank ledger gets a single line for the whole grand
            // total on the opposite side of the sales line, e.g. an SI debit of 950 that brings
            // the example TotalAmount back to 0.
            if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (VOUCHERTYPE == "SI")
                {
                    TD.Credit = 0;
                    TD.Debit = General.Val(txtGrandtotal.Text);
                }
                else if (VOUCHERTYPE == "CR")
                {
                    TD.Debit = 0;
                    TD.Credit = General.Val(txtGrandtotal.Text);
                }
                TotalAmount += (decimal)(TD.Debit - TD.Credit);
                a = TD.Save_SingleEntry(LedgerID, RelatedLedgerID, TD.Debit, TD.Credit);
                if (a == 0)
                    return 0;
                PartyAccTransDetailID = a;
            }
            else if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))//Cash Or Bank
            {
                // A cash or bank party has the grand total split into payment lines, and balance
                // tracks how much of it is still uncovered. A grand total of zero or less posts no
                // payment lines at all.
                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                double rem_amt = 0;
                rem_amt = General.Val(txtGrandtotal.Text);
                double balance = 0;
                balance = rem_amt;
                if (balance > 0)
                {
                        if (ZenbeVia.Settings.AccountsSettings.AllowMultiPayments)
                        {
                        if (Convert.ToDouble(txtCardAmt.Text) > 0)
                        {
                            

                            if (dgvUPI.Rows.Count > 0 ) 
                            {
                                for (int i = 0; i < dgvUPI.Rows.Count; i++)
                                {
                                    TD.LedgerID = Convert.ToInt64(General.Val(dgvUPI.Rows[i].Cells["ledgerid"].Value));
                                    TD.Amount = General.Val(dgvUPI.Rows[i].Cells["Amount"].Value);
                                    // A null description cell gives an empty narration.
                                    TD.Narration = Convert.ToString(dgvUPI.Rows[i].Cells["description"].Value);
                                    balance -= TD.Amount;
                                    if (VOUCHERTYPE == "SI")
                                    {
                                        TD.Debit = TD.Amount; TD.Credit = 0;
                                    }
                                    else if (VOUCHERTYPE == "CR")
                                    {
                                        TD.Credit = TD.Amount; TD.Debit = 0;
                                    }
                                    TotalAmount += (decimal)(TD.Debit - TD.Credit);
                                    // PartyAccTransDetailID is set before the check, so after a
                                    // failed save it holds 0.
                                    a = TD.Save_SingleEntry(TD.LedgerID, RelatedLedgerID, TD.Debit, TD.Credit);
                                    PartyAccTransDetailID = a;
                                    if (a == 0)
                                        return 0;
                                }
                            }
                            if (dgvBankcard.Rows.Count > 0)
                            {
                                for (int i = 0; i < dgvBankcard.Rows.Count; i++)
                                {
                                    TD.LedgerID = Convert.ToInt64(General.Val(dgvBankcard.Rows[i].Cells["BankLedgerid"].Value));
                                    TD.Amount = General.Val(dgvBankcard.Rows[i].Cells["Amount"].Value);
                                    TD.Narration = Convert.ToString(dgvBankcard.Rows[i].Cells["Description"].Value);
                                    balance -= TD.Amount;
                                    if (VOUCHERTYPE == "SI")
                                    {
                                        TD.Debit = TD.Amount; TD.Credit = 0;
                                    }
                                    else if (VOUCHERTYPE == "CR")
                                    {
                                        TD.Credit = TD.Amount; TD.Debit = 0;
                                    }
                                    TotalAmount += (decimal)(TD.Debit - TD.Credit);
                                    a = TD.Save_SingleEntry(TD.LedgerID, RelatedLedgerID, TD.Debit, TD.Credit);
                                    PartyAccTransDetailID = a;
                                    if (a == 0)
                                        return 0;
                                }
                            }
                        }
                        }
                        else
                        {
                            // Without multiple payments the whole card amount goes to one ledger:
                            // the default credit card ledger when one is set above zero, otherwise
                            // the default bank ledger.
                            if (Convert.ToDouble(txtCardAmt.Text) > 0)
                            {
                                TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultBankAccID;
                                if (ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID > 0)
                                {
                                    TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID;
                                }
                                TD.Amount = Convert.ToDouble(txtCardAmt.Text);
                                balance -= TD.Amount;
                                if (VOUCHERTYPE == "SI")
                                {
                                    TD.Debit = TD.Amount; TD.Credit = 0;
                                }
                                else if (VOUCHERTYPE == "CR")
                                {
                                    TD.Credit = TD.Amount; TD.Debit = 0;
                                }
                                TotalAmount += (decimal)(TD.Debit - TD.Credit);
                                a = TD.Save_SingleEntry(TD.LedgerID, RelatedLedgerID, TD.Debit, TD.Credit);
                                PartyAccTransDetailID = a;
                                if (a == 0)
                                    return 0;
                            }
                        }
                    // The cash line is capped at the remaining balance. Example: grand total 950,
                    // card 500 and cash received 1000 leave a balance of 450, so the cash line is
                    // 450 and the extra 550 is not posted.
                    if (balance > 0 && Convert.ToDouble(txtCashRcvd.Text) > 0)
                    {
                        // When the party is not a cash-in-hand ledger, the cash line is posted to
                        // the default or counter cash ledger, as SaveCashRcvdDetails does.
                        if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                        {
                            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
                            if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                                TD.LedgerID = General.COUNTERWISECASHLEDGERID;
                        }
                        else
                        {
                            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                        }
                        if (Convert.ToDouble(txtCashRcvd.Text) <= balance)
                        {
                            TD.Amount = Convert.ToDouble(txtCashRcvd.Text);
                        }
                        else
                        {
                            TD.Amount = balance;
                        }
                        balance -= TD.Amount;
                        if (VOUCHERTYPE == "SI")
                        {
                            TD.Debit = TD.Amount; TD.Credit = 0;
                        }
                        else if (VOUCHERTYPE == "CR")
                        {
                            TD.Credit = TD.Amount; TD.Debit = 0;
                        }
                        TotalAmount += (decimal)(TD.Debit - TD.Credit);
                        a = TD.Save_SingleEntry(TD.LedgerID, RelatedLedgerID, TD.Debit, TD.Credit);
                        PartyAccTransDetailID = a;
                        if (a == 0)
                            return 0;
                    }
                    // Whatever the card and cash lines left uncovered is posted on the party
                    // ledger itself. Example: grand total 950, card 300 and no cash give a party
                    // line of 650. Unlike the other steps, every voucher type other than SI takes
                    // the credit side here.
                    if (balance > 0)
                    {
                        TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                        
                        TD.Amount = balance;
                        balance -= TD.Amount;
                        if (VOUCHERTYPE == "SI")
                        {
                            TD.Debit = TD.Amount; TD.Credit = 0;
                        }
                        else
                        {
                            TD.Credit = TD.Amount; TD.Debit = 0;
                        }
                        TotalAmount += (decimal)(TD.Debit - TD.Credit);
                        a = TD.Save_SingleEntry(TD.LedgerID, RelatedLedgerID, TD.Debit, TD.Credit);
                        PartyAccTransDetailID = a;
                        if (a == 0)
                            return 0;
                    }
                }
            }
            // The tax line is posted on the sales tax account with the party ledger as the related
            // ledger: a credit for SI and a debit for CR.
            if (General.Val(txtTaxValue.Text) > 0)
            {
                long SalesTax = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
                if (VOUCHERTYPE == "SI")
                {
                    TD.Narration = "Tax Value";
                    TD.Debit = 0; TD.Credit = General.Val(txtTaxValue.Text);
                }
                else if (VOUCHERTYPE == "CR")
                {
                    TD.Narration = "Tax Value";
                    TD.Credit = 0; TD.Debit = General.Val(txtTaxValue.Text);
                }
                TotalAmount += (decimal)(TD.Debit - TD.Credit);
                a = TD.Save_SingleEntry(SalesTax, LedgerID, TD.Debit, TD.Credit);
                if (a == 0)
                    return 0;
            }
            // Only reached when BillDisc was not netted into the sales line above. A zero discount
            // account setting adds a message to Msg and returns 0, while an exception thrown by
            // the check is caught and ignored. Example for SI: sales credit 1000, party debit 950
            // and discount debit 50 bring TotalAmount to 0.
            if (BillDisc > 0)
            {
                try
                {
                    if (Convert.ToInt64("" + ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount) == 0)
                    {
                        Msg += "Difine General Settings Field Default Bill Discount Account" + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception ex) { }
                long BillDiscountA = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount);
                TD.Narration = "Bill Discount";
                if (VOUCHERTYPE == "SI")
                {
                    // For SI the discount is a debit, the opposite side of the sales credit.
                    TD.Debit = BillDisc;
                    TD.Credit = 0;
                }
                else if (VOUCHERTYPE == "CR")
                {
                    TD.Credit = BillDisc;
                    TD.Debit = 0;
                }
                TotalAmount += (decimal)(TD.Debit - TD.Credit);
                a = TD.Save_SingleEntry(BillDiscountA, LedgerID, TD.Debit, TD.Credit);
                if (a == 0)
                    return 0;
            }
            // The additional amount line is gated the same way as the discount: a zero
            // DefaultAdditionalAmountAccount setting adds a message and returns 0.
            if (General.Val(txtAdAmt1TbBill.Text) > 0)
            {
                try
                {
                    if (Convert.ToInt64("" + ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccount) == 0)
                    {
                        Msg += "Difine General Settings Field DefaultAdditional Amount Account" + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception ex) { }
                // The amount is read from txtAdAmt1TbBill and posted with the party ledger as the
                // related ledger.
                long AdditionalAmount = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccount);
                TD.Narration = "Additional Amount";
                // The additional amount is posted as a debit for CR and as a credit otherwise.
                if (VOUCHERTYPE == "CR")
                {
                    TD.Debit = General.Val(txtAdAmt1TbBill.Text);
                    TD.Credit = 0;
                }
                else
                {
                    TD.Credit = General.Val(txtAdAmt1TbBill.Text);
                    TD.Debit = 0;
                }
                TotalAmount += (decimal)(TD.Debit - TD.Credit);
                a = TD.Save_SingleEntry(AdditionalAmount, LedgerID, TD.Debit, TD.Credit);
                if (a == 0)
                    return 0;
            }
            // The coupon line needs a nonzero DefaultCouponSalesAccount. For SI the coupon amount
            // is a debit, on the same side as the payment lines.
            if (General.Val(txtCouponAmount.Text) > 0)
            {
                try
                {
                    if (Convert.ToInt64("" + ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount) == 0)
                    {
                        Msg += "Difine General Settings Field Default Coupon Sales Account" + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception ex) { }
                long COUPONSALESACCID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount);
                TD.Narration = "Brk Fast Coupon";
                if (VOUCHERTYPE == "SI")
                {
                    TD.Debit = General.Val(txtCouponAmount.Text);
                    TD.Credit = 0;
                }
                else if (VOUCHERTYPE == "CR")
                {
                    TD.Credit = General.Val(txtCouponAmount.Text);
                    TD.Debit = 0;
                }
                TotalAmount += (decimal)(TD.Debit - TD.Credit);
                a = TD.Save_SingleEntry(COUPONSALESACCID, LedgerID, TD.Debit, TD.Credit);
                if (a == 0)
                    return 0;
            }
            // Any residue left in TotalAmount after all lines is posted to the default round-off
            // account, but only when it lies from -0.5 to 0.5 inclusive. A larger residue adds a
            // message with the amount to Msg and returns 0, after all the lines above have already
            // been saved.
            decimal DiffAmount = 0;
            if (TotalAmount != 0)
            {
                if (TotalAmount >= (decimal)-0.5 && TotalAmount <= (decimal).5)
                {
                    DiffAmount = TotalAmount;
                    if (DiffAmount != 0)
                    {
                        TD.Narration = "Round Off Diff";
                        // A positive residue means debits exceed credits, so the round-off line
                        // goes to the credit side for SI and CR alike, bringing
                        // TotalAmount back to zero.
                        if (DiffAmount > 0)
                        {
                            long DIFFACCID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                            if (VOUCHERTYPE == "SI")
                            {
                                TD.Credit = Math.Abs((double)DiffAmount);
                                TD.Debit = 0;
                            }
                            else if (VOUCHERTYPE == "CR")
                            {
                                TD.Credit = Math.Abs((double)DiffAmount);
                                TD.Debit = 0;
                            }
                            TotalAmount += (decimal)(TD.Debit - TD.Credit);
                            a = TD.Save_SingleEntry(DIFFACCID, LedgerID, TD.Debit, TD.Credit);
                            if (a == 0)
                                return 0;
                        }
                        else
                        {
                            // A negative residue means credits exceed debits, so a debit of its
                            // absolute value is posted for either voucher type. Example:
                            // TotalAmount -0.20 gives a round-off debit of 0.20, which brings
                            // TotalAmount back to 0.
                            long DIFFACCID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                            if (VOUCHERTYPE == "SI")
                            {
                                TD.Credit = 0;
                                TD.Debit = Math.Abs((double)DiffAmount);
                            }
                            else if (VOUCHERTYPE == "CR")
                            {
                                TD.Credit = 0;
                                TD.Debit = Math.Abs((double)DiffAmount);
                            }
                            TotalAmount += (decimal)(TD.Debit - TD.Credit);
                            a = TD.Save_SingleEntry(DIFFACCID, LedgerID, TD.Debit, TD.Credit);
                            if (a == 0)
                                return 0;
                        }
                    }
                    else
                    {
                        Msg += "Select Round Off Account" + DiffAmount.ToString() + ".";
                        return 0;
                    }
                }
                else
                {
                    Msg += "Round Off Amount Should be >= -0.5 and <= 0.5." + TotalAmount.ToString() + ".";
                    return 0;
                }
            }
            // At this point a holds the result of the last saved line and is not 0, because every
            // failed save has already returned.
            return a;
        }
        /// <summary>
        /// Posts a single entry for the card amount on the default credit card ledger, with the
        /// default sales account as the related ledger. If no card ledger is set above zero, it
        /// shows a message box and returns 0 without saving.
        /// </summary>
        private long SavePartyBankAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long a = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }

            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID);
            if (TD.LedgerID <= 0)
            {
                General.ShowMessageBox("Credit Card Account not Found - Please Set Default Credit Card Ledger", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return 0;
            }
            // Unlike the single-entry method, this posts through TD.Save with ParticularsLedgerID
            // set to the related ledger, and stores the result in PartyAccTransDetailID.
            TD.Amount = General.Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            a = TD.Save();
            PartyAccTransDetailID = a;
            return a;
        }
        private void txtGrandtotal_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtGrandtotal_TextChanged_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves the form from the opening panel to the sale view: it hides pnlFirst, shows the
        /// logo, sets IsContinue and then applies the optional features in order. When combo-model
        /// product search is on, focus moves on from txtPCode to txtProduct.
        /// </summary>
        public void btnContinue_Click(object sender, EventArgs e)
        {
            pnlFirst.Visible = false;
            txtPCode.Focus();
            pnlLogo.Visible = true;
            IsContinue = true;

            if (ComboModelProductSearch)
            {
                pnlProductComboModel.Visible = true;
                txtProduct.Focus();
            }
            if (blnShowWaiterAfterSave)
            {
                frmWaiterList fm = new frmWaiterList(this);
                // ShowDialog is modal, so the group category panel, the remarks controls and the
                // large-view settings are only applied after the waiter list closes.
                fm.ShowDialog();
            }
            if (ShowGroupCategory)
                pnlGroupCategory.Visible = true;
            lblRemarks.Visible = txtRemarks.Visible = true;
            LoadLargeViewSettings();
        }

        /// <summary>
        /// Returns to the main screen by closing this form.
        /// </summary>
        private void btnBackToMain_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
