/*
 * Handles leave entries through stored procedures, taking every value as a method argument so the
 * class holds no state between calls. Save_Master writes a leave voucher and Save_Details adds one
 * employee line per call, linked by the master id. Edit and Delete act on existing entries, the
 * two grid loaders bind a result and hide id columns, and the DataSet loaders hand back the raw
 * result. Each write returns its scalar as an int, or 0 on any exception.
 */
using System;
using System.Data;
using ZenbeVia;

namespace ValraTo.Transactions
{
    public class LeaveEntry
    {
        public int Save_Master(long LeaveEntryMasterID, long VNo, System.DateTime TranceDate, System.DateTime FromDate, System.DateTime ToDate, string Descriptions, double NoOfDays)
        {
            try
            {
                object[,] param =
                { 
                    { "@LeaveEntryMasterID", LeaveEntryMasterID }, 
                    { "@BranchId", General.BRANCHID }, 
                    { "@VNo", VNo }, 
                    { "@TranceDate", TranceDate }, 
                    { "@FromDate", FromDate }, 
                    { "@ToDate", ToDate }, 
                    { "@Narration", Descriptions }, 
                    { "@NoOfDays", NoOfDays }, 
                    { "@FINANCIALYEARID", General.FINANCIALYEARID }
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Sp_SaveLeaveEntryMaster", param));
            }
            catch (Exception)
            {
                return 0;
            }

        }
        /// <summary>
        /// NoDays is sent alongside the Morning and AfterNoon flags without being derived from
        /// them; the branch comes from General rather than an argument.
        /// </summary>
        public int Save_Details(long EmployeeLeaveEntryMasterID, int SlNo, string EmployeeName, long EmployeeID, bool Morning, bool AfterNoon, double NoDays, string Remarks)
        {
            try
            {
                object[,] param =
                { 
                    { "@EmployeeLeaveEntryMasterID", EmployeeLeaveEntryMasterID }, 
                    { "@SlNo", SlNo }, 
                    { "@EmployeeName", EmployeeName }, 
                    { "@EmployeeID", EmployeeID }, 
                    { "@Morning", Morning }, 
                    { "@AfterNoon", AfterNoon }, 
                    { "@NoDays", NoDays }, 
                    { "@Remarks", Remarks }, 
                    { "@Branchid",  ZenbeVia.General.BRANCHID }
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Sp_SaveLeaveEntryDetails", param));
            }
            catch (Exception)
            {
                return 0;
            }

        }
        /// <summary>
        /// Edit is keyed by LeaveEntryID, not the master id, and carries leave type, reason and the
        /// current user, none of which the save methods take.
        /// </summary>
        public int Edit(long LeaveEntryID, long EmployeeID, long LeaveTypeID, System.DateTime FromDate, System.DateTime ToDate, bool Morning, bool AfterNoon,string reason)
        {
            try
            {
                object[,] param =
                { 
                    { "@LeaveEntryID", LeaveEntryID }, 
                    { "@EmployeeID", EmployeeID }, 
                    { "@LeaveTypeID", LeaveTypeID }, 
                    { "@FromDate", FromDate }, 
                    { "@ToDate", ToDate }, 
                    { "@Morning", Morning }, 
                    { "@AfterNoon", AfterNoon },
                    {"@LeaveReason",reason},
                    { "@USERID", ZenbeVia.General.USERID },
                    { "@BranchId", General.BRANCHID }
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Sp_EditLeaveEntryMaster", param));
            }
            catch (Exception)
            {
                return 0;
            }

        }
        /// <summary>
        /// Deletes a leave voucher by master id within the current branch and returns the
        /// procedure's scalar, or 0 on failure.
        /// </summary>
        public int Delete(long EmpLeaveEntryMasterID)
        {
            try
            {
                object[,] param =
                {
                    { "@EmpLeaveEntryMasterID", EmpLeaveEntryMasterID }, 
                    { "@BranchId", General.BRANCHID }  
                    
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Sp_DeleteLeaveEntryMaster", param));
            }
            catch (Exception)
            {
                return 0;
            }

        }
        public void LoadLeaveEntry(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet dslo = new DataSet();
            try
            {
                // The branch parameter is passed, so the list procedure receives the current
                // branch filter from here.
                object[,] param = { { "@BranchId", General.BRANCHID } };
                dslo = DB.ExecuteQuery_SP("Sp_PLeaveEntryMaster", param);
                if (dslo.Tables.Count > 0)
                {
                    dgv.DataSource = dslo.Tables[0];
                    // The column is hidden only after DataSource is set, so it comes from the
                    // bound table; an exception here still leaves the data shown.
                    dgv.Columns["EmpLeaveEntryMasterID"].Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Filters by employee only, with no branch parameter.
        /// </summary>
        public void SearchEmployee(long EmployeeID, ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet dslo = new DataSet();
            try
            {
                object[,] param = { { "@EmployeeID", EmployeeID } };
                dslo = DB.ExecuteQuery_SP("Sp_SearchLeaveEntryMaster", param);
                if (dslo.Tables.Count > 0)
                {
                    dgv.DataSource = dslo.Tables[0];
                    // Hidden columns stay in the bound table, so a selected row's LeaveEntryID can
                    // still be read for Edit or LoadLeaveEntryByID.
                    dgv.Columns["EmpLeaveEntryMasterID"].Visible = false;
                    dgv.Columns["LeaveEntryID"].Visible = false;
                    dgv.Columns["LeaveTypeID"].Visible = false;
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Calls the procedure with no parameters, so the employee list is not filtered by branch.
        /// </summary>
        public DataSet LoadEmployeeToGrid()
        {
            DataSet dslo = new DataSet();
            try
            {
                dslo = DB.ExecuteQuery_SP("Proc_PLoadEmployeeToGrid");
                if (dslo.Tables.Count > 0)
                {
                    return dslo;
                }
                else
                {
                    return dslo;
                }
            }
            catch (Exception)
            {
                return dslo;
            }
        }

        /// <summary>
        /// Loads one entry by LeaveEntryID for editing; on failure the caller gets an empty DataSet
        /// and must check Tables.Count before reading rows.
        /// </summary>
        public DataSet LoadLeaveEntryByID(long LeaveEntryID)
        {
            DataSet dslo = new DataSet();
            try
            {
                object[,] param = { { "@LeaveEntryID", LeaveEntryID } };
                dslo = DB.ExecuteQuery_SP("Sp_PLoadEditLeaveEntry", param);
                if (dslo.Tables.Count > 0)
                {
                    return dslo;
                }
                else
                {
                    return dslo;
                }
            }
            catch (Exception)
            {
                return dslo;
            }
        }
    }
}
