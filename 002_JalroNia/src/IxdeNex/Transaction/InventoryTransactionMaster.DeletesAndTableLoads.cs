/*
 * Reads and changes inventory transaction records by calling named stored procedures through
 * ZenbeVia.DB. Each method builds a two-column object array of parameter name/value pairs. Branch,
 * financial year and user come from the ZenbeVia.General statics; the parameterless loaders also
 * read instance properties such as InvTransactionMasterID, VoucherNumber, TokenNumber,
 * TableNumber, SeatNumber and DeviceCode, so those must be set on the object before the call.
 * Query methods return the procedure's DataSet; on an exception most return the empty DataSet
 * created at entry, and two return null. Write methods return true when the scalar call and its
 * integer conversion both complete, and false on any exception.
 */
using System;
using System.Data;
using ZenbeVia;
using System.Windows.Forms;

namespace IxdeNex.Transaction
{
    public partial class InventoryTransactionMaster
    {

        #region FUNTIONS
        /// <summary>
        /// Looks up the amount for one voucher, identified by type, prefix and number, within the
        /// session branch and financial year. If the call throws, the caller gets a DataSet with
        /// zero tables, so it should check Tables.Count before reading Tables[0].
        /// </summary>
        public DataSet SelectVoucherAmountForReceipt(string VoucherType, string Prefix, string VoucherNumber)
        {
            DataSet ds = new DataSet();
            try
            {
                // Each row pairs a parameter name with its value, and the names reach the
                // procedure as written. The spellings used across this file (Branch_ID, BranchID,
                // Branch_Id) should not be unified without checking each procedure.
                object[,] _params = new object[,] {
            {"Branch_ID", ZenbeVia.General.BRANCHID},
            {"FinancialYearID", ZenbeVia.General.FINANCIALYEARID},
            {"VoucherType", VoucherType},
            {"Prefix", Prefix},
            {"VoucherNumber", VoucherNumber},

                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("CD_SP_SelectSoPoVoucherAmount", _params);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch (Exception EXP)
            {

            }
            return ds;

        }
        /// <summary>
        /// Takes the branch as an argument instead of reading General.BRANCHID, so the caller
        /// chooses which branch's converted details are returned for the given master ID.
        /// </summary>
        public DataSet SelectConvertedTransDetailsByMasterID(Int64 Branch_ID, Int64 InvTransMasterID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] _params = new object[,] {
            {"Branch_ID", Branch_ID},
            {"InvTransMasterID", InvTransMasterID}
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("CD_SP_SelectConvertedTransDetailsByMasterID", _params);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch (Exception EXP)
            {

            }
            return ds;

        }
        /// <summary>
        /// Returns the transactions for one ledger that are tied to the given master, with branch
        /// and master ID both taken from the arguments. On an exception the result is the empty
        /// DataSet.
        /// </summary>
        public DataSet SelectPaymentAdjustedTransactions(Int64 InvTransMasterID, Int64 Branch_ID, Int64 LedgerID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] _params = new object[,] {
            {"InvTransMasterID", InvTransMasterID},
            {"Branch_ID", Branch_ID},
            {"LedgerID", LedgerID},
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("CD_SP_GetPaymentAdjustedTransactions", _params);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch (Exception EXP)
            {

            }
            return ds;

        }
        /// <summary>
        /// WarehouseID defaults to 0 when the caller omits it, and 0 goes to the procedure
        /// unchanged. Any filtering by warehouse is decided there, not here. The date range is
        /// passed as given, time part included.
        /// </summary>
        public DataSet SelectNonInvoicedSalesOrder(DateTime FromDate, DateTime ToDate, Int64 WarehouseID = 0)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] _params = new object[,] {
            {"Branch_Id", ZenbeVia.General.BRANCHID},
            {"FromDate", FromDate},
            {"ToDate", ToDate},
            {"WarehouseID", WarehouseID},

                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("CD_SP_SelectNonInvoicedSalesOrder", _params);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch (Exception EXP)
            {

            }
            return ds;

        }

        /// <summary>
        /// Reads the instance's InvTransactionMasterID, so a master must already be identified on
        /// this object before the call. Otherwise the procedure receives whatever value that
        /// property currently holds.
        /// </summary>
        public DataSet LoadInvAccTransaction()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] _params = new object[,] {
                { "Branch_ID", ZenbeVia.General.BRANCHID},
                {"InvTransactionMasterID", InvTransactionMasterID},

                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("CD_SP_LoadInvAccTran", _params);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch (Exception EXP)
            {

            }
            return ds;
        }

