/*
 * Manages employee leave entries. Save, Edit and the delete methods send instance fields, plus the
 * branch and user from ZenbeVia.General, to HR stored procedures. The three LoadLeaveEntry
 * overloads fetch every entry of the branch, either into a WinForms grid, into a web GridView or
 * back to the caller. LoadLeaveEntryByID fetches a single entry by the LeaveEntryID field, which
 * Edit and Delete also need set beforehand. The single-row methods and the loaders swallow
 * exceptions and return 0 or an empty DataSet, while deleteMultipleRow lets them through.
 */
using ZenbeVia.Windows.Forms;
using System;
using System.Data;

namespace ValraTo.Masters
{
    public class LeaveEntry
    {
        public long EmployeeID;
        public long LeaveTypeID;
        public long LeaveEntryID;
        /// <summary>
        /// Morning and Evening go to the procedures unchanged beside the date range; what they mean
        /// for the leave is decided there.
        /// </summary>
        public bool Morning;
        public bool Evening;
        public DateTime dtFrom;
        public DateTime dtTo;
        public string ReasonForLeave;
        
        /// <summary>
        /// Saving leave entryies
        /// </summary>
        /// <returns></returns>
        public int Save()
        {
            
            try
            {
                // The parameter names must match [HR].[SaveLeaveEntry]; unlike Edit, LeaveEntryID
                // is not sent here.
                object[,] parameters = new object[,]
                {
                    { "@EmployeeID" , EmployeeID},
                    { "@BranchID" , ZenbeVia.General.BRANCHID},
                    { "@LeaveTypeID" , LeaveTypeID},
                    { "@dtFrom" , dtFrom},
                    { "@dtTo" , dtTo},
                    { "@ReasonForLeave" , ReasonForLeave},
                    { "@Morning" , Morning},
                    { "@Evening" , Evening},
                    { "@CreatedUserID" , ZenbeVia.General.USERID}
                };

                // A null scalar converts to 0, which is also the result of any caught exception,
                // so 0 cannot tell failure from an empty reply.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[HR].[SaveLeaveEntry]", parameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }


        /// <summary>
        /// Updation of leave entry
        /// </summary>
        /// <returns></returns>
        public int Edit()
        {
            
            try
            {
                // Same fields as Save plus LeaveEntryID to pick the row; the current user still
                // goes in as @CreatedUserID, the only user parameter this update receives.
                object[,] parameters = new object[,]
                {
                    {"@LeaveEntryID",LeaveEntryID },
                    { "@BranchID" , ZenbeVia.General.BRANCHID},
                    { "@EmployeeID" , EmployeeID},
                    { "@LeaveTypeID" , LeaveTypeID},
                    { "@dtFrom" , dtFrom},
                    { "@dtTo" , dtTo},
                    { "@ReasonForLeave" , ReasonForLeave},
                    { "@Morning" , Morning},
                    { "@Evening" , Evening},
                    { "@CreatedUserID" , ZenbeVia.General.USERID}
                };

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[HR].[UpdateLeaveEntry]", parameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }


        /// <summary>
        /// deletion of single leave entry
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            
            try
            {
                object[,] parameters = new object[,]
				    {
						{ "@LeaveEntryID", LeaveEntryID},
						{ "@BranchID" , ZenbeVia.General.BRANCHID}
                };
                // The procedure's scalar becomes the result; 0 covers both a caught failure and a
                // null scalar.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[HR].[DeleteLeaveEntry]", parameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletion of multiple leave entries
        /// </summary>
        /// <param name="idarray"></param>
        /// <param name="idcount"></param>
        public void deleteMultipleRow(int[] idarray, int idcount)
        {
            
            // Only the first idcount ids are used: idarray {4, 7, 9} with idcount 2 deletes
            // entries 4 and 7, and an idcount above the array length throws once the index passes
            // the end.
            for (int i = 0; i < idcount; i++)
            {
                object[,] parameters = new object[,]
                                {
                                    {"@LeaveEntryID",idarray[i]},
                                    { "@BranchID" , ZenbeVia.General.BRANCHID}
                                };
                // Each id is its own procedure call with no try around it, so an exception stops
                // the loop while the rows already deleted stay deleted.
                ZenbeVia.DB.ExecuteNonQuery_SP("[HR].[DeleteLeaveEntry]", parameters);
            }
        }

        /// <summary>
        /// Loading leave entry details
        /// </summary>
        /// <param name="dgv"></param>
        public void LoadLeaveEntry(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] parameters = new object[,]
				    {
						{"@BranchID",ZenbeVia.General.BRANCHID}
                    };
                ds = ZenbeVia.DB.ExecuteQuery_SP("[HR].[GetAllLeaveEntry]", parameters);
                if (ds.Tables.Count > 0)
                {
                    // Setting DataSource binds the grid directly; if the query throws, the grid
                    // keeps whatever source it had before.
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Loading all leave entries
        /// </summary>
        /// <returns></returns>
        public DataSet LoadLeaveEntry()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] parameters = new object[,]
				    {
						{"@BranchID",ZenbeVia.General.BRANCHID}
                    };
                // Any exception leaves ds as the fresh empty DataSet, so callers should check
                // Tables.Count before reading Tables[0].
                ds = ZenbeVia.DB.ExecuteQuery_SP("[HR].[GetAllLeaveEntry]", parameters);
                
            }
            catch (Exception ex)
            {
            }
            return ds;
        }


        /// <summary>
        /// Loading leave entry to Web controls.
        /// </summary>
        /// <param name="dgv"></param>
        public void LoadLeaveEntry(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] parameters = new object[,]
				    {
						{"@BranchID",ZenbeVia.General.BRANCHID}
                    };
                ds = ZenbeVia.DB.ExecuteQuery_SP("[HR].[GetAllLeaveEntry]", parameters);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    // A web GridView shows no rows until DataBind runs, unlike the WinForms grid
                    // overload, which binds on DataSource alone.
                    dgv.DataBind();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loading leave entry by ID
        /// </summary>
        /// <returns></returns>
        public DataSet LoadLeaveEntryByID()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] parameters = new object[,]
				    {
						{"@LeaveEntryID",LeaveEntryID},
						{"@BranchID",ZenbeVia.General.BRANCHID}
                    };
                // The entry is looked up by LeaveEntryID together with the session branch; every
                // path returns ds, which is empty if the query threw.
                ds = ZenbeVia.DB.ExecuteQuery_SP("[HR].[GetLeaveEntryByID]", parameters);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception ex)
            {
                return ds;
            }
            return ds;
        }
    }
}
