/*
 * Holds one shift's code, name, remarks and time range and sends them, with General's branch and
 * user IDs, to spShifts_Save or spShifts_Edit, or sends ShiftID and branch to spShifts_Delete;
 * each returns the scalar as an int, and 0 on any exception. Loaders fill a grid, a combo box or a
 * web GridView from spShifts_GetAll for the current branch, and LoadShiftsByID returns one shift's
 * DataSet. GridviewBind and the array-based delete have no exception handling, so their errors
 * reach the caller.
 */
using System;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

namespace IxdeNex.Masters
{
    public class Shift
    {
        public string ShiftCode;
        public string ShiftName;
        public string Remarks;
        /// <summary>
        /// FromTime and ToTime are sent as full DateTime values; nothing here compares them, so
        /// they go out exactly as set.
        /// </summary>
        public DateTime FromTime;
        public DateTime ToTime;
        /// <summary>
        /// Stays 0 until a caller sets it; Edit and Delete send it, while LoadShiftsByID takes its
        /// own ID argument instead.
        /// </summary>
        public long ShiftID=0;

        public Shift()
        {
            
                }

        public int Save()
        {
            try
            {
                object[,] param = {
                                    { "@ShiftCode",ShiftCode},
                                    { "@ShiftName",ShiftName},
                                    { "@BranchID",General.BRANCHID},
                                    { "@FromTime",FromTime},
                                    { "@ToTime",ToTime},
                                    { "@Remarks",Remarks},
                                    { "@UserID",General.USERID}
                                  };
                return Convert.ToInt32(DB.ExecuteScalar_SP("spShifts_Save", param));

            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public int Edit()
        {
            try
            {
                object[,] param = {
                                    { "@ShiftID",ShiftID},
                                    { "@ShiftCode",ShiftCode},
                                    { "@ShiftName",ShiftName},
                                    { "@BranchID", General.BRANCHID},
                                    { "@FromTime",FromTime},
                                    { "@ToTime",ToTime},
                                    { "@Remarks",Remarks},
                                    { "@UserID",General.USERID}
                                  };
                return Convert.ToInt32(DB.ExecuteScalar_SP("spShifts_Edit", param));

            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public int Delete()
        {
            try
            {
                object[,] param = {
                                    { "@ShiftID",ShiftID},
                                    { "@BranchID", General.BRANCHID},
                                  }; ;
                // Convert.ToInt32 maps a null result to 0 and throws on DBNull, which the catch
                // also turns into 0, so 0 means no usable result.
                return Convert.ToInt32(DB.ExecuteScalar_SP("spShifts_Delete", param));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public void LoadShifts(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("spShifts_GetAll", param);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception ex) { }
        }
        public void LoadShiftsToDropdown(ref ComboBox cbShifts)
        {
            DataSet ds = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("spShifts_GetAll", param);
                if (ds.Tables.Count > 0)
                {
                    cbShifts.DataSource = ds.Tables[0];
                    cbShifts.DisplayMember = "ShiftName";
                    cbShifts.ValueMember = "ShiftID";
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// The ShiftID parameter hides the field of the same name, so the argument, not
        /// this.ShiftID, is sent; the returned DataSet has no tables if the call failed.
        /// </summary>
        public DataSet LoadShiftsByID(Int64 ShiftID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] param = {
                                    {
                        "@ShiftID",ShiftID
                    }
                                  };
                ds = DB.ExecuteQuery_SP("spShifts_GetByID", param);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception ex) { return ds; }
            return ds;
        }
        public void GridviewBind(ref GridView dgv)
        {
            object[,] param = { { "@BranchID", General.BRANCHID } };
            DataSet ds = new DataSet();
            ds = DB.ExecuteQuery_SP("spShifts_GetAll", param);
            // Reads Tables[0] without checking Tables.Count, so a result with no tables throws
            // here; DataBind then renders the table in the web GridView.
            dgv.DataSource = ds.Tables[0];
            dgv.DataBind();
        }
        public void delete(int[] idarray, int idcount)
        {
            // Sends one delete per ID for the first idcount entries, without @BranchID; with
            // idcount 3 and a two-element array the third pass throws after two deletes were
            // already sent.
            for (int i = 0; i < idcount; i++)
            {
                object[,] param = {
                                    { "@ShiftID", idarray[i] }
                                  };
                DB.ExecuteNonQuery_SP("spShifts_Delete", param);
            }
        }   
    }
}
