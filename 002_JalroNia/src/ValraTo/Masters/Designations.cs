/*
 * Wraps the designation stored procedures for the current branch. Save, Edit and Delete turn the
 * public fields into parameter pairs and return the scalar result as an int. The load methods
 * query by ZenbeVia.General.BRANCHID and bind the first returned table to a WinForms or ASP.NET
 * control. Dropdown, combo and grid loaders call different procedures, so the column names they
 * bind differ.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

using ZenbeVia.Windows.Forms;

namespace ValraTo.Masters {
    /// <summary>
    /// Only DesignationID, DesignationName, ShortName, Remarks, IsDeletable and IsEditable are sent
    /// by the calls in this class.
    /// </summary>
    public class Designations {
        public string DesignationName;
        public string ShortName;
        public string Remarks;
        public string SearchValue;
        public int CreatedUserID, ModifiedUserID;
        public long DesignationID;
        public DateTime CreatedDate, ModifiedDate;
        /// <summary>
        /// The two flags are sent only by Save; Edit does not pass them.
        /// </summary>
        public bool IsDeletable;
        public bool IsEditable;

        public Designations() { }

        /// <summary>
        /// Any exception, including a failed conversion of the scalar, comes back as 0, the same
        /// value a procedure could return on its own.
        /// </summary>
        public int Save() {
            try {
                object[,] paramInfo = { { "@BRANCHID", ZenbeVia.General.BRANCHID }, { "@NAME", DesignationName }, { "@SHORTNAME", ShortName }, { "@REMARKS", Remarks }, { "@USERID", ZenbeVia.General.USERID }, { "@ISDELETABLE", IsDeletable }, { "@ISEDITABLE", IsEditable } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("USP_DESIGNATIONS_S", paramInfo));
            } catch (Exception ex) { return 0; }
        }

        /// <summary>
        /// Sends the id with the same name, short name and remarks as Save, but without the
        /// deletable and editable flags.
        /// </summary>
        public int Edit() {
            try {
                object[,] paramInfo = { { "@DESIGNATIONID", DesignationID }, { "@BRANCHID", ZenbeVia.General.BRANCHID }, { "@NAME", DesignationName }, { "@SHORTNAME", ShortName }, { "@REMARKS", Remarks }, { "@USERID", ZenbeVia.General.USERID } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("USP_DESIGNATIONS_S", paramInfo));
            } catch (Exception ex) { return 0; }
        }

        /// <summary>
        /// Sends only the id and the branch; errors come back as 0, as in Save.
        /// </summary>
        public int Delete() {
            try {
                object[,] paramInfo = { { "@DESIGNATIONID", DesignationID }, { "@BRANCHID", ZenbeVia.General.BRANCHID } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("USP_DESIGNATIONS_S", paramInfo));
            } catch (Exception ex) { return 0; }
        }

        /// <summary>
        /// One non-query call for each of the first idcount ids, with no error handling. An
        /// exception stops the loop after earlier ids were already sent, and an idcount above the
        /// array length throws IndexOutOfRangeException.
        /// </summary>
        public void delete(int[] idarray, int idcount) {
            for (int i = 0; i < idcount; i++) {
                object[,] paramInfo = { { "@DESIGNATIONID", idarray[i] }, { "@BRANCHID", ZenbeVia.General.BRANCHID } };
                DB.ExecuteNonQuery_SP("USP_DESIGNATIONS_D", paramInfo);
            }
        }

        /// <summary>
        /// Errors from both the query and the binding are caught silently, leaving the dropdown
        /// unchanged. The text comes from DESIGNATION, whereas the combo overload calls a different
        /// procedure and uses DESIGNATIONNAME.
        /// </summary>
        public void LoadDesignationToDropdown(ref System.Web.UI.WebControls.DropDownList cbDesignation) {
            DataSet ds = new DataSet();
            object[,] paramInfo = { { "@BRANCHID", ZenbeVia.General.BRANCHID } };
            try {
                ds = DB.ExecuteQuery_SP("USP_RULES_DESIGNATIONS_DISPLAY_N", paramInfo);
                if (ds.Tables.Count > 0) {
                    cbDesignation.DataSource = ds.Tables[0];
                    cbDesignation.DataTextField = "DESIGNATION";
                    cbDesignation.DataValueField = "DESIGNATIONID";
                    cbDesignation.DataBind();
                }
            } catch (Exception ex) {
            }
        }

        /// <summary>
        /// Uses USP_DESIGNATIONS_N instead of the RULES procedure that the web dropdown calls, and
        /// WinForms binding needs no DataBind.
        /// </summary>
        public void LoadDesignationToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbDesignation) {
            DataSet ds = new DataSet();
            object[,] paramInfo = { { "@BRANCHID", ZenbeVia.General.BRANCHID } };
            try {
                ds = DB.ExecuteQuery_SP("USP_DESIGNATIONS_N", paramInfo);
                if (ds.Tables.Count > 0) {
                    cbDesignation.DataSource = ds.Tables[0];
                    cbDesignation.DisplayMember = "DESIGNATIONNAME";
                    cbDesignation.ValueMember = "DESIGNATIONID";
                }
            } catch (Exception ex) {
            }
        }

        public void LoadDesignationGrid(ref System.Web.UI.WebControls.GridView dgv) {
            DataSet ds = new DataSet();
            object[,] paramInfo = { { "@BRANCHID", ZenbeVia.General.BRANCHID } };
            // The query runs before the try block, so a database exception reaches the caller;
            // only binding errors are caught.
            ds = DB.ExecuteQuery_SP("USP_RULES_DESIGNATIONS_DISPLAY", paramInfo);
            try {
                if (ds.Tables.Count > 0) {
                    dgv.DataSource = ds.Tables[0];
                    dgv.DataBind();
                }
            } catch (Exception ex) {
            }
        }

        public void LoadDesignationGrid(ref ZenbeVia.Windows.Forms.DataGridView dgv) {
            DataSet ds = new DataSet();
            object[,] paramInfo = { { "@BRANCHID", ZenbeVia.General.BRANCHID } };
            // As in the web overload, only the binding sits inside the try block, so query
            // failures reach the caller.
            ds = DB.ExecuteQuery_SP("USP_RULES_DESIGNATIONS_DISPLAY", paramInfo);
            try {
                if (ds.Tables.Count > 0) {
                    dgv.DataSource = ds.Tables[0];
                }
            } catch (Exception ex) {
            }
        }

        /// <summary>
        /// Returns the raw DataSet without checking its tables, so callers must handle an empty
        /// result.
        /// </summary>
        public DataSet LoadDesignationGrid() {
            DataSet ds = new DataSet();
            object[,] paramInfo = { { "@BRANCHID", ZenbeVia.General.BRANCHID } };
            ds = DB.ExecuteQuery_SP("USP_RULES_DESIGNATIONS_DISPLAY", paramInfo);
            return ds;
        }

        public void LoadDesignationById(ref System.Web.UI.WebControls.GridView dgv) {
            DataSet ds = new DataSet();
            object[,] paramInfo = { { "@DESIGNATIONID", dgv }, { "@BRANCHID", ZenbeVia.General.BRANCHID } };
            try {
                if (ds.Tables.Count > 0) {
                    dgv.DataSource = ds.Tables[0];
                }
            } catch (Exception ex) {
            }
        }
    }
}
