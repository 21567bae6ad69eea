/*
 * Maps a price category's fields to named stored-procedure parameters and sends them through
 * ZenbeVia.DB. It then either returns the scalar result as an int or binds the first returned
 * table to a web or desktop grid or list control. Each method builds a fresh object[,] of
 * name/value pairs, so the public fields must be set before Save or Edit, and only PriceCategoryID
 * matters to Delete. Most methods swallow exceptions, leaving controls untouched or returning 0;
 * LoadPriceCategory(), GridviewBind and delete(int[], int) let them reach the caller.
 */
using System;

namespace IxdeNex.Masters
{
    /// <summary>
    /// Holds one price category row and wraps the stored procedures that save, edit, delete and
    /// list it. Every call passes the current branch from ZenbeVia.General, so results
    /// depend on that global state when the call runs.
    /// </summary>
    public class PriceCategory
    {
        public string PriceCategoryName;
        public string ShortName;
        public string Remarks;
        /// <summary>
        /// Passed as a plain double; nothing here checks its range, so negative or above-100 values
        /// reach the procedure unchanged.
        /// </summary>
        public double DiscountPerc;
        public double MarginPerc;
        /// <summary>
        /// Read only by Edit and Delete; Save never sends it, so its value during an insert is
        /// ignored.
        /// </summary>
        public long PriceCategoryID;

        public PriceCategory()
        {

        }

        /// <summary>
        /// Sends every field except PriceCategoryID plus the current user and returns the
        /// procedure's scalar as an int. Any caught exception gives 0, and a null scalar also gives
        /// 0 because Convert.ToInt32(null) returns 0, so both cases look the same to the caller.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] param = new object[,] { { "@PriceCategoryName", PriceCategoryName }, 
                                                  { "@ShortName", ShortName },
                                                  { "@BranchID",ZenbeVia.General.BRANCHID},
                                                  { "@DiscountPerc",DiscountPerc },
                                                  { "@Remarks",Remarks},
                                                  { "@MarginPerc",MarginPerc},
                                                  { "@UserID",ZenbeVia.General.USERID}                                                  
                                                };


