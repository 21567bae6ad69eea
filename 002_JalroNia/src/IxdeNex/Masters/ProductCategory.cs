/*
 * Keeps one product category's fields and turns them into named stored-procedure parameters for
 * ZenbeVia.DB. Results come back as int scalars or as a first result table bound to web and
 * desktop grids and lists. Each call builds its own parameter array from the public fields and
 * from the branch and user in ZenbeVia.General as they stand at that moment, so fields must be
 * assigned before Save or Edit. Failures are mostly caught: Save, Edit and Delete return 0,
 * ProductCategoryMerge returns -1 and loaders leave controls as they were, while delete(int[],
 * int) has no catch.
 */
using System;

namespace IxdeNex.Masters
{
    public class ProductCategory
    {
        public string ProductCategoryName;
        public string ProductCategoryCode;
        public string Remarks;
        public string ShortName;
        public bool isCommon;
        /// <summary>
        /// Read by Edit and Delete to pick the row; Save does not send it.
        /// </summary>
        public long ProductCategoryID;
        public ProductCategory()
        {

        }

        /// <summary>
        /// Sends code, name, short name, remarks, isCommon, branch and user, then returns the
        /// scalar as an int. A caught exception and a null scalar both come back as 0, the latter
        /// because Convert.ToInt32(null) returns 0.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] param = new object[,] { { "@ProductCategoryCode",   ProductCategoryCode }, 
                                                  { "@ProductCategoryName", ProductCategoryName },
                                                  { "@ShortName", ShortName },
                                                  { "@BranchID",ZenbeVia.General.BRANCHID},
                                                  { "@Remarks",Remarks},
                                                  { "@isCommon",isCommon},
                                                  { "@UserID",ZenbeVia.General.USERID} 
                                                };


                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("ProductCategorySave", param));

            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Identifies the row by ProductCategoryID and sends ProductCategoryCode along with the
        /// other fields, so every field must be loaded, not only the ones being changed.
        /// </summary>
        public int Edit()
        {
            try
            {
                object[,] param = new object[,] { 
                                                  { "@ProductCategoryID", ProductCategoryID }, 
                                                  { "@ProductCategoryName", ProductCategoryName },
                                                  { "@ShortName", ShortName },
                                                   { "@isCommon",isCommon},
                                                  { "@BranchID",ZenbeVia.General.BRANCHID},
                                                   { "@ProductCategoryCode", ProductCategoryCode },
                                                  { "@Remarks",Remarks},
                                                  { "@UserID",ZenbeVia.General.USERID} 
                                                };


                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("ProductCategoryEdit", param));

            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Only the ID and branch reach the procedure; the other fields are not read.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] param = new object[,] { { "@ProductCategoryID", ProductCategoryID}, { "@BranchID",ZenbeVia.General.BRANCHID} };
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("ProductCategoryDelete", param));
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Binds only when at least one table comes back; an exception or an empty result leaves
        /// the grid as it was.
        /// </summary>
        public void LoadProductCategory(ref System.Web.UI.WebControls.GridView dgv)
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            object[,] param = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("ProductCategoryView", param);

                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    dgv.DataBind();
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Always queries ProductCategoryViewGlobal without checking IS_APP_GLOBAL. On an exception
        /// it returns the empty DataSet created first, with Tables.Count at 0.
        /// </summary>
        public System.Data.DataSet LoadProductCategory()
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            object[,] param = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("ProductCategoryViewGlobal", param);
            }
            catch (Exception)
            {

            }
            return ds;
        }

        /// <summary>
        /// SearchValue is passed through unchecked, null or empty included.
        /// </summary>
        public void LoadProductCategory(ref System.Web.UI.WebControls.GridView dgv, string SearchValue)
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            object[,] param = new object[,]{ { "@BranchID", ZenbeVia.General.BRANCHID },{"@SearchValue",SearchValue} };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("ProductCategoryViewBySearch", param);

                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    dgv.DataBind();
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The text and value fields must be set before DataBind, which reads them while building
        /// the items.
        /// </summary>
        public void LoadProductCategoryToDropdown(ref System.Web.UI.WebControls.DropDownList cbProductCategorys)
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            object[,] param = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("ProductCategoryViewByDropdown", param);

                if (ds.Tables.Count > 0)
                {
                    cbProductCategorys.DataSource = ds.Tables[0];
                    cbProductCategorys.DataTextField = "ProductCategoryName";
                    cbProductCategorys.DataValueField = "ProductCategoryID";
                    cbProductCategorys.DataBind();
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Desktop grid: assigns DataSource only, with no DataBind call.
        /// </summary>
        public void LoadProductCategory(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            object[,] param = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("ProductCategoryView", param);

                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// DisplayMember and ValueMember name columns that must exist in the result,
        /// ProductCategoryName and ProductCategoryID.
        /// </summary>
        public void LoadProductCategoryToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbProductCategorys)
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            object[,] param = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("ProductCategoryViewByDropdown", param);

                if (ds.Tables.Count > 0)
                {
                    cbProductCategorys.DataSource = ds.Tables[0];
                    cbProductCategorys.DisplayMember = "ProductCategoryName";
                    cbProductCategorys.ValueMember = "ProductCategoryID";
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads Tables[0] without a count check, but the catch absorbs the resulting exception, so
        /// an empty result leaves the grid unchanged because the DataSource assignment is never
        /// reached.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            try
            {
                object[,] param = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("ProductCategoryView", param);
                dgv.DataSource = ds.Tables[0];
                dgv.DataBind();
            }
            catch (Exception)
            {
            }

        }

        public int delete(int[] idarray, int idcount)
        {

            int Id = 2;
            for (int i = 0; i < idcount; i++)
            {
                object[,] param = new object[,] { { "@CountId", idarray[i] } };
                Id = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("ProductCategoryCheck", param));
            }

            return Id;
        }


        /// <summary>
        /// Uses only the two IDs passed in and the current branch; the object's own fields are not
        /// read.
        /// </summary>
        public int ProductCategoryMerge(long MergeFromPID,long MergeToPID)
        {
            try
            {
                object[,] param = new object[,] { 
                                                  { "@MergeFromProductCategoryID", MergeFromPID }, 
                                                  { "@BranchID",ZenbeVia.General.BRANCHID},
                                                  { "@MergeToProductCategoryID", MergeToPID }
                                                };


                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("ProductCategoryMerge", param));

            }
            catch (Exception)
            {
                // Returning -1 here rather than 0 keeps a caught exception apart from a null
                // scalar, which Convert.ToInt32 turns into 0.
                return -1;
            }
        }
    }
}
