/*
 * Wraps stored procedures for one transaction master: setting and reading its edit mode,
 * cancelling it, resetting branch data for sync from a date, and looking up a table ID by table
 * number. Each method builds name/value parameter pairs from the instance's properties and the
 * current General.BRANCHID, then passes them to the DB helper. These properties, such as TType and
 * InvTransactionMasterID, must be set before a call. SelectTransactionEditMode and Cancel catch
 * every exception and return a fallback. The other methods let exceptions reach the caller.
 */
using System;
using System.Data;
using System.Linq;
using ZenbeVia;



namespace IxdeNex.Transaction
{
    public partial class InventoryTransactionMaster
    {
        /// <summary>
        /// Update edit mode against the transaction
        /// </summary>
        public int UpdateTransactionEditMode()
        {
            int txMasterID = 0;

            // Each row of the two-column array pairs a procedure parameter name with its value.
            var sqlParam = new object[,] {
                  { "@BRANCHID", General.BRANCHID},
                  { "@TTYPE", TType},
                  { "@TMASTERID", InvTransactionMasterID},
                  {"@EDITREMARK", EditRemarks},
                                    };

            // A null scalar converts to 0.
            txMasterID = Convert.ToInt32(DB.ExecuteScalar_SP("[USP_INV_UPDATE_TMASTER_EDIT_Modes]", sqlParam));

            return txMasterID;
        }
        /// <summary>
        /// Reset branch data for sync from the given date
        /// </summary>
        public int ResetBranchDataForSync(DateTime TransDate)
        {
            int txMasterID = 0;

            var sqlParam = new object[,] {
                  { "@BRANCHID", General.BRANCHID},
                  { "@TransDate", TransDate},
                                    };

            // The procedure's scalar is returned as an int, and any database error propagates.
            txMasterID = Convert.ToInt32(DB.ExecuteScalar_SP("USP_ResetSyncBranchData", sqlParam));

            return txMasterID;
        }



        /// <summary>
        /// Transaction Edit mode
        /// </summary>
        public string SelectTransactionEditMode()
        {
            try
            {
                DataSet ds = new DataSet();
                var sqlParam = new object[,] {
                  { "@BRANCHID", General.BRANCHID},
                  { "@TTYPE", TType},
                  { "@TMASTERID", InvTransactionMasterID},
                                    };

                ds = DB.ExecuteQuery_SP("[USP_INV_SELECT_TMASTER_EDIT_Modes]", sqlParam);

                // This reads the first column of the first row as a string; a missing table or row
                // throws and lands in the catch, which returns an empty string.
                return ds.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception)
            {

                return "";
            }



        }
        /// <summary>
        /// Transaction cancellation
        /// </summary>
        public bool Cancel()
        {

            try
            {
                var sqlParam = new object[,] {
                  { "@MASTERID", InvTransactionMasterID},
                  {"@U_ID",General.USERID},
                  {"@BRANCHID",General.BRANCHID},
                  {"@REMARKS",Remarks},
                                    };

                // The converted scalar is discarded; the result depends only on whether this call
                // throws.
                Convert.ToInt32(DB.ExecuteScalar_SP("[USP_INV_DELETE_TRANSACTION]", sqlParam));
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// Select table ID by table number
        /// </summary>
        public int SelectTableIdByTableNo(string TableNo)
        {
            DataSet ds = new DataSet();
            int TABLEID = 0;
            var sqlParam = new object[,] {
                  { "@BRANCHID", General.BRANCHID},
                  {"@TABLENO",TableNo}

             };

            ds = DB.ExecuteQuery_SP("[USP_INV_TRANS_SELECT_TABLEID_BY_TABLENO]", sqlParam);

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Zero is returned when no table or row comes back.
                TABLEID = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["TABLEID"]);
            }

            return TABLEID;

        }
    }


}
