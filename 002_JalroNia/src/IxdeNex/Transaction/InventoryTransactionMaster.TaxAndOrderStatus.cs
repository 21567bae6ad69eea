/*
 * Runs stored procedures for one inventory transaction master and the branch screens around it: it
 * reads tax figures that include tax on discount, saves the extra master sections, taxable rows
 * and gift coupons, sets accept/reject, invoiced, locked and verified flags, and loads the table
 * and order lists. Each method builds an object[,] of parameter name and value pairs, always
 * including a branch ID, and hands it to a DB helper. The save methods read instance fields and
 * use InvTransactionMasterID, so that field must be set before they run. Exceptions are caught
 * inside every method: numeric results fall back to 0, bool results to false, and DataSet results
 * to an empty set, or to null in the token lookup.
 */
using Newtonsoft.Json;
using ZenbeVia;
using static ZenbeVia.Settings;
using System;
using System.Collections.Concurrent;
using System.Data;
using TaxProEWB.API;


namespace IxdeNex.Transaction
{
    public partial class InventoryTransactionMaster
    {
        public double GetTaxableAmountIncludingTaxOnDiscount(long _InvTransMasterID, double TaxPerc)
        {
            double _TaxableAmtOnDiscountOnItem = 0;
            try
            {
                object[,] ParArr = new object[,]{    {"InvTransactionmaster_ID", _InvTransMasterID}, 
                                        {"Branch_ID", General.BRANCHID},
                                        {"@TaxPerc", TaxPerc},
                                      };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("g_TaxableAmountIncludingTaxOnDiscountOnItem", ParArr);

                // The setting picks the result set, so the procedure has to return both tables
                // even though only one of them is read.
                if (MainSettings.EnableTaxOnBillDiscount)
                {
                    _TaxableAmtOnDiscountOnItem = Convert.ToDouble(ds.Tables[0].Rows[0]["TaxableAmountIncludingTaxOnDiscount"].ToString());
                }
                else
                {
                    _TaxableAmtOnDiscountOnItem = Convert.ToDouble(ds.Tables[1].Rows[0]["TaxableAmountIncludingTaxOnDiscount"].ToString());
                }
            }
            catch (Exception)
            {

            }
            return _TaxableAmtOnDiscountOnItem;
        }
        /// <summary>
        /// Follows the same pattern as the taxable-amount method but reads the
        /// TaxAmountIncludingTaxOnDiscount column from a different procedure. The local keeps its
        /// "Taxable" name, yet it holds the tax amount. It again returns 0 on any failure.
        /// </summary>
        public double GetTaxAmountIncludingTaxOnDiscount(long _InvTransMasterID, double TaxPerc)
        {
            double _TaxableAmtOnDiscountOnItem = 0;
            try
            {
                object[,] ParArr = new object[,]{    {"InvTransactionmaster_ID", _InvTransMasterID}, 
                                        {"Branch_ID", General.BRANCHID},
                                        {"@TaxPerc", TaxPerc},
                                      };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("g_TaxAmountIncludingTaxOnDiscountOnItem", ParArr);
                if (MainSettings.EnableTaxOnBillDiscount)
                {
                    _TaxableAmtOnDiscountOnItem = Convert.ToDouble(ds.Tables[0].Rows[0]["TaxAmountIncludingTaxOnDiscount"].ToString());
                }
                else
                {
                    _TaxableAmtOnDiscountOnItem = Convert.ToDouble(ds.Tables[1].Rows[0]["TaxAmountIncludingTaxOnDiscount"].ToString());
                }
            }
            catch (Exception)
            {

            }
            return _TaxableAmtOnDiscountOnItem;
        }


