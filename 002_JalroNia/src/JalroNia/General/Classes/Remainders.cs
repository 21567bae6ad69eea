/*
 * Saves, deletes and loads reminder records for the current branch through stored procedures, and
 * adds ZenbeVia.General.BRANCHID to every call. A caller fills the public fields and calls Save,
 * or sets RemainderID and calls Delete. The load methods ignore the fields and return or bind
 * whatever the procedures yield. Every method catches all exceptions, so a failure shows up as 0
 * or as an empty DataSet instead of an error.
 */
using System;
using System.Data;
using System.Data.OleDb;
using ZenbeVia;
using System.Windows.Forms;

namespace JalroNia.General.Classes
{
    using General = ZenbeVia.General;

    public class Remainders
    {
        /// <summary>
        /// Save sends this key and every other field; Delete sends only this key and the branch.
        /// </summary>
        public int RemainderID;
        public string RemainderName;
        public string Descriptions;
        public DateTime RemaindingDate;
        public int Numberofdays;

        public int Save()
        {
            try
            {
                object[,] fieldsWithValues = new object[6, 2]{
                    {"@RemainderID", RemainderID}, 
                    {"@BranchID", General.BRANCHID},
                    {"@RemainderName", RemainderName},
                    {"@Descriptions", Descriptions},
                    {"@RemaindingDate", RemaindingDate},
                    {"@Numberofdays", Numberofdays}
                    };

                // Convert.ToInt32 turns a null scalar into 0. A DBNull or non-numeric scalar
                // throws and is caught, which also returns 0, so callers cannot tell these cases
                // from a procedure that returned 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP("General_Save_Remaindings", fieldsWithValues));
            }
            catch (Exception exp)
            {
                return 0;
            }
        }
        public int Delete()
        {
            try
            {
                object[,] fieldsWithValues = new object[2, 2]{
                    {"@RemainderID", RemainderID}, 
                    {"@BranchID", General.BRANCHID}
                    };

                return Convert.ToInt32(DB.ExecuteScalar_SP("General_Delete_Remaindings", fieldsWithValues));
            }
            catch (Exception exp)
            {
                return 0;
            }
        }
        public DataSet LoadRemaindersForPopUp()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] fieldsWithValues = new object[1, 2]{
                          {"@BranchID", General.BRANCHID}};
                // If the call throws, the empty DataSet created above is returned, so callers get
                // zero tables and not null.
                ds = DB.ExecuteQuery_SP("General_LoadRemaindingsForPopUp", fieldsWithValues);

            }
            catch (Exception exp)
            {
            }
            return ds;
        }
        public void LoadRemaindersForGrid(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] fieldsWithValues = new object[1, 2]{
                          {"@BranchID", General.BRANCHID}};
                ds = DB.ExecuteQuery_SP("General_LoadRemaindingsForGrid", fieldsWithValues);
                // Only the first table is bound. If the query yields no tables or throws, the grid
                // keeps its previous DataSource.
                if (ds.Tables.Count > 0)
                    dgv.DataSource = ds.Tables[0];
            }
            catch (Exception exp)
            {
            }
        }

        public DataSet LoadMinimumAndMaximumStockRemainder(int PurchaserId)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] fieldswithvalues = new object[2, 2]{
                    {"@BranchID", General.BRANCHID},
                    {"@Purchaser_ID", PurchaserId}
                };

                // A failure here also returns a DataSet with no tables, so check Tables.Count
                // before reading Tables[0].
                ds = DB.ExecuteQuery_SP("Special_Load_Stock_Remainders_For_PurchaseOrder", fieldswithvalues);
            }
            catch (Exception exp)
            {
            }
            return ds;
        }
            


    }
}
