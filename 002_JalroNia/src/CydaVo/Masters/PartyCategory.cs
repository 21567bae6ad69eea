/*
 * Holds one party category's values in public fields and passes them, together with the current
 * branch and user IDs from ZenbeVia.General, as object[,] type/value rows to stored procedures
 * through ZenbeVia.DB. Save, Edit and Delete read the fields, so callers set them first; these
 * three return the procedure's scalar as an int, or 0 when an exception is caught. The load
 * methods query the current branch's categories and either bind the first result table to a web or
 * ZenbeVia.Windows.Forms control or return the DataSet.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;

namespace CydaVo.Masters
{
    public class PartyCategory
    {
        public String PartyCategoryName;
        public String remarks;
        public String PartyColor;
        /// <summary>
        /// Sent by Edit and Delete to pick the row; Save does not send it.
        /// </summary>
        public Int64 PartyCategoryID;
        /// <summary>
        /// Save and Edit pass isEdit and isDelete as Boolean parameters; this class does nothing
        /// else with them.
        /// </summary>
        public Boolean isEdit;
        public Boolean isDelete;
        public PartyCategory()
        {

        }
        public int Save()
        {
            try
            {
                // Each row pairs a type tag with a value; unlike Edit, Save has no PartyCategoryID
                // row.
                object[,] prams ={
                            { "int", ZenbeVia.General.BRANCHID }, 
                            { "string", PartyCategoryName }, 
                            { "string", remarks }, 
                            { "int", ZenbeVia.General.USERID }, 
                            { "Boolean", isEdit }, 
                            { "Boolean", isDelete },
                            { "string", PartyColor }
                };
                // Convert.ToInt32 turns a null scalar into 0 but throws on DBNull, and that throw
                // is caught below, so both cases end as 0.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("sp_PartyCategory_Save", prams));
            }
            catch (Exception )
            {

                // The exception is discarded, so a failure returns the same 0 as a procedure that
                // returned 0 or null.
                return 0;
            }
        }
        public int Edit()
        {
            try
            {
                // The rows match Save's with PartyCategoryID added first; the Int64 ID goes under
                // the "int" tag.
                object[,] prams ={
                            { "int", PartyCategoryID },
                            { "int", ZenbeVia.General.BRANCHID }, 
                            { "string", PartyCategoryName }, 
                            { "string", remarks }, 
                            { "int", ZenbeVia.General.USERID }, 
                            { "Boolean", isEdit }, 
                            { "Boolean", isDelete },
                             { "string", PartyColor }
                              
                };
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("sp_PartyCategory_Edit", prams));
            }
            catch (Exception )
            {

                return 0;
            }
        }
        public int Delete()
        {
            try
            {
                // Only the ID and branch are sent; the other fields are ignored here.
                object[,] prams ={
                            { "int", PartyCategoryID }, 
                            { "int", ZenbeVia.General.BRANCHID } 
                            
                };
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("sp_PartyCategory_Delete", prams));
            }
            catch (Exception )
            {

                return 0;
            }
        }
        /// <summary>
        /// There is no try block, so query errors reach the caller; if no table comes back, the
        /// grid keeps its old data.
        /// </summary>
        public void LoadPartyCategory(ref GridView dgv)
        {
            System.Data.DataSet dslocal = new System.Data.DataSet();
            object[,] prams ={ 
                            { "int", ZenbeVia.General.BRANCHID } 
            };
            dslocal = ZenbeVia.DB.ExecuteQuery_SP("sp_PartyCategory_Load", prams);
            if (dslocal.Tables.Count > 0)
            {
                dgv.DataSource = dslocal.Tables[0];
                dgv.DataBind();
            }
        }
        /// <summary>
        /// Only DataSource is set here; unlike the GridView overload, no DataBind call is made.
        /// </summary>
        public void LoadPartyCategory(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            System.Data.DataSet dslocal = new System.Data.DataSet();
            object[,] prams ={ 
                            { "int", ZenbeVia.General.BRANCHID } 
            };
            dslocal = ZenbeVia.DB.ExecuteQuery_SP("sp_PartyCategory_Load", prams);
            if (dslocal.Tables.Count > 0)
            {
                dgv.DataSource = dslocal.Tables[0];
            }
        }
        /// <summary>
        /// Returns the result unchecked, so it may have no tables; errors propagate.
        /// </summary>
        public System.Data.DataSet LoadPartyCategory()
        {
            System.Data.DataSet dslocal = new System.Data.DataSet();
            object[,] prams ={ 
                            { "int", ZenbeVia.General.BRANCHID } 
            };
            dslocal = ZenbeVia.DB.ExecuteQuery_SP("sp_PartyCategory_Load", prams);
            return dslocal;
        }
        /// <summary>
        /// The parameter hides the PartyCategoryID field, so the argument is sent, not the field.
        /// </summary>
        public DataSet LoadPartyCategoryByID(Int64 PartyCategoryID)
        {
            DataSet dslocal = new DataSet();
            try
            {
                object[,] prams ={ 
                            { "int", PartyCategoryID }, 
                            { "int", ZenbeVia.General.BRANCHID } 
            };
                dslocal = ZenbeVia.DB.ExecuteQuery_SP("sp_PartyCategory_LoadByID", prams);
                if (dslocal.Tables.Count > 0)
                {
                    return dslocal;
                }
            }
            catch (Exception )
            {
                // If the query throws, dslocal is still the empty DataSet made above, so callers
                // get no tables rather than an exception.
                return dslocal;
            }
           
            return dslocal;
        }
        public void LoadPartyCategoryToDropdown(ref DropDownList cbParentAccountGroup)
        {
            System.Data.DataSet dslocal = new System.Data.DataSet();
            object[,] prams ={ 
                            { "int", ZenbeVia.General.BRANCHID } 
                             
            };
            try
            {
                dslocal = ZenbeVia.DB.ExecuteQuery_SP("sp_PartyCategory_Load", prams);
                if (dslocal.Tables.Count > 0)
                {
                    cbParentAccountGroup.DataSource = dslocal.Tables[0];
                    // The text and value fields name result columns, so the load result must
                    // contain PartyCategoryName and PartyCategoryID.
                    cbParentAccountGroup.DataTextField = "PartyCategoryName";
                    cbParentAccountGroup.DataValueField = "PartyCategoryID";

                    cbParentAccountGroup.DataBind();
                }
            }
            catch (Exception )
            {

            }
        }
        public void LoadPartyCategoryToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbParentAccountGroup)
        {
            System.Data.DataSet dslocal = new System.Data.DataSet();
            object[,] prams ={ 
                            { "int", ZenbeVia.General.BRANCHID } 
                             
            };
            try
            {
                dslocal = ZenbeVia.DB.ExecuteQuery_SP("sp_PartyCategory_Load", prams);
                if (dslocal.Tables.Count > 0)
                {
                    cbParentAccountGroup.DataSource = dslocal.Tables[0];
                    // Same column rules as the web dropdown; errors here are swallowed too.
                    cbParentAccountGroup.DisplayMember = "PartyCategoryName";
                    cbParentAccountGroup.ValueMember = "PartyCategoryID";


                }
            }
            catch (Exception )
            {

            }
        }
    }
}
