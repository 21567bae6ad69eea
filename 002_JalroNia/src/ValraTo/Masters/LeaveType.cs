/*
 * Keeps the leave type master. Save, Edit and the delete methods send instance fields, plus the
 * branch and user from ZenbeVia.General, to HR stored procedures. Every loader runs
 * [HR].[GetAllLeaveType] for the session branch and differs only in where the result goes: a
 * WinForms grid, a returned DataSet, a web GridView, or a WinForms or web dropdown that shows
 * LeaveTypeName and carries LeaveTypeID as the value. Edit and Delete need leaveTypeID set first.
 * The single-row and loading methods swallow exceptions, while deleteMultipleRow lets them
 * through.
 */
using ZenbeVia.Windows.Forms;
using System;
using System.Data;

namespace ValraTo.Masters
{
    public class LeaveType
    {
        public string LeaveTypeName;
        public string LeaveDescription;
        public bool AffectOnBasic;
        public long leaveTypeID;

        /// <summary>
        /// Saving leavetype details
        /// </summary>
        /// <returns></returns>
        public int Save()
        {
            
            try
            {
                // No @LeaveTypeID goes with a save; changing an existing type goes through Edit,
                // which sends the ID to the update procedure.
                object[,] parameters = new object[,]
					    {
							{ "@LeaveTypeName" , LeaveTypeName},
							{ "@LeaveDescription" , LeaveDescription},
						    { "@BranchID" , ZenbeVia.General.BRANCHID},
                            { "@AffectOnBasic", AffectOnBasic},
                            { "@CreatedUserID" , ZenbeVia.General.USERID}
                        };

                // A null scalar converts to 0, and any caught exception also returns 0, so the two
                // cases look the same to the caller.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[HR].[SaveLeaveType]", parameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Updation
        /// </summary>
        /// <returns></returns>
        public int Edit()
        {
            
            try
            {
                // The current user is sent as @CreatedUserID even for an update; it is the only
                // user parameter this call passes.
                object[,] parameters = new object[,]
				    {
						{ "@LeaveTypeID" , leaveTypeID},
						{ "@LeaveTypeName" , LeaveTypeName},
                        { "@LeaveDescription" , LeaveDescription},
						{ "@BranchID" , ZenbeVia.General.BRANCHID},
                        { "@AffectOnBasic", AffectOnBasic},
                        { "@CreatedUserID" , ZenbeVia.General.USERID}
                    };

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[HR].[UpdateLeaveType]", parameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }


        /// <summary>
        /// Deleting single row
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            
            try
            {
                object[,] parameters = new object[,]
				    {
						{ "@LeaveTypeID", leaveTypeID},
						{ "@BranchID" , ZenbeVia.General.BRANCHID}
                    };
                // The procedure's scalar becomes the result, with 0 standing for a caught failure
                // as well as a null reply.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[HR].[DeleteLeaveType]", parameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Deleting multiple rows
        /// </summary>
        /// <param name="idarray"></param>
        /// <param name="idcount"></param>
        public void deleteMultipleRow(int[] idarray, int idcount)
        {
            
            // Only the first idcount ids are deleted: idarray {2, 5, 8} with idcount 2 removes
            // types 2 and 5, and an idcount above the array length throws once the index passes
            // the end.
            for (int i = 0; i < idcount; i++)
            {
                object[,] parameters = new object[,]
                                {
                                    {"@LeaveTypeID",idarray[i]},
                                    { "@BranchID" , ZenbeVia.General.BRANCHID}
                                };
                // Each id is a separate call with no try, so an exception ends the loop and the
                // types already deleted stay deleted.
                ZenbeVia.DB.ExecuteNonQuery_SP("[HR].[DeleteLeaveType]", parameters);
            }
        }

        /// <summary>
        /// Load all leavetype details to grid
        /// </summary>
        /// <param name="dgv"></param>
        public void LoadLeaveType(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] parameters = new object[,]
				    {
						{"@BranchID",ZenbeVia.General.BRANCHID}
                    };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("[HR].[GetAllLeaveType]", parameters);
                if (ds.Tables.Count > 0)
                {
                    // Setting DataSource binds the grid; if the query throws, the grid keeps its
                    // previous source.
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Get all leavetype details
        /// </summary>
        /// <returns></returns>
        public DataSet LoadLeaveType()
        {
            DataSet ds = new DataSet();
            object[,] parameters = new object[,]
				    {
						{"@BranchID",ZenbeVia.General.BRANCHID}
                    };
            try
            {
                // If the query throws, ds stays the empty DataSet created above, so callers must
                // check Tables.Count before reading Tables[0].
                ds = ZenbeVia.DB.ExecuteQuery_SP("[HR].[GetAllLeaveType]", parameters);
            }
            catch (Exception ex)
            {
            }
            return ds;
        }


        /// <summary>
        /// Loading to web controls
        /// </summary>
        /// <param name="dgv"></param>
        public void LoadLeaveType(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] parameters = new object[,]
				    {
						{"@BranchID",ZenbeVia.General.BRANCHID}
                    };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("[HR].[GetAllLeaveType]", parameters);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    // The web GridView needs this DataBind call to render the rows; setting
                    // DataSource alone shows nothing.
                    dgv.DataBind();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Load leave type details to dropdown
        /// </summary>
        /// <param name="cbLeaveType"></param>
        public void LoadLeaveTypeToDropdown(ref ComboBox cbLeaveType)
        {
            DataSet ds = new DataSet();
            object[,] parameters = new object[,]
				    {
						{"@BranchID",ZenbeVia.General.BRANCHID},
                    };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("[HR].[GetAllLeaveType]", parameters);
                if (ds.Tables.Count > 0)
                {
                    // The DisplayMember and ValueMember names must be columns of the returned
                    // table; if setting them throws, the exception is swallowed and the combo box
                    // keeps the table already assigned.
                    cbLeaveType.DataSource = ds.Tables[0];
                    cbLeaveType.DisplayMember = "LeaveTypeName";
                    cbLeaveType.ValueMember = "LeaveTypeID";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Leave types to web controls
        /// </summary>
        /// <param name="ddLeaveType"></param>
        public void LoadLeaveTypeToDropdown(ref System.Web.UI.WebControls.DropDownList ddLeaveType)
        {
            DataSet ds = new DataSet();
            object[,] parameters = new object[,]
				    {
						{"@BranchID",ZenbeVia.General.BRANCHID}
                    };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("[HR].[GetAllLeaveType]", parameters);
                if (ds.Tables.Count > 0)
                {
                    // DataTextField and DataValueField must name columns of the table; DataBind
                    // then builds the list items, and none appear from this table before it runs.
                    ddLeaveType.DataSource = ds.Tables[0];
                    ddLeaveType.DataTextField = "LeaveTypeName";
                    ddLeaveType.DataValueField = "LeaveTypeID";
                    ddLeaveType.DataBind();
                }
            }
            catch (Exception ex)
            {
            }
        }

    }
}
