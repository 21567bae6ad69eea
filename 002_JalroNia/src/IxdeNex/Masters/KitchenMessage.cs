/*
 * Sends one kitchen remark for the current branch through SP_INVKitchenMessage_Insert, along with
 * its waiter, table, seat, token, order number and serve type, and reads the branch's messages
 * back through SP_INVKitchenMessage_SelectForKitchenPrint. Save returns the scalar result as an
 * int, or 0 on any exception. SelectKitchenMsgForPrint returns the DataSet, or the empty one it
 * started with if the call throws.
 */
using ZenbeVia;
using System;
using System.Data;

namespace IxdeNex.Masters
{
    public class KitchenMessage
    {
        public int KitchenID;
        public string KitchenRemarks;
        public string Waiter;
        public string TableNo;
        public string SeatNo;
        public string TokenNumber;
        public string OrderNumber;
        public string ServeType;

        public int Save()
        {
            try
            {

                // This class gives the string fields no defaults, so any that are left unset are
                // sent as null.
                object[,] param = {
                        {"BranchID",General.BRANCHID},
                        {"KitchenID",KitchenID},
                        {"KitchenRemarks",KitchenRemarks},
                        {"Waiter",Waiter},
                        {"TableNo",TableNo},
                        {"SeatNo",SeatNo},
                        {"TokenNumber",TokenNumber},
                        {"ServeType",ServeType},
                        {"OrderNumber",OrderNumber}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_INVKitchenMessage_Insert", param));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public DataSet SelectKitchenMsgForPrint()
        {
            DataSet DS = new DataSet();
            object[,] param = {
                        {"BranchID",General.BRANCHID}
                        };
            try
            {
                DS = DB.ExecuteQuery_SP("SP_INVKitchenMessage_SelectForKitchenPrint", param);
                return DS;
            }
            catch (Exception ex)
            {
                return DS;
            }
        }
    }
}
