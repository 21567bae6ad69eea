/*
 * Maps a brand record's public fields to stored-procedure parameters for save, edit and delete,
 * and fills web and desktop grids and dropdowns from brand queries. Callers set the fields first,
 * then call Save, Edit or Delete. Each of those three sends General.BRANCHID as @iBranchID,
 * returns the procedure's scalar converted to int, and returns 0 when any exception is thrown.
 * Most load methods swallow exceptions and leave the control untouched when the query throws or
 * returns no tables; the two GridviewBind overloads let exceptions reach the caller.
 */
using System;
using ZenbeVia;
namespace IxdeNex.Masters
{
    public class Brands
    {
        public string BrandName;
        public string BrandShortName;
        public string Remarks;
        public bool isCommon;
        /// <summary>
        /// Identifies the target row for Edit and Delete; Save does not send it.
        /// </summary>
        public long BrandID;
        
        public Brands()
        {
        }
        /// <summary>
        /// Inserts through Sp_tblBrands_Save. Convert.ToInt32 turns a null scalar into 0, the same
        /// value returned when an exception is caught.
        /// </summary>
        public int Save()
        {
            try
            {

                object[,] Params = {
                { "@BrandName",BrandName},
                { "@BrandShortName",BrandShortName},
                { "@iBranchID", General.BRANCHID },
                { "@Remarks",Remarks},
                { "@isCommon",isCommon},
                { "@UserID",General.USERID}
            };

                return Convert.ToInt32(DB.ExecuteScalar_SP("Sp_tblBrands_Save", Params));

            }
            catch (Exception ex)
            { return 0; }

        }
        public int Edit()
        {
            try
            {
                object[,] Params = {
                { "@BrandID",BrandID},
                { "@BrandName",BrandName},
                { "@BrandShortName",BrandShortName},
                { "@iBranchID", General.BRANCHID },
                { "@Remarks",Remarks},
                { "@isCommon",isCommon},
                { "@UserID",General.USERID}
            };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Sp_tblBrands_Edit", Params));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Only BrandID and the branch are sent; name, remarks and isCommon are ignored.
        /// </summary>
        public int Delete()
        {
            try
            {

                object[,] Params = {

                { "@BrandID",BrandID},
                { "@iBranchID", General.BRANCHID },

            };

                return Convert.ToInt32(DB.ExecuteScalar_SP("Sp_tblBrands_Delete", Params));
            }
            catch (Exception ex)
            {
                return 0;
            }


        }
        /// <summary>
        /// Binds the first table of the branch's brand list to a web GridView. DataBind is required
        /// after setting DataSource for the web control to render the rows.
        /// </summary>
        public void LoadBrands(ref System.Web.UI.WebControls.GridView dgv)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = {
                { "@iBranchID", General.BRANCHID }
                 };
            try
            {

                ds = DB.ExecuteQuery_SP("SP_tblBrands_SelectAllWind", Params);
                // A result with no tables leaves whatever the grid already showed in place.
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
        /// Runs the same query as LoadBrands but only assigns DataSource, with no DataBind call.
        /// </summary>
        public void LoadBrandsWind(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = {
                { "@iBranchID", General.BRANCHID }
                 };
            try
            {

                ds = DB.ExecuteQuery_SP("SP_tblBrands_SelectAllWind", Params);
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
        /// Returns the empty DataSet created above, not null, when the query throws, so callers
        /// should check Tables.Count before reading Tables[0].
        /// </summary>
        public System.Data.DataSet LoadBrandsWind()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = {
                { "@iBranchID", General.BRANCHID }
                 };
            try
            {

                ds = DB.ExecuteQuery_SP("SP_tblBrands_SelectAllWind", Params);

            }
            catch (Exception ex)
            {
            }
            return ds;
        }
        /// <summary>
        /// Same query and binding steps as LoadBrands(ref GridView).
        /// </summary>
        public void LoadBrandsWind(ref System.Web.UI.WebControls.GridView dgv)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = {
                { "@iBranchID", General.BRANCHID }
                 };
            try
            {

                ds = DB.ExecuteQuery_SP("SP_tblBrands_SelectAllWind", Params);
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
        public void LoadBrands(ref System.Web.UI.WebControls.GridView dgv, string SearchValue)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = {
                { "@iBranchID", General.BRANCHID },
                 { "@SearchValue", SearchValue }
                 };
            try
            {

                ds = DB.ExecuteQuery_SP("SP_tblBrands_SelectAllWind_Search", Params);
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
        public void LoadBrandByIdForWidows(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = {
                { "@BrandID", dgv }
                 };
            try
            {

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
        /// The list text comes from BrandName and each item's value from BrandID, so the result
        /// must contain both columns. If DataBind fails for a missing column, the catch swallows
        /// the error.
        /// </summary>
        public void LoadBrandsToDropdown(ref System.Web.UI.WebControls.DropDownList cbBrands)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = {
                { "@iBranchID", General.BRANCHID }
                 };
            try
            {

                ds = DB.ExecuteQuery_SP("sp_tblBrands_SelectAllForCombo", Params);
                if (ds.Tables.Count > 0)
                {
                    cbBrands.DataSource = ds.Tables[0];
                    cbBrands.DataTextField = "BrandName";
                    cbBrands.DataValueField = "BrandID";
                    cbBrands.DataBind();

                }
            }
            catch (Exception ex)
            {
            }
        }

        public void LoadBrandsToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbBrands)
        {
            long BranchID_ = 1;
            BranchID_ = General.BRANCHID;
            // A branch of 0 is replaced by 1. For example, General.BRANCHID = 0 sends @iBranchID =
            // 1, while 5 sends 5.
            if (General.BRANCHID == 0) BranchID_ = 1;
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] Params = {
                { "@iBranchID", BranchID_ }
                 };
            try
            {

                ds = DB.ExecuteQuery_SP("sp_tblBrands_SelectAllForCombo", Params);
                if (ds.Tables.Count > 0)
                {
                    cbBrands.DataSource = ds.Tables[0];
                    cbBrands.DisplayMember = "BrandName";
                    cbBrands.ValueMember = "BrandID";

                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Has no try/catch and reads Tables[0] without checking Count, so a failed query or an
        /// empty DataSet throws to the caller.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            object[,] Params =  {
        { "@iBranchID",General.BRANCHID }
        };
            System.Data.DataSet ds = new System.Data.DataSet();

            ds = DB.ExecuteQuery_SP("SP_tblBrands_SelectAllWind2", Params);

            dgv.DataSource = ds.Tables[0];
            dgv.DataBind();
        }
        public int delete(int[] idarray, int idcount)
        {
            int update = 2;
            for (int i = 0; i < idcount; i++)
            {

                object[,] Params = { { "@BrandID", idarray[i] } };
                update = Convert.ToInt32(DB.ExecuteScalar_SP("Sp_tblBrands_Delete", Params));
            }
            return update;
        }
        /// <summary>
        /// Passes the procedure name to ExecuteQuery with no parameters. A System.Windows.Forms
        /// grid binds as soon as DataSource is set, so no DataBind step is needed.
        /// </summary>
        public void GridviewBind(ref System.Windows.Forms.DataGridView dgv)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = DB.ExecuteQuery("SP_tblBrands_SelectAllWind2");
            dgv.DataSource = ds.Tables[0];
        }
    }
}
