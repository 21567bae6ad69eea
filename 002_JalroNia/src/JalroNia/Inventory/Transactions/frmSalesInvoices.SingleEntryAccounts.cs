/*
 * Posts the accounting entries for a sales invoice from the values on the form. The main routine
 * builds a chain of single-entry lines through TD.Save_SingleEntry. It posts the sales credit
 * first, then the party debit or a split across UPI, card, cash and remaining balance, then tax,
 * bill discount, additional amounts, coupon and round-off. Along the way it adds up debit minus
 * credit in Difference, so a small leftover is posted to round-off and a larger one stops the save
 * with a message in Msg. The other methods reuse the same TD object and call TD.Save for single
 * postings (cash/bank tender, tax, coupon, salesman incentive, cash received). Saved ids are
 * stored in the shared fields PartyAccTransDetailID or PartyCashRcvdTransDetailID.
 */
using IxdeNex.Transaction;
using System;
using System.Windows.Forms;
using lCDAsW5mfE1qB1o2W5;
using JalroNia.Inventory.Transactions;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        #region Save AccountsTransactions

        /// <summary>
        /// Returns the id from the last successful Save_SingleEntry, or 0 as soon as any of those
        /// saves returns 0 or a configuration check fails. Saves made before a failure are not
        /// undone here. TD is passed by reference and rewritten step by step, so the caller sees
        /// the values of the last posted line. InvTransID is used only to link the
        /// additional-amount rows.
        /// </summary>
        private long SavePartyAccountDetails_Single_Entry(ref CydaVo.Transactions.AccTransactionDetails TD, long InvTransID)
        {
            long result = 0;

            // The sales ledger comes from the default sales account unless cbCreditAccount holds a
            // positive id. It is the credit side of the sales line and the contra ledger of every
            // tender debit below.
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            if (Convert.ToInt64(cbCreditAccount.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue);
            }

            // The party ledger is read here and again further down, because TD.LedgerID is
            // reassigned in the tender loops.
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

            // Snapshots of the party and sales ledgers, kept before TD.LedgerID changes. Each
            // later line passes one of these as its counterpart ledger.
            long SingleEntryDebitLedgerID = 0;
            long SingleEntryCreditLedgerID = 0;

            // Running total of debit minus credit over every line posted. A balanced invoice
            // brings it back to 0 before the final check.
            decimal Difference;  //diff value in Tax Calculation
            Difference = 0;
            double BillDisc = 0;

            // The bill discount is rounded to the configured number of decimals before it is used
            // in either branch below.
            BillDisc = Math.Round(ZenbeVia.General.Val(txtBillDiscount.Text), ZenbeVia.Settings.MainSettings.decimalPoints);

            SingleEntryDebitLedgerID = TD.LedgerID;
            SingleEntryCreditLedgerID = TD.RelatedLedgerID;
            
            // The sales line credits the sum of an invoice grid column, named by a VSb8aYHvXo
            // lookup.
            TD.Debit = 0;
            TD.Credit = dgvInventory.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910416919));
                      
            // When tax applies on the bill discount, the discount is taken out of the sales
            // credit. BillDisc is then zeroed so that the separate bill-discount posting further
            // down is skipped. Example: sum 1000, discount 50 gives a credit of 950.
            if(ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount) //if bill discount is a taxable amount 
            {
                TD.Credit -= BillDisc;
            BillDisc = 0;
            }
           
            Difference += (decimal)(TD.Debit - TD.Credit);
            // The first ledger argument is the one the amounts land on, and the second is its
            // counterpart. Here the sales ledger is credited against the party.
            result = TD.Save_SingleEntry(SingleEntryCreditLedgerID, SingleEntryDebitLedgerID, TD.Debit, TD.Credit);
            if (result == 0)
                return 0;

            // A party that is not under cash or bank takes the whole receivable as one debit:
            // grand total minus coupon plus the sales-return amount. Example: 1000 − 50 + 0 = 950.
            if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
            {
                TD.Credit = 0;
                TD.Debit = ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(lblCouponAmt.Text) + ZenbeVia.General.Val(txtSRAmount.Text);

                Difference += (decimal)(TD.Debit - TD.Credit);
                result = TD.Save_SingleEntry(SingleEntryDebitLedgerID, SingleEntryCreditLedgerID, TD.Debit, TD.Credit);
                if (result == 0)
                    return 0;

                // The id of the party line is kept in the shared field for later use by the form.
                PartyAccTransDetailID = result;
            }
            else if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == true)
            {
                // A cash or bank party has the receivable split across tenders in a fixed order:
                // card or UPI first, then cash, then any remainder to the party. Each step lowers
                // balanceAmt.
                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

                double CashAmt = 0;
                CashAmt = ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(lblCouponAmt.Text) + ZenbeVia.General.Val(txtSRAmount.Text);
         
                double balanceAmt = 0;
                balanceAmt = CashAmt;

                if (balanceAmt > 0)
                {
                    if (Convert.ToDouble(txtCardAmt.Text) > 0)
                    {
                        // With multiple payments allowed, the card amount only opens this branch.
                        // What gets posted is one debit per row of dgvUPI and of dgvBankcard, each
                        // to the ledger in that row.
                        if (ZenbeVia.Settings.AccountsSettings.AllowMultiPayments == true)
                        {
                            if (dgvUPI.Rows.Count > 0)
                            {
                                for (int i = 0; i < dgvUPI.Rows.Count; i++)
                                {
                                    // The row's ledger id and amount go through General.Val before
                                    // conversion. The narration cell is read with ToString, so
                                    // that cell must hold a value.
                                    TD.LedgerID = Convert.ToInt64(ZenbeVia.General.Val(dgvUPI.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489813088)].Value));
                                    TD.Amount = ZenbeVia.General.Val(dgvUPI.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166675676)].Value);                                    
                                    TD.Narration = dgvUPI.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659091365)].Value.ToString();

                                    // balanceAmt can drop to zero or below when the grid rows
                                    // cover the bill. The cash and remainder steps then do
                                    // nothing, since both need a positive balance.
                                    balanceAmt -= TD.Amount;
                                    TD.Debit = TD.Amount;
                                    TD.Credit = 0;
         
                                    Difference += (decimal)(TD.Debit - TD.Credit);
                                    result = TD.Save_SingleEntry(TD.LedgerID, SingleEntryCreditLedgerID, TD.Debit, TD.Credit);
                                    PartyAccTransDetailID = result;
                                    if (result == 0)
                                        return 0;
                                }
                            }
                            if (dgvBankcard.Rows.Count > 0)
                            {
                                for (int i = 0; i < dgvBankcard.Rows.Count; i++)
                                {
                                    TD.LedgerID = Convert.ToInt64(ZenbeVia.General.Val(dgvBankcard.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345543538)].Value));
                                    TD.Amount = ZenbeVia.General.Val(dgvBankcard.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558607702)].Value);
                                    TD.Narration = dgvBankcard.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10461003)].Value.ToString();

                                    balanceAmt -= TD.Amount;
                                    TD.Debit = TD.Amount;
                                    TD.Credit = 0;
                                  
                                    Difference += (decimal)(TD.Debit - TD.Credit);
                                    result = TD.Save_SingleEntry(TD.LedgerID, SingleEntryCreditLedgerID, TD.Debit, TD.Credit);
                                    PartyAccTransDetailID = result;
                                    if (result == 0)
                                        return 0;
                                }
                            }
                        }
                        else
                        {
                            // Ledger precedence for a single card payment: the bank chosen in the
                            // tender dialog when that dialog is enabled, otherwise the default
                            // credit-card account if set, otherwise the default bank account.
                            TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultBankAccID;
                            if (ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID > 0)
                            {
                                TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID;
                            }
                            if(ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales == true)
                            {
                                TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
                            }
                            TD.Amount = Convert.ToDouble(txtCardAmt.Text);

                            balanceAmt -= TD.Amount;
                            TD.Debit = TD.Amount;
                            TD.Credit = 0;

                            Difference += (decimal)(TD.Debit - TD.Credit);
                            result = TD.Save_SingleEntry(TD.LedgerID, SingleEntryCreditLedgerID, TD.Debit, TD.Credit);
                            PartyAccTransDetailID = result;
                            if (result == 0)
                                return 0;
                        }
                    }
                    // Cash is posted only while some balance is left and txtCashRcvd is positive.
                    if (balanceAmt > 0 && (Convert.ToDouble(txtCashRcvd.Text) > 0))
                    {
                        // The cash ledger is the warehouse's cash ledger, or the counter's cash
                        // ledger when counters are enabled and one is set. A party that is itself
                        // a cash-in-hand ledger receives the cash directly.
                        if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) == false)
                        {
                            TD.LedgerID = cbWarehouse.CashLedgerID;
                            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true) //CashLedger based on user counter settings
                            {
                                TD.LedgerID = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                            }
                        }
                        else
                        {
                            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);   //if party is cash + cash sale -> post to CashInHand instead of party
                        }

                        // Cash is capped at the remaining balance, and PostCashResived gets the
                        // same amount. Example: balance 950 and cash received 1000 posts 950. The
                        // narration is filled only when an earlier step left it empty.
                        if (Convert.ToDouble(txtCashRcvd.Text) <= balanceAmt)
                        {
                            TD.Amount = Convert.ToDouble(txtCashRcvd.Text);
                            PostCashResived(Convert.ToDouble(txtCashRcvd.Text));
                            if (TD.Narration == "") TD.Narration = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63726155);
                        }
                        else
                        {
                            TD.Amount = balanceAmt;
                            PostCashResived(balanceAmt);
                            if (TD.Narration == "") TD.Narration = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048390864);
                        }

                        balanceAmt -= TD.Amount;
                        TD.Debit = TD.Amount;
                        TD.Credit = 0;
                      
                        Difference += (decimal)(TD.Debit - TD.Credit);
                        result = TD.Save_SingleEntry(TD.LedgerID, SingleEntryCreditLedgerID, TD.Debit, TD.Credit);
                        PartyAccTransDetailID = result;
                        if (result == 0)
                            return 0;
                    }
                    // Whatever no tender covered is debited to the party as outstanding. Example:
                    // 950 due, card 300, cash 500 leaves 150 on the party.
                    if (balanceAmt > 0)
                    {
                        TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                        TD.Amount = balanceAmt;

                        balanceAmt -= TD.Amount;
                        TD.Debit = TD.Amount;
                        TD.Credit = 0;

                        Difference += (decimal)(TD.Debit - TD.Credit);
                        result = TD.Save_SingleEntry(TD.LedgerID, SingleEntryCreditLedgerID, TD.Debit, TD.Credit);
                        PartyAccTransDetailID = result;

                        if (result == 0)
                            return 0;
                    }
                }
            }

            #region Posting Across different Ledgers

            //POSTING TO TAX ACCOUNT
            if (ZenbeVia.General.Val(lblTotTax.Text) > 0)
            {
                // The total tax is credited to the sales tax account against the party ledger.
                long TaxLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
                TD.Narration = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102982217);
                TD.Debit = 0;
                TD.Credit = ZenbeVia.General.Val(lblTotTax.Text);            
                Difference += (decimal)(TD.Debit - TD.Credit);
                result = TD.Save_SingleEntry(TaxLedgerID, SingleEntryDebitLedgerID, TD.Debit, TD.Credit);
                if (result == 0)
                    return 0;
            }

            // BillDisc is positive here only when tax on the bill discount is off, since the
            // earlier branch zeroes it otherwise.
            if (BillDisc > 0)
            {
                try
                {
                    // The setting is appended to a VSb8aYHvXo string and parsed. A result of zero
                    // adds a message to Msg and stops the save. Any exception from this check is
                    // swallowed and posting goes on.
                    if (Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39392883) + ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount.ToString()) == 0)
                    {
                        Msg += lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91452158) + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception) { }

                long BillDiscLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount);
                TD.Narration = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262677941);
                // The discount is debited to the bill-discount ledger, offsetting part of the
                // sales credit in Difference.
                TD.Debit = BillDisc;
                TD.Credit = 0;
                Difference += (decimal)(TD.Debit - TD.Credit);
                result = TD.Save_SingleEntry(BillDiscLedgerID, SingleEntryDebitLedgerID, TD.Debit, TD.Credit);
                if (result == 0)
                    return 0;
            }

            // Each dtTemp row is first saved as an InvAccTransactions record linked to InvTransID.
            // Its returned id is written back into the row, and the row's net amount is then
            // posted against the party.
            if(ZenbeVia.General.Val(txtAdditionalAmount.Text) > 0) //additional amount 
            {
               
                long LedgerID = 0;
                double TempAmt = 0;

                IxdeNex.Transaction.InvAccTransactions Obj = new IxdeNex.Transaction.InvAccTransactions();
                for (int i = 0; i < dtTemp.Rows.Count; i++) //post insert new account entries for additional amount
                {
                    Obj.InvTransAccountsID =Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199360723) + dtTemp.Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -262013986)].ToString());                    
                    Obj.InvTransactionMasterID = InvTransID;
                    Obj.LedgerID = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844513520) + dtTemp.Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118394949)].ToString());
                    Obj.Debit = ZenbeVia.General.Val(dtTemp.Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120533580)].ToString());
                    Obj.Credit = ZenbeVia.General.Val(dtTemp.Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202630595)].ToString());
                    Obj.Remarks = dtTemp.Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761142296)].ToString();

                    //update Account Id in temp table
                    dtTemp.Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254909474)] = Obj.Save();

                    // A positive net (debit above credit) is posted as a debit. Zero or negative
                    // takes the credit branch, so a row with equal debit and credit posts a credit
                    // of 0.
                    TempAmt = Obj.Debit - Obj.Credit;
                    if (TempAmt > 0)
                    {
                        TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccount);
                        TD.Amount = Math.Abs(TempAmt);
                        TD.isDr = true;

                        // The ledger passed to Save_SingleEntry is the row's own ledger, parsed
                        // after a VSb8aYHvXo prefix. TD.LedgerID is set to the additional-amount
                        // account but is not the argument used.
                        LedgerID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1753857) + dtTemp.Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79738637)].ToString());
                        TD.Debit = Math.Abs(TempAmt);
                        TD.Credit = 0;
                    }
                    else
                    {
                        TD.LedgerID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111529330) + dtTemp.Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659038051)].ToString());
                        // In the credit case TD.RelatedLedgerID becomes the additional-amount
                        // account, and it keeps that value for the lines posted after this loop.
                        TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccount);
                        TD.Amount = Math.Abs(TempAmt);
                        TD.isDr = false;

                        LedgerID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833087505) + dtTemp.Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63710025)].ToString());
                        TD.Credit = Math.Abs(TempAmt);
                        TD.Debit = 0;
                    }
                    TD.Narration = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616066060);
                    Difference += (decimal)(TD.Debit - TD.Credit);
                    result = TD.Save_SingleEntry(LedgerID, SingleEntryDebitLedgerID, TD.Debit, TD.Credit);
                    if (result == 0)
                        return 0;
                }
            }

            if (ZenbeVia.General.Val(lblCouponAmt.Text) > 0)
            {
                try
                {
                    // Same guard as for the bill discount: a zero coupon account adds a message to
                    // Msg and aborts, and a parse failure is ignored.
                    if (Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670889812) + ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount.ToString()) == 0)
                    {
                        Msg += lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146200580) + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception) { }

                long CouponSalesLedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount);
                TD.Narration = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561648612);
                // The coupon amount is debited to the coupon sales account. This balances the
                // coupon that was taken out of the party or tender amounts.
                TD.Debit = ZenbeVia.General.Val(lblCouponAmt.Text);
                TD.Credit = 0;
                Difference += (decimal)(TD.Debit - TD.Credit);
                result = TD.Save_SingleEntry(CouponSalesLedgerID, SingleEntryDebitLedgerID, TD.Debit, TD.Credit);
                if (result == 0)
                    return 0;
            }

            decimal value;
            // A manual round-off from txtRoundAmt is posted with its sign flipped onto the
            // round-off ledger. Example: 0.40 is credited as 0.40, and −0.25 is debited as 0.25.
            value = ZenbeVia.General.ValDecimal(txtRoundAmt.Text);

            if (value != 0)
            {
                try
                {
                    if (Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561476965) + ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount.ToString()) == 0)
                    {
                        Msg += lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805855121) + Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception) { }

                
                    TD.Narration = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844505196);

                if (value > 0)
                {
                    long RndLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                    TD.Credit = Math.Abs((double)value);  //-ve amt
                    TD.Debit = 0;
                    Difference = Difference + (decimal)(TD.Debit - TD.Credit);
                    result = TD.Save_SingleEntry(RndLedgerID, SingleEntryDebitLedgerID, TD.Debit, TD.Credit);                   
                    if (result == 0)
                        return 0;
                }
                else
                {
                    long RndLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                    TD.Credit = 0;
                    TD.Debit = Math.Abs((double)value);  //+ve amt                    
                    Difference = Difference + (decimal)(TD.Debit - TD.Credit);
                    result = TD.Save_SingleEntry(RndLedgerID, SingleEntryDebitLedgerID, TD.Debit, TD.Credit);                    
                    if (result == 0)
                        return 0;
                }
            }

            // Any leftover imbalance from −0.5 to 0.5 is posted to the round-off ledger to bring
            // Difference to zero. Example: Difference 0.03 (debits ahead) is credited 0.03. A
            // larger gap adds a message with the amount to Msg and returns 0.
            if (Difference != 0)
            {
                if (Difference >= (decimal)-0.5 && Difference <= (decimal)0.5)
                {

                    value = Difference;

                    if (value != 0)
                    {
                       

                            TD.Narration = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192535651);

                        if (value > 0)
                        {
                            long RndLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                            TD.Credit = Math.Abs((double)value);  //-ve amt
                            TD.Debit = 0;
                            Difference = Difference + (decimal)(TD.Debit - TD.Credit);
                            result = TD.Save_SingleEntry(RndLedgerID, SingleEntryDebitLedgerID, TD.Debit, TD.Credit);
                            if (result == 0)
                                return 0;
                        }
                        else
                        {
                            long RndLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                            TD.Credit = 0;
                            TD.Debit = Math.Abs((double)value);  //+ve amt                   
                            Difference = Difference + (decimal)(TD.Debit - TD.Credit);
                            result = TD.Save_SingleEntry(RndLedgerID, SingleEntryDebitLedgerID, TD.Debit, TD.Credit);
                            if (result == 0)
                                return 0;
                        }
                    }
                    else
                    {
                        Msg += lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193211351) + Difference.ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342571998);
                        return 0;
                    }
                }
                else
                {
                    Msg += lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910422527) + Difference.ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489791976);
                    return 0;
                }
            }

            #endregion

            // On success this is the id from the last line saved, which may be a round-off,
            // coupon, tax or tender line.
            return result;
        }
        /// <summary>
        /// Posts the sales receipt as paired entries through TD.Save, using LedgerID against
        /// RelatedLedgerID for TD.Amount. The split is card, then cash, then remainder to the
        /// party. Unlike the single-entry routine, it has no UPI or bank-card grids and adds no
        /// sales-return amount.
        /// </summary>
        private long SaveCashBankAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            
           
            long result = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            // The null-conditional call stops an empty selection from throwing. The text is
            // appended to a VSb8aYHvXo string and parsed as Int32.
            if (Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -28252596) + cbCreditAccount.SelectedValue?.ToString()) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421781748) + cbCreditAccount.SelectedValue?.ToString());
            }
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

            double CashAmt = 0;
            // The amount due here is grand total minus coupon, with no sales-return amount added.
            CashAmt = ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(lblCouponAmt.Text);

            double balanceAmt = 0;
            balanceAmt = CashAmt;            

            if (balanceAmt > 0)
            {
                if (Convert.ToDouble(txtCardAmt.Text) > 0)
                {
                    // Same ledger precedence as the single-card case: tender-dialog bank, then
                    // default credit card, then default bank.
                    TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultBankAccID;
                    if (ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID > 0)
                    {
                        TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID;
                    }
                    if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales == true)
                    {
                        TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
                    }
                    TD.Amount = Convert.ToDouble(txtCardAmt.Text);

                    balanceAmt -= TD.Amount;

                    // ParticularsLedgerID mirrors the sales ledger on every line this method
                    // saves.
                    TD.ParticularsLedgerID = TD.RelatedLedgerID;

                    result = TD.Save();
                    // The shared party detail id is set to the returned id minus one after each
                    // save.
                    PartyAccTransDetailID = result - 1;
                    if (result == 0)
                        return 0;
                }
                if (balanceAmt > 0 && (Convert.ToDouble(txtCashRcvd.Text) > 0))
                {
                    if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) == false)
                    {
                        TD.LedgerID = cbWarehouse.CashLedgerID;
                        if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true) //CashLedger based on user counter settings
                        {
                            TD.LedgerID = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                        }
                    }
                    else
                    {
                        TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);   //if party is cash + cash sale -> post to CashInHand instead of party
                    }

                    // Cash is capped at what is still due, so excess tendered cash is not posted.
                    if (Convert.ToDouble(txtCashRcvd.Text) <= balanceAmt)
                    {
                        TD.Amount = Convert.ToDouble(txtCashRcvd.Text);
                    }
                    else
                    {
                        TD.Amount = balanceAmt;
                    }

                    balanceAmt -= TD.Amount;
                    TD.ParticularsLedgerID = TD.RelatedLedgerID;
                    result = TD.Save();
                    PartyAccTransDetailID = result - 1;
                    if (result == 0)
                        return 0;
                }
                // The uncovered remainder goes to the party ledger as an outstanding receivable.
                if (balanceAmt > 0)
                {
                    TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                    TD.Amount = balanceAmt;

                    balanceAmt -= TD.Amount;
                    TD.ParticularsLedgerID = TD.RelatedLedgerID;
                    result = TD.Save();
                    PartyAccTransDetailID = result - 1;
                    if (result == 0)
                        return 0;
                }
            }
            else
            {
                // A total of zero or less still saves one line with amount 0, and its result is
                // returned without the zero check.
                TD.Amount = 0;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                result = TD.Save();
                PartyAccTransDetailID = result - 1;
               
            }
            return result;
        }
        /// <summary>
        /// Posts the total tax as a single paired entry. LedgerID is the sales ledger (default
        /// sales, or the chosen credit account), and RelatedLedgerID is the sales tax account.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long result = 0;

            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            if (Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347624957) + cbCreditAccount.SelectedValue?.ToString()) > 0)
            {
                TD.LedgerID = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911655591) + cbCreditAccount.SelectedValue?.ToString());
            }
            // The narration is cleared so that text left on TD by earlier postings is not carried
            // onto the tax line.
            TD.Narration = "";
            TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            result = TD.Save();          

            return result;
        }
        /// <summary>
        /// Posts the coupon amount from the coupon sales account against the sales ledger. A zero
        /// coupon account shows a message box and returns 0; a parse failure in that check is
        /// ignored.
        /// </summary>
        private long SaveCouponAmountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            try
            {
                if (Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052141231) + ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount.ToString()) == 0)
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563121973), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return 0;
                }
            }
            catch (Exception) { }


            long result = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            if (Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672063318) + cbCreditAccount.SelectedValue?.ToString()) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442824116) + cbCreditAccount.SelectedValue?.ToString());
            }
            // LedgerID is the coupon account while RelatedLedgerID and ParticularsLedgerID hold
            // the sales ledger.
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount);
            TD.Narration = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 243120101);
            TD.Amount = ZenbeVia.General.Val(lblCouponAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            result = TD.Save();
            return result;
        }

        /// <summary>
        /// Posts the salesman's incentive only when the selected employee has a ledger of their
        /// own; otherwise nothing is saved and 0 is returned.
        /// </summary>
        private long SaveSalesmanIncentive_AccDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {

            ValraTo.Masters.Employees SalesMan = new ValraTo.Masters.Employees();
            long result = 0, CashOrBankLedger = 0;
            // The selected salesman id is appended to a VSb8aYHvXo string and parsed. An empty
            // selection is passed as null text and does not throw.
            SalesMan.EmployeeID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514141522) + cbSalesMan.SelectedValue?.ToString());
            CashOrBankLedger = SalesMan.getEmployLedgerIDByID();
            if (CashOrBankLedger > 0)
            {
                TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID;
                TD.RelatedLedgerID = CashOrBankLedger;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202605365);
                // The incentive is the grand total times the configured percentage. Example: 1000
                // × (2 / 100) = 20, posted from the incentive ledger against the employee ledger.
                TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);
                result = TD.Save();
            }
            return result;
        }

        /// <summary>
        /// Posts the cash received, starting from the warehouse cash ledger. The usual counterpart
        /// is the party. When the party is a bank ledger and there is no card amount, the
        /// counterpart is the sales ledger instead (default sales account, or the chosen credit
        /// account).
        /// </summary>
        private long SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long result = 0;

            TD.LedgerID = cbWarehouse.CashLedgerID;

            if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderBank(Convert.ToInt64(cbParty.SelectedValue)) && ZenbeVia.General.Val(txtCardAmt.Text) == 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                if (Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561476965) + cbCreditAccount.SelectedValue?.ToString()) > 0)
                {
                    TD.RelatedLedgerID = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118410755) + cbCreditAccount.SelectedValue?.ToString());
                }
            }
            else
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }
            // The amount is the full txtCashRcvd value with no cap at the amount due, unlike the
            // tender split above.
            TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            result = TD.Save();
            // The id is stored in its own shared field, separate from PartyAccTransDetailID.
            PartyCashRcvdTransDetailID = result;
            return result;
        }

        #endregion
    }
}