        /// <summary>
        /// Branch is taken from General.BRANCHID. Returns false on any exception from the procedure
        /// call or from converting its result, and true otherwise.
        /// </summary>
        public bool InActivateSplit_Merge(Int64 InvTransactionMasterID, int BranchID = 1)
        {
            try
            {
                object[,] _params = new object[,] {   
                 { "InvTransactionMasterID", InvTransactionMasterID},
                  { "Branch_ID", ZenbeVia.General.BRANCHID},
            };


                // The converted value is discarded. Success means only that the call completed and
                // its scalar could be converted to an integer. A result that cannot be converted
                // throws and turns the return value into false.
                Convert.ToInt32(DB.ExecuteScalar_SP("CD_SP_InActivateSplit_Merge_Tables", _params));
                return true;
            }
            catch (Exception EXP)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes using the instance's InvTransactionMasterID and records the session user and
        /// branch. As with the other write methods, true means only that no exception occurred, not
        /// that any row was found or removed.
        /// </summary>
        public bool Delete()
        {
            try
            {
                object[,] _params = new object[,] {
                { "InvTransactionMasterID", InvTransactionMasterID},
                { "UserID", ZenbeVia.General.USERID},
                { "Branch_ID", ZenbeVia.General.BRANCHID},
            };


                Convert.ToInt32(DB.ExecuteScalar_SP("CD_SP_DeleteInvTransmasterAndAcctransByMasterID", _params));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sends the same three parameters as the parameterless Delete but calls a separate
        /// procedure. Which of the two applies to a given transaction is left to the caller and is
        /// not checked here.
        /// </summary>
        public bool DeleteForSI_BT()
        {
            try
            {
                object[,] _params = new object[,] {
                { "InvTransactionMasterID", InvTransactionMasterID},
                { "UserID", ZenbeVia.General.USERID},
                { "Branch_ID", ZenbeVia.General.BRANCHID},
            };


                Convert.ToInt32(DB.ExecuteScalar_SP("CD_SP_DeleteInvTransmasterAndAcctransSI_BT", _params));
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// This overload uses its InvTransactionMasterID argument, which hides the instance
        /// property of the same name, together with an explicit branch. Status defaults to "D". Any
        /// other string passes through unchanged for the procedure to interpret.
        /// </summary>
        public bool Delete(Int64 InvTransactionMasterID, int BranchID, string Status = "D")
        {
            try
            {
                object[,] _params = new object[,] {
                { "InvTransactionMasterID", InvTransactionMasterID},
                { "UserID", ZenbeVia.General.USERID},
                { "Branch_ID", BranchID},
                { "Status", Status},

                };

                Convert.ToInt32(DB.ExecuteScalar_SP("CD_SP_DeleteInvTransmasterAndAcctransByMasterID_New", _params));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the master ID from the argument and the session branch. A failure in the procedure
        /// or in the scalar conversion is reported only as false, with no detail kept.
        /// </summary>
        public bool DeleteConvertedTransactions(Int64 InvTransactionMasterID)
        {
            try
            {
                object[,] _params = new object[,] {
                { "Branch_ID", ZenbeVia.General.BRANCHID},
                { "InvTransactionMasterID", InvTransactionMasterID},

                };


                Convert.ToInt32(DB.ExecuteScalar_SP("CD_SP_DeleteConvertedTransactions", _params));
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Builds the same parameter set as the Delete overload, but Status has no default here,
        /// and the values go to the status-update procedure. For example, Status "D" would be sent
        /// exactly as the Delete overload sends it by default.
        /// </summary>
        public bool UpdateInvTransActionStatus(Int64 InvTransactionMasterID, int BranchID, string Status)
        {
            try
            {
                object[,] _params = new object[,] {
                 { "InvTransactionMasterID", InvTransactionMasterID},
                 { "UserID", ZenbeVia.General.USERID},
                 { "Branch_ID", BranchID},
                { "Status", Status},

             };
                Convert.ToInt32(DB.ExecuteScalar_SP("CD_SP_UpdateInvTransactionMaster_Status", _params));
                return true;
            }
            catch
            {
                return false;
            }
        }



        /// <summary>
        /// Only the session branch is sent. The catch returns the same empty DataSet that the
        /// normal path would hold before the query, so callers cannot tell a failure from an empty
        /// result.
        /// </summary>
        public DataSet LoadTablesToSplit()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] _params = new object[,] {
                { "Branch_ID", ZenbeVia.General.BRANCHID},
            };
                ds = ZenbeVia.DB.ExecuteQuery_SP("CD_SP_SelectTablesToSplit", _params);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch
            {
                return ds;
            }
            return ds;
        }
        /// <summary>
        /// Mirrors LoadTablesToSplit with a different procedure: session branch only, and the empty
        /// DataSet is returned on an exception.
        /// </summary>
        public DataSet LoadTablesToMerge()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] _params = new object[,] {
                { "Branch_ID", ZenbeVia.General.BRANCHID},
            };
                ds = ZenbeVia.DB.ExecuteQuery_SP("CD_SP_SelectTablesToMerge", _params);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// Returns the pending order tokens for the session branch. An exception produces a DataSet
        /// with no tables, not null.
        /// </summary>
        public DataSet LoadPendingOredrTokens()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] _params = new object[,] {
                { "Branch_ID", ZenbeVia.General.BRANCHID},
            };
                ds = ZenbeVia.DB.ExecuteQuery_SP("POS_SP_SelectPendingOrderTokens", _params);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// TableID is an int here, while the table-and-seat loaders below read the TableNumber
        /// property instead.
        /// </summary>
        public DataSet SelectSeatsForSplitMerge(int TableID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] _params = new object[,] {
                 { "Branch_ID", ZenbeVia.General.BRANCHID},
                { "TableID", TableID},
            };
                ds = ZenbeVia.DB.ExecuteQuery_SP("CD_SP_SelectSeatsForSplitMerge", _params);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch
            {
                return ds;
            }
            return ds;
        }
        /// <summary>
        /// Reads VoucherNumber, VoucherPrefix, VoucherType and VoucherForm from the instance, so
        /// all four must be set first. The branch goes under the name BranchID, not Branch_ID.
        /// </summary>
        public DataSet LoadInvTransactionMasterByVouchNoForKOT()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] _params = new object[,] {
                 { "BranchID", ZenbeVia.General.BRANCHID},
                 { "FinancialYearID", ZenbeVia.General.FINANCIALYEARID},
                { "VoucherNumber", VoucherNumber},
                { "VoucherPrefix", VoucherPrefix},
                { "VoucherType", VoucherType},
                {"VoucherForm", VoucherForm},
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("POS_SP_InvTransMasterSelectByVoucher_KOT", _params);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// The mobile number is sent under the lowercase-initial name "mobileNumber" and the branch
        /// under BranchID. Both names are passed exactly as written.
        /// </summary>
        public DataSet SelectLastTransDeliveryLocationUsingMobileNumber(string MobileNumber)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] _params = new object[,] {
                 { "BranchID", ZenbeVia.General.BRANCHID},
                { "mobileNumber", MobileNumber},
            };
                ds = ZenbeVia.DB.ExecuteQuery_SP("CD_SP_SelectLastDeliveryLocation", _params);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch
            {
                return ds;
            }
            return ds;
        }


        /// <summary>
        /// Uses the instance's TokenNumber, VoucherType and VoucherForm with the session branch and
        /// financial year. Unlike the voucher loaders, no prefix or number is sent.
        /// </summary>
        public DataSet LoadInvTransactionMasterByTokenNumber()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] _params = new object[,] {
                { "Branch_ID", ZenbeVia.General.BRANCHID},
                {"FinancialYearID", ZenbeVia.General.FINANCIALYEARID},
                {"TokenNumber", TokenNumber},
                {"VoucherType", VoucherType},
                {"VoucherForm", VoucherForm},
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("CD_SP_InvTransMasterSelectByToken", _params);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// Voucher type and number come from the arguments, not from the instance properties. No
        /// prefix is sent, so the procedure receives only type and number within the session branch
        /// and year.
        /// </summary>
        public DataSet LoadInvTransactionDetailForAddressLabelPrint(string VoucherType, string VoucherNumber)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] _params = new object[,] {
                { "Branch_ID", ZenbeVia.General.BRANCHID},
                {"FinancialYearID", ZenbeVia.General.FINANCIALYEARID},
                {"VoucherType", VoucherType},
                {"VoucherNumber", VoucherNumber},
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("CD_SP_AddressLabelPrint", _params);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// Unlike most loaders here, this returns null when the query throws, and it returns the
        /// DataSet without checking its table count. Callers must test for null before reading
        /// Tables. It reads the TokenNumber and DeviceCode properties.
        /// </summary>
        public DataSet LoadInvTransactionDetailsByTokenNumber()
        {
            try
            {
                DataSet ds = new DataSet();
                try
                {
                    object[,] _params = new object[,] {
                 { "TokenNumber", TokenNumber},
                  { "Branch_ID", ZenbeVia.General.BRANCHID},
                  { "DeviceCode", DeviceCode},
                };
                    ds = ZenbeVia.DB.ExecuteQuery_SP("POS_SP_Invtransdetailselectbytokenno", _params);
                    return ds;
                }
                catch (Exception EXP)
                {
                    return null;
                }
            }
            catch (Exception EXP)
            {
                return null;
            }

        }

        /// <summary>
        /// TransactionDate.Date drops the time: a transaction at 14:30 on a given day is sent as
        /// 00:00 of that day. The detail loaders below send TransactionDate with its time, under
        /// the name VoucherDate.
        /// </summary>
        public DataSet LoadInvTransactionMasterByTableAndSeat()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] _params = new object[,] {
                { "Branch_ID", ZenbeVia.General.BRANCHID},
                {"FinancialYearID", ZenbeVia.General.FINANCIALYEARID},
                {"TableNumber", TableNumber},
                {"SeatNumber", SeatNumber},
                {"VoucherType", VoucherType},
                {"VoucherForm", VoucherForm},
                {"TransactionDate", TransactionDate.Date},
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("POS_SP_InvTransMasterSelectByTable", _params);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch
            {
                return ds;
            }
            return ds;
        }
        /// <summary>
        /// Identifies the rows by the instance's TableNumber, SeatNumber and DeviceCode plus the
        /// full TransactionDate. On an exception the empty DataSet is returned.
        /// </summary>
        public DataSet LoadInvTransactionDetailsByTableAndSeat()
        {

            DataSet ds = new DataSet();
            try
            {
                object[,] _params = new object[,] {
                { "Branch_ID", ZenbeVia.General.BRANCHID},
                { "TableNumber", TableNumber},
                  { "SeatNumber", SeatNumber},
                    { "DeviceCode", DeviceCode},
                      { "VoucherDate", TransactionDate},
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("POS_SP_InvtransdetailSelectBytable", _params);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch
            {
                return ds;
            }
            return ds;
        }
        /// <summary>
        /// Sends exactly the same parameters as LoadInvTransactionDetailsByTableAndSeat, and only
        /// the procedure name differs. This method does not consult General.IS_APP_GLOBAL, so the
        /// caller picks between the two.
        /// </summary>
        public DataSet LoadInvTransactionDetailsByTableAndSeatGlobal()
        {

            DataSet ds = new DataSet();
            try
            {
                object[,] _params = new object[,] {
                { "Branch_ID", ZenbeVia.General.BRANCHID},
                { "TableNumber", TableNumber},
                  { "SeatNumber", SeatNumber},
                    { "DeviceCode", DeviceCode},
                      { "VoucherDate", TransactionDate},
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("CD_SP_InvtransdetailSelectBytable", _params);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// Takes the master ID as an argument, so the instance property is neither read nor
        /// changed. The session branch is used.
        /// </summary>
        public DataSet LoadItemLoadRequestDetails(Int64 InvTransactionMasterID)
        {

            DataSet ds = new DataSet();
            try
            {
                object[,] _params = new object[,] {
                { "Branch_ID", ZenbeVia.General.BRANCHID},
                { "InvTransactionMasterID", InvTransactionMasterID},
            };
                ds = ZenbeVia.DB.ExecuteQuery_SP("POS_SP_SelectTransferAcceptItemwise", _params);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// Searches by the voucher fields set on the instance, optionally in another branch and
        /// optionally by manual invoice number. Both the flag and MannualInvoiceNumber are always
        /// sent, and how the flag changes the search is decided by the procedure.
        /// </summary>
        public DataSet LoadInvTransactionMasterByVouchNo(bool SearchWithMannualInvoiceNumber = false, int _BranchId = 0)
        {
            // Any _BranchId above zero replaces the session branch. For example, 0 or -2 keeps
            // General.BRANCHID, while 3 sends branch 3.
            Int64 branchId = General.BRANCHID;
            if (_BranchId > 0)
            {
                branchId = _BranchId;
            }
            DataSet ds = new DataSet();
            try
            {
                object[,] _params = new object[,]
                {
                    { "BranchID", branchId},
                    { "FinancialYearID", General.FINANCIALYEARID},
                    { "VoucherNumber", VoucherNumber},
                    { "VoucherPrefix", VoucherPrefix},
                    { "VoucherType", VoucherType},
                    { "VoucherForm", VoucherForm},
                    {"SearchWithMannualInvoiceNumber", SearchWithMannualInvoiceNumber},
                    {"MannualInvoiceNumber", MannualInvoiceNumber },
                };
                // Both procedures receive the identical parameter array. General.IS_APP_GLOBAL
                // selects only which procedure runs.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    ds = ZenbeVia.DB.ExecuteQuery_SP("CD_SP_InvTransMasterSelectByVoucherGlobal", _params);
                }
                else
                {
                    ds = ZenbeVia.DB.ExecuteQuery_SP("CD_SP_InvTransMasterSelectByVoucher", _params);
                }
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// Loads by the instance's InvTransactionMasterID and session branch. Like the token-based
        /// detail loader, it returns null instead of an empty DataSet when the query throws, and it
        /// returns the result without checking its table count.
        /// </summary>
        public DataSet LoadInvTransactionMaster3()
        {
            try
            {
                DataSet ds = new DataSet();
                try
                {
                    object[,] _params = new object[,] {
                    { "InvTransactionMasterID", InvTransactionMasterID},
                    { "Branch_ID", ZenbeVia.General.BRANCHID},
                };
                    ds = ZenbeVia.DB.ExecuteQuery_SP("CD_SP_InvTransMasterSelectByID3", _params);
                    return ds;
                }
                catch (Exception EXP)
                {
                    return null;
                }
            }
            catch (Exception EXP)
            {
                return null;
            }

        }
        #endregion
    }

}
