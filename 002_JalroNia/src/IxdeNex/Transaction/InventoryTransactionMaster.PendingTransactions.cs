/*
 * Reads pending inventory transactions, their product lines and related lookups through stored
 * procedures, and runs two insert procedures that take pairs of transaction masters. Most methods
 * build a two-column array of parameter name and value pairs and pass it, with a procedure name,
 * to DB.ExecuteQuery_SP or DB.ExecuteNonQuery_SP, then return that result unchanged. Some methods
 * use General.BRANCHID as the branch. Others take the branch as an argument, and the party-only
 * _Garvitor lookups send none. The methods that call the database catch every exception, so the
 * DataSet readers return null and the insert methods return 0. The only state they read beyond
 * their arguments is General's values and, in LoadSalesRouteCreditLimit, the instance's LedgerID.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Data.SqlClient;

namespace IxdeNex.Transaction
{
    public partial class InventoryTransactionMaster
    {
        /// <summary>
        /// Reads the pending details of one transaction master in General.BRANCHID. A null result
        /// means the call threw. The overload that takes a BranchID argument chooses between two
        /// other procedures instead.
        /// </summary>
        public DataSet SelectPendingTransDeatilsByMasterID(long InvTransMasterID)
         {
             try
             {
                 // This empty DataSet is replaced by the query result. If the call throws, the
                 // catch returns null rather than this instance, so callers never get an empty set
                 // back on failure.
                 DataSet ds = new DataSet();
                 try
                 {
                     // Each row is a procedure parameter name followed by its value. Renaming a
                     // key here without matching the stored procedure's declared parameter breaks
                     // the call.
                     object[,] value =
                {
                    {"@BranchID",General.BRANCHID}
                   ,{"@InvTransactionMasterID",InvTransMasterID}
                };
                     ds = DB.ExecuteQuery_SP("POL_SP_SelITransMaster_SelectPendingTransDeatilsByMasterID", value);
                     return ds;
                 }
                 catch (Exception ex)
                 {
                     return null;
                 }
             }
             catch (Exception ex)
             {
                 return null;
             }
         }

        /// <summary>
        /// Finds transaction masters by TransDate, VoucherType, InOut and TokenNumber together with
        /// General.BRANCHID. It returns the procedure's DataSet, or null if anything throws.
        /// </summary>
        public DataSet SelectInvTransactionMasterUsingToken(DateTime TransDate,string VoucherType,string InOut,string TokenNumber)
         {
             try
             {
                 DataSet ds = new DataSet();
                 try
                 {
                     // VoucherType is sent under the key "@VouvherType". The procedure sees that
                     // key, not the C# argument name, so the key must stay spelled the way the
                     // procedure declares it.
                     object[,] value =
                {
                    {"@BranchID",General.BRANCHID}
                   ,{"@TransDate",TransDate}
                   ,{"@VouvherType",VoucherType}
                   ,{"@InOut",InOut}
                   ,{"@TokenNumber",TokenNumber}
                };
                     ds = DB.ExecuteQuery_SP("POL_SP_SelInvTransactionMaster_SelUsingToken", value);
                     return ds;
                 }
                 catch (Exception ex)
                 {
                     return null;
                 }
             }
             catch (Exception ex)
             {
                 return null;
             }
         }
        
        /// <summary>
        /// This overload takes the branch from the caller instead of General.BRANCHID, so it can
        /// read a master in any branch the caller names. It also picks its stored procedure from
        /// General.DBID_VALUE.
        /// </summary>
        public DataSet SelectPendingTransDeatilsByMasterID(int BranchID,long InvTransMasterID)
         {
             try
             {
                 DataSet ds = new DataSet();
                 try
                 {
                     object[,] value =
                {
                    {"@BranchID",BranchID}
                   ,{"@InvTransactionMasterID",InvTransMasterID}
                };

                     // The _ME procedure is used only when General.DBID_VALUE equals "ME". Every
                     // other value, null included, takes the else branch.
                     if (General.DBID_VALUE == "ME")
                     {
                         ds = DB.ExecuteQuery_SP("POL_SP_SelTransMaster_SelectPendingTransDeatilsByMasterID_ME", value);
                     }
                     else
                     {
                         ds = DB.ExecuteQuery_SP("POL_SP_SelTransMasterSelectPendingTransDeatilsByMasterID", value);
                     }

                     return ds;
                 }
                 catch (Exception ex)
                 {
                     return null;
                 }
             }
             catch (Exception ex)
             {
                 return null;
             }
         }

        /// <summary>
        /// Takes the same inputs as the branch-taking SelectPendingTransDeatilsByMasterID. It
        /// always calls the consolidation procedure and never looks at General.DBID_VALUE.
        /// </summary>
        public DataSet SelectPendingTransDeatilsByMasterIDForConsoldate(int BranchID, long InvTransMasterID)
         {
             try
             {
                 DataSet ds = new DataSet();
                 try
                 {
                     object[,] value =
                {
                    {"@BranchID",BranchID}
                   ,{"@InvTransactionMasterID",InvTransMasterID}
                };

                     ds = DB.ExecuteQuery_SP("POL_SP_SelTransMasterForConsoldate_SelectPendingTransDeatilsByMasterID", value);


                     return ds;
                 }
                 catch (Exception ex)
                 {
                     return null;
                 }
             }
             catch (Exception ex)
             {
                 return null;
             }
         }

        /// <summary>
        /// Runs an insert procedure with a transaction master in BranchID and a second master
        /// SOTransMasterID in SOBranchID. ret starts at 0 and is only replaced after a successful
        /// call and conversion. A 0 result therefore covers both failures and a procedure result
        /// that converts to 0.
        /// </summary>
        public Int64 InsertConvertedSOGDTransactions(Int64 BranchID, Int64 InvTransMasterID,long SOTransMasterID,int SOBranchID)
         {
             Int64 ret = 0;
             try
             {
                 try
                 {
                     object[,] value =
                {
                    {"@BranchID",BranchID}
                   ,{"@InvTransMasterID",InvTransMasterID}
                    ,{"@SOTransMasterID",SOTransMasterID}
                    ,{"@SOBranchID",SOBranchID}
                };
                     // Convert.ToInt64 turns the returned object into a number, and a null return
                     // becomes 0. A value that cannot be converted throws into the catch, which
                     // also leaves ret at 0.
                     ret =  Convert.ToInt64(DB.ExecuteNonQuery_SP("POL_SP_Sel_InsertConvertedSOGDTransactions", value));

                     return ret;
                 }
                 catch (Exception ex)
                 {
                     return ret;
                 }
             }
             catch (Exception ex)
             {
                 return ret;
             }
         }

        public Int64 InsertConvertedILRSTTransactions(Int64 BranchID, Int64 STInvTransMasterID, Int64 ILRTransMasterID)
         {
             Int64 ret = 0;
             try
             {
                 try
                 {
                     object[,] value =
                {
                    {"@BranchID",BranchID}
                   ,{"@MaterialIssueToStockInvTransMasterID",STInvTransMasterID}
                    ,{"@ProductionRetGDInvTransMasterID",ILRTransMasterID}
                   ,{"@ProductionRetGDBranchID",BranchID}
                };
                     ret =  Convert.ToInt64(DB.ExecuteNonQuery_SP("POL_SP_Sel_InsertConvertedILRSTTransactions", value));

                     return ret;
                 }
                 catch (Exception ex)
                 {
                     return ret;
                 }
             }
             catch (Exception ex)
             {
                 return ret;
             }
         }

        /// <summary>
        /// Sends the same two parameters as SelectPendingTransDeatilsByMasterID (General.BRANCHID
        /// and the master ID) to the GARRIREL product-defined-price procedure. It returns null on
        /// any exception.
        /// </summary>
        public DataSet SelectPendingTransDeatilsByMasterID_SalesDiscount_GARRIREL(long InvTransMasterID)
         {
             try
             {
                 DataSet ds = new DataSet();
                 try
                 {
                     object[,] value =
                {
                    {"@BranchID",General.BRANCHID}
                   ,{"@InvTransactionMasterID",InvTransMasterID}
                };
                     ds = DB.ExecuteQuery_SP("POL_SP_SelITransMasterForUsingProductDefinedPriceGARRIREL_SelectPendingTransDeatilsByMasterID", value);
                     return ds;
                 }
                 catch (Exception ex)
                 {
                     return null;
                 }
             }
             catch (Exception ex)
             {
                 return null;
             }
         }

        /// <summary>
        /// Sends the same two parameters as the sales-discount GARRIREL variant. Only the procedure
        /// differs, so the shape of the returned tables comes from that sales return discount
        /// procedure.
        /// </summary>
        public DataSet SelectPendingTransDeatilsByMasterID_SalesReturn_GARRIREL(long InvTransMasterID)
         {
             try
             {
                 DataSet ds = new DataSet();
                 try
                 {
                     object[,] value =
                {
                    {"@BranchID",General.BRANCHID}
                   ,{"@InvTransactionMasterID",InvTransMasterID}
                };
                     ds = DB.ExecuteQuery_SP("POL_SP_SelSalesReturnDiscountUsingSIInvoiceNoGARRIREL", value);
                     return ds;
                 }
                 catch (Exception ex)
                 {
                     return null;
                 }
             }
             catch (Exception ex)
             {
                 return null;
             }
         }

        /// <summary>
        /// Lists pending transactions of one voucher type and party ledger between FromDate and
        /// ToDate in General.BRANCHID. The DateTime values go through as given, time of day
        /// included, and the procedure decides whether the range ends are inclusive.
        /// </summary>
        public DataSet SelectPendingTransDeatils(string VrType, DateTime FromDate, DateTime ToDate, long LedgerID)
         {
             try
             {
                 DataSet ds = new DataSet();
                 try
                 {
                     object[,] value =
                {
                    {"@BranchID",General.BRANCHID}
                   ,{"@VoucherType",VrType}
                    ,{"@PartyLedgerID",LedgerID}
                   ,{"@StartDate",FromDate}
                   ,{"@EndDate",ToDate}
                };
                     ds = DB.ExecuteQuery_SP("POL_SP_SelITransMaster_SelectPendingTransDeatils", value);
                     return ds;
                 }
                 catch (Exception ex)
                 {
                     return null;
                 }
             }
             catch (Exception ex)
             {
                 return null;
             }
         }
        public DataSet SelectPendingOrderMangment(string VrType, DateTime FromDate, DateTime ToDate, long LedgerID, Int32 SalesRouteID, Int32 SalesmanID)
         {
             try
             {
                 DataSet ds = new DataSet();
                 try
                 {
                     object[,] value =
                {
                    {"@BranchID",General.BRANCHID}
                   ,{"@VoucherType",VrType}
                    ,{"@PartyLedgerID",LedgerID}
                   ,{"@StartDate",FromDate}
                   ,{"@EndDate",ToDate}
                    ,{"@SalesRouteID",SalesRouteID}
                    ,{"@SalesmanID",SalesmanID}
                };
                     ds = DB.ExecuteQuery_SP("POL_SP_SelITransMaster_SelectPendingTransDeatils", value);
                     return ds;
                 }
                 catch (Exception ex)
                 {
                     return null;
                 }
             }
             catch (Exception ex)
             {
                 return null;
             }
         }

        public DataSet SelectPendingInvoiceToPrint(string VrType, DateTime FromDate, DateTime ToDate, long LedgerID, Int32 SalesRouteID, Int32 SalesmanID)
         {
             try
             {
                 DataSet ds = new DataSet();
                 try
                 {
                     object[,] value =
                {
                    {"@BranchID",General.BRANCHID}
                   ,{"@VoucherType",VrType}
                    ,{"@PartyLedgerID",LedgerID}
                   ,{"@StartDate",FromDate}
                   ,{"@EndDate",ToDate}
                    ,{"@SalesRouteID",SalesRouteID}
                                       ,{"@SalesManID",SalesmanID}
                };
                     ds = DB.ExecuteQuery_SP("POL_SP_SelITransMaster_SelectPendingTransDeatilsToPrint", value);
                     return ds;
                 }
                 catch (Exception ex)
                 {
                     return null;
                 }
             }
             catch (Exception ex)
             {
                 return null;
             }
         }
        /// <summary>
        /// Takes the branch as an argument and sends no party ledger filter, only voucher type and
        /// the date range, to the product transaction master details procedure.
        /// </summary>
        public DataSet SelectPendingTransDeatilsForGR(long BranchID, string VrType, DateTime FromDate, DateTime ToDate)
         {
             try
             {
                 DataSet ds = new DataSet();
                 try
                 {
                     object[,] value =
                {
                    {"@BranchID",BranchID}
                   ,{"@VoucherType",VrType}
                   ,{"@StartDate",FromDate}
                   ,{"@EndDate",ToDate}
                };
                     ds = DB.ExecuteQuery_SP("POL_SP_SelIProductTransMasterDetails", value);
                     return ds;
                 }
                 catch (Exception ex)
                 {
                     return null;
                 }
             }
             catch (Exception ex)
             {
                 return null;
             }
         }

        /// <summary>
        /// Reads product details for one transaction master. The branch comes from the caller
        /// rather than General.BRANCHID, so masters in other branches can be read.
        /// </summary>
        public DataSet SelectPendingTransProductDeatils(long BranchID, long InvTransactionMasterID)
         {
             try
             {
                 DataSet ds = new DataSet();
                 try
                 {
                     object[,] value =
                {
                    {"@BranchID",BranchID}
                   ,{"@InvTransactionMasterID",InvTransactionMasterID}
                };
                     ds = DB.ExecuteQuery_SP("POL_SP_SelTransMasterProductDeatils_SelectPendingTransProductDeatils", value);
                     return ds;
                 }
                 catch (Exception ex)
                 {
                     return null;
                 }
             }
             catch (Exception ex)
             {
                 return null;
             }
         }

        /// <summary>
        /// Returns pending products for the console procedure, filtered by branch, salesman, route,
        /// party ledger and two dates. SelectPendingTransProductfroConsoleDetiles takes the same
        /// filters plus a ProductId.
        /// </summary>
        public DataSet SelectPendingTransProductfroConsole(long BranchID,int SalesManID, int RoutID, int LedgerID, DateTime Dtpto, DateTime dtpfrm)
         {
             try
             {
                 DataSet ds = new DataSet();
                 try
                 {
                     // Rows are keyed by name, not by their place in the method signature. RoutID
                     // is the third argument but the last row here.
                     object[,] value =
                {
                    {"@BranchID",BranchID}
                   ,{"@SalesManID",SalesManID}
                   ,{"@PartyLedgerID",LedgerID}
                    ,{"@StartDate",Dtpto}
                   ,{"@EndDate",dtpfrm}
                    ,{"@RoutID",RoutID}
                };
                     ds = DB.ExecuteQuery_SP("POL_SP_ShowPendingTransProductfroConsole", value);
                     return ds;
                 }
                 catch (Exception ex)
                 {
                     return null;
                 }
             }
             catch (Exception ex)
             {
                 return null;
             }
         }
        public DataSet SelectPendingTransProductfroConsoleDetiles(long BranchID, int ProductId, int SalesManID, int RoutID, int LedgerID, DateTime Dtpto, DateTime dtpfrm)
         {
             try
             {
                 DataSet ds = new DataSet();
                 try
                 {
                     object[,] value =
                {
                    {"@BranchID",BranchID}
                     ,{"@ProductId",ProductId}
                   ,{"@SalesManID",SalesManID}
                   ,{"@PartyLedgerID",LedgerID}
                    ,{"@StartDate",Dtpto}
                   ,{"@EndDate",dtpfrm}
                    ,{"@RoutID",RoutID}
                };
                     ds = DB.ExecuteQuery_SP("POL_SP_ShowPendingTransProductfroConsoleDetiles", value);
                     return ds;
                 }
                 catch (Exception ex)
                 {
                     return null;
                 }
             }
             catch (Exception ex)
             {
                 return null;
             }
         }

        public DataSet SelectConsolidatedOtherBranchPurchaseOrders(string VrType, DateTime FromDate, DateTime ToDate, long LedgerID)
         {
             try
             {
                 DataSet ds = new DataSet();
                 try
                 {
                     object[,] value =
                {
                    {"@BranchID",General.BRANCHID}
                   ,{"@VoucherType",VrType}
                    ,{"@LedgerID",LedgerID}
                   ,{"@StartDate",FromDate}
                   ,{"@EndDate",ToDate}
                };
                     ds = DB.ExecuteQuery_SP("POL_SP_SelITransMasterConsolidateOtherBranchPurchaseOrders", value);
                     return ds;
                 }
                 catch (Exception ex)
                 {
                     return null;
                 }
             }
             catch (Exception ex)
             {
                 return null;
             }
         }
        public DataSet SelectPendingPurchaseOrders(string VrType, DateTime FromDate, DateTime ToDate, long LedgerID)
         {
             try
             {
                 DataSet ds = new DataSet();
                 try
                 {
                     object[,] value =
                {
                    {"@BranchID",General.BRANCHID}
                   ,{"@VoucherType",VrType}
                    ,{"@LedgerID",LedgerID}
                   ,{"@StartDate",FromDate}
                   ,{"@EndDate",ToDate}
                   ,{"@PendingPO",true}
                };
                     ds = DB.ExecuteQuery_SP("POL_SP_SelITransMasterConsolidatePurchaseOrders", value);
                     return ds;
                 }
                 catch (Exception ex)
                 {
                     return null;
                 }
             }
             catch (Exception ex)
             {
                 return null;
             }
         }

        /// <summary>
        /// Scoped by PartyLedgerID alone, with no branch, date or voucher type sent. The result
        /// therefore does not depend on General.BRANCHID.
        /// </summary>
        public DataSet SelectPendingTransDeatils_Garvitor(long PartyLedgerID)
        {
            try
            {
                DataSet ds = new DataSet();
                try
                {
                    object[,] value =
               {
                         {"@PartyLedgerID",PartyLedgerID}
               };
                    ds = DB.ExecuteQuery_SP("POL_SP_SelITransMaster_SelectPendingTransDeatils_Garvitor", value);
                    return ds;
                }
                catch (Exception ex)
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Like SelectPendingTransDeatils_Garvitor, this is scoped by party only, but it reads the
        /// GD transaction procedure.
        /// </summary>
        public DataSet SelectPendingGDTransDeatils_Garvitor(long PartyLedgerID)
        {
            try
            {
                DataSet ds = new DataSet();
                try
                {
                    object[,] value =
               {
                         {"@PartyLedgerID",PartyLedgerID}
               };
                    ds = DB.ExecuteQuery_SP("POL_SP_SelITransMasterGD_SelectPendingTransDeatils_Garvitor", value);
                    return ds;
                }
                catch (Exception ex)
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads product details for one master through the _Garvitor product procedure. Unlike the
        /// two party-only _Garvitor readers, it takes the branch explicitly.
        /// </summary>
        public DataSet SelectPendingSOProductDetails_Garvitor(int BranchID,long InvTransactionMasterID)
        {
            try
            {
                DataSet ds = new DataSet();
                try
                {
                    object[,] value =
                {
                    {"@BranchID",BranchID}
                   ,{"@InvTransactionMasterID",InvTransactionMasterID}
                };
                    ds = DB.ExecuteQuery_SP("POL_SP_SelSOProductDeatils_SelectPendingTransProductDeatils_Garvitor", value);
                    return ds;
                }
                catch (Exception ex)
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Looks up a transaction by voucher type and number in General.BRANCHID. It also sends
        /// General.FINANCIALYEARID, so the lookup depends on the year General currently holds. When
        /// VchrForm and VoucherPrefix are omitted they are sent as empty strings, not null.
        /// </summary>
        public DataSet SelectPendingTransDeatilsByVoucherNumber(string VrType, long VNumber, string VchrForm = "",string VoucherPrefix="")
         {
             try
             {
                 DataSet ds = new DataSet();
                 try
                 {
                     object[,] value =
                {
                    {"@BranchID",General.BRANCHID}
                   ,{"@VoucherType",VrType}
                    ,{"@VoucherNumber",VNumber}
                   ,{"@VoucherFormName",VchrForm}
                   ,{"@VoucherPrefix",VoucherPrefix}
                   ,{"@FinancialYearID",General.FINANCIALYEARID}
                };
                     ds = DB.ExecuteQuery_SP("POL_SP_SelITransMaster_SelectPendingTransDeatilsByVoucherNumber", value);
                     return ds;
                 }
                 catch (Exception ex)
                 {
                     return null;
                 }
             }
             catch (Exception ex)
             {
                 return null;
             }
         }

        public DataSet SelectPendingTransDeatilsByVoucherNumber_Garrirel(string VrType, long VNumber, string VchrForm = "", string RefVouchertype = "")
         {
             try
             {
                 DataSet ds = new DataSet();
                 try
                 {
                     object[,] value =
                {
                    {"@BranchID",General.BRANCHID}
                   ,{"@VoucherType",VrType}
                    ,{"@VoucherNumber",VNumber}
                   ,{"@VoucherFormName",VchrForm}
                   ,{"@RefVoucherType",RefVouchertype}
                };
                     ds = DB.ExecuteQuery_SP("POL_SP_SelITransMasterGarrirel_SelectPendingTransDeatilsByVoucherNumber", value);
                     return ds;
                 }
                 catch (Exception ex)
                 {
                     return null;
                 }
             }
             catch (Exception ex)
             {
                 return null;
             }
         }
        public DataTable LoadInvTransMasterByCardOrderNo()
        {
            DataTable dt = new DataTable();

            return dt;
        }

        /// <summary>
        /// Takes no arguments and reads LedgerID from this object's own state, so LedgerID must
        /// hold the wanted ledger before the call. The branch comes from General.BRANCHID, and null
        /// is returned if the call throws.
        /// </summary>
        public DataSet LoadSalesRouteCreditLimit()
         {
             try
             {
                 DataSet ds = new DataSet();
                 try
                 {
                     object[,] value =
                {
                   {"@LedgerID",LedgerID}
                   ,{"@BranchID",General.BRANCHID}
                };
                     ds = DB.ExecuteQuery_SP("POL_SP_SelCreditLimitAndOutStnding_LoadSalesRouteCreditLimit", value);
                     return ds;
                 }
                 catch (Exception ex)
                 {
                     return null;
                 }
             }
             catch (Exception ex)
             {
                 return null;
             }
         }
    }
}
