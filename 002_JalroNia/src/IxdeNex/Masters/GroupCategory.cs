/*
 * Packs a product group category's public fields into stored-procedure parameters for save, edit
 * and delete, and fills web and desktop grids and dropdowns from category queries. Save, Edit and
 * Delete each add General.BRANCHID, and Save and Edit also add General.USERID. Each of the three
 * returns the procedure's scalar as int, or 0 on any exception. The loaders catch and ignore
 * exceptions, and the ones that fill a control bind only when the result has at least one table.
 */
using System;
using ZenbeVia;

namespace IxdeNex.Masters
{
    public class GroupCategory
    {
        public string GroupCategoryName;
        public string GroupCategoryCode;
        public string Remarks;
        public string ShortName;
        public bool isCommon;
        /// <summary>
        /// Used only by Edit and Delete to pick the row.
        /// </summary>
        public long GroupCategoryID;
        
        public GroupCategory()
        {

        }
        /// <summary>
        /// GroupCategoryID is not sent. A null scalar converts to 0, the same as the value returned
        /// on failure.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] Params = {
                { "@GroupCategoryName",GroupCategoryName},
                { "@GroupCategoryCode",GroupCategoryCode},
                { "@ShortName",ShortName},
                { "@iBranchID", General.BRANCHID },
                 { "@Remarks",Remarks},
                { "@isCommon",isCommon},
                { "@UserID",General.USERID}
            };

                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_tblProductGroupCategory_Save", Params));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Sends every field Save sends plus GroupCategoryID, so that field must be set to the
        /// target row first.
        /// </summary>
        public int Edit()
        {
            try
            {
                object[,] Params = {
                { "@GroupCategoryID",GroupCategoryID},
                { "@GroupCategoryName",GroupCategoryName},
                { "@ShortName",ShortName},
                { "@isCommon",isCommon},
                { "@iBranchID", General.BRANCHID },
                { "@GroupCategoryCode",GroupCategoryCode},
                { "@Remarks",Remarks },
                { "@UserID",General.USERID}
            };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_tblProductGroupCategory_Edit", Params));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Only the id and the branch are sent; the other fields are ignored.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] Params = {
                 {"@GroupCategoryID",GroupCategoryID},
                 { "@iBranchID", General.BRANCHID }
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_tblProductGroupCategory_Delete", Params));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Uses SP_tblProductGroupCategory_SelectAll. The DataSet and desktop-grid overloads call
        /// SP_tblProductGroupCategory_SelectAllWind instead, so the columns shown may differ
        /// between them.
        /// </summary>
        public void LoadGroupCategory(ref System.Web.UI.WebControls.GridView dgv)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = {
                { "@iBranchID", General.BRANCHID }
                 };
            try
            {

                ds = DB.ExecuteQuery_SP("SP_tblProductGroupCategory_SelectAll", Params);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    dgv.DataBind();

                }
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Returns the empty DataSet created above when the query throws, so Tables.Count can be 0
        /// and callers should check it before indexing.
        /// </summary>
        public System.Data.DataSet LoadGroupCategory()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = {
                { "@iBranchID", General.BRANCHID }
                 };
            try
            {

                ds = DB.ExecuteQuery_SP("SP_tblProductGroupCategory_SelectAllWind", Params);

            }
            catch (Exception ex)
            {
            }
            return ds;
        }
        public void LoadGroupCategory(ref System.Web.UI.WebControls.GridView dgv, string SearchValue)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = {
                { "@iBranchID", General.BRANCHID },
                 { "@SearchValue", SearchValue }
                 };
            try
            {

                ds = DB.ExecuteQuery_SP("SP_tblProductGroupCategory_SelectAllWind_Search", Params);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    dgv.DataBind();

                }
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Loads sub-group categories, not group categories. Each item shows SubGroupCategoryName
        /// and carries SubGroupCategoryCode as its value, so selections hold a code rather than an
        /// id.
        /// </summary>
        public void LoadProductCategoryToDropdown(ref System.Web.UI.WebControls.DropDownList cbProductCategorys)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = {
                { "@iBranchID", General.BRANCHID }
                 };
            try
            {

                ds = DB.ExecuteQuery_SP("Sp_tblProductSubGroupCategory_SelectAll", Params);
                if (ds.Tables.Count > 0)
                {
                    cbProductCategorys.DataSource = ds.Tables[0];
                    cbProductCategorys.DataTextField = "SubGroupCategoryName";
                    cbProductCategorys.DataValueField = "SubGroupCategoryCode";
                    cbProductCategorys.DataBind();

                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Same query as the DataSet overload, but it only assigns DataSource, with no DataBind
        /// call.
        /// </summary>
        public void LoadGroupCategory(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = {
                { "@iBranchID", General.BRANCHID }
                 };
            try
            {

                ds = DB.ExecuteQuery_SP("SP_tblProductGroupCategory_SelectAllWind", Params);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];

                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Each item shows GroupCategoryName and uses GroupCategoryID as its value. A branch of 0
        /// is passed through unchanged, with no substitution.
        /// </summary>
        public void LoadGroupCategoryToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbGroupCategorys)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = {
                { "@iBranchID", General.BRANCHID }
                 };

            try
            {

                ds = DB.ExecuteQuery_SP("Sp_tblProductGroupCategory_SelectAll", Params);
                if (ds.Tables.Count > 0)
                {
                    cbGroupCategorys.DataSource = ds.Tables[0];

                    cbGroupCategorys.DisplayMember = "GroupCategoryName";
                    cbGroupCategorys.ValueMember = "GroupCategoryID";

                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
