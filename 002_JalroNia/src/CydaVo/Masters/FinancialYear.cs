/*
 * Holds one financial year's dates, status, remarks, VisibleOnStartUp flag and PrevStockValue in
 * public fields. It sends them, with General.BRANCHID and General.USERID, to DB.ExecuteScalar_SP
 * to save, update or delete, returning 0 on any exception. The load methods fetch the current
 * branch's years and either bind them to a web GridView or ZenbeVia grid or return the DataSet.
 * GetActiveFinancialID takes its branch as an argument instead. Failures differ by method: some
 * give 0, an empty DataSet or null, and others let the exception through.
 */
using System;
using ZenbeVia;
using System.Data;

namespace CydaVo.Masters
{
    public class FinancialYear
    {
        /// <summary>
        /// Sent under the key Status, not FStatus.
        /// </summary>
        public string FStatus;
        public string Remarks;
        public long FinancialYearID;
        public DateTime DateFrom;
        public DateTime DateTo;
        public bool VisibleOnStartUp;
        public double PrevStockValue;

        public FinancialYear() 
        {
            // Save and Edit send 0 for PrevStockValue unless it is set after construction.
            this.PrevStockValue = 0;
        }
        
        public int Save()
        {
            try
            {
                // DateFrom and DateTo are passed as set, and this method doesn't check their
                // order.
                object[,] paramArray = { {"BranchID", General.BRANCHID},
                                         { "DateFrom", DateFrom}, { "DateTo", DateTo },{ "Status", FStatus }, { "Remarks", Remarks }, { "UserID", General.USERID },{ "VisibleOnStartUp", VisibleOnStartUp }, { "PrevStockValue", PrevStockValue } };

                return Convert.ToInt32(DB.ExecuteScalar_SP("Sp_FinancialYearSave", paramArray));
            }
            catch (Exception) { return 0; }
        }
        public int Edit()
        {
            try
            {
                // These are the same pairs as Save with FinancialYearID added first, so
                // FinancialYearID must be set before calling.
                object[,] paramArray = { { "FinancialYearID", FinancialYearID },
                                         {"BranchID", General.BRANCHID},
                                         { "DateFrom", DateFrom }, { "DateTo", DateTo }, { "Status", FStatus }, { "Remarks", Remarks }, { "UserID", General.USERID }, { "VisibleOnStartUp", VisibleOnStartUp }, { "PrevStockValue", PrevStockValue } };

                return Convert.ToInt32(DB.ExecuteScalar_SP("Sp_FinancialYearUpdate", paramArray));
            }
            catch (Exception) { return 0; }
        }
        public int Delete()
        {
            try
            {
                object[,] paramArray = { { "FinancialYearID", FinancialYearID }, {"BranchID", General.BRANCHID} };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Sp_FinancialYearDelete", paramArray));
            }
            catch (Exception) { return 0; }
        }
        public void LoadFinancialYear(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet dss = new DataSet();
            object[,] paramArray = {{ "BranchID", General.BRANCHID } };
            dss = DB.ExecuteQuery_SP("Sp_FinancialYearLoad", paramArray);
            if (dss.Tables.Count > 0)
            {
                dgv.DataSource = (dss.Tables[0]);
                dgv.DataBind();
            }
        }
        /// <summary>
        /// Uses the BranchID argument rather than General.BRANCHID, so the caller chooses the
        /// branch. There is no try, so exceptions reach the caller, and a null scalar becomes 0
        /// through Convert.ToInt32.
        /// </summary>
        public int GetActiveFinancialID(int BranchID)
        {
            int FinancialID = 0;
            object[,] paramArray = { { "BranchID", BranchID } };
            FinancialID = Convert.ToInt32(DB.ExecuteScalar_SP("Sp_Getfid", paramArray));
            return FinancialID;
        }
        public void LoadFinancialYear(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet dss = new DataSet();
            object[,] paramArray = { { "BranchID", General.BRANCHID } };
            dss = DB.ExecuteQuery_SP("Sp_FinancialYearLoad", paramArray);
            if (dss.Tables.Count > 0)
            {
                // Only DataSource is assigned, with no DataBind, unlike the web GridView overload.
                dgv.DataSource = (dss.Tables[0]);
            }
        }
        public DataSet LoadFinancialYear()
        {
            DataSet dss = new DataSet();
            object[,] paramArray = { { "BranchID", General.BRANCHID } };
            // There is no try or table check, so exceptions reach the caller and the DataSet is
            // returned as fetched.
            dss = DB.ExecuteQuery_SP("Sp_FinancialYearLoad", paramArray);
           
                return dss;
       
        }
        public void LoadFinancialYear(ref System.Web.UI.WebControls.GridView dgv, string SearchValue)
        {
            DataSet dss = new DataSet();
            object[,] paramArray = { { "BranchID", General.BRANCHID }, { "SearchValue", SearchValue } };
            dss = DB.ExecuteQuery_SP("Sp_FinancialYear_LoadBySearch", paramArray);
            if (dss.Tables.Count > 0)
            {
                dgv.DataSource = (dss.Tables[0]);
                dgv.DataBind();
            }
        }
      
        public DataSet LoadFinancialYearByID(long FinancialID)
        {
            DataSet dss = new DataSet();
            try
            {
                // The id goes under the key FinancialID, not FinancialYearID as in Edit and
                // Delete.
                object[,] paramArray = { { "FinancialID", FinancialID }, { "BranchID", General.BRANCHID } };
                dss = DB.ExecuteQuery_SP("Sp_FinancialYear_LoadByID", paramArray);
                // Both paths return the same dss. The caller gets the fetched DataSet with or
                // without tables, or the empty new one if the call throws.
                if (dss.Tables.Count > 0)
                {
                    return dss;
                }
            }
            catch (Exception) { return dss; }
            return dss;
        }
        public DataSet LoadFinancialYearOnStartup()
        {
            DataSet dss = new DataSet();
            try
            {
                object[,] paramArray = { { "BranchID", General.BRANCHID } };
                dss = DB.ExecuteQuery_SP("SpLoadOnFinancialStartup", paramArray);               
                    return dss;

            }
            catch (Exception) { return null; }
        }
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            object[,] paramArray = { { "BranchID", General.BRANCHID } };
            DataSet dss = new DataSet();
            dss = DB.ExecuteQuery_SP("sp_LoadFinancialYears", paramArray);
            // Tables[0] is read without checking Count and there is no try, so an empty result or
            // a failed call throws to the caller.
            dgv.DataSource = dss.Tables[0];
            dgv.DataBind();
        }
        public int delete(int[] idarray, int idcount)
        {
            // Row starts at 2, so with idcount 0 the method returns 2.
            int Row = 2;

            // idcount must not exceed idarray.Length. Only the last call's result survives; for
            // ids {3, 5} the method returns the result for 5.
            for (int i = 0; i < idcount; i++)
            {
                // Unlike Departments.delete, each call also sends BranchID.
                object[,] paramArray = { { "FinancialYearID", idarray[i] }, { "BranchID", General.BRANCHID } };
                Row = Convert.ToInt32(DB.ExecuteScalar_SP("sp_DeleteFinancialYears", paramArray));
            }

            return Row;
        }

    }
}
