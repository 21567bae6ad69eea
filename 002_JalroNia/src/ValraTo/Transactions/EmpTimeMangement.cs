/*
 * Wraps the employee work-time stored procedures for a single record and for the current branch.
 * The caller fills the public fields, then Save, Edit or Delete sends them as named parameters
 * through DB.ExecuteScalar_SP and returns the scalar as an int, or 0 when an exception is thrown.
 * The three LoadEmpTimeManagement overloads run one list procedure filtered by General.BRANCHID
 * and bind its first table to a Windows grid, a web grid or a web drop-down. Branch and user are
 * read from the static General values at call time.
 */
using System;
using System.Data;
using ZenbeVia;
namespace ValraTo.Transactions
{
    public class EmpTimeMangement
    {
        public EmpTimeMangement()
        { }
        public long EmpWorkTimeId;
        public long BranchID;
        public long EmpId;
        public int CreatedUserID;
        public int ModifiedUserID;
        public System.DateTime CreatedDate;
        public System.DateTime ModifiedDate;
        /// <summary>
        /// InTime and OutTime are passed through as strings with no parsing here, so their format
        /// is whatever the stored procedure accepts.
        /// </summary>
        public string InTime;
        public string OutTime;
        /// <summary>
        /// A result of 0 covers both a thrown exception and a procedure that returns 0
        /// (Convert.ToInt32 of null is also 0), so callers cannot tell these apart.
        /// </summary>
        public int Save()
        {
            try
            {
                // The same General.USERID value goes into both @Userid and @createdby.
                object[,] param=
                { 
                    {"@empid",EmpId}, 
                    {"@branchId", General.BRANCHID }, 
                    {"@InTime",InTime},
                    {"@OutTime",OutTime},
                    {"@Userid", General.USERID }, 
                    {"@createdby",General.USERID }
                 
                    
                };
               return Convert.ToInt32(DB.ExecuteScalar_SP("spSAveEmpTimeMangement", param));
            }
            catch (Exception)
            {
                return 0;
            }
            
        }
        /// <summary>
        /// Edit locates the row by EmpWorkTimeId alone and sends no branch, unlike Save and Delete.
        /// </summary>
        public int Edit()
        {
            try
            {
                object[,] param =
                {
                    {"@wrkempid",EmpId}, 
                    {"@wrkIntime",InTime},
                    {"@wrkoutTime",OutTime},
                    {"@wrkuserid",ZenbeVia.General.USERID}, 
                    {"@wrk_Id",EmpWorkTimeId}
                    
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("spEditEmpTimemangement", param));
            }
            catch (Exception)
            {
                return 0;
            }

        }
        /// <summary>
        /// Deletes the single record held in EmpWorkTimeId, scoped to the current branch.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] param =
                {
                    {"@empId",EmpWorkTimeId}, 
                    {"@branchId",General.BRANCHID } 
                    
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Sp_DeleteEmpWorkTime", param));
            }
            catch (Exception)
            {
                return 0;
            }

        }
        /// <summary>
        /// Sends one procedure call per id for the first idcount entries, discarding each result;
        /// an idcount larger than the array throws outside any try, and rows deleted before that
        /// point stay deleted.
        /// </summary>
        public void deleteMultipleRow(int[] idarray, int idcount)
        {
            for (int z = 0; z < idcount; z++)
            {
                object[,] paramid =
                    { 
                        { "@prodid", idarray[z] }
                    };
                DB.ExecuteScalar_SP("Sp_DeleteEmpWorkTime", paramid);
            }
        }

        /// <summary>
        /// Only DataSource is set here; when no table comes back or the call throws, the grid keeps
        /// whatever it showed before.
        /// </summary>
        public void LoadEmpTimeManagement(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet dslo = new DataSet();
            object[,] param = { { "@branchId", General.BRANCHID } };
            try
            {
                dslo = DB.ExecuteQuery_SP("spPEmpTimeMangement", param);
                if (dslo.Tables.Count > 0)
                {
                    dgv.DataSource = dslo.Tables[0];
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The web grid needs DataBind after DataSource, or the new rows are not rendered.
        /// </summary>
        public void LoadEmpTimeManagement(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet dslo = new DataSet();
            object[,] param = { { "@branchId", General.BRANCHID } };
            try
            {
                dslo = DB.ExecuteQuery_SP("spPEmpTimeMangement", param);
                if (dslo.Tables.Count > 0)
                {
                    dgv.DataSource = dslo.Tables[0];
                    dgv.DataBind();
                }
            }
            catch (Exception)
            {
            }
        }
        public void LoadEmpTimeManagement(ref System.Web.UI.WebControls.DropDownList ddl)
        {
            DataSet dslo = new DataSet();
            object[,] param = { { "@branchId", General.BRANCHID } };
            try
            {
                dslo = DB.ExecuteQuery_SP("spPEmpTimeMangement", param);
                if (dslo.Tables.Count > 0)
                {
                    ddl.DataSource = dslo.Tables[0];
                    // Each list item shows the WrkEmpId column and carries Wrk_Id as its value.
                    ddl.DataTextField = "WrkEmpId";
                    ddl.DataValueField = "Wrk_Id";
                    ddl.DataBind();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the first cell of the first row as a long; an empty result or a cell that does
        /// not convert ends in the catch, leaving 0.
        /// </summary>
        public long GetLastWorkTimeID()
        {
            long val = 0;
            try
            {

                DataSet dslo = new DataSet();
                object[,] param =
                        { 
						{"@branchId", General.BRANCHID } 
                        };
                dslo = DB.ExecuteQuery_SP("Sp_GetLastWorkTimeID", param);
                val = Convert.ToInt64(dslo.Tables[0].Rows[0][0].ToString());
            }
            catch (Exception)
            {

            }
            return val;
        }
    }
}