                // Convert.ToInt32 rounds a decimal scalar to the nearest even number (2.5 becomes
                // 2) and throws on anything outside int range, such as a bigint of 3000000000,
                // which the catch then turns into 0.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PriceCategorySave", param));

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
        /// Same flow as Save, but PriceCategoryID is also sent to pick the row, so it must be
        /// loaded first; left at its default it goes out as 0.
        /// </summary>
        public int Edit()
        {
            try
            {
                object[,] param = new object[,] { { "@PriceCategoryID", PriceCategoryID }, 
                                                  { "@PriceCategoryName", PriceCategoryName },
                                                  { "@ShortName", ShortName },
                                                  { "@BranchID",ZenbeVia.General.BRANCHID},
                                                  { "@DiscountPerc",DiscountPerc },
                                                   { "@MarginPerc",MarginPerc},
                                                  { "@Remarks",Remarks},
                                                  { "@UserID",ZenbeVia.General.USERID}
                                                };


                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PriceCategoryEdit", param));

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
        /// Only the ID and branch are sent; name, percentages and remarks play no part here.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] param = new object[,] { { "@PriceCategoryID", PriceCategoryID }, { "@BranchID",ZenbeVia.General.BRANCHID} };
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PriceCategoryDelete", param));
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
        /// Binds the first result table and calls DataBind; if no table comes back or the query
        /// throws, the grid keeps whatever it showed before.
        /// </summary>
        public void LoadPriceCategory(ref System.Web.UI.WebControls.GridView dgv)
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            object[,] param = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("PriceCategoryView", param);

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
        /// SearchValue goes out as given, null or empty included; nothing here trims or checks it,
        /// and the matching is left to PriceCategoryViewBySearch.
        /// </summary>
        public void LoadPriceCategory(ref System.Web.UI.WebControls.GridView dgv, string SearchValue)
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            object[,] param = new object[,]{ { "@BranchID", ZenbeVia.General.BRANCHID },{"@SearchValue",SearchValue} };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("PriceCategoryViewBySearch", param);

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
        /// Desktop variant that only assigns DataSource and makes no DataBind call.
        /// </summary>
        public void LoadPriceCategory(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            object[,] param = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("PriceCategoryView", param);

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
        /// Has no try/catch, so database errors reach the caller, and the empty DataSet created
        /// first is overwritten by whichever query runs.
        /// </summary>
        public System.Data.DataSet LoadPriceCategory()
        {
            object[,] param;
            System.Data.DataSet DTbl = new System.Data.DataSet();
            param = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                DTbl = ZenbeVia.DB.ExecuteQuery_SP("PriceCategoryViewGlobal", param); //Globaly Search In Whole Branches And Price Category Can Be Entered
            }
            else
            {
                DTbl = ZenbeVia.DB.ExecuteQuery_SP("PriceCategoryView", param);    //Price Category Can't Be Entered In Other Branches So Only Search In Particular Branch
            }

            return DTbl;
        }

        /// <summary>
        /// Unlike LoadPriceCategory(GridView), this reads Tables[0] without checking the count and
        /// has no catch, so an empty result or a database error throws to the caller.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            object[,] param = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = ZenbeVia.DB.ExecuteQuery_SP("PriceCategoryView", param);
            dgv.DataSource = ds.Tables[0];
            dgv.DataBind();
        }

        /// <summary>
        /// Runs PriceCategoryDelete once for each of the first idcount IDs, sends no BranchID and
        /// discards the results. For idarray {4, 7, 9} with idcount 2 only 4 and 7 are sent; an
        /// idcount above the array length throws IndexOutOfRangeException after the earlier deletes
        /// have already run.
        /// </summary>
        public void delete(int[] idarray, int idcount)
        {
            int i;
            for (i = 0; i < idcount; i++)
            {
                object[,] param = new object[,] { { "@PriceCategoryID", idarray[i] } };
                ZenbeVia.DB.ExecuteNonQuery_SP("PriceCategoryDelete", param);
            }
        }

        /// <summary>
        /// DataSource is set first, then DisplayMember and ValueMember name the PriceCategoryName
        /// and PriceCategoryID columns, which the result table has to contain.
        /// </summary>
        public void LoadPriceCategoryToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbPriceCategorys)
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            object[,] param = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("PriceCategoryViewByDropdown", param);

                if (ds.Tables.Count > 0)
                {
                    cbPriceCategorys.DataSource = ds.Tables[0];
                    cbPriceCategorys.DisplayMember = "PriceCategoryName";
                    cbPriceCategorys.ValueMember = "PriceCategoryID";
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The text and value fields are set before DataBind because DataBind reads them when it
        /// builds the list items.
        /// </summary>
        public void LoadPriceCategoryToDropdown(ref System.Web.UI.WebControls.DropDownList cbPriceCategorys)
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            object[,] param = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("PriceCategoryViewByDropdown", param);

                if (ds.Tables.Count > 0)
                {
                    cbPriceCategorys.DataSource = ds.Tables[0];
                    cbPriceCategorys.DataTextField = "PriceCategoryName";
                    cbPriceCategorys.DataValueField = "PriceCategoryID";
                    cbPriceCategorys.DataBind();
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Calls PriceCategoryArrayViewByDropdown, a different procedure from the control
        /// overloads, and binds nothing. On an exception the empty DataSet created first is
        /// returned, with Tables.Count at 0.
        /// </summary>
        public System.Data.DataSet LoadPriceCategoryToDropdown()
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            object[,] param = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("PriceCategoryArrayViewByDropdown", param);
            }
            catch (Exception)
            {
            }
            return ds;
        }
    }
}