        /// <summary>
        /// Reports whether SaveMaster2 has anything to store. In C#, a null string concatenates as
        /// empty, so the text test is true as soon as any one of the three fields has text. The tip
        /// test works on the sum: Cash_Tip 10 with Card_Tip -4 gives 6 and passes, while Cash_Tip 0
        /// with Card_Tip 0 fails.
        /// </summary>
        private bool CheckDataAvailableForSaveMaster2()
        {
            bool Found = false;
            // Concatenating the three strings avoids checking each one separately.
            if (CreditCardDetails + Notes1 + Notes2 != "")
            {
                return true;
            }
            else if ((Cash_Tip + Card_Tip) > 0)
            {
                return true;
            }
            return Found;
        }
        /// <summary>
        /// Adds scheme discount and every tax total and returns true only when the sum is positive.
        /// Because values are summed, opposite signs can cancel: Tot_SGST 10 with Tot_TDS -10 gives
        /// 0 and returns false.
        /// </summary>
        private bool CheckDataAvailableForSaveMaster3()
        {
            bool Found = false;
            double _CheckDataAvailableForSaveMaster3 = 0;
            _CheckDataAvailableForSaveMaster3 = Tot_SchemeDiscount + Tot_SGST + Tot_CGST + Tot_IGST + Tot_Cess + Tot_AdditionalCess + Tot_CalamityCess + Tot_TCS + Tot_TDS;
            if (_CheckDataAvailableForSaveMaster3 > 0)
            {
                return true;
            }

            return Found;
        }

