/*
 * Saves touch-sales data to the database and prints the sale. Inventory detail rows are built from
 * the split or merge grids, and an inventory master is saved for a merged table. SaveAccounts
 * posts the accounting entries by saving a master first and then a chain of detail rows. Those
 * detail rows share one AccTransactionDetails object, passed by ref. All of these methods read the
 * form's controls and the settings directly. SaveAccMaster can reassign FORMTYPE, which later
 * saves and the print calls then use; the detail helpers record saved ids in PartyAccTransDetailID
 * and PartyCashRcvdTransDetailID.
 */
using System;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using Label = ZenbeVia.Windows.Forms.Label;


namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Reuses one details object for every grid row, overwriting its fields and calling
        /// SaveDetails per row. Returns the id from the last save, or 0 when no row was saved.
        /// </summary>
        private Int64 SaveSplitTableToSeatTransDetails(Int64 MasterID)
        {
            Int64 TransDetID = 0;
            var transactionsDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            transactionsDetails.InvTransactionMasterID = MasterID;
            transactionsDetails.VoucherType = VOUCHERTYPE;
            double qty = 0;
            for (int i = 0; i < dgvItemToSplit.Rows.Count; i++)
            {
                // The loop stops at the first row with an empty ProductBatchID, so filled rows
                // after a blank row are not saved.
                if (dgvItemToSplit.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() == "")
                {
                    break;
                }
                transactionsDetails.ProductBatchID = Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["ProductBatchID"].Value.ToString());
                transactionsDetails.ProductID = Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["ProductID"].Value.ToString());

                // General.Val parses the displayed quantity text. The result decides below whether
                // the row is saved.
                qty = General.Val(dgvItemToSplit.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                transactionsDetails.Quantity = qty;
                transactionsDetails.UnitPrice = General.Val(dgvItemToSplit.Rows[i].Cells["Amount"].FormattedValue.ToString());
                // Rows whose quantity is zero or negative are not saved. Their batch, product and
                // price are still written into the shared object, but the next saved row
                // overwrites them.
                if (qty > 0)
                {
                    transactionsDetails.RateWithTax = 0;
                    transactionsDetails.DiscountPer1 = 0;
                    transactionsDetails.DiscountAmt1 = 0;
                    transactionsDetails.UnitID = Convert.ToInt32(dgvItemToSplit.Rows[i].Cells["UnitID"].Value.ToString());
                    transactionsDetails.VatPercentage = 0;
                    transactionsDetails.CSTPerc = 0;
                    transactionsDetails.CSTAmt = 0;
                    transactionsDetails.TotalVatAmount = 0;
                    // Line values are price times quantity with no tax or discount: Amount 50 and
                    // Quantity 2 give 100 for GrossValue, NetValue and NetAmount.
                    transactionsDetails.GrossValue = transactionsDetails.UnitPrice * qty;
                    transactionsDetails.NetValue = transactionsDetails.UnitPrice * qty;
                    transactionsDetails.NetAmount = transactionsDetails.UnitPrice * qty;
                    transactionsDetails.ProductDescription = "";
                    transactionsDetails.InvStatus = "";
                    // A preset warehouse is used only when it is positive; otherwise warehouse 1
                    // is assigned.
                    if (General.PRESETWAREHOUSEID > 0)
                    {
                        transactionsDetails.WareHouseID = General.PRESETWAREHOUSEID;
                    }
                    else
                    {
                        transactionsDetails.WareHouseID = 1;
                    }
                    // Each save overwrites TransDetID, which is why the method returns the id of
                    // the last saved row.
                    TransDetID = transactionsDetails.SaveDetails();
                }
            }
            return TransDetID;
        }

        /// <summary>
        /// Builds an inventory master for the merged table with GntTotal as both gross and grand
        /// total, and zero tax, adjustment and incentives. Returns the id from SaveMaster, or 0 if
        /// anything throws.
        /// </summary>
        private Int64 SaveMergeInvTranMaster(double GntTotal)
        {
            Int64 InvTranMaster = 0;
            var invTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();

            try
            {
                // A new record is saved with id 0; in edit mode the form's InvTransMasterID is
                // used instead.
                if (!isEdit)
                {
                    invTransMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    invTransMaster.InvTransactionMasterID = InvTransMasterID;
                }

                invTransMaster.TableID = MergeTableID;
                invTransMaster.SeatNumber = cbMSeatsFrom1.Text;
                invTransMaster.IsInvoiced = false;
                invTransMaster.TransactionDate = dtpDate.Value;
                invTransMaster.ActiveStatus = true;
                invTransMaster.Address1 = txtNameTbBill.Text;
                // The chained assignment gives Address2, Address3 and Address4 the same name text
                // as Address1.
                invTransMaster.Address2 = invTransMaster.Address3 = invTransMaster.Address4 = txtNameTbBill.Text;
                invTransMaster.AdjustmentAmount = 0;
                invTransMaster.AdjustMentType = "Nil";
                invTransMaster.Amount = 0;
                invTransMaster.BillDiscount = General.Val(txtBillDisc.Text);
                invTransMaster.CashReceived = General.Val(txtCashRcvd.Text);
                invTransMaster.CashReturned = 0;
                invTransMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                invTransMaster.PartyName = cbParty.Text ?? "";
                invTransMaster.EmployeeID = Convert.ToInt64(cbwaiter.SelectedValue);
                // Both ledger ids come from settings, so the master posts to the default sales
                // account and the default cash ledger whichever party is selected.
                invTransMaster.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
                invTransMaster.LedgerID = Convert.ToInt64(Settings.AccountsSettings.DefaultCashLedgerID);
                invTransMaster.ReferalAgentID = 0;
                invTransMaster.Remarks = "";
                invTransMaster.RoundAmount = Convert.ToDouble(0);
                invTransMaster.SalesManID = invTransMaster.EmployeeID ;
                invTransMaster.EmployeeIncentive = 0;
                invTransMaster.FromWarehouseID = 0;
                invTransMaster.DespatchDate = dtpDate.Value;
                invTransMaster.DespatchDocumentNumber = txtBillNum.Text;
                invTransMaster.DriverID = Convert.ToInt64("0");
                // Prefixing "0" lets an empty order box convert to 0; "12" becomes "012", which is
                // 12. Text that is not a number throws, and the catch below then returns 0.
                invTransMaster.OrderNumber = Convert.ToInt64("0"+ txtOrderNo.Text);
                invTransMaster.OrderDate = dtpDate.Value.Date;
                invTransMaster.QuotationNumber = Convert.ToInt64("0");
                invTransMaster.QuotationDate = dtpDate.Value.Date;
                invTransMaster.PurchaseInvoiceNumber = "";
                invTransMaster.PurchaseInvoiceDate = dtpDate.Value.Date;
                invTransMaster.DeliveryNoteNumber = "";
                invTransMaster.DeliveryDate = dtpDate.Value.Date;
                // Concatenating a null SelectedValue with "0" gives "0", so no waiter selected
                // means delivery man 0.
                invTransMaster.DeliveryManID = Convert.ToInt64("0" +cbwaiter.SelectedValue);
                invTransMaster.GatePassNo = "";
                invTransMaster.DueDays = General.Val(0);
                invTransMaster.DueDate = dtpDate.Value.Date;
                invTransMaster.VehicelID = Convert.ToInt64("0");
                invTransMaster.SalesManIncentive = General.Val(0);
                invTransMaster.VoucherNumber = txtBillNum.Text;
                invTransMaster.VoucherPrefix = VOUCHERPREFIX;
                invTransMaster.VoucherForm = FORMTYPE;
                invTransMaster.VoucherType = VOUCHERTYPE;
                invTransMaster.SRAmount = General.Val(0);
                invTransMaster.TotalGross = GntTotal;
                invTransMaster.TotalDiscount = General.Val(0);
                invTransMaster.VatAmount = General.Val(0);
                // GrandTotal just copies TotalGross, because no discount, tax or round-off is
                // applied here.
                invTransMaster.GrandTotal = General.Val(invTransMaster.TotalGross);
                invTransMaster.IsLocked = false;
                invTransMaster.PrivilageCardId = 0;
                invTransMaster.PrivilageAddAMount = General.Val(0);
                invTransMaster.PrivilageRedeem = General.Val(0);
                invTransMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                invTransMaster.SalesManIncentive = 0;
                InvTranMaster = invTransMaster.SaveMaster();
            }
            catch (Exception excep)
            {
                // Any exception gives 0, so callers must treat 0 as a failed save.
                InvTranMaster = 0;
            }

            return InvTranMaster;
        }

        /// <summary>
        /// Saves the merge grid rows using the same reused-object pattern as the split save. Unlike
        /// that method, it saves every row up to the first blank one, whatever its quantity.
        /// </summary>
        private Int64 SaveMergeInvTransDetails(Int64 MasterID)
        {
            Int64 TransDetID = 0;
            var transactionsDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            transactionsDetails.InvTransactionMasterID = MasterID;
            transactionsDetails.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dgvItemToMerge.Rows.Count; i++)
            {
                if (dgvItemToMerge.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() == "")
                {
                    break;
                }
                // Batch, product and unit ids are converted from the cell values. An empty or
                // non-numeric cell throws, and nothing in this method catches it.
                transactionsDetails.ProductBatchID = Convert.ToInt64(dgvItemToMerge.Rows[i].Cells["ProductBatchID"].Value.ToString());
                transactionsDetails.ProductID = Convert.ToInt64(dgvItemToMerge.Rows[i].Cells["ProductID"].Value.ToString());

                transactionsDetails.Quantity = General.Val(dgvItemToMerge.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                transactionsDetails.UnitPrice = General.Val(dgvItemToMerge.Rows[i].Cells["Amount"].FormattedValue.ToString());
                transactionsDetails.RateWithTax = 0;
                transactionsDetails.DiscountPer1 = 0;
                transactionsDetails.DiscountAmt1 = 0;
                transactionsDetails.UnitID = Convert.ToInt32(dgvItemToMerge.Rows[i].Cells["UnitID"].Value.ToString());
                transactionsDetails.VatPercentage = 0;
                transactionsDetails.CSTPerc = 0;
                transactionsDetails.CSTAmt = 0;
                transactionsDetails.TotalVatAmount = 0;
                // The line value is price times quantity with no tax or discount.
                transactionsDetails.GrossValue = transactionsDetails.UnitPrice * transactionsDetails.Quantity;
                transactionsDetails.NetValue = transactionsDetails.UnitPrice * transactionsDetails.Quantity;
                transactionsDetails.NetAmount = transactionsDetails.UnitPrice * transactionsDetails.Quantity;
                transactionsDetails.ProductDescription = "";
                transactionsDetails.InvStatus = "";
                if (General.PRESETWAREHOUSEID > 0)
                {
                    transactionsDetails.WareHouseID = General.PRESETWAREHOUSEID;
                }
                else
                {
                    transactionsDetails.WareHouseID = 1;
                }
                // Each save overwrites TransDetID, so the method returns the id of the last row
                // saved, or 0 for an empty grid.
                TransDetID = transactionsDetails.SaveDetails();
            }
            return TransDetID;
        }

        /// <summary>
        /// Returns true without posting anything when the setting skips postings for cash sales and
        /// the selected party ledger falls under cash or bank. Otherwise it returns true only when
        /// both the master and the details produce positive ids; any exception gives false.
        /// </summary>
        private bool SaveAccounts(Int64 InvTransMasterID)
        {
            if (Settings.AccountsSettings.DoNotPostAccountsForEachCashSales)
            {
                if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    return true;
                }
            }

            try
            {
                // The master is saved first because every detail row needs its id.
                Int64 AccTransMasterId = SaveAccMaster(InvTransMasterID);
                if (AccTransMasterId > 0)
                {
                    if (SaveAccDetails(AccTransMasterId) > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Always saves a new accounting master (id 0) linked to the inventory master; isEdit is
        /// passed through as a flag. Returns the saved id, or 0 on any exception.
        /// </summary>
        private Int64 SaveAccMaster(Int64 InvTransMasterID)
        {
            Int64 AccTransMasterID = 0;
            CydaVo.Transactions.AccTransactionMaster AccTransMaster =
                new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                AccTransMaster.AccTransactionMasterID = 0;
                AccTransMaster.InvTransactionID = InvTransMasterID;

                AccTransMaster.BankDate = System.DateTime.Today;
                AccTransMaster.CheckBouncedDate = System.DateTime.Today;
                AccTransMaster.CommonNarration = "";
                AccTransMaster.CostCentreID = 0;
                AccTransMaster.CreditNoteTransID = 0;
                AccTransMaster.CurrencyID = 1;
                AccTransMaster.CurrencyRate = 1;
                AccTransMaster.DebitNoteTransID = 0;
                AccTransMaster.DepartmentID = 1;
                AccTransMaster.DueDate = dtpDate.Value;
                AccTransMaster.EmpIncentive = 0;
                // The waiter's SelectedValue is converted to Int32 here, unlike the Int64
                // conversions used for the inventory master.
                AccTransMaster.EmployeeID = Convert.ToInt32(cbwaiter.SelectedValue);
                AccTransMaster.FormType = FORMTYPE;
                AccTransMaster.isEdit = isEdit;
                AccTransMaster.IsPosted = true;
                AccTransMaster.OnlineTrans = "";
                AccTransMaster.Particulars = cbParty.Text ?? "";
                AccTransMaster.ReferenceDate = dtpDate.Value;
                AccTransMaster.ReferenceNumber = txtBillNum.Text.Trim();
                AccTransMaster.Remarks = "";
                // GDN, SRT and PDC set a debit total and DrCr "Dr"; PBD, CRN and CCN set a credit
                // total and DrCr "Cr", both from the grand total text. Any other voucher type, TSI
                // included, assigns neither total nor DrCr here.
                switch (VOUCHERTYPE)
                {
                    case "GDN":
                    case "SRT":
                    case "PDC":
                        AccTransMaster.DrCr = "Dr";
                        AccTransMaster.TotalDebit = General.Val(txtGrandtotal.Text);
                        AccTransMaster.TotalCredit = 0;
                        break;
                    case "PBD":
                    case "CRN":
                    case "CCN":
                        AccTransMaster.DrCr = "Cr";
                        AccTransMaster.TotalCredit = General.Val(txtGrandtotal.Text);
                        AccTransMaster.TotalDebit = 0;
                        break;
                }
                AccTransMaster.TotDiscount = 0;

                AccTransMaster.TransactionDate = dtpDate.Value;
                // The bill number text is parsed by General.Val and then truncated to Int64, so
                // non-numeric text does not throw at this step.
                AccTransMaster.VoucherNumber =System.Convert.ToInt64( General.Val(txtBillNum.Text));
                AccTransMaster.VoucherPrefix = VOUCHERPREFIX;
                // For a TSI with taxes, FORMTYPE is changed after AccTransMaster.FormType was
                // copied from it, so this master keeps the earlier value. The new value is used by
                // later saves and by the print calls. Other vouchers keep the form's FORMTYPE.
                if (VOUCHERTYPE == "TSI" && Settings.MainSettings.MaintainTaxes && General.IS_APP_GLOBAL)
                {
                    FORMTYPE = "RSG"; //Reference Sales Global
                }
                else if (VOUCHERTYPE == "TSI" && Settings.MainSettings.MaintainTaxes)
                {
                    FORMTYPE = "VAT";
                }
                AccTransMaster.VoucherType = VOUCHERTYPE;
                // A fresh GUID is generated for each save, so repeated saves never share a UUID.
                AccTransMaster.UUID = System.Guid.NewGuid().ToString();
                AccTransMasterID = AccTransMaster.Save();

            }
            catch (Exception excep)
            {
                // A 0 result makes SaveAccounts return false.
                AccTransMasterID = 0;
            }
            return AccTransMasterID;
        }

        /// <summary>
        /// Fills the fields that every posting row shares, then passes the same object by ref to
        /// each helper. The helpers overwrite LedgerID, RelatedLedgerID, Amount and Narration
        /// before each save. Returns 0 if the party row fails; otherwise it returns the id of the
        /// last row saved.
        /// </summary>
        private Int64 SaveAccDetails(Int64 MasterID)
        {
            Int64 DetailID = 0;
            Int64 TransDetID = 0;
            Int64 PartySavedRowID = 0;
            CydaVo.Transactions.AccTransactionDetails TransDetails =
                new CydaVo.Transactions.AccTransactionDetails();
            TransDetails.AccTransactionMasterID = MasterID;
            TransDetails.AdjAmount = 0;
            TransDetails.BankDate = dtpDate.Value;
            // A fixed date of 1900-01-01 is stored as the cheque bounce date.
            TransDetails.CheckBouncedDate = Convert.ToDateTime("1900/01/01");
            TransDetails.CheckStatus = "";
            TransDetails.ChequeNumber = "";
            TransDetails.CurrencyID = 1;
            TransDetails.Discount = 0;
            TransDetails.ExchangeRate = 1;
            TransDetails.Incentives = 0;
            TransDetails.isDisplay = true;
            TransDetails.isDr = true;
            TransDetails.Narration = cbParty.Text ?? "";
            TransDetails.ProjectSiteID = 0;

            TransDetID = SavePartyAccountDetails_Single_Entry(ref TransDetails);

            // When the party entry fails, no cash or card rows are posted.
            if (TransDetID == 0) return 0;

            // A cash-received row is added only when cash is positive, the party is not the
            // default cash ledger, and the party is not a cash-in-hand ledger.
            if (General.Val(txtCashRcvd.Text) > 0 && System.Convert.ToInt64(Settings.AccountsSettings.DefaultCashLedgerID) != System.Convert.ToInt64(cbParty.SelectedValue))
            {
                if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(System.Convert.ToInt64(cbParty.SelectedValue)))
                    TransDetID = SaveCashRcvdDetails(ref TransDetails);
            }

            // A card row is added only when the card amount is positive and the party ledger is
            // not under cash or bank.
            if (General.Val(txtCardAmt.Text) > 0)
            {
                if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(System.Convert.ToInt64(cbParty.SelectedValue)))
                    TransDetID = SaveBankAmountRcvdDetails(ref TransDetails);
            }
            return TransDetID;

        }

        /// <summary>
        /// Posts the tax box value with the sales account as the ledger and the sales tax account
        /// as the related ledger.
        /// </summary>
        private Int64 SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            Int64 TransDetID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "";
            TD.Amount = General.Val(txtTaxValue.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TransDetID = TD.Save();
            return TransDetID;
        }

        /// <summary>
        /// Posts the party ledger against the default sales account. Without IsBoth, the amount is
        /// the grand total. With IsBoth it is cash minus the overpayment: cash 60, card 50 and
        /// total 100 give an overpayment of 10, so the amount is 50.
        /// </summary>
        private Int64 SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            Int64 TransDetID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            if (!IsBoth)
            {
                TD.Amount = General.Val(txtGrandtotal.Text);
            }
            else
            {
                double amt = 0;
                // Adding null to the text just yields the text itself.
                amt = Convert.ToDouble(null + txtCashRcvd.Text) + Convert.ToDouble(null + txtCardAmt.Text) - General.Val(null + txtGrandtotal.Text);
                TD.Amount = General.Val(txtCashRcvd.Text) - amt;
            }
            // The grand total minus cash, set below, replaces the earlier amount only for a bank
            // ledger party that is not the default cash ledger and has no card amount. For
            // example, total 100 and cash 30 post 70.
            if (!(System.Convert.ToInt64(Settings.AccountsSettings.DefaultCashLedgerID) == System.Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (new CydaVo.Masters.AccountLedgers().IsBankLedger(System.Convert.ToInt64(cbParty.SelectedValue)) && General.Val(txtCardAmt.Text) == 0)
                {
                    TD.Amount = General.Val(txtGrandtotal.Text) - General.Val(txtCashRcvd.Text);
                } 
            }

            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TransDetID = TD.Save();
            // Stores one less than the id just saved.
            PartyAccTransDetailID = TransDetID - 1;
            return TransDetID;
        }

        /// <summary>
        /// Debits the cash ledger for the cash received, related to the party. A counter-wise cash
        /// ledger replaces the default only when that id is positive and sales counters are
        /// allowed.
        /// </summary>
        private Int64 SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            Int64 TransDetID = 0;

            TD.LedgerID = Convert.ToInt64(Settings.AccountsSettings.DefaultCashLedgerID);
            if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
            {
                TD.LedgerID = Convert.ToInt64(General.COUNTERWISECASHLEDGERID);
            }
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);

            TD.Amount = General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
           
            TD.Narration = "";
            TransDetID = TD.Save();
            // Stores the id just saved.
            PartyCashRcvdTransDetailID = TransDetID;
            return TransDetID;
        }

        /// <summary>
        /// Posts the card amount to the credit card account, falling back to the default bank
        /// account when the card account id converts to 0. This writes the same field as the cash
        /// row, so when both rows are saved the card row's id is the one kept.
        /// </summary>
        private Int64 SaveBankAmountRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            Int64 TransDetID = 0;

            TD.LedgerID = Convert.ToInt64(Settings.AccountsSettings.DefaultCreditCardAccID);
            if (TD.LedgerID == 0)
                TD.LedgerID = Convert.ToInt64(Settings.AccountsSettings.DefaultBankAccID);
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);

            TD.Amount = General.Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
           
            TD.Narration = "";
            TransDetID = TD.Save();
            PartyCashRcvdTransDetailID = TransDetID;
            return TransDetID;
        }

        /// <summary>
        /// Prints the voucher as "TSI" using the current FORMTYPE, which SaveAccMaster may have
        /// changed, with preview taken from the checkbox, then logs the print. Exceptions are
        /// swallowed, so a failed print or log raises no error.
        /// </summary>
        private void PrintTSIVoucher(Int64 TSIInvTransMasterID)
        {
            try
            {
                new JalroNia.Accounts.Transactions.PrintTrans(TSIInvTransMasterID, "TSI", FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                General.SaveUserActions("Printed TSI" + FORMTYPE + " " + txtBillNum.Text, "Print Voucher", FormCode, "");
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Prints with the "TSIAll" report only when TSIAll.repx exists in the Reports folder under
        /// the current directory. Otherwise it does nothing, and exceptions are swallowed as in the
        /// single-voucher print.
        /// </summary>
        private void PrintTSIAllVoucher(Int64 TSIInvTransMasterID)
        {
            try
            {
                if (new System.IO.FileInfo(Environment.CurrentDirectory.ToString() + @"\Reports" + "\\TSIAll.repx").Exists)
                {
                    new JalroNia.Accounts.Transactions.PrintTrans(TSIInvTransMasterID, "TSIAll", FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                    General.SaveUserActions("Printed TSI" + FORMTYPE + " " + txtBillNum.Text, "Print Voucher", FormCode, "");
                }
            }
            catch (Exception exception)
            {
            }
        }
    }
}
