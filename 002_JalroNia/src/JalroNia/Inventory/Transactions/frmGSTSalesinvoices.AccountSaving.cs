/*
 * Posts the accounting side of a sales invoice once its inventory record exists. SaveAccounts
 * writes one master row through SaveAccMaster, then SaveAccDetails builds a single
 * AccTransactionDetails object and passes it by ref to a chain of helpers. Each helper overwrites
 * the ledger, related ledger and amount on that object and saves one detail line. Amounts come
 * from the form's labels and text boxes, and ledgers come from the party combo box and the
 * settings. The helpers keep saved detail ids in form fields, which SaveBillwiseDetails later
 * reads to link receipts and adjusted documents, while gift coupons are saved row by row on their
 * own.
 */
using System;
using System.Runtime;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;
using IxdeNex.Masters;
using CydaVo.Transactions;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        #region"Functions"
        private long SaveAccounts(long InvTransMasterID)
        {
            // Each step writes a different marker to lblChecking, so the label shows the last step
            // reached if posting stops part way.
            lblChecking.Text = "3";
            //Saves double entries to accounts table
            if (ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales == true)
            {
                lblChecking.Text = "35";
                // With the setting on and a party ledger under cash or bank, nothing is posted and
                // 1 is returned. That value is positive but is not a master id.
                if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == true)
                {
                    lblChecking.Text = "36";
                    return 1;
                }
            }
            long MasterID = 0;
            try
            {
                lblChecking.Text = "5";
                // SaveAccMaster catches its own exceptions and returns 0 on failure, so the check
                // below handles both a failed save and an exception.
                MasterID = SaveAccMaster(InvTransMasterID);                
                lblChecking.Text = "6";
                if (MasterID > 0)
                {
                    lblChecking.Text = "7";
                    // The details use the new master id plus the inventory id, which goes to any
                    // additional-amount rows. A 0 from the details makes this method return 0 even
                    // though the master row was already saved.
                    if (SaveAccDetails(MasterID, InvTransMasterID) > 0)
                    {
                        lblChecking.Text = "8";
                        return MasterID;
                    }
                    else
                        return 0;
                }
                else
                    return 0;
            }
            catch (Exception)
            {
                // Any exception from the detail savers also becomes 0, the same result as an
                // ordinary failed save.
                return 0;
            }
        }
        private long SaveAccMaster(long InvTransMasterID)
        {
            long AccmasterID = 0;
            AccTransactionMaster TM = new AccTransactionMaster();
            try
            {
                TM.AccTransactionMasterID = 0;
                TM.InvTransactionID = InvTransMasterID;
                TM.BankDate = DateTime.Today;
                TM.CheckBouncedDate = DateTime.Today;
                TM.CommonNarration = "";
                // Prefixing "0" turns a null or empty selection into "0", which parses to 0. A
                // selection of "12" becomes "012", which is 12.
                TM.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue?.ToString());
                TM.CreditNoteTransID = 0;
                TM.CurrencyID = 1;
                TM.CurrencyRate = 1;                
                TM.DebitNoteTransID = 0;
                TM.DepartmentID = 1;
                // The due date is set to the transaction date, so no credit period is recorded on
                // the master.
                TM.DueDate = dtpTransDate.Value;
                TM.EmpIncentive = 0;
                TM.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                TM.FormType = FORMTYPE;
                TM.isEdit = isEdit;
                TM.IsPosted = true;
                TM.OnlineTrans = "";
                TM.Particulars = cbParty.Text;
                TM.ReferenceDate = dtpRefDate.Value;
                // The reference joins the manual invoice number and the reference number with a
                // dash.
                TM.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                if (txtRefNumber.Text != "")
                    TM.ReferenceNumber = TM.ReferenceNumber + "-" + txtRefNumber.Text;
                if (TM.ReferenceNumber.Length > 0)
                {
                    // A leading dash is removed when the manual number is empty: "" plus "-A7"
                    // gives "-A7", which becomes "A7".
                    if (TM.ReferenceNumber.Substring(0, 1) == "-")
                        TM.ReferenceNumber = TM.ReferenceNumber.Substring(1);
                }
                TM.Remarks = "";
                // The voucher type decides the side of the whole grand total. A type not listed in
                // these cases leaves DrCr and both totals at their defaults.
                switch (VOUCHERTYPE)
                {
                    #region "Sales & Sales CN  has debited to Account"
                    case "SI":
                    case "CS":
                    case "WCS":                       
                        TM.DrCr = "Dr";
                        // General.Val reads the number from the label text, so the total is what
                        // the form currently displays.
                        TM.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        TM.TotalCredit = 0;
                        break;
                    #endregion
                    #region "Sales,Sales RTN,Others has Credited to account"
                    case "SR":
                    case "SM":
                    case "CM":
                        TM.DrCr = "Cr";
                        TM.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        TM.TotalDebit = 0;
                        break;
                    #endregion
                }
                TM.TotDiscount = 0;
                TM.TransactionDate = dtpTransDate.Value;
                // The voucher number is parsed with General.Val before the Int64 conversion.
                TM.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                TM.VoucherPrefix = txtVrPrefix.Text;
                TM.VoucherType = VOUCHERTYPE;
                // A fresh GUID is made on every call, so each save of the master gets a new UUID,
                // even one with isEdit set.
                TM.UUID = Guid.NewGuid().ToString();
                AccmasterID = TM.Save();
            }
            catch (Exception)
            {
                AccmasterID = 0;
            }
            return AccmasterID;
        }
        private long SaveAccDetails(long MasterID, long InvTransID = 0)
        {
            long SavedPartyCashRcvdTransDetailID = 0;
            // One detail object is shared by every line of this invoice. Values set here, such as
            // the master id, currency and narration, carry over to later lines unless a helper
            // overwrites them.
            AccTransactionDetails TD = new AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = Convert.ToDateTime("01-Jan-1900");
            TD.CheckStatus = "None";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            // isDr stays true for every line until the additional-amount loop sets it per row.
            TD.isDr = true;
            // The remarks go onto the party and receipt lines only. The tax, coupon and incentive
            // helpers clear the narration, and it stays empty for every line after them.
            TD.Narration = txtRemarks.Text;
            TD.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue?.ToString());
            TD.ProjectSiteID = 0;

            #region TransactionNature
            // For this database id, a party ledger that is cash in hand ends the method before any
            // detail line is saved, and it returns 0.
            if (General.DBID_VALUE.Trim() == "RDENT")
            {   //dont post journal entry if ledger under CashInHandOtherAssets
                if(new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    return 0;
                }
            }
            #endregion
            // A credit party gets a full debit line, then separate receipt lines for any cash and
            // card amounts. A cash or bank party goes through SaveCashBankAccountDetails, which
            // splits the amount itself.
            if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) != true)
            {
                SavedPartyCashRcvdTransDetailID = SaveCreditPartyAccountDetails(ref TD);                
                // Each helper returns the saved detail id. A 0 from any of them stops the chain
                // and returns 0, so the lines already saved stay as they are.
                if (SavedPartyCashRcvdTransDetailID == 0) return 0;
                if (General.Val(txtCashRcvd.Text) > 0)
                {
                    SavedPartyCashRcvdTransDetailID = SavePartyCashRcvdDetails(ref TD);
                    if (SavedPartyCashRcvdTransDetailID == 0) return 0;
                }
                if (General.Val(txtCardAmt.Text) > 0)
                {
                    SavedPartyCashRcvdTransDetailID = SavePartyBankRcvdDetails(ref TD);
                    if (SavedPartyCashRcvdTransDetailID == 0) return 0;
                }
            }
            else if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == true)
            {
                SavedPartyCashRcvdTransDetailID = SaveCashBankAccountDetails(ref TD);
                if (SavedPartyCashRcvdTransDetailID == 0) return 0;
            }

            #region SGST
            // The tax lines are posted only when their label totals are above zero.
            if (General.Val(lblTotSGST.Text) > 0)
            {
                SavedPartyCashRcvdTransDetailID = SaveSGSTAccountDetails(ref TD);
                if (SavedPartyCashRcvdTransDetailID == 0) return 0;
            }
            #endregion
            #region IGST
            if (General.Val(lblTotIGST.Text) > 0)
            {
                SavedPartyCashRcvdTransDetailID = SaveTaxAccountDetails(ref TD);
                if (SavedPartyCashRcvdTransDetailID == 0) return 0;
            }
            #endregion
            #region Coupon
            if (General.Val(lblCouponAmt.Text) > 0)
            {
                SavedPartyCashRcvdTransDetailID = SaveCouponAmountDetails(ref TD);
                if (SavedPartyCashRcvdTransDetailID == 0) return 0;
            }
            #endregion
            #region Incentive
            // The incentive line needs both a percentage and an incentive ledger set in the
            // settings.
            if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0
                && ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID > 0)
            {
                // This returns 0 when the salesman has no employee ledger, and that 0 stops the
                // chain here.
                SavedPartyCashRcvdTransDetailID = SaveSalesmanIncentive_AccDetails(ref TD);
                if (SavedPartyCashRcvdTransDetailID == 0) return 0;
            }
            #endregion
            // Additional charges and deductions come from dtTemp. Each row is saved as an
            // inventory-account record and then posted as one detail line.
            if (General.Val(txtAdditionalAmount.Text) != 0)
            {
                double tmpAmt = 0;
                InvAccTransactions IAT = new InvAccTransactions();
                for(int i=0;i<dtTemp.Rows.Count;i++)
                {
                    IAT.InvTransAccountsID = Convert.ToInt64("0"+dtTemp.Rows[i]["invTransAccountID"].ToString());
                    IAT.InvTransactionMasterID = InvTransID;
                    IAT.LedgerID = Convert.ToInt32("0" + dtTemp.Rows[i]["ledgerID"].ToString());
                    #region "getting admount for accounts details"
                    IAT.Debit = General.Val(dtTemp.Rows[i]["amount"].ToString());
                    IAT.Credit = General.Val(dtTemp.Rows[i]["adjAmount"].ToString());
                    IAT.Remarks = dtTemp.Rows[i]["Remarks"].ToString();
                    // The id returned by the save is written back into the row's invTransAccountID
                    // column.
                    dtTemp.Rows[i]["invTransAccountID"] = IAT.Save();
                    // Debit minus credit picks the side. With amount 0 and adjAmount 50 the result
                    // is -50, so the sales account gets a 50 line with isDr true. With amount 30
                    // and adjAmount 0 the row's ledger gets a 30 line with isDr false, and a zero
                    // result also takes that branch.
                    tmpAmt = IAT.Debit - IAT.Credit;
                    if (tmpAmt < 0)
                    {
                        TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                        TD.RelatedLedgerID = Convert.ToInt64("0" + dtTemp.Rows[i]["LedgerID"].ToString());
                        TD.Amount = Math.Abs(tmpAmt);
                        TD.isDr = true;
                    }
                    else
                    {
                        TD.LedgerID = Convert.ToInt64("0" + dtTemp.Rows[i]["LedgerID"].ToString());
                        TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                        TD.Amount = Math.Abs(tmpAmt);
                        TD.isDr = false;
                    }
                    TD.Narration = "";
                    #endregion
                    TD.ParticularsLedgerID = TD.RelatedLedgerID;
                    SavedPartyCashRcvdTransDetailID = TD.Save();
                }
            }
            // This returns the id of the last detail line saved, whichever step saved it.
            return SavedPartyCashRcvdTransDetailID;
        }
        private long SavePartyBankAccountDetails(ref AccTransactionDetails TD)
        {
            long AccDetailID = 0;
            // The related ledger is the sales account by default. It becomes the party itself when
            // the party ledger is not under cash or bank.
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            #region Main Acc Transtaction
            if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }           
            TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
            TD.Amount = General.Val(txtCardAmt.Text);                        
            #endregion
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            AccDetailID = TD.Save();
            // This stores the id in PartyAccTransDetailID, which SaveBillwiseDetails reads.
            PartyAccTransDetailID = AccDetailID;
            return AccDetailID;
        }
        private long SaveCreditPartyAccountDetails(ref AccTransactionDetails TD)
        {
            long AccDetailID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);            
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            double Amt = 0;
                // The party is charged the grand total less any coupon amount: 1000 - 100 = 900.
                Amt = General.Val(lblGrandTotal.Text) - General.Val(lblCouponAmt.Text);
            TD.Amount = Amt;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            AccDetailID = TD.Save();
            // PartyAccTransDetailID is set from the saved id for SaveBillwiseDetails to use.
            PartyAccTransDetailID = AccDetailID - 1;
            return AccDetailID;
        }
        private long SaveCashBankAccountDetails(ref AccTransactionDetails TD)
        {
            long AccDetailID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            double Amt = 0;
                // The coupon amount is deducted the same way as for a credit party, and the rest
                // is split between card, cash and the party ledger.
                Amt = General.Val(lblGrandTotal.Text) - General.Val(lblCouponAmt.Text);

            double amttoSaveBankornotfunc = 0;
            amttoSaveBankornotfunc = Amt;

            if(amttoSaveBankornotfunc > 0)
            {
                if (Convert.ToDouble(txtCardAmt.Text) > 0)
                {
                    // The card ledger is chosen in order: the default bank account, then the
                    // credit card account if one is set, then the tender dialog's bank choice if
                    // that setting is on. Each later choice overrides the earlier one.
                    TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultBankAccID;

                    if (ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID > 0)
                        TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID;
                    
                    if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
                        TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);

                    TD.Amount = Convert.ToDouble(txtCardAmt.Text);

                    // Amounts still to be covered after the card. With 900 due and 300 paid by
                    // card, 600 remains for the cash step.
                    amttoSaveBankornotfunc = amttoSaveBankornotfunc- TD.Amount;

                    TD.ParticularsLedgerID = TD.RelatedLedgerID;

                    AccDetailID = TD.Save();
                    PartyAccTransDetailID = AccDetailID - 1;
                    if (AccDetailID == 0) return 0;
                }

                if (amttoSaveBankornotfunc > 0 && Convert.ToDouble(txtCashRcvd.Text) > 0)
                {
                    // Cash goes to the warehouse cash ledger, or to the counter's cash ledger when
                    // counters are enabled. When the party is itself a cash-in-hand ledger, the
                    // cash goes to the party ledger instead.
                    if (new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) == false)
                    {
                        TD.LedgerID = cbWarehouse.CashLedgerID;
                        if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                        {
                            TD.LedgerID = General.COUNTERWISECASHLEDGERID;
                        }
                        
                    }
                    else
                    {
                        TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                    }   
                    // Cash is capped at what remains. With 600 remaining and 700 tendered, only
                    // 600 is posted and nothing is left over.
                    if(Convert.ToDouble(txtCashRcvd.Text) <= amttoSaveBankornotfunc )
                    {
                    TD.Amount = Convert.ToDouble(txtCashRcvd.Text);
                    }
                    else
                    {
                        TD.Amount = amttoSaveBankornotfunc;
                    }
                    amttoSaveBankornotfunc = amttoSaveBankornotfunc - TD.Amount;

                    TD.ParticularsLedgerID = TD.RelatedLedgerID;
                    AccDetailID = TD.Save();
                    PartyAccTransDetailID = AccDetailID - 1;
                    if (AccDetailID == 0) return 0;
                }
                // Whatever the card and cash did not cover is posted to the party ledger. With 600
                // remaining and 200 cash, a 400 line goes to the party.
                if (amttoSaveBankornotfunc> 0)
                {
                    TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                    TD.Amount = amttoSaveBankornotfunc;
                    amttoSaveBankornotfunc = amttoSaveBankornotfunc - TD.Amount;
                    TD.ParticularsLedgerID = TD.RelatedLedgerID;
                    AccDetailID = TD.Save();
                    PartyAccTransDetailID = AccDetailID - 1;
                    if (AccDetailID == 0) return 0;
                }
            }
            else
            {
                // A zero or negative net amount still saves one line, with amount 0, against the
                // party and the sales account.
                TD.Amount = 0;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                AccDetailID = TD.Save();
                PartyAccTransDetailID = AccDetailID - 1;
            }

            return AccDetailID;
        }
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long AccDetailID = 0;
            // IGST is posted with the sales account as the ledger and the sales tax account as the
            // related ledger.
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "";
            TD.Amount = General.Val(lblTotIGST.Text);            
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            AccDetailID = TD.Save();
            return AccDetailID;
        }
        private long SaveSGSTAccountDetails(ref AccTransactionDetails TD)
        {
            long AccDetailID = 0;
            // SGST is posted the same way as IGST, against the output SGST ledger. The SGST total
            // is posted on its own.
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.OutputSGSTLedgerID);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "";
            TD.Amount = General.Val(lblTotSGST.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            AccDetailID = TD.Save();
            return AccDetailID;
        }
        private long SaveCouponAmountDetails(ref AccTransactionDetails TD)
        {
            long AccDetailID ;
            try
            {
                // When no coupon sales account is set, the user is told and 0 is returned, which
                // stops SaveAccDetails. Any exception raised by this check is swallowed, and
                // posting goes on.
                if (Convert.ToInt64("0" + ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount.ToString()) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Default Coupon Sales Account Undefined \n Please Setup default Coupon Account...", "",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return 0;
                }
            }
            catch(Exception)
            { }

            AccDetailID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            // The coupon line posts the coupon amount to the coupon sales account, against the
            // sales account.
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount);
            TD.Narration = "";
            TD.Amount = General.Val(lblCouponAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            AccDetailID = TD.Save();
            return AccDetailID;
        }
        private long SaveSalesmanIncentive_AccDetails(ref AccTransactionDetails TD)
        {
            var Employee = new ValraTo.Masters.Employees();
            long accDetailID = 0;
            long EmpLedgerID = 0;
            Employee.EmployeeID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());
            // The employee's ledger is looked up from the selected salesman. Without one, no line
            // is saved and 0 is returned.
            EmpLedgerID = Employee.getEmployLedgerIDByID();
            if(EmpLedgerID>0)
            {
                TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID;
                TD.RelatedLedgerID = EmpLedgerID;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "";
                // The incentive is a percentage of the grand total: 1000 * (2 / 100) = 20.
                TD.Amount = General.Val(lblGrandTotal.Text) * (General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);
                accDetailID = TD.Save();
            }
            return accDetailID;
        }
        private long SaveCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long AccDetailID = 0;
            TD.LedgerID = cbWarehouse.CashLedgerID;
            // The related ledger is the sales account only when the party is a bank ledger and no
            // card amount was entered. Otherwise it is the party.
            if (new AccountLedgers().CheckIsLedgerUnderBank(Convert.ToInt64(cbParty.SelectedValue)) == true &&
                General.Val(txtCardAmt.Text) == 0)
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            else
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            AccDetailID = TD.Save();
            PartyCashRcvdTransDetailID = AccDetailID;
            return AccDetailID;
        }
        private long SavePartyCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long AccDetailID = 0;            
            // Cash is received into the warehouse cash ledger, or into the counter's cash ledger
            // when counters are enabled and one is set.
            TD.LedgerID = cbWarehouse.CashLedgerID;
            if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                TD.LedgerID = General.COUNTERWISECASHLEDGERID;
            }  
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);            
            TD.Amount = General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            AccDetailID = TD.Save();
            // This id is kept for SaveBillwiseDetails, where the cash receipt is linked to the
            // party line.
            PartyCashRcvdTransDetailID = AccDetailID;
            return AccDetailID;
        }
        private long SavePartyBankRcvdDetails(ref AccTransactionDetails TD)
        {            
            long AccDetailID = 0;
            // The card receipt goes to the credit card account when one is set, and to the default
            // bank account otherwise. This id replaces any cash receipt id stored before it.
            TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultBankAccID;
            if (ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID > 0)
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID);
            }
            
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);            
            TD.Amount = General.Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            AccDetailID = TD.Save();
            PartyCashRcvdTransDetailID = AccDetailID;
            return AccDetailID;

        }
        private bool SaveGiftCouponTransactions(long InvTransMasterID)
        {
            // With no coupon rows this returns true. Otherwise it stops at the first row that
            // fails and returns false.
            bool ret = true;
            if(dtCouponDetails.Rows.Count>0)
            {
                InventoryTransactionMaster ITMS = new InventoryTransactionMaster();
                for(int i=0;i<dtCouponDetails.Rows.Count;i++)
                {
                    ret = ITMS.SaveGiftCouponsTransactions(InvTransMasterID, dtCouponDetails.Rows[i]["CouponNumber"].ToString(), dtCouponDetails.Rows[i]["Amount"].ToString(), dtCouponDetails.Rows[i]["q"].ToString());
                    if (ret == false)
                    {
                        return false;
                    }
                }
            }
            return ret;
        }
        private long SaveBillwiseDetails()
        {
            // Nothing is linked unless the party ledger uses bill-wise tracking, and in that case
            // the method still returns 1.
            if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()) == true)
            {
                AccTransactionMaster TM = new AccTransactionMaster();
                //'Saving first row, i.e. cash rcvd amount
                if (General.Val(txtCashRcvd.Text) > 0)
                    TM.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID, General.Val(txtCashRcvd.Text));

                // This reads the ids the detail savers stored, so its links depend on those savers
                // having already run for this invoice.
                if (DsBillWiseTrans != null)
                {
                    //'Saving adjusted documents in bill wise
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        double TotalAdjAmt = 0;
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            TotalAdjAmt = TotalAdjAmt + General.Val(DsBillWiseTrans.Tables[0].Rows[i]["adjAmount"].ToString());
                        }
                        // The adjustments may not exceed the invoice total. With a grand total of
                        // 500 and adjustments of 300 and 250, the sum of 550 adds a message and
                        // returns 0 before any adjustment is linked.
                        if (General.Val(lblGrandTotal.Text) < TotalAdjAmt)
                        {
                            Msg = Msg + "Amount is adjusted beyond than document amount.Please reduce value..";
                            return 0;
                        }
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            TM.SaveBillwiseDetails(PartyAccTransDetailID,
                                                    Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["accRefAccTransID"].ToString()),
                                                    General.Val(DsBillWiseTrans.Tables[0].Rows[i]["adjAmount"].ToString()));
                        }
                    }
                }
            }
            return 1;
        }
        private bool Delete()
        {
            return true;
        }
        private void GetNextVoucherNumber()
        {
        }
        #endregion
    }
}
