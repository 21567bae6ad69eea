/*
 * Saves a goods delivery's grid rows as inventory detail records and posts the matching accounts
 * voucher. It also prints the voucher, sets up the form's starting values and releases an edit
 * lock. On save, SaveInvTransDetails writes the grid rows. SaveAccounts then writes an accounts
 * master and a chain of detail rows through one shared AccTransactionDetails object.
 * SaveBillwiseDetails links the party detail to cash and bill references, reading the IDs that the
 * detail steps store in the IsBoth, PartyAccTransDetailID and PartyCashRcvdTransDetailID fields,
 * so it must run after them. Failures come back as 0, with row messages appended to Msg.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using CydaVo.Transactions;
using CydaVo.Masters;
using ValraTo.Masters;
using JalroNia.Accounts.Transactions;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        #region Save

        /// <summary>
        /// Save the InvTransDetails
        /// </summary>
        /// <param name="MasterID"></param>
        /// <returns></returns>
        private long SaveInvTransDetails(long MasterID)
        {
            long lReturn = 0;

            // One detail object is reused for every row. Only the master ID and voucher type are
            // set once; every other field is reassigned per row before SaveDetails, so no value
            // leaks from one row into the next.
            InventoryTransactionsDetails objInvTransactionsDetails = new InventoryTransactionsDetails();

            objInvTransactionsDetails.InvTransactionMasterID = MasterID;
            objInvTransactionsDetails.VoucherType = VOUCHERTYPE;

            // Rows are scanned up to FirstFreeRow. The first row with a blank ProductBatchID ends
            // the scan, so rows after a gap are never saved.
            for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() == "") break;

                // Value is converted directly rather than through Val, so a row that has a batch
                // ID but no ProductID or UnitID value throws instead of saving as zero.
                objInvTransactionsDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                objInvTransactionsDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                // Val parses the displayed text of each numeric cell, so the saved figures match
                // what the grid shows.
                objInvTransactionsDetails.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                objInvTransactionsDetails.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                objInvTransactionsDetails.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                objInvTransactionsDetails.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                objInvTransactionsDetails.AdjQty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["AdjQty"].FormattedValue.ToString());
                objInvTransactionsDetails.TotalProfit = (objInvTransactionsDetails.UnitPrice - objInvTransactionsDetails.CostPerItem) * objInvTransactionsDetails.Quantity;
                objInvTransactionsDetails.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());

                // A row without a tax-inclusive rate falls back to its unit price, so RateWithTax
                // is never saved as 0 while a price exists.
                if (objInvTransactionsDetails.RateWithTax == 0) objInvTransactionsDetails.RateWithTax = objInvTransactionsDetails.UnitPrice;

                objInvTransactionsDetails.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Discount%"].FormattedValue.ToString());

                objInvTransactionsDetails.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());

                objInvTransactionsDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());

                objInvTransactionsDetails.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["VatPercentage"].FormattedValue.ToString());
                objInvTransactionsDetails.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CSTPerc"].FormattedValue.ToString());
                objInvTransactionsDetails.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CSTAmt"].FormattedValue.ToString());
                objInvTransactionsDetails.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TotalVatAmount"].FormattedValue.ToString());
                objInvTransactionsDetails.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                objInvTransactionsDetails.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                objInvTransactionsDetails.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString());
                objInvTransactionsDetails.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                objInvTransactionsDetails.InvStatus = "";

                objInvTransactionsDetails.Memo = dgvInventory.Rows[i].Cells["Memo"].FormattedValue.ToString();

                // Guarding on Quantity + Free keeps the per-item net amount below from dividing by
                // zero; rows with nothing issued record zero profit.
                if ((objInvTransactionsDetails.Quantity + objInvTransactionsDetails.Free) > 0)
                {
                    double iQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString()));
                    // Profit is the net amount spread over quantity plus free, minus the cost
                    // scaled by the unit's quantity factor, times the charged quantity. For
                    // example, NetAmount 110, Quantity 10, Free 1, Cost 8 and factor 1 give
                    // (110/11 - 8) * 10 = 20.
                    objInvTransactionsDetails.TotalProfit = (objInvTransactionsDetails.NetAmount / (objInvTransactionsDetails.Quantity + objInvTransactionsDetails.Free) - objInvTransactionsDetails.CostPerItem * iQty) * objInvTransactionsDetails.Quantity;
                }
                else
                {
                    objInvTransactionsDetails.TotalProfit = 0;
                }

                // Prefixing "0" turns an empty or null Tag into "0". A salesman chosen on the row
                // wins; otherwise the header salesman combo is used.
                if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["SalesManID"].Tag?.ToString()) > 0)
                    objInvTransactionsDetails.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["SalesManID"].Tag?.ToString());
                else
                    objInvTransactionsDetails.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());

                // Without warehouse maintenance every row goes to warehouse 1. With it, the header
                // warehouse combo supplies the ID, and a missing selection gives 0.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    objInvTransactionsDetails.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }

                else objInvTransactionsDetails.WareHouseID = 1;


                //Give priority to MultiWarehouseBilling
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                {
                    // Row-level warehouse tags override the header warehouse only when
                    // multi-warehouse billing and popup item search are both on. A null Tag throws
                    // on ToString and is swallowed here, so the header warehouse stays.
                    try
                    {
                        if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["WarehouseID"].Tag.ToString()) > 0)
                        {
                            objInvTransactionsDetails.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["WarehouseID"].Tag.ToString());
                        }
                    }
                    catch (Exception) { }
                }


                // An empty order link parses as 0 thanks to the "0" prefix, meaning the row is not
                // tied to an order line.
                objInvTransactionsDetails.OrderTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["OrderTransDetailID"].FormattedValue.ToString());

                objInvTransactionsDetails.StockUpdate = true;

                // Stock update is switched off for every row when the configured database
                // identifier equals this value.
                if (ZenbeVia.General.DBID_VALUE == "MelsaBexProduce")
                {
                    objInvTransactionsDetails.StockUpdate = false;
                }

                objInvTransactionsDetails.RandomKey = RandomKey;

                // Each row's save result replaces lReturn, so on success the method returns the ID
                // of the last row saved.
                lReturn = objInvTransactionsDetails.SaveDetails();

                // A positive ID is still treated as failure if the connection was closed during
                // the save. Processing stops at the failing row, and rows saved before it are not
                // undone here.
                if (lReturn <= 0 || DB.DBConnectionCloseCount > 0)
                {
                    // A return of -11 gets its own message; every other failure reports the
                    // 1-based row number, e.g. "Failed to save details of Row:3".
                    if (lReturn == -11)
                    {
                        Msg = Msg + "\r\n" + "Low System Resources Error :" + (i + 1).ToString();
                    }
                    else
                    {
                        Msg = Msg + "\r\n" + "Failed to save details of Row:" + (i + 1).ToString();
                    }
                    return 0;
                }
            }

            return lReturn;
        }

        /// <summary>
        /// Writes the accounts master and then its details. It returns the master ID only when both
        /// succeed; a zero from either step, or any exception, yields 0.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {
            long lReturn = 0;

            try
            {
                // The master must exist first, because its returned ID becomes
                // AccTransactionMasterID on every detail row.
                lReturn = SaveAccMaster(InvTransMasterID);

                if (lReturn > 0)
                {
                    if (SaveAccDetails(lReturn) > 0)
                    {
                        return lReturn;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Save the AccountsTransMaster
        /// </summary>
        /// <param name="InvTransMasterID"></param>
        /// <returns></returns>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long lReturn = 0;

            AccTransactionMaster objAccTransMaster = new AccTransactionMaster();

            try
            {
                // ID 0 is passed in as the master's own ID together with the form's isEdit flag;
                // the inventory link comes from the caller's master ID.
                objAccTransMaster.AccTransactionMasterID = 0;
                objAccTransMaster.InvTransactionID = InvTransMasterID;
                objAccTransMaster.BankDate = DateTime.Today;
                objAccTransMaster.CheckBouncedDate = DateTime.Today;
                objAccTransMaster.CommonNarration = "";
                objAccTransMaster.CostCentreID = 0;
                objAccTransMaster.CreditNoteTransID = 0;
                objAccTransMaster.CurrencyID = 1;
                objAccTransMaster.CurrencyRate = 1;
                objAccTransMaster.DebitNoteTransID = 0;
                objAccTransMaster.DepartmentID = 1;
                objAccTransMaster.DueDate = dtpTransDate.Value;
                objAccTransMaster.EmpIncentive = 0;
                // Convert.ToInt32 on a null SelectedValue gives 0, so a form with no salesman
                // selected still saves.
                objAccTransMaster.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                objAccTransMaster.FormType = FORMTYPE;
                objAccTransMaster.isEdit = isEdit;
                objAccTransMaster.IsPosted = true;
                objAccTransMaster.OnlineTrans = "";
                objAccTransMaster.Particulars = cbParty.Text;
                objAccTransMaster.ReferenceDate = dtpRefDate.Value;
                objAccTransMaster.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                objAccTransMaster.Remarks = "";
                // Sales and inward job work post the grand total as a debit; purchase and outward
                // job work post it as a credit. Any other voucher type leaves DrCr and both totals
                // as the new object holds them.
                switch (VOUCHERTYPE)
                {
                    case ZenbeVia.ObjVouchers.InvSalesRegister:
                    case ZenbeVia.ObjVouchers.InvSalesInvoice:
                    case ZenbeVia.ObjVouchers.InvJobWorkInward:
                        objAccTransMaster.DrCr = "DR";
                        objAccTransMaster.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        objAccTransMaster.TotalCredit = 0;
                        break;
                    case ZenbeVia.ObjVouchers.InvPurchaseRegister:
                    case ZenbeVia.ObjVouchers.InvPurchaseInvoice:
                    case ZenbeVia.ObjVouchers.InvJobWorkOutward:
                        objAccTransMaster.DrCr = "CR";
                        objAccTransMaster.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        objAccTransMaster.TotalDebit = 0;
                        break;
                }

                objAccTransMaster.TotDiscount = 0;
                objAccTransMaster.TransactionDate = dtpTransDate.Value;
                // Val tolerates non-numeric text, so a blank voucher number box saves as voucher 0
                // rather than throwing.
                objAccTransMaster.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                objAccTransMaster.VoucherPrefix = txtVrPrefix.Text;
                objAccTransMaster.VoucherType = VOUCHERTYPE;
                // A fresh GUID is generated on every call, so saving the same voucher twice
                // produces two different UUIDs.
                objAccTransMaster.UUID = Guid.NewGuid().ToString();
                lReturn = objAccTransMaster.Save();
            }
            catch (Exception)
            {
                lReturn = 0;
            }

            return lReturn;
        }

        /// <summary>
        /// save Acc detail from list of Invoice Column
        /// </summary>
        /// <param name="MasterID"></param>
        /// <returns></returns>
        private long SaveAccDetails(long MasterID)
        {
            long lReturn = 0;

            // One detail object carries the shared fields (master ID, currency, dates, narration)
            // into every posting. Each helper overwrites only the ledger, related ledger and
            // amount, plus narration for tax and incentive. Later rows therefore keep the last
            // narration set, and the order of the helper calls decides what each row carries.
            AccTransactionDetails objAccTransDetails = new AccTransactionDetails();

            objAccTransDetails.AccTransactionMasterID = MasterID;
            objAccTransDetails.AdjAmount = 0;
            objAccTransDetails.BankDate = Convert.ToDateTime("1/1/1999");
            objAccTransDetails.CheckStatus = "0";
            objAccTransDetails.ChequeNumber = "";
            objAccTransDetails.CurrencyID = 1;
            objAccTransDetails.Discount = 0;
            objAccTransDetails.ExchangeRate = 1;
            objAccTransDetails.Incentives = 0;
            objAccTransDetails.isDisplay = true;
            objAccTransDetails.isDr = true;
            objAccTransDetails.Narration = txtRemarks.Text;
            objAccTransDetails.ProjectSiteID = 0;

            // The card/bank row is written only when a bank account is selected and the card
            // amount is positive. Setting IsBoth switches the party row below to post only the
            // non-card share.
            if (Convert.ToDouble(cbBankAccount.SelectedIndex) > -1)
            {
                if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
                {
                    lReturn = SavePartyBankAccountDetails(ref objAccTransDetails);
                    IsBoth = true;

                    if (lReturn == 0)
                        return 0;
                }

            }
            // The party row is written on every successful run. Its result drives the return value
            // unless a later conditional row is saved.
            lReturn = SavePartyAccountDetails(ref objAccTransDetails);

            if (lReturn == 0) return 0;


            // Tax, incentive and cash rows each abort the whole detail save on a zero result. An
            // employee without a ledger therefore makes the incentive step return 0 and fails the
            // accounts save.
            if (ZenbeVia.General.Val(lblTotTax.Text) > 0)
            {
                lReturn = SaveTaxAccountDetails(ref objAccTransDetails);

                if (lReturn == 0) return 0;
            }

            if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0 && ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID > 0)
            {
                lReturn = SaveSalesmanIncentive_AccDetails(ref objAccTransDetails);

                if (lReturn == 0) return 0;
            }


            // Cash received is posted only when cash is positive and the party is not the default
            // cash ledger.
            if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0 && Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(cbParty.SelectedValue))
            {
                //If party is other than Cash ledger, save cash received details opposite to Party's RECD IN CASH
                if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    lReturn = SaveCashRcvdDetails(ref objAccTransDetails);

                if (lReturn == 0) return 0;
            }

            return lReturn;
        }

        /// <summary>
        /// Posts the card amount against the selected bank ledger, with the default sales account
        /// as the related ledger. Its ID is stored as the party detail, but the party row saved
        /// right after replaces it.
        /// </summary>
        private long SavePartyBankAccountDetails(ref AccTransactionDetails TD)
        {
            long lReturn = 0;
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            lReturn = TD.Save();
            PartyAccTransDetailID = lReturn;
            return lReturn;
        }

        /// <summary>
        /// Save the AccTransDetails for party ledger vs rel ledger (def sales ledger)
        /// </summary>
        /// <param name="TD"></param>
        /// <returns></returns>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long lReturn = 0;
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            // Without a card split, the party row takes the full grand total.
            if (!IsBoth)
            {
                TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
            }
            else
            {
                double iDiff = 0;
                // With a card split, iDiff is the overpayment. Cash minus iDiff equals grand total
                // minus card; for example, grand 1000, card 400 and cash 700 give iDiff 100 and a
                // party amount of 600.
                iDiff = ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) - ZenbeVia.General.Val(lblGrandTotal.Text);
                TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text) - iDiff;
            }
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            lReturn = TD.Save();
            // This ID is the anchor that SaveBillwiseDetails links cash and bill references to.
            PartyAccTransDetailID = lReturn;
            return lReturn;
        }

        /// <summary>
        /// Save the AccTransDetails for tax ledger vs rel ledger (def sales ledger)
        /// </summary>
        /// <param name="TD"></param>
        /// <returns></returns>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long lReturn = 0;

            // Tax is posted on the default sales ledger against the sales tax ledger, using the
            // total tax label as the amount.
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "TAX";
            TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            lReturn = TD.Save();

            return lReturn;
        }

        private long SaveSalesmanIncentive_AccDetails(ref AccTransactionDetails TD)
        {
            Employees objEmployee = new Employees();
            long iReturn = 0;
            long ledgerID = 0;
            // The header salesman's ledger is looked up. With no salesman selected, the "0" prefix
            // makes the employee ID 0.
            objEmployee.EmployeeID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());
            ledgerID = objEmployee.getEmployLedgerIDByID();

            //For sales person wise Incenives
            if (ledgerID > 0)
            {
                TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID;
                TD.RelatedLedgerID = ledgerID;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "INCENTIVE FOR SALES";
                // The incentive is a percentage of the grand total; for example, grand 2000 with a
                // setting of 2 gives 2000 * 0.02 = 40.
                TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);
                iReturn = TD.Save();
            }

            // Stays 0 when the employee has no ledger, which SaveAccDetails treats as a failed
            // save.
            return iReturn;
        }

        private long SaveCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long lReturn = 0;

            // The cash ledger comes from the warehouse combo, with the party as the related
            // ledger, so the cash row sits opposite the party.
            TD.LedgerID = cbWarehouse.CashLedgerID;
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            lReturn = TD.Save();
            // The stored value is the saved ID plus one, and SaveBillwiseDetails subtracts one
            // again; for example, saved ID 57 is stored as 58 and passed on as 57.
            PartyCashRcvdTransDetailID = lReturn + 1;
            return lReturn;
        }

        /// <summary>
        /// Runs only for parties whose ledger is bill-wise. It uses the detail IDs left by
        /// SaveAccDetails, so it must run after that method. It returns 0 in every path, so its
        /// result carries no success signal.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                AccTransactionMaster objTransMaster = new AccTransactionMaster();

                // A positive cash amount links the party detail to the cash-received detail for
                // that amount.
                if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
                    objTransMaster.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID - 1, ZenbeVia.General.Val(txtCashRcvd.Text));
                // Each row of the first table in DsBillWiseTrans links the party detail to an
                // earlier transaction by RefAccTransID and Amount. A null data set or an empty
                // table adds nothing.
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            objTransMaster.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["RefAccTransID"].ToString()), ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString()));
                        }
                    }
                }
            }

            return 0;
        }

        #endregion

        #region Delete

        private bool Delete()
        {
            return true;
        }

        #endregion

        #region Get Voucher

        private void GetNextVoucherNumber()
        {
        }

        #endregion

        #region Print

        private void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                // The "New Design" setting routes printing to the standard printer and returns, so
                // the legacy printing below is skipped.
                if (Settings.MainSettings.InvoicePrintingStyle == "New Design")
                {
                    PrintVoucher_Std(InvTransMasterID);
                    return;
                }

                // Today's date is passed as a short date string, and the preview checkbox decides
                // between preview and direct print. Any failure in printing or logging is
                // swallowed by the catch below.
                new PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                // A print entry is logged with the voucher type, form type and prefix plus number;
                // this happens only after printing returns without throwing.
                ZenbeVia.General.SaveUserActions("PRINT : " + VOUCHERTYPE + " : " + FORMTYPE + " : " + txtVrPrefix.Text + txtVrNumber.Text, "False", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            }
            catch (Exception) { }
        }

        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            // The same prefix, number and preview flag go to the standard printer, followed by the
            // same user-action log as the legacy path.
            new JalroNia.General.frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            ZenbeVia.General.SaveUserActions("PRINT : " + VOUCHERTYPE + " : " + FORMTYPE + " : " + txtVrPrefix.Text + txtVrNumber.Text, "False", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

        }

        #endregion

        #region Initialize

        /// <summary>
        /// Initialaize the form
        /// </summary>
        private void Initialize()
        {
            // When the form is opened to invoke a transaction, none of these defaults are applied
            // and the controls keep their current values.
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = 0;
                dgvInventory.LoadGridViewDesignSettings();
                // The cursor is placed on the first row's first writable column, so the grid must
                // already have at least one row here.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

                InitializeFormControls();

                // Defaults that depend on a fresh voucher are set only outside the constructor
                // path. RefreshEmployees runs before SelectedValue is assigned so that the current
                // employee is present in the list.
                if (!Constructor)
                {
                    GetNextVrNo();

                    cbSalesMan.RefreshEmployees();
                    cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                    cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                }

                // The three checkboxes and the tender button visibility mirror the stored settings
                // each time the form is initialised.
                chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
                chkQtyAfterBarcode.Checked = ZenbeVia.Settings.InventorySettings.FocusToQtyAfterBarcode;

                btnTender.Visible = Settings.AccountsSettings.ShowTenderDialogInSales;
            }
        }

        private void GetNextVrNo()
        {
            try
            {
                // The defaults are an empty prefix and number 1. If the lookup throws, the catch
                // leaves both text boxes unchanged.
                string Prefix = "";
                long Number = 1;

                // The current prefix text is passed in, and both prefix and number are written
                // back by reference.
                ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref Prefix, ref Number);

                txtVrPrefix.Text = Prefix;
                txtVrNumber.Text = Number.ToString();
            }
            catch (Exception) { }
        }

        #endregion


        private void InitializeFormControls()
        {
        }

        private void UndoEditMode()
        {
            // Only edit mode holds a lock to release. The current master ID is sent with the
            // unlock type, and new vouchers skip the call.
            if (isEdit == true)
            {
                InventoryTransactionMaster objMaster = new InventoryTransactionMaster();
                objMaster.TType = "INVENTORY_UNLOCK_EDIT";
                objMaster.InvTransactionMasterID = InvTransMasterID;
                objMaster.EditRemarks = "";
                objMaster.UpdateTransactionEditMode();
            }
        }
    }
}
