/*
 * Writes the inventory and account records for table split, table merge and sales posting on the
 * touch-sales form, and prints the split vouchers. SaveMergeInvTranMaster returns an inventory
 * master ID. The detail savers take such an ID and walk their grid, one row after another.
 * SaveAccounts saves an account master and then its detail entries, and every step signals failure
 * by returning 0. All the methods read shared form state: VOUCHERTYPE, FORMTYPE, VOUCHERPREFIX,
 * isEdit and the bill, party, cash and card controls.
 */
using System;
using System.Windows.Forms;
using System.IO;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using JalroNia.Inventory.Transactions;
using CydaVo.Masters;
using CydaVo.Transactions;
using JalroNia.Inventory;
namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Saves one inventory detail row for each filled row of dgvItemToSplit under MasterID. It
        /// returns the ID of the last row saved, or 0 when none was saved.
        /// </summary>
        private long SaveSplitTableFromSeatTransDetails(long MasterID)
        {
            long InvTransDetailsId = 0;

            // One details object is reused for every row. Values set on an earlier row stay on it
            // unless a later row overwrites them.
            IxdeNex.Transaction.InventoryTransactionsDetails Objmasters = new IxdeNex.Transaction.InventoryTransactionsDetails();
            Objmasters.InvTransactionMasterID = MasterID;
            Objmasters.VoucherType = VOUCHERTYPE;
            double Qty = 0;
            for (int i = 0; i < dgvItemToSplit.Rows.Count; i++)
            {
                // The loop stops at the first row with an empty Amount cell, so filled rows after
                // a blank one are never saved.
                if (dgvItemToSplit.Rows[i].Cells["Amount"].FormattedValue.ToString() == "")
                    break;
                Objmasters.ProductBatchID =Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["ProductBatchID"].Value.ToString());
                Objmasters.ProductID = Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["ProductID"].Value.ToString());

                // Quantity is the Amount cell minus the VatAmount cell. For example, Amount 10 and
                // VatAmount 2 give Qty 8.
                Qty = General.Val(dgvItemToSplit.Rows[i].Cells["Amount"].FormattedValue.ToString()) - (General.Val(dgvItemToSplit.Rows[i].Cells["VatAmount"].FormattedValue.ToString()));
                Objmasters.Quantity = Qty;
                // The unit price comes from the grid's CSTPerc column.
                Objmasters.UnitPrice = General.Val(dgvItemToSplit.Rows[i].Cells["CSTPerc"].FormattedValue.ToString());
                // Rows whose derived quantity is zero or negative are skipped but do not stop the
                // loop. Their IDs, quantity and price are already on the object and get replaced
                // by the next row.
                if (Qty > 0)
                {
                    Objmasters.RateWithTax = 0;
                    Objmasters.DiscountPer1 = 0;
                    Objmasters.DiscountAmt1 = 0;
                    Objmasters.UnitID = Convert.ToInt32(dgvItemToSplit.Rows[i].Cells["UnitID"].Value.ToString());
                    Objmasters.VatPercentage = 0;
                    Objmasters.CSTPerc = 0;
                    Objmasters.CSTAmt = 0;
                    Objmasters.TotalVatAmount = 0;

                    // Gross, net value and net amount are all price times quantity, with no tax or
                    // discount. For example, price 5 and Qty 8 give 40 each.
                    Objmasters.GrossValue = Objmasters.UnitPrice * Qty;
                    Objmasters.NetValue = Objmasters.UnitPrice * Qty;
                    Objmasters.NetAmount = Objmasters.UnitPrice * Qty;

                    Objmasters.ProductDescription = "";
                    Objmasters.InvStatus = "";
                    // Rows go to the preset warehouse when one is set (greater than 0), and to
                    // warehouse 1 otherwise.
                    if (General.PRESETWAREHOUSEID > 0)
                    {
                        Objmasters.WareHouseID = General.PRESETWAREHOUSEID;
                    }
                    else
                    {
                        Objmasters.WareHouseID = 1;
                    }
                    InvTransDetailsId = Objmasters.SaveDetails();
                }
            }   
            return InvTransDetailsId;
        }
        /// <summary>
        /// Works like the split-from saver but reads different columns. The loop stops at the first
        /// empty Qty cell, the quantity comes from Qty and the unit price from Amount. It returns
        /// the last saved detail ID, or 0.
        /// </summary>
        private long SaveSplitTableToSeatTransDetails(long MasterID)
        {
            long InvTransDetailsId = 0;

            IxdeNex.Transaction.InventoryTransactionsDetails Objmasters = new IxdeNex.Transaction.InventoryTransactionsDetails();
            Objmasters.InvTransactionMasterID = MasterID;
            Objmasters.VoucherType = VOUCHERTYPE;
            double Amt = 0;
            for (int i = 0; i < dgvItemToSplit.Rows.Count; i++)
            {
                if (dgvItemToSplit.Rows[i].Cells["Qty"].FormattedValue.ToString() == "")
                    break;

                Objmasters.ProductBatchID = Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["ProductBatchID"].Value.ToString());
                Objmasters.ProductID = Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["ProductID"].Value.ToString());
                // For example, Qty 3 and Amount 12 give a quantity of 3 and gross, net value and
                // net amount of 36. Rows with a quantity of 0 or less are skipped.
                Amt = General.Val(dgvItemToSplit.Rows[i].Cells["Qty"].FormattedValue.ToString());
                Objmasters.Quantity = Amt;
                Objmasters.UnitPrice = General.Val(dgvItemToSplit.Rows[i].Cells["Amount"].FormattedValue.ToString());
                if (Amt > 0)
                {
                    Objmasters.RateWithTax = 0;
                    Objmasters.DiscountPer1 = 0;
                    Objmasters.DiscountAmt1 = 0;
                    Objmasters.UnitID = Convert.ToInt32(dgvItemToSplit.Rows[i].Cells["UnitID"].Value.ToString());
                    Objmasters.VatPercentage = 0;
                    Objmasters.CSTPerc = 0;
                    Objmasters.CSTAmt = 0;
                    Objmasters.TotalVatAmount = 0;

                    Objmasters.GrossValue = Objmasters.UnitPrice * Amt;
                    Objmasters.NetValue = Objmasters.UnitPrice * Amt;
                    Objmasters.NetAmount = Objmasters.UnitPrice * Amt;

                    Objmasters.ProductDescription = "";
                    Objmasters.InvStatus = "";
                    if (General.PRESETWAREHOUSEID > 0)
                    {
                        Objmasters.WareHouseID = General.PRESETWAREHOUSEID;
                    }
                    else
                    {
                        Objmasters.WareHouseID = 1;
                    }
                    InvTransDetailsId = Objmasters.SaveDetails();
                }
            }
            return InvTransDetailsId;
        }
        /// <summary>
        /// Builds and saves the inventory master for a merged table, with GntTotal as both gross
        /// and grand total. It returns the saved master ID, or 0 when anything throws.
        /// </summary>
        private long SaveMergeInvTranMaster(double GntTotal)
        {

            long lInvID = 0;
            IxdeNex.Transaction.InventoryTransactionMaster ObjMasters = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                // A new merge uses master ID 0. In edit mode the form's InvTransMasterID is
                // reused.
                if (!isEdit)
                    ObjMasters.InvTransactionMasterID = 0;
                else
                    ObjMasters.InvTransactionMasterID = InvTransMasterID;

                ObjMasters.TableID = MergeTableID;
                ObjMasters.SeatNumber = cbMSeatsFrom1.Text;
                ObjMasters.IsInvoiced = false;
                ObjMasters.TransactionDate = dtpDate.Value;
                ObjMasters.ActiveStatus = true;

                ObjMasters.Address1 = txtNameTbBill.Text;
                // The bill name box fills all four address lines.
                ObjMasters.Address2 = ObjMasters.Address3 = ObjMasters.Address4 = txtNameTbBill.Text;
                ObjMasters.AdjustmentAmount = 0;
                ObjMasters.AdjustMentType = "";
                ObjMasters.Amount = 0;
                ObjMasters.BillDiscount = General.Val(txtBillDisc.Text);
                ObjMasters.CashReceived = General.Val(txtCashRcvd.Text);
                ObjMasters.CashReturned = 0;
                ObjMasters.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                ObjMasters.PartyName = cbParty.Text ?? "";
                // A null waiter selection converts to 0. The salesman below copies this employee
                // ID.
                ObjMasters.EmployeeID = Convert.ToInt64(cbwaiter.SelectedValue);
                // The inventory ledger is the default sales account and the ledger is the default
                // cash ledger from settings.
                ObjMasters.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                ObjMasters.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
                ObjMasters.ReferalAgentID = 0;
                ObjMasters.Remarks = "";
                ObjMasters.RoundAmount = Convert.ToDouble(0);
                ObjMasters.SalesManID = ObjMasters.EmployeeID;
                ObjMasters.EmployeeIncentive = 0;
                ObjMasters.FromWarehouseID = 0;

                ObjMasters.DespatchDate = dtpDate.Value;
                ObjMasters.DespatchDocumentNumber = txtBillNum.Text;
                ObjMasters.DriverID = Convert.ToInt64(0);
                // An empty order number box gives 0. Text that is not digits throws, the catch
                // below returns 0, and nothing is saved.
                ObjMasters.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                ObjMasters.OrderDate = dtpDate.Value.Date;

                ObjMasters.QuotationNumber = Convert.ToInt64(14);
                ObjMasters.QuotationDate = dtpDate.Value.Date;
                ObjMasters.PurchaseInvoiceNumber = "";
                ObjMasters.PurchaseInvoiceDate = dtpDate.Value.Date;
                ObjMasters.DeliveryNoteNumber = "";
                ObjMasters.DeliveryDate = dtpDate.Value.Date;
                // The delivery man is the selected waiter; a null selection gives 0.
                ObjMasters.DeliveryManID = Convert.ToInt64("0" + cbwaiter.SelectedValue?.ToString());
                ObjMasters.GatePassNo = "";
                ObjMasters.DueDays = General.Val(0);
                ObjMasters.DueDate = dtpDate.Value.Date;
                ObjMasters.VehicelID = Convert.ToInt64(0);

                ObjMasters.SalesManIncentive = General.Val(0);
                ObjMasters.VoucherNumber = txtBillNum.Text;
                ObjMasters.VoucherPrefix = VOUCHERPREFIX;
                ObjMasters.VoucherForm = FORMTYPE;
                ObjMasters.VoucherType = VOUCHERTYPE;
                ObjMasters.SRAmount = General.Val(0);

                // No discount or VAT is applied, so the grand total equals GntTotal exactly.
                ObjMasters.TotalGross = GntTotal;
                ObjMasters.TotalDiscount = General.Val(0);
                ObjMasters.VatAmount = General.Val(0);
                ObjMasters.GrandTotal = General.Val(ObjMasters.TotalGross);
                ObjMasters.IsLocked = false;
                ObjMasters.PrivilageCardId = 0;
                ObjMasters.PrivilageAddAMount = General.Val(0);
                ObjMasters.PrivilageRedeem = General.Val(0);
                ObjMasters.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                ObjMasters.SalesManIncentive = 0;
                // The returned ID is what the merge detail saver needs as its MasterID.
                lInvID = ObjMasters.SaveMaster();
            }
            catch (Exception Ex)
            {
                // Any exception is swallowed and reported only as 0, so the caller must treat 0 as
                // failure.
                lInvID = 0;
            }
            return lInvID;
        }

        /// <summary>
        /// Saves one detail row for each filled row of dgvItemToMerge. It returns the last saved
        /// ID, or 0 if the first row is already empty.
        /// </summary>
        private long SaveMergeInvTransDetails(long MasterID)
        {
            long TransDetailsId = 0;

            IxdeNex.Transaction.InventoryTransactionsDetails Objmasters = new IxdeNex.Transaction.InventoryTransactionsDetails();
            Objmasters.InvTransactionMasterID = MasterID;
            Objmasters.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dgvItemToMerge.Rows.Count; i++)
            {
                // The loop stops at the first row with an empty QtyM cell.
                if (dgvItemToMerge.Rows[i].Cells["QtyM"].FormattedValue.ToString() == "")
                    break;
                Objmasters.ProductBatchID = Convert.ToInt64(dgvItemToMerge.Rows[i].Cells["BatchIdM"].Value.ToString());
                Objmasters.ProductID = Convert.ToInt64(dgvItemToMerge.Rows[i].Cells["ProductIdM"].Value.ToString());

                // Unlike the split savers, this one does not filter on quantity. Every row before
                // the first blank is saved, even one with a quantity of zero.
                Objmasters.Quantity = General.Val(dgvItemToMerge.Rows[i].Cells["QtyM"].FormattedValue.ToString());
                Objmasters.UnitPrice = General.Val(dgvItemToMerge.Rows[i].Cells["AmountM"].FormattedValue.ToString());
                Objmasters.RateWithTax = 0;
                Objmasters.DiscountPer1 = 0;
                Objmasters.DiscountAmt1 = 0;
                Objmasters.UnitID = Convert.ToInt32(dgvItemToMerge.Rows[i].Cells["UnitId"].Value.ToString());
                Objmasters.VatPercentage = 0;
                Objmasters.CSTPerc = 0;
                Objmasters.CSTAmt = 0;
                Objmasters.TotalVatAmount = 0;

                // Gross, net value and net amount come straight from the grid columns and are not
                // recomputed from price and quantity.
                Objmasters.GrossValue = General.Val(dgvItemToMerge.Rows[i].Cells["GrossValueM"].FormattedValue.ToString());
                Objmasters.NetValue = General.Val(dgvItemToMerge.Rows[i].Cells["NetValueM"].FormattedValue.ToString());
                Objmasters.NetAmount = General.Val(dgvItemToMerge.Rows[i].Cells["NetAmountM"].FormattedValue.ToString());

                Objmasters.ProductDescription = "";
                Objmasters.InvStatus = "";
                if (General.PRESETWAREHOUSEID > 0)
                {
                    Objmasters.WareHouseID = General.PRESETWAREHOUSEID;
                }
                else
                {
                    Objmasters.WareHouseID = 1;
                }
                TransDetailsId = Objmasters.SaveDetails();
            }
            return TransDetailsId;
        }

        /// <summary>
        /// Posts the account entries for an inventory master. It returns true when posting succeeds
        /// or is skipped by the setting below, and false otherwise.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
        
            // When the setting is on and the party ledger falls under cash or bank, nothing is
            // posted and the result still counts as success.
            if (ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales)
            {
                if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    return true;
                }
            }
            try
            {
               
                
                    // The account master must be saved first, because its ID is the parent for
                    // every detail entry. A result of 0 stops the posting with false.
                    long l = SaveAccMaster(InvTransMasterID);
                    if (l > 0)
                    {
                        if (SaveAccDetails(l) > 0)
                        {
                          
                            return true;
                        }
                    }
                    return false;
                
            }
            catch (Exception Ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Saves one account transaction master linked to the inventory master. It returns the new
        /// ID, or 0 on any exception.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long l = 0;
            CydaVo.Transactions.AccTransactionMaster ObjMasters = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                // The master ID is always 0 here, even in edit mode. The form's isEdit flag is
                // passed on separately.
                ObjMasters.AccTransactionMasterID = 0;
                ObjMasters.InvTransactionID = InvTransMasterID;
                ObjMasters.BankDate = System.DateTime.Today;
                ObjMasters.CheckBouncedDate = System.DateTime.Today;
                ObjMasters.CommonNarration = "";
                ObjMasters.CostCentreID = 0;
                ObjMasters.CreditNoteTransID = 0;
                ObjMasters.CurrencyID = 1;
                ObjMasters.CurrencyRate = 1;
                ObjMasters.DebitNoteTransID = 0;
                ObjMasters.DepartmentID = 1;
                ObjMasters.DueDate = dtpDate.Value;
                ObjMasters.EmpIncentive = 0;
                // A null waiter selection converts to employee 0.
                ObjMasters.EmployeeID = Convert.ToInt32(cbwaiter.SelectedValue);
                ObjMasters.FormType = FORMTYPE;
                ObjMasters.isEdit = isEdit;
                ObjMasters.IsPosted = true;
                ObjMasters.OnlineTrans = "";
                ObjMasters.Particulars = cbParty.Text ?? "";
                ObjMasters.ReferenceDate = dtpDate.Value;
                ObjMasters.ReferenceNumber = txtBillNum.Text.Trim();
                ObjMasters.Remarks = "";
                // Sales voucher types debit the grand total and return types credit it. Any other
                // type leaves DrCr and the totals at the object's own defaults.
                switch (VOUCHERTYPE)
                {
                    case "Sales":
                    case "Sales Registration":
                    case "KOTSalesAcc":
                        {
                            ObjMasters.DrCr = "D";
                            ObjMasters.TotalDebit = General.Val(txtGrandtotal.Text);
                            ObjMasters.TotalCredit = 0;
                            break;
                        }  
                    case "Sales Return":
                    case "SalesReturnCash":
                    case "SalesReturnCredit":
                        {
                            ObjMasters.DrCr = "C";
                            ObjMasters.TotalCredit = General.Val(txtGrandtotal.Text);
                            ObjMasters.TotalDebit = 0;
                            break;
                        }  
                    default:
                        {
                            break;
                        }  
                }
                ObjMasters.TotDiscount = 0;

                ObjMasters.TransactionDate = dtpDate.Value;
                // The bill number text goes through General.Val and is converted to a whole
                // number.
                ObjMasters.VoucherNumber = Convert.ToInt64(General.Val(txtBillNum.Text));
                ObjMasters.VoucherPrefix = VOUCHERPREFIX;
                // For a Sales Return with taxes kept, only the form-wide FORMTYPE changes. The
                // object keeps the FormType set above, and later calls on this form, such as the
                // print methods, read the new value.
                if (VOUCHERTYPE == "Sales Return"  && ZenbeVia.Settings.MainSettings.MaintainTaxes == true)
                    FORMTYPE = "SalesReturnAtSales";
                else
                    ObjMasters.FormType = FORMTYPE;
                ObjMasters.VoucherType = VOUCHERTYPE;
                // Each save gets a fresh GUID.
                ObjMasters.UUID = Guid.NewGuid().ToString();
                l = ObjMasters.Save();
            }
            catch (Exception Ex)
            {
                l = 0;
            }
            return l;
        }

        /// <summary>
        /// Writes the detail entries under an account master: first the party entry, then cash and
        /// card entries when they apply. It returns the ID of the last entry saved, or 0 when the
        /// party entry fails.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long DetailsId = 0;
            long DetailsIdTax = 0;
            long DetailsIdSales = 0;
            // One details object is passed by ref through every entry method. Fields such as
            // Narration, ledgers and amount carry over from one entry to the next unless a method
            // sets them again.
            CydaVo.Transactions.AccTransactionDetails ObjMasters = new CydaVo.Transactions.AccTransactionDetails();
            ObjMasters.AccTransactionMasterID = MasterID;

            ObjMasters.AdjAmount = 0;
            ObjMasters.BankDate = dtpDate.Value;
            ObjMasters.CheckBouncedDate = System.DateTime.Today;
            ObjMasters.CheckStatus = "";
            ObjMasters.ChequeNumber = "";
            ObjMasters.CurrencyID = 1;
            ObjMasters.Discount = 0;
            ObjMasters.ExchangeRate = 1;
            ObjMasters.Incentives = 0;
            ObjMasters.isDisplay = true;
            // Every entry written through this object keeps isDr set to true.
            ObjMasters.isDr = true;
            ObjMasters.Narration = cbParty.Text ?? ""; 
            ObjMasters.ProjectSiteID = 0;
            // A party entry result of 0 aborts the rest, so no cash or card entry is written.
            DetailsIdSales = SavePartyAccountDetails_Single_Entry(ref ObjMasters);
            if (DetailsIdSales == 0)
                return 0;
            // A cash entry is written only when cash received is positive, the party is not the
            // default cash ledger, and the party is not a cash-in-hand ledger.
            if (General.Val(txtCashRcvd.Text) > 0 && !(Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) == Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    DetailsIdSales = SaveCashRcvdDetails(ref ObjMasters);
            }
            // A card entry is written only when the card amount is positive and the party ledger
            // is not under cash or bank.
            if (General.Val(txtCardAmt.Text) > 0)
            {
                if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                    DetailsIdSales = SaveBankAmountRcvdDetails(ref ObjMasters);
            }
            // When both cash and card entries are written, the card entry's ID is the one
            // returned.
            return DetailsIdSales;
        }

        /// <summary>
        /// Saves a tax entry with the sales tax account as related ledger and the default sales
        /// account as ledger. The amount comes from the tax value box and the narration is cleared.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long lTaxAccId = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "";
            TD.Amount = General.Val(txtTaxValue.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            lTaxAccId = TD.Save();

            return lTaxAccId;
        }

        /// <summary>
        /// Saves the party's entry against the default sales account and returns its ID. The amount
        /// depends on IsBoth and on the kind of party ledger.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long lPartyAccId = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            // In the simple case the party is charged the whole grand total.
            if (!IsBoth)
            {
                TD.Amount = General.Val(txtGrandtotal.Text);
            }
            else
            {
                double d = 0;
                d = Convert.ToDouble("0" + txtCashRcvd.Text) + Convert.ToDouble("0" + txtCardAmt.Text) - General.Val("0" + txtGrandtotal.Text);
                TD.Amount = General.Val(txtCashRcvd.Text) - d;
            }
            // A bank party other than the default cash ledger with no card amount is charged total
            // minus cash. For example, total 120 and cash 20 give 100. This overrides the amount
            // set above.
            if (!(Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) == Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (new CydaVo.Masters.AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)) && General.Val(txtCardAmt.Text) == 0)
                {
                    TD.Amount = General.Val(txtGrandtotal.Text) - General.Val(txtCashRcvd.Text);
                }
            }

            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            lPartyAccId = TD.Save();
            // The form field stores one less than the saved ID.
            PartyAccTransDetailID = lPartyAccId - 1;

            return lPartyAccId;
        }

        /// <summary>
        /// Saves a cash entry with the cash ledger as ledger and the party as related ledger, for
        /// the cash received amount.
        /// </summary>
        private long SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long lPartyCashAccId = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
            // The counter's own cash ledger replaces the default when one is set and sales
            // counters are allowed.
            if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                TD.LedgerID = Convert.ToInt64(General.COUNTERWISECASHLEDGERID);
            }
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TD.Narration = "Cash received";
            lPartyCashAccId = TD.Save();
            // The cash and card savers write the same form field, so it holds whichever entry was
            // saved last.
            PartyCashRcvdTransDetailID = lPartyCashAccId;
            return lPartyCashAccId;
        }

        /// <summary>
        /// Saves a card receipt entry with the party as related ledger, for the card amount.
        /// </summary>
        private long SaveBankAmountRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long lPartyCashAccId = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID);
            
            // When no credit card account is configured (ID 0), the default bank account is used
            // instead.
            if(TD.LedgerID == 0)
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultBankAccID);
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TD.Narration = "Amount received";
            lPartyCashAccId = TD.Save();
            PartyCashRcvdTransDetailID = lPartyCashAccId;
            return lPartyCashAccId;
        }

        /// <summary>
        /// Prints the TableSplitIN voucher for the given master, with preview when the checkbox is
        /// ticked, and then logs the print as a user action.
        /// </summary>
        private void PrintTSIVoucher(long TSIInvTransMasterID)
        {
            try
            {
                new JalroNia.Accounts.Transactions.PrintTrans(TSIInvTransMasterID, "TableSplitIN", FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1,false,"",false, false, false,0, false,false,"");

                // The log entry is written only after the print call returns. Any exception is
                // caught and ignored, so a failed print leaves no log entry and never reaches the
                // caller.
                General.SaveUserActions("Print " + FORMTYPE + " " + txtBillNum.Text, "Transactions", FormCode, "");

            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Prints the TMHO_ADD voucher and logs it. It does nothing when the report design file is
        /// absent.
        /// </summary>
        private void PrintTSIAllVoucher(long TSIInvTransMasterID)
        {
            try
            {
                // The path is built from the process's current working directory, so the check
                // depends on where the program was started from.
                if (new FileInfo(Environment.CurrentDirectory.ToString() + @"\ReportDesign\RD_SA_TMHO_ADD.repx").Exists == true)
                {
                    new JalroNia.Accounts.Transactions.PrintTrans(TSIInvTransMasterID, "TMHO_ADD", FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false,"",false, false, false,0, false,false,"");

                    General.SaveUserActions("Print " + FORMTYPE + " " + txtBillNum.Text, "Transactions", FormCode, "");
                }
            }
            catch (Exception Ex)
            {
            }
        }
    }
}
