/*
 * Saves an inventory transaction master through a stored procedure and then saves its linked
 * records. It also builds per-rate tax totals from an item grid and asks the database whether a
 * gate pass is needed. SaveMaster fills defaults on the object, sends one parameter per
 * TableFields member to AddInvTransactionMaster and keeps the ID it returns. Each follow-up save
 * must give back that same ID, or SaveMaster returns 0. LoadItemTaxDetails fills the
 * itemTaxDetails and taxableDetails lists, and SaveMaster stores taxableDetails when TM is the
 * object being saved and the list has entries. Parameter names come from TableFields and procedure
 * names from StoreNames.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace IxdeNex.Transaction
{
    public partial class InventoryTransactionMaster
    {
        /// <summary>
        /// Returns -4 when the demo date check fails and 0 when any step fails or throws. On
        /// success it returns the saved master ID. If the procedure returns a value that is not
        /// positive, that value is returned as is and none of the follow-up saves run. The
        /// follow-ups run in a fixed order: stock-transfer time stamp, Master2, Master3, taxable
        /// details, e-invoice fields, then the accounting link.
        /// </summary>
        public long SaveMaster()
        {
            // In a demo build every voucher type except "DK" must have a transaction date within
            // the allowed window before the demo expiry date.
            if (ZenbeVia.General.IsDemoVersion)
            {
                if (VoucherType != "DK")
                {
                    int diffDays = Convert.ToInt32(Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate).Subtract(TransactionDate.Date).TotalDays);
                    // Returns -4 when the transaction date is after the expiry date or more than
                    // 100 days before it. For example, with expiry on the 31st, a date on the 1st
                    // of the same month gives 30 days and passes.
                    if (diffDays < 0 || Convert.ToInt32(Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate).Subtract(TransactionDate).TotalDays) > 100)
                    {
                        return -4;
                    }
                }
            }
            // Keeps the ID the object had before saving, because the procedure result overwrites
            // InvTransactionMasterID below.
            OldInvTransactionMasterID = InvTransactionMasterID;
            // A zero counter or branch is replaced by the application-wide value, so callers may
            // leave these unset.
            if (CounterID == 0) CounterID = ZenbeVia.General.COUNTERID;
            // Drops the time of day so the date compares and stores as a plain date. The demo
            // check above has already used the full value.
            TransactionDate = TransactionDate.Date;
            // The posted flag always comes from the auto-posting setting, whatever the caller set.
            IsPosted = ZenbeVia.Settings.MainSettings.AutoPostingTransaction;
            if (BranchID == 0) BranchID = ZenbeVia.General.BRANCHID;
            // Vouchers other than "PUR" default to warehouse 1 when no source warehouse is set.
            if ((VoucherType != "PUR") && (FromWarehouseID == 0)) FromWarehouseID = 1;
            try
            {
                // Each row pairs "@" plus the enum member name with the value to send. The user
                // and counter shift come from the application-wide state, not from this object.
                Object[,] param ={  { "@" + TableFields.InvTransactionMasterID, InvTransactionMasterID},
                                                { "@" + TableFields.BranchID, BranchID}, 
                                                { "@" + TableFields.FinancialYearID, FinancialYearID}, 
                                                { "@" + TableFields.CounterID,CounterID},
                                                { "@" + TableFields.EmployeeID, EmployeeID},
                                                { "@" + TableFields.UserID, ZenbeVia.General.USERID},
                                                { "@" + TableFields.InventoryLedgerID, InventoryLedgerID},
                                                { "@" + TableFields.LedgerID, LedgerID},
                                                { "@" + TableFields.PartyName, PartyName},
                                                { "@" + TableFields.ReferalAgentID, ReferalAgentID},  
                                                { "@" + TableFields.TableID, TableID},
                                                { "@" + TableFields.SeatNumber, SeatNumber},
                                                { "@" + TableFields.TokenNumber, TokenNumber},
                                                { "@" + TableFields.KOTMasterID, KOTMasterID},
                                                { "@" + TableFields.NoofGuest, NoofGuest},
                                                { "@" + TableFields.DeviceCode, DeviceCode},
                                                { "@" + TableFields.Address1, Address1},   
                                                { "@" + TableFields.Address2, Address2},   
                                                { "@" + TableFields.Address3, Address3}, 
                                                { "@" + TableFields.Address4, Address4},  
                                                { "@" + TableFields.VoucherPrefix, VoucherPrefix}, 
                                                { "@" + TableFields.VoucherNumber, VoucherNumber}, 
                                                { "@" + TableFields.TransactionDate, TransactionDate},
                                                { "@" + TableFields.Remarks, Remarks},   
                                                { "@" + TableFields.FromWarehouseID, FromWarehouseID}, 
                                                { "@" + TableFields.ToWarehouseID, ToWarehouseID},
                                                { "@" + TableFields.VoucherType, VoucherType},
                                                { "@" + TableFields.VoucherForm, VoucherForm},
                                                { "@" + TableFields.OrderNumber, OrderNumber},
                                                { "@" + TableFields.OrderDate, OrderDate},
                                                { "@" + TableFields.QuotationNumber,QuotationNumber},
                                                { "@" + TableFields.QuotationDate,QuotationDate},  
                                                { "@" + TableFields.DueDate, DueDate},
                                                { "@" + TableFields.DeliveryNoteNumber, DeliveryNoteNumber},
                                                { "@" + TableFields.DeliveryDate, DeliveryDate},
                                                { "@" + TableFields.PurchaseInvoiceNumber, PurchaseInvoiceNumber},
                                                { "@" + TableFields.PurchaseInvoiceDate, PurchaseInvoiceDate},
                                                { "@" + TableFields.DespatchDocumentNumber, DespatchDocumentNumber},
                                {"@"+TableFields.DespatchDate,DespatchDate},
                                                { "@" + TableFields.VehicelID, VehicelID}, 
                                                { "@" + TableFields.DriverID, DriverID}, 
                                                { "@" + TableFields.SalesManID, SalesManID}, 
                                                { "@" + TableFields.DeliveryManID, DeliveryManID}, 
                                                {"@"+TableFields.TotalGross,TotalGross},
                                                {"@"+TableFields.TotalDiscount,TotalDiscount},
                                                {"@"+TableFields.BillDiscount,BillDiscount},
                                                {"@"+TableFields.GrandTotal,GrandTotal},
                                                {"@"+TableFields.TotalProfit,TotalProfit},
                                                {"@"+TableFields.RoundAmount,RoundAmount},
                                                {"@"+TableFields.CashReceived,CashReceived},
                                                {"@"+TableFields.CashReturned,CashReturned},
                                                {"@"+TableFields.SRAmount,SRAmount},
                                                {"@"+TableFields.SalesManIncentive,SalesManIncentive},
                                                { "@" + TableFields.AdvanceAmt, AdvanceAmt},
                                                { "@" + TableFields.ShortageAmount, ShortageAmount},
                                                { "@" + TableFields.AdjustmentAmount, AdjustmentAmount},
                                                { "@" + TableFields.StockUpdate, StockUpdate},
                                                { "@" + TableFields.AccountUpdate, AccountUpdate}, 
                                                { "@" + TableFields.GatePassNo, GatePassNo},
                                                { "@" + TableFields.VatAmount, VatAmount},
                                                { "@" + TableFields.IsLocked, IsLocked},
                                                { "@" + TableFields.CounterShiftID, ZenbeVia.General.COUNTERSHIFTID}, 
                                                { "@" + TableFields.PriceCategoryID, PriceCategoryID}, 
                                                { "@" + TableFields.RefBranchID, RefBranchID},
                                                { "@" + TableFields.RefInvTransactionMasterID, RefInvTransactionMasterID},
                                                { "@" + TableFields.IsPosted, IsPosted},
                                                { "@" + TableFields.PrivilageCardId, PrivilageCardId},
                                                { "@" + TableFields.PrivilageAddAMount, PrivilageAddAMount},
                                                { "@" + TableFields.PrivilageRedeem, PrivilageRedeem},
                                                { "@" + TableFields.CardOrderNo, CardOrderNo},
                                                {"@"+TableFields.IsInvoiced,IsInvoiced},
                                                {"@"+TableFields.MannualInvoiceNumber,MannualInvoiceNumber},
                                                {"@"+TableFields.InOut,InOut},
                                                {"@"+TableFields.CashAmt, CashAmt},
                                                {"@"+TableFields.BankAmt, BankAmt},
                                                {"@"+TableFields.CreditAmt, CreditAmt},
                                                {"@"+TableFields.CurrencyID, CurrencyID},
                                                {"@"+TableFields.ExchangeRate, ExchangeRate},
                                                {"@"+TableFields.CostCentreID, CostCentreID},
                                                {"@"+TableFields.CashOrCredit, CashOrCredit},
                                                {"@"+TableFields.CouponAmt, CouponAmt},
                                                {"@"+TableFields.ProjectID, ProjectID},
                                                {"@"+TableFields.CUSTOMER_TYPE, CUSTOMER_TYPE},
                                                {"@"+TableFields.TaxOnDiscount,TaxOnDiscount},
                                                {"@"+TableFields.DraftTransactionMasterID, DraftTransactionMasterID},
                                                {"@"+TableFields.RandomKey, RandomKey}

                                            };
                // The procedure's scalar result becomes the master ID. Every later step compares
                // its own returned ID against this value.
                InvTransactionMasterID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP(StoreNames.AddInvTransactionMaster, param));
                if (InvTransactionMasterID > 0)
                {
                    // A failure to stamp a stock transfer is swallowed, so it never stops the rest
                    // of the save.
                    if (IsStockTransfer)
                    {
                        try
                        {
                            if (ZenbeVia.General.IS_APP_GLOBAL)
                            {
                                SetTimeStampOfStockTransfer();
                            }
                        }
                        catch (Exception ex)
                        { }
                    }
                    // Each linked save runs only when its check reports data to store, and it must
                    // return the master ID. Otherwise the method returns 0 and skips every later
                    // step.
                    if (CheckDataAvailableForSaveMaster2())
                    {
                        long InvTransactionMasterID2 = SaveMaster2();
                        if (InvTransactionMasterID2 != InvTransactionMasterID) return 0;
                    }
                    if (CheckDataAvailableForSaveMaster3())
                    {
                        long InvTransactionMasterID3 = SaveMaster3();
                        if (InvTransactionMasterID3 != InvTransactionMasterID) return 0;
                    }

                    // These are the per-rate totals built by LoadItemTaxDetails.
                    if (taxableDetails.Count > 0)
                    {
                        long TaxabetTransactionMasterID = SaveTaxableDetails();
                        if (TaxabetTransactionMasterID != InvTransactionMasterID) return 0;
                    }
                    // E-invoice fields are saved only for "SAL" and "PUR" vouchers and only when
                    // the setting is on.
                    if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && (VoucherType == "SAL" || VoucherType == "PUR"))
                    {
                        // A GUID is created once, in upper case, only if none exists yet. A later
                        // save of the same object reuses it.
                        if (_GUID == "") _GUID = Guid.NewGuid().ToString().ToUpper();
                        long _KSAERetID = SaveMasterEInvoiceFields();
                        if (_KSAERetID != InvTransactionMasterID) return 0;
                    }
                    // A non-zero adjustment has accounting entries that are tied to the new master
                    // ID here.
                    if (AdjustmentAmount != 0)
                    {
                        InvAccTransactions objInvAccTransaction = new InvAccTransactions();
                        objInvAccTransaction.InvTransactionMasterID = InvTransactionMasterID;
                        objInvAccTransaction.UpdateInvTransactionID();
                    }
                }
                return InvTransactionMasterID;
            }
            catch (Exception e)
            {
                // Any exception in the save path sets error code 300 and reports failure as 0.
                ZenbeVia.General.LAST_TRANSACTION_ERR_CODE = 300;
                return 0;
            }
        }
        /// <summary>
        /// Sends the master ID with the application-wide branch and financial year, not this
        /// object's own values. Errors are swallowed, so the caller never sees a failure.
        /// </summary>
        private void SetTimeStampOfStockTransfer()
        {
            try
            {
                Object[,] param = {{"@"+TableFields.InvTransactionMasterID, InvTransactionMasterID},
                                     {"@"+TableFields.BranchID, ZenbeVia.General.BRANCHID},
                                     {"@"+TableFields.FinancialYearID, ZenbeVia.General.FINANCIALYEARID}
                                    };
                ZenbeVia.DB.ExecuteScalar_SP(StoreNames.UpdateInvTransactionMasterTimeStampTracker, param);
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Reads tax data for grid rows up to FirstFreeRow into TM.itemTaxDetails, adds negative
        /// rows that spread the bill discount over the tax rates, then totals all rows by rate into
        /// TM.taxableDetails. Both lists on TM are replaced, not appended to. IsRPOS selects the
        /// RPOS column set.
        /// </summary>
        public void LoadItemTaxDetails(ref InventoryTransactionMaster TM, ref ZenbeVia.Windows.Forms.DataGridView dataGridView, decimal _billdiscount, bool IsRPOS = false)
        {
            decimal maxTaxPerc = 0;
            decimal _sum = 0;
            decimal _unaccTaxAmount = 0;
            TM.itemTaxDetails = new List<ItemTaxDetails>();
            TM.taxableDetails = new List<TaxableDetails>();
            ItemTaxDetails itemTaxDet;
            for (int i = 0; i < dataGridView.FirstFreeRow; i++)
            {
                itemTaxDet = new ItemTaxDetails();
                // Row numbers start at 1. Discount rows continue numbering after the last grid
                // row.
                itemTaxDet.Rownumber = i + 1;
                if (!IsRPOS)
                {
                    // Prefixing "0" turns an empty or null cell into "0", which is 0. A cell
                    // holding "15" becomes "015", which is 15.
                    itemTaxDet.TaxPerc = Convert.ToDecimal("0" + dataGridView.Rows[i].Cells["dgcTaxPerc"].Value);
                    itemTaxDet.TaxableAmount = Convert.ToDecimal("0" + dataGridView.Rows[i].Cells["dgcAmt"].Value);
                    itemTaxDet.TaxAmount = Convert.ToDecimal("0" + dataGridView.Rows[i].Cells["dgcTaxAmt"].Value);
                }
                else
                {
                    itemTaxDet.TaxPerc = Convert.ToDecimal("0" + dataGridView.Rows[i].Cells["dgcRPOSTaxPer"].Value);
                    itemTaxDet.TaxableAmount = Convert.ToDecimal("0" + dataGridView.Rows[i].Cells["dgcRPOSAmount"].Value);
                    itemTaxDet.TaxAmount = Convert.ToDecimal("0" + dataGridView.Rows[i].Cells["dgcRPOSTax"].Value);
                }
                TM.itemTaxDetails.Add(itemTaxDet);
            }   //End FOR

            // With no grid rows Max throws on the empty list. The catch leaves maxTaxPerc at 0, so
            // the rate-0 branch below handles the discount.
            try
            {
                maxTaxPerc = TM.itemTaxDetails.Max(t => t.TaxPerc);
                // _sum is the taxable total at the highest rate, which is the amount the discount
                // can absorb at that rate.
                _sum = TM.itemTaxDetails.Where(t => t.TaxPerc == maxTaxPerc).Sum(t => t.TaxableAmount);
                _unaccTaxAmount = TM.itemTaxDetails.Where(t => t.TaxPerc != maxTaxPerc).Sum(t => t.TaxAmount);
            }
            catch (Exception ex)
            {

            }
            if (maxTaxPerc > 0)
            {
                // When the top rate can absorb the whole discount, a single row takes it. For
                // example, 15% rows worth 300 with a discount of 50 give taxable -50 and tax -7.5.
                if (_billdiscount > 0 && _sum >= _billdiscount)
                {
                    itemTaxDet = new ItemTaxDetails();
                    itemTaxDet.Rownumber = dataGridView.FirstFreeRow + 1;
                    itemTaxDet.TaxPerc = maxTaxPerc;
                    itemTaxDet.TaxableAmount = (-1) * _billdiscount;
                    itemTaxDet.TaxAmount = ((-1) * itemTaxDet.TaxPerc * _billdiscount) / 100;
                    TM.itemTaxDetails.Add(itemTaxDet);
                }
                else if (_billdiscount > 0 && _sum < _billdiscount)
                {
                    decimal _balance = 0;

                    // The discount is larger than the taxable amount at the highest rate. Each rate,
                    // from the highest down, takes off at most its own taxable amount, and what is
                    // left after the lowest taxed rate is booked at rate 0. For example, rows at 15%
                    // worth 100 and at 5% worth 200 with a discount of 150 give -100 at 15% and then
                    // -50 at 5%.
                    _balance = _billdiscount;
                    // Counts the discount rows so each one gets its own row number after the grid
                    // rows.
                    int _discRow = 1;
                    while (_balance > 0)
                    {
                        // Takes the rate's taxable total while it is smaller than what is left,
                        // otherwise the whole balance. At rate 0 it always takes the whole
                        // balance, which ends the loop.
                        decimal _part = (maxTaxPerc > 0 && _sum < _balance) ? _sum : _balance;
                        itemTaxDet = new ItemTaxDetails();
                        itemTaxDet.Rownumber = dataGridView.FirstFreeRow + _discRow++;
                        itemTaxDet.TaxPerc = maxTaxPerc;
                        itemTaxDet.TaxableAmount = (-1) * _part;
                        itemTaxDet.TaxAmount = ((-1) * maxTaxPerc * _part) / 100;
                        TM.itemTaxDetails.Add(itemTaxDet);
                        _balance -= _part;
                        try
                        {
                            // The next rate is the highest one below the rate just used among rows
                            // whose tax amount is non-zero.
                            maxTaxPerc = (TM.itemTaxDetails.Where(t => t.TaxAmount != 0 && t.TaxPerc < maxTaxPerc)).Max(t => t.TaxPerc);
                        }
                        catch (Exception ex)
                        {
                            // If no lower rate carries tax, the rest is booked at rate 0.
                            maxTaxPerc = 0;
                        }
                        // Recomputes the amount the new rate can absorb from the item rows at that
                        // rate.
                        _sum = TM.itemTaxDetails.Where(t => t.TaxPerc == maxTaxPerc).Sum(t => t.TaxableAmount);
                    }
                }
            }
            else
            {
                // When no row carries a positive rate, the whole discount is booked at rate 0.
                // This row is added even when the discount is 0, in which case it holds zero
                // amounts.
                itemTaxDet = new ItemTaxDetails();
                itemTaxDet.Rownumber = dataGridView.FirstFreeRow + 1;
                itemTaxDet.TaxPerc = 0;
                itemTaxDet.TaxableAmount = (-1) * _billdiscount;
                itemTaxDet.TaxAmount = ((-1) * itemTaxDet.TaxPerc * _billdiscount) / 100;
                TM.itemTaxDetails.Add(itemTaxDet);
            }
            if (TM.itemTaxDetails.Count > 0)
            {
                // The distinct rates include the discount rows, so each per-rate total is net of
                // its share of the discount. For example, 15% rows worth 300 with tax 45, plus a
                // discount row of -50 with tax -7.5, give taxable 250 and tax 37.5.
                List<decimal> allTaxes = (TM.itemTaxDetails.Select(t => t.TaxPerc)).Distinct().ToList();

                for (int i = 0; i < allTaxes.Count; i++)
                {
                    TaxableDetails taxable = new TaxableDetails();
                    taxable.TaxPerc = allTaxes[i];
                    taxable.TaxableAmount = TM.itemTaxDetails.Where(t => t.TaxPerc == taxable.TaxPerc).Sum(t => t.TaxableAmount);
                    taxable.TaxAmount = TM.itemTaxDetails.Where(t => t.TaxPerc == taxable.TaxPerc).Sum(t => t.TaxAmount);
                    TM.taxableDetails.Add(taxable);
                }
            }
        }

        /// <summary>
        /// Returns true only when the procedure returns a number above 0. The branch used is the
        /// application-wide one.
        /// </summary>
        public bool CheckIsGatePassRequired(long MasterID)
        {
            long _result = 0;
            DataSet ds = new DataSet();
            try
            {
                Object[,] param = {{"@"+TableFields.InvTransactionMasterID,MasterID},
                                   {"@"+TableFields.BranchID,ZenbeVia.General.BRANCHID}                                  
                                  };
                _result = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP(StoreNames.InventoryTransactionMasterCheckForGatePassRequired, param));
                if (_result > 0) return true; else return false;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user in a message box and then reported as false.
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            return false;
        }

        /// <summary>
        /// Column names of the inventory transaction master; SaveMaster and
        /// CheckIsGatePassRequired send each value as a parameter named "@" plus the column name.
        /// </summary>
        public enum TableFields
        {
            /// <summary>
            /// Only member names are used, through string concatenation, so renaming a member
            /// changes the parameter name the procedures receive. Member order and numeric values
            /// play no part here.
            /// </summary>
            InvTransactionMasterID, BranchID, FinancialYearID, CounterID, EmployeeID, UserID,
            InventoryLedgerID, LedgerID, PartyName, ReferalAgentID, TableID, SeatNumber,
            TokenNumber, KOTMasterID, NoofGuest, DeviceCode, Address1, Address2, Address3,
            Address4, VoucherPrefix, VoucherNumber, TransactionDate, Remarks, FromWarehouseID,
            ToWarehouseID, VoucherType, VoucherForm, OrderNumber, OrderDate, QuotationNumber,
            QuotationDate, DueDate, DeliveryNoteNumber, DeliveryDate, PurchaseInvoiceNumber,
            PurchaseInvoiceDate, DespatchDocumentNumber, DespatchDate, VehicelID, DriverID,
            SalesManID, DeliveryManID, TotalGross, TotalDiscount, BillDiscount, GrandTotal,
            TotalProfit, RoundAmount, CashReceived, CashReturned, SRAmount, SalesManIncentive,
            AdvanceAmt, ShortageAmount, AdjustmentAmount, StockUpdate, AccountUpdate, GatePassNo,
            VatAmount, IsLocked, CounterShiftID, PriceCategoryID, RefBranchID,
            RefInvTransactionMasterID, IsPosted, PrivilageCardId, PrivilageAddAMount,
            PrivilageRedeem, CardOrderNo, IsInvoiced, MannualInvoiceNumber, InOut, CashAmt,
            BankAmt, CreditAmt, CurrencyID, ExchangeRate, CostCentreID, CashOrCredit, CouponAmt,
            ProjectID, CUSTOMER_TYPE, TaxOnDiscount, DraftTransactionMasterID, RandomKey
        }

        /// <summary>
        /// Names of the stored procedures that SaveMaster and CheckIsGatePassRequired call.
        /// </summary>
        public static class StoreNames
        {
            /// <summary>
            /// Each value is passed as the procedure name to the database helper, so changing a
            /// string changes which procedure runs.
            /// </summary>
            public const string AddInvTransactionMaster = "AddInvTransactionMaster";
            public const string UpdateInvTransactionMasterTimeStampTracker = "UpdateInvTransactionMasterTimeStampTracker";
            public const string InventoryTransactionMasterCheckForGatePassRequired = "InventoryTransactionMasterCheckForGatePassRequired";
        }
    }
}
