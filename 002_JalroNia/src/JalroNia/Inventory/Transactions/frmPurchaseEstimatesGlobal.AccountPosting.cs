/*
 * Posts the accounting entries for a purchase estimate and runs the form's helper routines for
 * margins, printing, user rights, initialisation, voucher numbering and clearing. SaveAccDetails
 * builds one AccTransactionDetails and passes it by ref to SavePartyAccountDetails. That method
 * posts the purchase, party, discount, round-off and residual-balance entries on it. Control then
 * returns to a loop that saves each dtTemp row as an InvAccTransactions record and posts it
 * against counterpart ledgers found in dtTemp. Whenever a Save_SingleEntry call returns 0, the
 * calling method returns 0 at once. Reasons for the failure may be left in the Msg field.
 */
#region GCHeaderRegion 
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraReports.UI;
using JalroNia.Accounts.Transactions;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using System.Resources;
using DevExpress.XtraEditors;
using ZenleTo;
using static ZenbeVia.Settings;

 
#endregion
namespace JalroNia.Inventory.Transactions
 {
    using General = ZenbeVia.General;
	public partial class frmPurchaseEstimatesGlobal : ZenbeVia.Windows.Forms.Form
	{
        /// <summary>
        /// Save Account posting for Purchase Entry
        /// </summary>
        /// <param name="MasterID"></param>
        /// <param name="InvTransID"></param>
        /// <returns></returns>
        private long SaveAccDetails(long MasterID, long InvTransID = 0)
        {
            long LedgerID = 0;
            long PerticularsLedgerID = 0;
            long AccTransID = 0;

            // TD is a single template shared by every entry posted in this method and in
            // SavePartyAccountDetails. The fields set here carry into all of those postings unless
            // a later step overwrites them.
            AccTransactionDetails TD = new AccTransactionDetails();

            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = Convert.ToDateTime(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052151003));
            TD.CheckStatus = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420431390);
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = txtRemarks.Text;
            TD.ProjectSiteID = 0;

            // The party posting runs first. Because TD is passed by ref, that method leaves its
            // own LedgerID, RelatedLedgerID, Debit, Credit and Narration on TD. The loop below
            // therefore sets each of those fields again before every posting.
            AccTransID = SavePartyAccountDetails(ref TD);
            // A return of 0 tells the caller that nothing more was posted. SavePartyAccountDetails
            // may have added a reason to Msg.
            if (AccTransID == 0) return 0;

            if (dtTemp.Rows.Count > 0)
            {
                double amt = 0;
                // One InvAccTransactions instance is reused for every row. Each iteration
                // overwrites all of the fields it saves.
                InvAccTransactions InvAccTrans = new InvAccTransactions();
                long CreditAccount = 0;
                long DebitAccount = 0;

                // This first pass picks the counterpart ledgers. The first row whose tested column
                // is positive gives DebitAccount, and the first row where it is not positive gives
                // CreditAccount. For example, with values 10, 0, 5, row 0 gives the debit, row 1
                // gives the credit, and the loop breaks at row 1.
                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    if (General.Val(dtTemp.Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120533580)].ToString()) > 0)
                    {
                        if (DebitAccount == 0)
                            DebitAccount = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918553782) + dtTemp.Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854650575)].ToString());
                    }
                    else
                    {
                        if (CreditAccount == 0)
                            CreditAccount = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808540775) + dtTemp.Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689020004)].ToString());
                    }

                    if (CreditAccount > 0 && DebitAccount > 0)
                        break;
                }

                // Both counterparts are needed, because each row is posted against one of them.
                // The party entries saved above already exist when this returns 0.
                if (CreditAccount == 0 || DebitAccount == 0)
                {
                    Msg = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383476320);
                    return 0;
                }

                for (int k = 0; k < dtTemp.Rows.Count; k++)
                {
                    InvAccTrans.InvTransAccountsID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130083272) + dtTemp.Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833205461)].ToString());
                    // InvTransID defaults to 0 when the caller does not pass one.
                    InvAccTrans.InvTransactionMasterID = InvTransID;
                    InvAccTrans.LedgerID = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032779803) + dtTemp.Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39407669)].ToString());
                    InvAccTrans.Debit = General.Val(dtTemp.Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956609760)].ToString());
                    InvAccTrans.Credit = General.Val(dtTemp.Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692067934)].ToString());
                    InvAccTrans.Remarks = dtTemp.Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242330003)].ToString();

                    // The id returned by Save is written back into the same row, so the table
                    // keeps the stored record's id.
                    dtTemp.Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58559860)] = InvAccTrans.Save();

                    amt = InvAccTrans.Debit - InvAccTrans.Credit;

                    // A row with neither a debit nor a credit has nothing to post to the accounts.
                    if (!(InvAccTrans.Debit > 0) && !(InvAccTrans.Credit > 0))
                        continue;

                    #region INVENTORY ACCOUNT POSTING DETAILS SAVING
                    /////POSTING DR ENTRY
                    if (InvAccTrans.Debit > 0)
                    {
                        // A debit row is posted against the first credit ledger found above.
                        TD.LedgerID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769261021) + dtTemp.Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350046256)].ToString());
                        TD.RelatedLedgerID = CreditAccount;
                        TD.Debit = InvAccTrans.Debit;
                        TD.Credit = 0;
                        TD.Amount = Math.Abs(InvAccTrans.Debit);
                        TD.isDr = true;
                    }

                    ///POSTING CR ENTRY
                    if (InvAccTrans.Credit > 0)
                    {
                        // A credit row is posted against the first debit ledger. If a row has both
                        // Debit and Credit above 0, this block runs second and overwrites TD. For
                        // example, Debit 50 and Credit 20 post only Credit 20 with isDr false.
                        TD.LedgerID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227175220) + dtTemp.Rows[k][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031564699)].ToString());
                        TD.RelatedLedgerID = DebitAccount;
                        TD.Credit = InvAccTrans.Credit;
                        TD.Debit = 0;
                        TD.Amount = Math.Abs(InvAccTrans.Credit);
                        TD.isDr = false;
                    }

                    TD.Narration = InvAccTrans.Remarks + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 806341213);
                    // ParticularsLedgerID mirrors the counterpart ledger chosen in whichever block
                    // ran last.
                    TD.ParticularsLedgerID = TD.RelatedLedgerID;

                    // Save_SingleEntry gets the ledger pair and amounts explicitly rather than
                    // reading them only from TD's properties.
                    AccTransID = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
                    if (AccTransID == 0) return 0;
                    #endregion

                }
            }

            // This is the id of the last entry posted. It is the last row's entry, or the
            // party-side result when dtTemp is empty or every row was skipped.
            return AccTransID;
        }

        /// <summary>
        /// LedgerID1 holds the purchase account and LedgerID2 the party. amt keeps a running total
        /// of Debit minus Credit for each entry posted, and it is checked for balance at the end.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long LedgerID1 = 0;
            long LedgerID2 = 0;
            long AccTransID = 0;
            decimal amt = new decimal();
            amt = 0;
            // TD's incoming Debit and Credit are counted before anything is posted.
            amt += (decimal)(TD.Debit - TD.Credit);

            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
            double Discount = 0;
            Discount = Math.Round(General.Val(txtBillDiscount.Text), MainSettings.decimalPoints);
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            LedgerID2 = TD.RelatedLedgerID;
            LedgerID1 = TD.LedgerID;
            TD.Credit = 0;
            // The purchase debit is the sum of the grid's amount column.
            TD.Debit = dgvInventory.CalculateColumnSum("amount");
            amt += (decimal)(TD.Debit - TD.Credit);

            // First entry: the purchase ledger is the primary ledger and the party is the related
            // ledger.
            AccTransID = TD.Save_SingleEntry(LedgerID1, LedgerID2, TD.Debit, TD.Credit);
            if (AccTransID == 0)
                return 0;

            TD.Debit = 0;
            // The party credit is the grand total minus the additional amount. The ledgers are
            // swapped in the next call so that the party is primary.
            TD.Credit = General.Val(lblGrandTotal.Text) - General.Val(txtAdditionalAmount.Text);
            amt += (decimal)(TD.Debit - TD.Credit);
            AccTransID = TD.Save_SingleEntry(LedgerID2, LedgerID1, TD.Debit, TD.Credit);
            if (AccTransID == 0)
                return 0;

            // The party entry's id is kept only after both the purchase entry and the party entry
            // have succeeded.
            PartyAccTransDetailID = AccTransID;

            // Discount was rounded to MainSettings.decimalPoints above, and only a positive
            // discount is posted.
            if (Discount > 0)
            {
                long l;
                try
                {
                    // A result of 0 adds a line to Msg and stops. An exception from the conversion
                    // is caught and ignored, so posting continues.
                    if (Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880532798) + InventorySettings.defaultBillDiscReveivedAccount.ToString()) == 0)
                    {
                        Msg += lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7606314) + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception) { }

                l = Convert.ToInt64(InventorySettings.defaultBillDiscReveivedAccount);
                TD.Narration = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192527523);
                TD.Debit = 0;
                TD.Credit = Discount;
                amt += (decimal)(TD.Debit - TD.Credit);
                // The discount is credited to the discount account against the party, which lowers
                // amt by Discount.
                AccTransID = TD.Save_SingleEntry(l, LedgerID2, TD.Debit, TD.Credit);
                if (AccTransID == 0)
                    return 0;
            }

            decimal RndAmt = new decimal();
            RndAmt = General.ValDecimal(txtRoundAmt.Text);
            if (RndAmt != 0)
            {
                try
                {
                    if (Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254836964) + InventorySettings.DefaultRoundOffAccount.ToString()) == 0)
                    {
                        Msg += lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558620332) + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception) { }

                TD.Narration = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -952640016);
                // A positive round amount is debited to the round-off account. LedgerID2 is first
                // reassigned to TD.LedgerID, which this method last set to the purchase account.
                // The residual entries further down then use that ledger as well. For example,
                // 0.40 debits 0.40 and raises amt by 0.40.
                if (RndAmt > 0)
                {
                    long l;
                    l = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                    LedgerID2 = TD.LedgerID;
                    TD.Debit = Math.Abs((double)RndAmt);
                    TD.Credit = 0;
                    amt += (decimal)(TD.Debit - TD.Credit);
                    AccTransID = TD.Save_SingleEntry(l, LedgerID2, TD.Debit, TD.Credit);
                    if (AccTransID == 0)
                        return 0;
                }
                else
                {
                    long i;
                    i = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                    TD.Debit = 0;
                    // A negative round amount is credited by its absolute value against LedgerID2,
                    // which is still the party here. For example, -0.40 credits 0.40 and lowers
                    // amt by 0.40.
                    TD.Credit = Math.Abs((double)RndAmt);
                    amt += (decimal)(TD.Debit - TD.Credit);
                    AccTransID = TD.Save_SingleEntry(i, LedgerID2, TD.Debit, TD.Credit);
                    if (AccTransID == 0)
                        return 0;
                }
            }
            // Any leftover imbalance between -5 and 5 inclusive is cleared with one round-off
            // entry on the opposite side. For example, a purchase debit of 1000 and a party credit
            // of 995 leave amt at 5. That posts a credit of 5 to the round-off account and brings
            // amt back to 0.
            if (amt != 0)
            {
                if (amt >= (decimal)-5.00 && amt <= (decimal)5.00)
                {
                    RndAmt = amt;
                    if (RndAmt != 0)
                    {
                        TD.Narration = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854640661);
                        if (RndAmt > 0)
                        {
                            long j;
                            j = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                            TD.Credit = Math.Abs((double)RndAmt);
                            TD.Debit = 0;
                            amt += (decimal)(TD.Debit - TD.Credit);
                            AccTransID = TD.Save_SingleEntry(j, LedgerID2, TD.Debit, TD.Credit);
                            if (AccTransID == 0)
                                return 0;
                        }
                        else
                        {
                            long j1;
                            j1 = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                            TD.Credit = 0;
                            TD.Debit = Math.Abs((double)RndAmt);
                            amt += (decimal)(TD.Debit - TD.Credit);
                            AccTransID = TD.Save_SingleEntry(j1, LedgerID2, TD.Debit, TD.Credit);
                            if (AccTransID == 0)
                                return 0;
                        }
                    }
                    else
                    {
                        General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873532883) + amt.ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659044925), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return 0;
                    }
                }
                else
                {
                    // An imbalance outside ±5 shows the amount in a message box and returns 0.
                    // Entries posted earlier in this method are not reversed here.
                    General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609404965) + amt.ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116236526), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return 0;
                }
            }

            // This is the id of the last entry posted in this method.
            return AccTransID;
        }

        /// <summary>
        /// This routine saves through TD.Save rather than Save_SingleEntry, using one ledger pair
        /// and one Amount.
        /// </summary>
        private long SaveRoundOffAccount(ref AccTransactionDetails TD)
        {
            double dblRoundAmount = 0;
            long l = 0;
            dblRoundAmount = General.Val(txtRoundAmt.Text);

            // With a positive round amount, the round-off ledger is primary and the purchase
            // ledger is related. With zero or a negative amount the two are swapped and the
            // absolute value is used. For example, -0.25 makes the purchase ledger primary with
            // Amount 0.25.
            if (dblRoundAmount > 0)
            {
                TD.LedgerID = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
                TD.Amount = dblRoundAmount;
            }
            else
            {
                TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.DefaultRoundOffAccount);
                TD.LedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
                TD.Amount = Math.Abs(dblRoundAmount);
            }

            TD.Narration = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878525664) + VOUCHERTYPE;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            l = TD.Save();
            return l;
        }


        /// <summary>
        /// The total tax from lblTotTax1 is posted to the purchase tax ledger, with the purchase
        /// account as the related ledger.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long l = 0;

            TD.LedgerID = Convert.ToInt64(InventorySettings.purchaseTaxAccount);
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
            TD.Narration = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213113576);
            TD.Amount = General.Val(lblTotTax1.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            l = TD.Save();
            return l;
        }

        private int SaveInvAccTransToAccout(ref AccTransactionDetails TD, DataSet dsInv)
        {
            double amt = 0;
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
        /// <summary>
        /// Calculate Inclusive margin value from Purchase cost ,Purchase tax and Selling Rate
        /// </summary>

        private void GetdefaultMargin()
        {
            // The current row's three cells are read as PurchAMT, VatAmt and Costprice. The result
            // is ((Costprice / (PurchAMT / VatAmt)) - 1) * 100, rounded to 3 places. For example,
            // 110, 1.1 and 125 give a divisor of 100 and a result of 25.
            try
            {
                double PurchaseAmt;
                double TaxPer;
                double Costprice;
                double PurchAMT = General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227174092)].Value);
                double VatAmt = General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956487266)].Value);
                Costprice = General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552643913)].Value);
                // A VatAmt of 0 is replaced with 1, so the division uses PurchAMT itself instead
                // of dividing by zero.
                if (VatAmt == 0)
                    VatAmt = 1;
                TaxPer = PurchAMT / VatAmt;
                if (TaxPer != 0)
                {
                    PurchaseAmt = Costprice / TaxPer;
                    PurchaseAmt = Math.Round(((Costprice / TaxPer) - 1) * 100, 3);
                }
                else
                {
                    PurchaseAmt = 0;
                }
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191616838)].Value = General.GetFormattedValue(General.Val(PurchaseAmt.ToString())).ToString();
            }
            catch (Exception ex5)
            {
                // Any exception in this method, such as a NullReferenceException when there is no
                // current row, is shown to the user instead of being rethrown.
                General.ShowMessageBox(ex5.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        
        private bool Delete()
        {
            return true;
        }

        private void LoadDetails()
        {
         
        }

        private void GetNextVoucherNumber()
        {
        }

        /// <summary>
        /// Prints the Voucher
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            // Today's date is passed as a short date string. The preview checkbox decides whether
            // a preview is shown.
            new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1,
                false, "", false, false, false, 0, false, false,"");

            // The print is recorded in the user action log with the voucher type, form type and
            // voucher prefix plus number.
            General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586029657) + VOUCHERTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348844588) + FORMTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22158589) + txtVrPrefix.Text + txtVrNumber.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350053378), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22174773), txtVrPrefix.Text + txtVrNumber.Text);
         }

        /// <summary>
        /// Set User Rights
        /// </summary>

        private void SetUserRights()
        {
            // When the financial-year status matches the fixed value, Edit, Delete and Save are
            // disabled no matter what rights the user holds. These checks only ever disable
            // controls, so no right is granted here.
            if(ZenbeVia.General.FINACIALYEARSTATUS == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286708628))
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // The product summary button is checked against its own fixed right code. The
                // other buttons are checked against FormCode.
                if (!ZenbeVia.UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102757197))) btnProductSumary.Visible = false;

                if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
        }

		/// <summary>
		/// Initializes the controls
        /// </summary>
        private void Initialize()
		{
            // Defaults are set only when the form is not opened from another transaction.
            if (! isInvokingTrans)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                // The 500 blank rows must exist before the current cell is set on row 0.
                dgvInventory.Rows.Add(500);
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstDisplayedScrollingColumnIndex];
                cbEmployee.RefreshEmployees();
                GetNextVrNo();
                // Entry starts against the default cash ledger.
                cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
                cbEmployee.SelectedIndex = -1;
                cbPartyCode.AccLedgerType = LedgerCodeCombo.LedgerType.Supplier;
                txtInvValue.Enabled = label57.Enabled = InventorySettings.MaintainUntalliedBills;
                if (General.EMPLOYEEID > 0)
                {
                    try
                    {
                        // If the logged-in employee is not in the list, the exception is ignored
                        // and the selection cleared above stays in place.
                        cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                    }
                    catch (Exception) { }

                    // For the matching database id, the employee cannot be changed.
                    if (General.DBID_VALUE.Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802397928))
                    {
                        cbEmployee.Enabled = false;
                    }
                }

                // The action buttons start disabled.
                btnEdit.Enabled = btnSave.Enabled = btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Gets the Next Station Voucher Number
        /// </summary>
        private void GetNextVrNo()
        {
            String prefix = "";
            long counter = 1;
            // The current prefix and the prefix checkbox are passed in. getLastVoucherNumber
            // returns the prefix and counter through ref, and the counter starts at 1.
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, chkEnableVrPrefix.Checked, ref prefix, ref counter);
            txtVrPrefix.Text = prefix;
            txtVrNumber.Text = counter.ToString();
        }

        /// <summary>
        /// Clears all the controls
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            // Resetting the master id and isInvokingTrans returns the form to new-entry mode.
            InvTransMasterID = 0;
            lblTotTax.EditValue = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166719106);
            txtRefNo.Text = "";
            isInvokingTrans = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax1.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10476937);
            txtInvValue.Text = lblGrandTotal.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558628522);
            // Passing false keeps the voucher number currently shown.
            if (LoadNextVrNo) GetNextVrNo();
            // The party-entry id and related state are zeroed, so the next save cannot reuse ids
            // from the previous voucher.
            PartyAccTransDetailID = PartyCashRcvdTransDetailID =  OldLedgerID =  MinQty = 0;
            DsBillWiseTrans = null;
            IsVoucherFromTransfer = false;
            dgvInventory.ClearGridView();
            // The current cell is set after the grid is cleared so that focus lands on the first
            // writable column of row 0.
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

            txtDespatchNo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1881680042)) ^ -726254253 ^ trwbGcdhW4WPnuWKJT.pPjxpSQ8KUV(966699938));
            dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1765259727 >> 4 ^ 110328735);
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(trwbGcdhW4WPnuWKJT.pPjxpSQ8KUV(-2100345214) ^ -516068607 ^ 1594608880);
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91427774);
            dtpPurchase.Value = General.SoftwareDate;
            txtDeliveryNo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400805429);
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-79122784 >> 4 ^ -6195424);
            txtDueDays.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1151504544 ^ 936357302) ^ 216690297);
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833087505);
            if (InventorySettings.MaintainWarehouse) cbWarehouse.SelectedIndex = 0;

            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            chkDummyBill.Checked = false;
            chkDummyBillWithInventory.Checked = false;

            // EnableControls runs before the final cell placement and before the edit flags are
            // reset.
            EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
        }
	}
}