        /// <summary>
        /// Stores card details, both tips and both notes for the current master row. It returns the
        /// procedure's scalar as a long. The result is 0 when any exception is caught, such as a
        /// DBNull scalar failing conversion, so 0 means nothing usable was saved.
        /// </summary>
        public long SaveMaster2()
        {
            // Writes the branch back onto the instance, so later saves on this object reuse
            // General.BRANCHID without checking again.
            if (BranchID == 0) BranchID = General.BRANCHID;

            try
            {
                object[,] ParArr ={
                                     { "InvTransactionMaster_ID", InvTransactionMasterID},
                                     { "Branch_ID", BranchID},
                                     {"CreditCardDetails",CreditCardDetails},
                                     {"Cash_Tip",Cash_Tip},
                                     {"Card_Tip",Card_Tip},
                                     {"Notes1",Notes1},
                                     {"Notes2",Notes2}                                    
                                 };
                long ResultStatus = Convert.ToInt64(DB.ExecuteScalar_SP("p_SaveMaster2", ParArr));

                return ResultStatus;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Stores the scheme discount, the GST, cess, TCS and TDS totals, and the shipping party's
        /// names, GSTIN, pin code, address, location and state code for the current master row. Its
        /// return rules match SaveMaster2: the scalar as a long, or 0 on any exception.
        /// </summary>
        public long SaveMaster3()
        {
            if (BranchID == 0) BranchID = General.BRANCHID;

            try
            {
                object[,] ParArr ={
                                     { "InvTransactionMaster_ID", InvTransactionMasterID},
                                     { "Branch_ID", BranchID},
                                     {"Tot_SchemeDiscount",Tot_SchemeDiscount},
                                     {"Tot_SGST",Tot_SGST},
                                     {"Tot_CGST",Tot_CGST},
                                     {"Tot_IGST",Tot_IGST},
                                     {"Tot_Cess",Tot_Cess},
                                     {"Tot_AdditionalCess",Tot_AdditionalCess},
                                     {"Tot_CalamityCess",Tot_CalamityCess},
                                     {"Tot_TCS",Tot_TCS},
                                     {"Tot_TDS",Tot_TDS},
                                     {"ship_legalName",ship_legalName},
                                     {"ship_tradeName",ship_tradeName},
                                     {"ship_GstIn",ship_GstIn},
                                     {"ship_pinCode",ship_pinCode},
                                     {"ship_address1",ship_address1},
                                     {"ship_address2",ship_address2},
                                     {"ship_location",ship_location},
                                     {"ship_stateCode",ship_stateCode},
                                 };
                long ResultStatus = Convert.ToInt64(DB.ExecuteScalar_SP("p_SaveMaster3", ParArr));

                return ResultStatus;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Sends the instance _GUID for the current master row. The acknowledgement number, date
        /// and QR code values are locals fixed inside this method, not instance fields, so every
        /// call sends the same values for them. It returns 0 on any exception.
        /// </summary>
        public long SaveMasterEInvoiceFields()
        {

            if (BranchID == 0) BranchID = General.BRANCHID;

            try
            {
                String _ACKNumber = "";
                String _ACKDate = "";
                String _QRCode = "";
                object[,] ParArr ={
                                     { "InvTransactionMaster_ID", InvTransactionMasterID},
                                     { "Branch_ID", BranchID},
                                     { "GUID_Number", this._GUID},
                                    {"ACKNumber",_ACKNumber},
                                    {"ACKDate",_ACKDate},
                                    {"QRCode",_QRCode},
                                 };
                long ResultStatus = Convert.ToInt64(DB.ExecuteScalar_SP("p_SaveMasterEInvoiceFields", ParArr));

                return ResultStatus;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Makes one procedure call per entry in taxableDetails. Each row is labelled "Added" when
        /// its TaxPerc is above zero and "Reduced" otherwise: 5 gives "Added", while 0 or -5 give
        /// "Reduced". The method returns the scalar from the last call. An empty list also returns
        /// 0, the same value as a failure.
        /// </summary>
        public long SaveTaxableDetails()
        {
            if (BranchID == 0) BranchID = General.BRANCHID;

            try
            {
                string _isTaxableAddedLesss = "";
                long count = 0;
                for (int i = 0; i < taxableDetails.Count; i++)
                {
                    if (taxableDetails[i].TaxPerc > 0)
                    {
                        _isTaxableAddedLesss = "Added";
                    }
                    else
                    {
                        _isTaxableAddedLesss = "Reduced";
                    }
                    object[,] ParArr ={
                                     { "InvTransactionMaster_ID", InvTransactionMasterID},
                                     { "Branch_ID", BranchID},
                                     { "isTaxableAddedLess", _isTaxableAddedLesss},
                                     { "TaxPerc", taxableDetails[i].TaxPerc},
                                     { "TaxableAmount", taxableDetails[i].TaxableAmount},
                                     { "TaxAmount", taxableDetails[i].TaxAmount},
                                 };
                    count = Convert.ToInt64(DB.ExecuteScalar_SP("p_SaveTaxableDetails", ParArr));
                    // Stops at the first row whose call returns 0. Rows sent before it have
                    // already been executed, and this method does nothing to undo them.
                    if (count == 0) return 0;
                }


                return count;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sets the notification flag for the given master in the current branch. The scalar is
        /// converted and then discarded, and exceptions are swallowed, so the caller never learns
        /// whether the update took effect.
        /// </summary>
        public void UpdateAcceptRejectNotification(long InvTransactionMater_ID, bool ShowNotification)
        {

            try
            {
                object[,] ParArr ={
                                     { "InvTransactionMaster_ID", InvTransactionMater_ID},
                                     { "Branch_ID", General.BRANCHID},
                                     {"ShowNotification",ShowNotification}
                                 };
                Convert.ToInt64(DB.ExecuteScalar_SP("p_UpdateAcceptRejectNotification", ParArr));
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Sets the invoiced flag. Like the other void updaters here, it ignores both the
        /// procedure's result and any exception.
        /// </summary>
        public void UpdateInvTransactionMasterInvoiced(long InvTransactionMater_ID, bool IsInvoiced)
        {

            try
            {
                object[,] ParArr ={
                                     { "Branch_ID", General.BRANCHID},
                                     { "InvTransactionMaster_ID", InvTransactionMater_ID},
                                     {"IsInvoiced",IsInvoiced}
                                 };
                Convert.ToInt64(DB.ExecuteScalar_SP("p_UpdateInvTransactionMasterInvoiced", ParArr));
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Records the status and rejection reason together with General.USERID, which is passed as
        /// the WaiterID. It returns false when the non-query call yields 0 or throws, and true
        /// otherwise.
        /// </summary>
        public bool AcceptOrRejectTransactions(long InvTransactionMater_ID, string Status, string RejectionReason)
        {
            bool ResultStatus = true;
            try
            {
                object[,] ParArr ={     { "InvTransactionMaster_ID", InvTransactionMater_ID},
                                        { "Branch_ID", General.BRANCHID},
                                        {"Status",Status},
                                        {"WaiterID",General.USERID},
                                        {"RejectionReason",RejectionReason}
                                 };
                long count = Convert.ToInt64(DB.ExecuteNonQuery_SP("p_AcceptOrRejectTransactions", ParArr));
                if (count == 0) ResultStatus = false;
            }
            catch (Exception)
            {
                ResultStatus = false;
            }

            return ResultStatus;
        }
        /// <summary>
        /// Returns the procedure's DataSet, or the empty DataSet created above if the call throws,
        /// so callers should check Tables.Count before reading.
        /// </summary>
        public DataSet SelectApproveRejectTransactionUsers(long InvTransactionMater_ID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] ParArr ={     { "InvTransactionMaster_ID", InvTransactionMater_ID},
                                        { "Branch_ID", General.BRANCHID}
                                 };
                ds = DB.ExecuteQuery_SP("g_SelectApproveRejectTransactionUsers", ParArr);
            }
            catch (Exception)
            {

            }

            return ds;
        }

        /// <summary>
        /// Sets or clears the lock flag on the master. The result and any error are dropped.
        /// </summary>
        public void UpdateInvTransactionMasterLocked(long InvTransactionMater_ID, bool IsLocked)
        {

            try
            {
                object[,] ParArr ={
                                     { "Branch_ID", General.BRANCHID},
                                     { "InvTransactionMaster_ID", InvTransactionMater_ID},
                                     {"IsLocked",IsLocked}
                                 };
                Convert.ToInt64(DB.ExecuteScalar_SP("p_UpdateInvTransactionMasterLocked", ParArr));
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Marks the master as verified, taking no flag argument. Failures are silent.
        /// </summary>
        public void UpdateInvTransactionMasterVerified(long InvTransactionMater_ID)
        {

            try
            {
                object[,] ParArr ={
                                     { "Branch_ID", General.BRANCHID},
                                     { "InvTransactionMaster_ID", InvTransactionMater_ID}
                                 };
                Convert.ToInt64(DB.ExecuteScalar_SP("p_UpdateInvTransactionMasterVerified", ParArr));
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Saves one coupon or card redemption, with Amount passed as a string. It returns true
        /// only when the scalar converts to an int above zero. Zero, a negative value, DBNull, or
        /// an int overflow, which is caught, all give false.
        /// </summary>
        public bool SaveGiftCouponsTransactions(long InvTransMasterID, string CardType, string CouponID, string Amount)
        {
            int ResultStatus = 0;
            try
            {
                object[,] ParArr ={
                                     { "InvTransactionMaster_ID", InvTransMasterID},
                                     {"Branch_ID",General.BRANCHID},
                                     {"CardType",CardType},
                                     {"CouponID",CouponID},
                                     {"Amount",Amount}
                                 };
                ResultStatus = Convert.ToInt32(DB.ExecuteScalar_SP("p_SaveGiftCouponsTransactions", ParArr));

                if (ResultStatus > 0) return true;
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Looks up a token's order for today's software date (time part removed) and device code.
        /// General.IS_APP_GLOBAL selects the global variant of the procedure. Unlike the other
        /// loaders here, this one returns null on failure instead of an empty DataSet.
        /// </summary>
        public DataSet LoadInvTransactionDetailsByTokenNumberAndEatType(string TokenNumber, string Inout, string DeviceCode)
        {
            try
            {
                DataSet ds = new DataSet();
                try
                {
                    object[,] ParArr = {
                                         { "Branch_ID", General.BRANCHID},
                                        {"TokenNumber",TokenNumber},
                                       { "Inout",  Inout},
                                        { "Date",  General.SoftwareDate.Date},
                                         { "DeviceCode",  DeviceCode}
                                     };
                    if (General.IS_APP_GLOBAL)
                    {
                        ds = DB.ExecuteQuery_SP("g_SelectInvTransactionDetailsByTokenNumberAndEatTypeGlobal", ParArr);

                    }
                    else
                    {
                        ds = DB.ExecuteQuery_SP("g_SelectInvTransactionDetailsByTokenNumberAndEatType", ParArr);

                    }                   

                    return ds;
                }
                catch (Exception)
                {
                    return null;
                }
            }

            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Passes the branch and date to the auto-invoice procedure and discards its scalar. True
        /// only means no exception was thrown, not that any order was invoiced.
        /// </summary>
        public bool UpdateTableToAutoInvoiceOfPreviousDateOrder(DateTime TransactionDate)
        {
            try
            {
                object[,] ParArr ={
                                     { "Branch_ID", General.BRANCHID},
                                     {"TransactionDate",TransactionDate}
                                 };
                DB.ExecuteScalar_SP("z_z_UpdateTableToAutoInvoiceOfPreviousDateOrder", ParArr);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Loads occupied tables for today's software date. Every path returns ds, which may be
        /// empty or have no tables, so the Tables.Count test does not change the result and callers
        /// must check it themselves.
        /// </summary>
        public DataSet LoadOccupiedTables()
        {

            DataSet ds = new DataSet();
            try
            {
                object[,] ParArr ={
                                     { "Branch_ID", General.BRANCHID},
                                     {"TransactionDate",General.SoftwareDate.Date},
                                     {"TransactionDateTo",""}
                                 };
                ds = DB.ExecuteQuery_SP("g_SelectOccupiedTables", ParArr);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }
        /// <summary>
        /// Loads the branch's non-invoiced sales drafts, with no date filter. On error it returns
        /// an empty DataSet.
        /// </summary>
        public DataSet SelectNonInvoicedSalesDraftList()
        {

            DataSet ds = new DataSet();
            try
            {
                object[,] ParArr ={
                                     { "Branch_ID", General.BRANCHID}
                                 };
                ds = DB.ExecuteQuery_SP("g_SelectNonInvoicedSalesDraftList", ParArr);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }
        /// <summary>
        /// Loads take-away orders for today's software date. It returns an empty DataSet when the
        /// call throws.
        /// </summary>
        public DataSet SelectTakeAwayOrderList()
        {

            DataSet ds = new DataSet();
            try
            {
                object[,] ParArr ={
                                     { "Branch_ID", General.BRANCHID},
                                     {"TransactionDate",General.SoftwareDate.Date}
                                 };
                ds = DB.ExecuteQuery_SP("f_SelectTakeAwayOrderList", ParArr);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }
        /// <summary>
        /// Loads every table in the branch, passing only the branch ID. It follows the same
        /// empty-on-error pattern.
        /// </summary>
        public DataSet LoadAllTables()
        {

            DataSet ds = new DataSet();
            try
            {
                object[,] ParArr ={
                                     { "Branch_ID", General.BRANCHID},
                                 };
                ds = DB.ExecuteQuery_SP("g_SelectAllTables", ParArr);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// Loads the invoices awaiting settlement and the pending orders for today's software date.
        /// Callers get an empty DataSet when an exception is caught.
        /// </summary>
        public DataSet LoadInvoiceForSettlementAndPendingOrder()
        {

            DataSet ds = new DataSet();
            try
            {
                object[,] ParArr ={
                                     { "Branch_ID", General.BRANCHID},
                                     {"TransactionDate",General.SoftwareDate.Date}
                                 };
                ds = DB.ExecuteQuery_SP("g_SelectInvoiceForSettlementAndPendingOrder", ParArr);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }
        /// <summary>
        /// Loads the pending delivery and out orders for today's software date. It returns the
        /// empty DataSet on failure.
        /// </summary>
        public DataSet LoadPendingOrderDeliveryAndOUt()
        {

            DataSet ds = new DataSet();
            try
            {
                object[,] ParArr ={
                                     { "Branch_ID", General.BRANCHID},
                                     {"TransactionDate",General.SoftwareDate.Date}
                                 };
                ds = DB.ExecuteQuery_SP("g_SelectPendingOrderDeliveryAndOUt", ParArr);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }
        /// <summary>
        /// Loads the vouchers tied to the given master in the current branch. Any exception is
        /// swallowed, and the empty DataSet created at the start is returned.
        /// </summary>
        public DataSet SelectVoucherDetailsUsingInvMasterID(long InvTransactionMasterID)
        {

            DataSet ds = new DataSet();
            try
            {
                object[,] ParArr ={
                                     { "Branch_ID", General.BRANCHID},
                                     {"InvTransactionMaster_ID",InvTransactionMasterID}
                                 };
                ds = DB.ExecuteQuery_SP("g_SelectVoucherDetailsUsingInvMasterID", ParArr);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {

            }
            return ds;
        }
    }
}
