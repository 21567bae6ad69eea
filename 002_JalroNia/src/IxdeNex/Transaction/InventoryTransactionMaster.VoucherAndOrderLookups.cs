/*
 * Wraps stored-procedure calls for inventory transactions: voucher number lookups, token and order
 * lists, table and seat occupancy, delivery assignment, eat-type updates and a date-range sales
 * search. Each call builds an object[,] of name/value pairs that includes General.BRANCHID and
 * passes it to DB.ExecuteQuery_SP or DB.ExecuteScalar_SP. Most methods catch every exception and
 * return a default (an empty DataSet, an empty string, zero or false), so callers cannot tell a
 * failure from an empty result. The three detail loaders return null on failure instead. Some
 * methods read instance members of the partial class rather than parameters, so those members must
 * be set before the call.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxdeNex.Transaction
{
    public partial class InventoryTransactionMaster
    {
        /// <summary>
        /// Returns a composite key built by joining five values end to end as strings, with no
        /// separators. The first row of the first result table supplies four of them and the
        /// current branch ID supplies the fifth. An empty string comes back when no table is
        /// returned or the query fails.
        /// </summary>
        public string SelectVoucherDetailsByInvMasterID(Int64 InvTransactionMasterID)
        {
            string VoucherNumber = "";
            string NewVoucherNumber = "";

            DataSet ds = new DataSet();

            try
            {
                object[,] param = { { "PBranchID", General.BRANCHID },
                                    { "PInvTransactionMasterID",InvTransactionMasterID} };

                ds = DB.ExecuteQuery_SP("Sp_SelectINVSalesMasterByInvMasterIDANDBranchID", param);

                // Only the table count is checked, so if a table comes back with no rows, Rows[0]
                // throws. That exception is swallowed by the empty catch and the method still
                // returns "".
                if (ds.Tables.Count > 0)
                {
                    // Example: VoucherNumber "12", InOut "1", branch 3, FinancialYearID "5" and
                    // VoucherSeriesTypeID "2" give "121352". Because nothing separates the parts,
                    // their order here is what makes the key, and any caller comparing keys must
                    // build them in the same order.
                    VoucherNumber = ds.Tables[0].Rows[0]["VoucherNumber"].ToString() + ds.Tables[0].Rows[0]["InOut"].ToString() +
                    General.BRANCHID + ds.Tables[0].Rows[0]["FinancialYearID"].ToString() + ds.Tables[0].Rows[0]["VoucherSeriesTypeID"].ToString();
                    NewVoucherNumber = ds.Tables[0].Rows[0]["VoucherNumber"].ToString() + ds.Tables[0].Rows[0]["FinancialYearID"];
                }

            }
            catch (Exception)
            {

            }

            return VoucherNumber;
        }

        /// <summary>
        /// Runs the same query as the single-argument overload and also hands back, through the ref
        /// parameter, VoucherNumber joined directly to FinancialYearID. Example: "12" and "5" give
        /// "125".
        /// </summary>
        public string SelectVoucherDetailsByInvMasterID(Int64 InvTransactionMasterID, ref string NewVoucherNumber)
        {
            string VoucherNumber = "";
            string NewVoucherNumber2 = "";

            DataSet ds = new DataSet();

            try
            {
                object[,] param = { { "PBranchID", General.BRANCHID },
                                    { "PInvTransactionMasterID",InvTransactionMasterID} };

                ds = DB.ExecuteQuery_SP("Sp_SelectINVSalesMasterByInvMasterIDANDBranchID", param);

                if (ds.Tables.Count > 0)
                {
                    VoucherNumber = ds.Tables[0].Rows[0]["VoucherNumber"].ToString() + ds.Tables[0].Rows[0]["InOut"].ToString() +
                    General.BRANCHID + ds.Tables[0].Rows[0]["FinancialYearID"].ToString() + ds.Tables[0].Rows[0]["VoucherSeriesTypeID"].ToString();
                    NewVoucherNumber2 = ds.Tables[0].Rows[0]["VoucherNumber"].ToString() + ds.Tables[0].Rows[0]["FinancialYearID"];
                }

            }
            catch (Exception)
            {

            }
            // The ref parameter is assigned after the try block, so on a failed query or an empty
            // result it is overwritten with "" rather than keeping the caller's value.
            NewVoucherNumber = NewVoucherNumber2;
            return VoucherNumber;
        }

        /// <summary>
        /// Returns the same composite key and also splits out two of its parts through the ref
        /// parameters: the bare VoucherNumber and the VoucherSeriesTypeID. Both ref parameters
        /// become "" on failure, as in the two-argument overload.
        /// </summary>
        public string SelectVoucherDetailsByInvMasterID(Int64 InvTransactionMasterID, ref string NewVoucherNumber, ref string newPrefix)
        {
            string VoucherNumber = "";
            string NewVoucherNumber2 = "";
            string newPrefix2 = "";

            DataSet ds = new DataSet();

            try
            {
                object[,] param = { { "PBranchID", General.BRANCHID },
                                    { "PInvTransactionMasterID",InvTransactionMasterID} };

                ds = DB.ExecuteQuery_SP("Sp_SelectINVSalesMasterByInvMasterIDANDBranchID", param);

                if (ds.Tables.Count > 0)
                {
                    VoucherNumber = ds.Tables[0].Rows[0]["VoucherNumber"].ToString() + ds.Tables[0].Rows[0]["InOut"].ToString() +
                    General.BRANCHID + ds.Tables[0].Rows[0]["FinancialYearID"].ToString() + ds.Tables[0].Rows[0]["VoucherSeriesTypeID"].ToString();
                    NewVoucherNumber2 = ds.Tables[0].Rows[0]["VoucherNumber"].ToString();
                    newPrefix2 = ds.Tables[0].Rows[0]["VoucherSeriesTypeID"].ToString();
                }

            }
            catch (Exception)
            {

            }
            NewVoucherNumber = NewVoucherNumber2;
            newPrefix = newPrefix2;
            return VoucherNumber;
        }

        /// <summary>
        /// Looks up a takeaway token for the current branch, limited to General.SoftwareDate. There
        /// is no try block here, so any exception from the database call reaches the caller.
        /// </summary>
        public DataSet SelectProductOrderDetailsByTakeawayToken(string TokenNumber)
        {
            DataSet ds = new DataSet();

            // When General.Val of the token is not above zero, no query runs and an empty DataSet
            // with no tables is returned.
            if (General.Val(TokenNumber) > 0)
            {
                object[,] param = { { "PBranchID", General.BRANCHID },
                                { "PTransactionDate",General.SoftwareDate},
                                {"PTokenNumber",TokenNumber} };

                ds = DB.ExecuteQuery_SP("Sp_SelectTableDetailsByTokenNumber", param);
            }

            return ds;
        }

        /// <summary>
        /// Same guard and parameters as SelectProductOrderDetailsByTakeawayToken, but it calls a
        /// different stored procedure.
        /// </summary>
        public DataSet SelectProductOrderDetailsByTakeawayTokenGlobal(string TokenNumber)
        {
            DataSet ds = new DataSet();

            if (General.Val(TokenNumber) > 0)
            {
                object[,] param = { { "PBranchID", General.BRANCHID },
                                { "PTransactionDate",General.SoftwareDate},
                                {"PTokenNumber",TokenNumber} };

                ds = DB.ExecuteQuery_SP("Sp_SelectTableDetailsByTokenNumberGlobal", param);
            }
            return ds;
        }

        /// <summary>
        /// Unlike most lookups here, the date comes from DateTime.Now rather than
        /// General.SoftwareDate, and the parameter names carry an "@" prefix.
        /// </summary>
        public DataSet LoadInvTransactionMasterByTokenNumberAndDate(string TokenNumber, string EatType)
        {
            DataSet Ds = new DataSet();
            try
            {
                // Subtracting five hours before taking .Date moves early-morning times to the
                // previous day. Example: 03:30 on the 10th becomes the 9th, while 06:00 on the
                // 10th stays the 10th.
                object[,] param = { { "@PBranchID", General.BRANCHID },
                                    {"@PTokenNumber",TokenNumber },
                                    {"@PEatType",EatType },
                                    {"@PTransactionDate",DateTime.Now.AddHours(-5).Date}};

                Ds = DB.ExecuteQuery_SP("Sp_SelectInvTransactionMasterByTokenNumberAndDate", param);

                // Both this branch and the final return hand back the same DataSet, so callers
                // must check Tables.Count themselves.
                if (Ds.Tables.Count > 0)
                {
                    return Ds;
                }
            }
            catch (Exception)
            {
                // If the stored-procedure call throws, Ds is still the empty DataSet created at
                // the start, so the caller gets a DataSet with no tables.
                return Ds;
            }
            return Ds;
        }

        /// <summary>
        /// The date is passed exactly as given, time part included, and ShowPrevList defaults to
        /// false. The parameterless overload instead truncates General.SoftwareDate and sends no
        /// PShowPrevList.
        /// </summary>
        public DataSet LoadNonInvoicedOrders(DateTime TransactionDate, bool ShowPrevList = false)
        {
            DataSet Ds = new DataSet();
            try
            {
                object[,] param = { { "PBranchID", General.BRANCHID },
                                    { "PTransactionDate",TransactionDate },
                                    {"PShowPrevList",ShowPrevList}
                                  };

                Ds = DB.ExecuteQuery_SP("Sp_SelectInvTransactionMasterOrderList", param);

                if (Ds.Tables.Count > 0)
                {
                    return Ds;
                }
            }
            catch (Exception)
            {
                return Ds;
            }
            return Ds;
        }

        /// <summary>
        /// Fetches orders for the current branch by mobile number, with no date filter. Empty or
        /// failed results come back as a DataSet with no tables.
        /// </summary>
        public DataSet SelectPreviousOrderUsingMobileNumber(string MobileNumber)
        {
            DataSet Ds = new DataSet();
            try
            {
                object[,] param = { { "PBranchID", General.BRANCHID },
                                    { "PMobileNumber",MobileNumber } };

                Ds = DB.ExecuteQuery_SP("Sp_SelectUnInvoicedOrdersByMobileNumberAndBranchID", param);

                if (Ds.Tables.Count > 0)
                {
                    return Ds;
                }
            }
            catch (Exception)
            {
                return Ds;
            }
            return Ds;
        }

        /// <summary>
        /// Uses the same stored procedure as the two-argument overload, but sends only the branch
        /// and the date part of General.SoftwareDate.
        /// </summary>
        public DataSet LoadNonInvoicedOrders()
        {
            DataSet Ds = new DataSet();
            try
            {
                object[,] param = { { "PBranchID", General.BRANCHID },
                                    { "PTransactionDate",General.SoftwareDate.Date } };

                Ds = DB.ExecuteQuery_SP("Sp_SelectInvTransactionMasterOrderList", param);

                if (Ds.Tables.Count > 0)
                {
                    return Ds;
                }
            }
            catch (Exception)
            {
                return Ds;
            }
            return Ds;
        }

        /// <summary>
        /// Lists ordered and printed tables for the date part of General.SoftwareDate. PRoom is
        /// always sent as an empty string.
        /// </summary>
        public DataSet SelectOrderedAndPrintedTables()
        {
            DataSet Ds = new DataSet();
            try
            {
                object[,] param = { { "PBranchID", General.BRANCHID },
                                    { "PTransactionDate",General.SoftwareDate.Date },
                                    {"PRoom","" }
                                  };

                Ds = DB.ExecuteQuery_SP("Sp_SelectOrderedAndPrintedTablesByTransactionDate", param);

                if (Ds.Tables.Count > 0)
                {
                    return Ds;
                }
            }
            catch (Exception)
            {
                return Ds;
            }
            return Ds;
        }

        /// <summary>
        /// Same as the parameterless overload, but takes the date from the caller and does not
        /// truncate it.
        /// </summary>
        public DataSet SelectOrderedAndPrintedTables(DateTime TransactionDate)
        {
            DataSet Ds = new DataSet();
            try
            {
                object[,] param = { { "PBranchID", General.BRANCHID },
                                    { "PTransactionDate",TransactionDate },
                                    {"PRoom","" }
                                  };

                Ds = DB.ExecuteQuery_SP("Sp_SelectOrderedAndPrintedTablesByTransactionDate", param);

                if (Ds.Tables.Count > 0)
                {
                    return Ds;
                }
            }
            catch (Exception)
            {
                return Ds;
            }
            return Ds;
        }

        /// <summary>
        /// Static, so it can fill a combo box without an instance. It binds the first result table,
        /// showing the "Prefix" column and using "VoucherSeriesTypeID" as the value. The lookup is
        /// keyed by branch, General.FINANCIALYEARID, voucher type and form type.
        /// </summary>
        public static void GetVoucherPrefix(string VType, string FormType, ref ComboBox cb)
        {
            DataSet ds = new DataSet();

            object[,] param = { { "PBranchID", General.BRANCHID },
                                         { "PFinancialYearID",General.FINANCIALYEARID},
                                         {"PVoucherType",VType },
                                         { "PFormType",FormType } };
            try
            {
                ds = DB.ExecuteQuery_SP("SP_SelectVoucherWisePurchasePrefix", param);

                // When no table comes back or the call throws, the combo box keeps whatever data
                // source it had before.
                if (ds.Tables.Count > 0)
                {
                    cb.DataSource = ds.Tables[0];
                    cb.DisplayMember = "Prefix";
                    cb.ValueMember = "VoucherSeriesTypeID";
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns the detail rows of one transaction, or null when the call throws. Callers must
        /// handle null here, unlike the list methods, which return an empty DataSet. The result is
        /// returned without checking how many tables it holds.
        /// </summary>
        public DataSet LoadInvTransactionDetailsInvTransactionMasterID(Int64 InvTransMasterID)
        {
            try
            {
                DataSet ds = new DataSet();

                try
                {
                    object[,] param = { { "PInvTransactionMasterID",InvTransMasterID},
                                    {"PBranchID", General.BRANCHID}
                                 };
                    ds = DB.ExecuteQuery_SP("sp_SelectInvTransactionDetailByInvMasterID", param);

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
        /// Returns discount-grouped details for one transaction. It follows the same pattern as
        /// LoadInvTransactionDetailsInvTransactionMasterID: null on any exception and no
        /// table-count check.
        /// </summary>
        public DataSet SelectInvTransactionDiscountWiseDetails(Int64 InvTransMasterID)
        {
            try
            {
                DataSet ds = new DataSet();

                try
                {
                    object[,] param = { {"PBranchID", General.BRANCHID},
                                    { "PInvTransactionMasterID",InvTransMasterID}
                                 };
                    ds = DB.ExecuteQuery_SP("Sp_SelectDiscountWiseDetailsByInvMasterID", param);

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
        /// Returns tax-percentage-grouped details for one transaction, and null on any exception.
        /// </summary>
        public DataSet SelectInvTransactionTaxPercentageWiseDetails(Int64 InvTransMasterID)
        {
            try
            {
                DataSet ds = new DataSet();

                try
                {
                    object[,] param = { {"PBranchID", General.BRANCHID},
                                    { "PInvTransactionMasterID",InvTransMasterID}
                                 };
                    ds = DB.ExecuteQuery_SP("SP_SelectINVTransactionTaxPercentageWiseDetailsByINVTransactionMasterID", param);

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
        /// Fetches occupied seats for one table on the date part of General.SoftwareDate. The
        /// result is returned without a table-count check, and an exception yields the empty
        /// DataSet created at the start.
        /// </summary>
        public DataSet SelectOccupiedSeats(int TableID)
        {
            DataSet Ds = new DataSet();
            try
            {
                object[,] param = { { "PBranchID", General.BRANCHID },
                {"PTableID",TableID },
                {"PTransactionDate",General.SoftwareDate.Date }
                };

                Ds = DB.ExecuteQuery_SP("Sp_SelectOccupiedSeatsByTableID", param);

                return Ds;
            }
            catch (Exception)
            {
                return Ds;
            }
        }

        /// <summary>
        /// Lists delivery orders for the current branch on the date part of General.SoftwareDate,
        /// returning an empty DataSet on failure.
        /// </summary>
        public DataSet SelectDeliveryOrderList()
        {
            DataSet Ds = new DataSet();
            try
            {
                object[,] param = { { "PBranchID", General.BRANCHID },
                    { "PTransactionDate",General.SoftwareDate.Date }
                };

                Ds = DB.ExecuteQuery_SP("Sp_SelectDeliveryOrdersList", param);

                if (Ds.Tables.Count > 0)
                {
                    return Ds;
                }
            }
            catch (Exception)
            {
                return Ds;
            }

            return Ds;
        }

        /// <summary>
        /// True only means the stored-procedure call finished without throwing. The scalar it
        /// returns is discarded, so a call that updates no row still reports true.
        /// </summary>
        public bool UpdateDeliveryManofOrder(Int64 InvTransactionMasterID, int DeliveryManID)
        {
            try
            {
                object[,] param = {   { "PBranchID",General.BRANCHID },
                                      {"PInvTransactionMasterID", InvTransactionMasterID},
                                      { "PDeliveryManID",DeliveryManID } };

                DB.ExecuteScalar_SP("SP_UpdateDeliveryManForOrder", param);

                return true;
            }
            catch (Exception)
            {

            }
            return false;
        }

        /// <summary>
        /// Returns the stored procedure's scalar as an int. Convert.ToInt32 turns a null scalar
        /// into 0, and a failed call also leaves 0, so callers cannot tell those cases apart from a
        /// genuine 0.
        /// </summary>
        public int GetIsInvTransactionIsActiveOrInvoiced(Int64 InvTransMasterID)
        {
            int Return = 0;
            try
            {
                object[,] param = { { "PBranchID", General.BRANCHID },
                    { "PInvTransactionMasterID", InvTransMasterID }
                };

                Return = Convert.ToInt32(DB.ExecuteScalar_SP("Sp_SelectINVTransactionMasterIsInovoicedByINVID", param));
            }
            catch (Exception)
            {
            }
            return Return;
        }

        /// <summary>
        /// Only ProductName comes from the argument. TableID, SeatNumber, TokenNumber and InOut are
        /// read from this instance, so they must be set before the call or the search runs with
        /// stale or default values.
        /// </summary>
        public DataSet SelectNonInvoiceTransactionForEdit(string ProductName)
        {
            DataSet Ds = new DataSet();
            try
            {
                object[,] param = { { "PBranchID", General.BRANCHID },
                {"PTableID",TableID },
                {"PSeatNumber",SeatNumber },
                { "PTokenNumber",TokenNumber },
                { "PInOut",InOut },
                {"PTransactionDate",General.SoftwareDate.Date },
                {"PProductName",ProductName }
                };

                Ds = DB.ExecuteQuery_SP("Sp_SelectNonInvoicedInvTransactionForEdit", param);

                if (Ds.Tables.Count > 0)
                {
                    return Ds;
                }
            }
            catch (Exception)
            {
                return Ds;
            }
            return Ds;
        }

        /// <summary>
        /// Sends the transaction's current state (eat type, party name, four address lines, table,
        /// seat and adjustment) entirely from instance members, and returns the procedure's scalar
        /// as Int64. The result is 0 when the call throws or the scalar is null.
        /// </summary>
        public Int64 UpdateTransacationEatType()
        {
            Int64 Retunr = 0;
            try
            {
                object[,] param = {   { "PBranchID",General.BRANCHID },
                                      {"PInvTransactionMasterID", InvTransactionMasterID},
                                      {"PTransacationDate",TransactionDate },
                                      {"PInOut",InOut },
                                      {"PPartyName",PartyName },
                                      {"PAddress1",Address1 },
                                      {"PAddress2",Address2 },
                                      {"PAddress3",Address3 },
                                      {"PAddress4",Address4 },
                                      {"PTableID",TableID },
                                      {"PSeatNumber",SeatNumber },
                                      {"PAdjustmentAmount",AdjustmentAmount }};

                Retunr = Convert.ToInt64(DB.ExecuteScalar_SP("SP_UpdateTransactionEatType", param));
            }

            catch (Exception)
            {

            }

            return Retunr;
        }

        /// <summary>
        /// Runs a branch-wide search between FromDate and ToDate, passed exactly as given. Any
        /// failure yields the empty DataSet created at the start.
        /// </summary>
        public DataSet SelectSalesSummaryForSearch(DateTime FromDate, DateTime ToDate)
        {
            DataSet Ds = new DataSet();
            try
            {
                object[,] param = {{"PBranchID",General.BRANCHID },
                                   {"PFromDate",FromDate },
                                   {"PToDate",ToDate }};

                Ds = DB.ExecuteQuery_SP("Sp_SelectInvTransactionForSearch", param);

                if (Ds.Tables.Count > 0)
                {
                    return Ds;
                }
            }
            catch (Exception)
            {
            }
            return Ds;
        }
    }


}
