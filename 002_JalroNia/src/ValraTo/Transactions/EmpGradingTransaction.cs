/*
 * Records employee grade changes. Callers set the public fields, then each method builds a
 * name/value array with the branch (and often user) from General and runs a stored procedure
 * through DB. Save and Edit send the grade as the Grade text, while SaveGradeHistory sends numeric
 * GradeID and PreviousGradeID. The save, edit and delete methods turn any exception into 0. The
 * two grid binders have no catch and bind the first returned table to the given GridView.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using ZenbeVia;

namespace ValraTo.Transactions
{
    public class EmpGradingTransaction
    {
        #region---------Private Members---------

        #endregion

        #region---------Public Properties--------
        public Int64 EmpGradeTransID;
        public Int64 EmployeeID;
        public Int64 DoneByEmpID;
        public Int64 PreviousGradeID;
        public Int64 GradeID;
        public DateTime GradingDate;
        public string Remarks;
        public string Grade;
        #endregion

        #region ---------Constructor-------------        

        #endregion

        #region--------Private Methods-------

        #endregion

        #region --------Public Methods-------

        /// <summary>
        /// Save the employee grading.
        /// </summary>
        /// <returns></returns>
        public int Save()
        {
            try
            {
                // The grade goes as the Grade string field; GradeID is not part of this insert.
                Object[,] values = {                                { "EmployeeID",EmployeeID},
                                    { "BRANCHID",General.BRANCHID},
                                    { "Grade",Grade},
                                    { "GradingDate",GradingDate},
                                    { "DoneByEmpID",DoneByEmpID},
                                    {"Remarks", Remarks },
                                    { "UserId",General.USERID}
                                    };
                return Convert.ToInt32(DB.ExecuteScalar_SP("STP_FM_EmpGrading_IUD", values));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Save the employee grading history.
        /// </summary>
        /// <returns></returns>
        public int SaveGradeHistory()
        {
            try
            {
                // The history row takes numeric grade IDs, so callers must set PreviousGradeID and
                // GradeID separately from Grade.
                Object[,] values = {              { "EmployeeID",EmployeeID},
                                    { "PreviousGradeID",PreviousGradeID},
                                    { "BRANCHID",General.BRANCHID},
                                    { "GradeID",GradeID},
                                    { "GradingDate",GradingDate},
                                    { "DoneByEmpID",DoneByEmpID},
                                    {"Remarks",Remarks },
                                    { "UserId",General.USERID}
                                    };
                return Convert.ToInt32(DB.ExecuteScalar_SP("STP_FM_EmpGradingHistout_Insert", values));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Update the employee grading.
        /// </summary>
        /// <returns></returns>
        public int Edit()
        {
            try
            {
                // EmpGradeTransID picks the row to change; the rest of the fields are the same
                // ones Save sends.
                Object[,] values = {                                { "EmpGradeTransID",EmpGradeTransID},
                                    { "EmployeeID",EmployeeID},
                                    { "BRANCHID",General.BRANCHID},
                                    { "Grade",Grade},
                                    { "GradingDate",GradingDate},
                                    { "DoneByEmpID",DoneByEmpID},
                                    {"Remarks", Remarks },
                                    { "UserId",General.USERID}
                                    };
                return Convert.ToInt32(DB.ExecuteScalar_SP("STP_FM_EmpGrading_Edit", values));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Delete the employee gradings.
        /// </summary>
        /// <returns></returns>
        public int delete(int[] idarray, int idcount)
        {
            try
            {
                // i starts at 2, so an idcount of 0 makes no procedure call and returns 2.
                int i = 2;
                // One delete call runs per ID, and only the last call's scalar is returned. For
                // example, with idcount 3 and results 1, 1, 0, the method returns 0. If a later
                // call throws, the earlier deletes have already run and the catch still returns 0.
                for (int ids = 0; ids < idcount; ids++)
                {
                    // If idcount is larger than idarray.Length, the index throws and the catch
                    // returns 0.
                    Object[,] values = { { "EmpGradeTransID",idarray[ids]},
                                    { "BRANCHID",General.BRANCHID}                                      
                                    };
                    i = Convert.ToInt32(DB.ExecuteScalar_SP("STP_FM_EmpGrading_Delete", values));
                }
                return i;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// GridView Binding for the employee gradings.
        /// </summary>
        /// <returns></returns>
        public void GridviewBind(ref GridView dgv)
        {
            Object[,] values = { { "BranchId",General.BRANCHID} };
            DataSet ds = new DataSet();
            // There is no try block, so procedure errors reach the caller.
            ds = DB.ExecuteQuery_SP("STP_FM_EmpGrading_SelectAll", values);

            // Tables[0] throws when the procedure returns no tables.
            dgv.DataSource = ds.Tables[0];
            dgv.DataBind();
        }
        /// <summary>
        /// Works like GridviewBind but also sends Designation as DesignationID and uses a different
        /// procedure.
        /// </summary>
        public void GridviewBindForGrading(ref GridView dgv,int Designation)
        {
            Object[,] values = { { "BranchId",General.BRANCHID},
                                     {"DesignationID",Designation}
                               };
            DataSet ds = new DataSet();
            ds = DB.ExecuteQuery_SP("STP_FM_EmpGrading_SelectAllForEmpGrading", values);

            dgv.DataSource = ds.Tables[0];
            dgv.DataBind();
        }
        #endregion
    }
}
