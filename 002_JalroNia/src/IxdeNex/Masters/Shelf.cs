/*
 * Holds one shelf's fields and sends them, with the branch and user IDs taken from General at call
 * time, to DB calls named spShelf_Save, spShelf_Edit and spShelf_Delete, each returning the scalar
 * as an int, or 0 on any exception. The remaining methods fill web controls (GridView,
 * DropDownList, which need DataBind) or grid and combo box controls, or return DataSets, mostly
 * from spShelf_GetAll filtered by branch. Two paths differ: GridviewBind reads every shelf through
 * an inline query with no branch filter, and the array-based delete sends only IDs and lets
 * exceptions escape.
 */
using System;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
 
namespace IxdeNex.Masters
{
    public class Shelf
    {
        public string ShelfName;
        public string ShortName;
        public string Remarks;
        /// <summary>
        /// Links the shelf to a warehouse; the join in GridviewBind turns this ID into
        /// WarehouseName.
        /// </summary>
        public long WarehouseID;
        public long ShelfID=0;

        public Shelf()
        {
           
                }
 
        public int Save()
        {
            try
            {
                // Save sends no ShelfID; only Edit, Delete and LoadShelfByID read that field.
                object[,] param = {
                                    { "@ShelfName",ShelfName},
                                    { "@ShortName",ShortName},
                                    { "@WarehouseID",WarehouseID},
                                    { "@BranchID",General.BRANCHID},
                                    { "@Remarks",Remarks},
                                      { "@UserID",General.USERID}
                                  };
                return Convert.ToInt32(DB.ExecuteScalar_SP("spShelf_Save", param));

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
                                    { "@ShelfID",ShelfID},
                                    { "@ShelfName",ShelfName},
                                    { "@ShortName",ShortName},
                                    { "@WarehouseID",WarehouseID},
                                    { "@BranchID", General.BRANCHID},
                                    { "@Remarks",Remarks},
                                    { "@UserID",General.USERID}
                                  };
                return Convert.ToInt32(DB.ExecuteScalar_SP("spShelf_Edit", param));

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
                                    { "@ShelfID",ShelfID},
                                    { "@BranchID", General.BRANCHID},
                                  }; ;
                return Convert.ToInt32(DB.ExecuteScalar_SP("spShelf_Delete", param));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public void LoadShelf(ref GridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("spShelf_GetAll", param);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    // DataBind is what makes a web GridView render the assigned table; without it
                    // the grid keeps showing its old rows.
                    dgv.DataBind();
                }
            }
            catch (Exception ex) { }
        }
        public DataSet LoadShelf()
        {
            DataSet ds = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("spShelf_GetAll", param);
            }
            catch (Exception ex){ }
            return ds;
        }
        public void LoadShelf(ref GridView dgv,string SearchValue)
        {
            DataSet ds = new DataSet();
            object[,] param = { 
                                {"@BranchID",General.BRANCHID},
                                {"@SearchValue",SearchValue} 
                              };
            try
            {
                ds = DB.ExecuteQuery_SP("spShelf_GetAll", param);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    dgv.DataBind();
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Reads the ShelfID field, not an argument, so set it first; every path, including an
        /// exception, returns the DataSet, which has no tables when the call failed.
        /// </summary>
        public DataSet LoadShelfByID()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] param = {
                                    { "@ShelfID",ShelfID}
                                  };
                ds = DB.ExecuteQuery_SP("spShelf_GetByID", param);
                if (ds.Tables.Count > 0)
                {
                   return ds;
                }
            }
            catch (Exception ex){ return ds; }
            return ds;
        }
        public void LoadShelfsToDropdown(ref DropDownList cbBrands)
        {
            DataSet ds = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("spShelf_GetAll", param);
                if (ds.Tables.Count > 0)
                {
                    cbBrands.DataSource = ds.Tables[0];
                    cbBrands.DataTextField = "ShelfName";
                    // List text comes from ShelfName and the item value from ShelfID, and DataBind
                    // then builds the items from the first table.
                    cbBrands.DataValueField = "ShelfID";
                    cbBrands.DataBind();
                 
                }
            }
            catch (Exception ex) { }
        }
        public void GridviewBind(ref GridView dgv)
        {
            DataSet ds = new DataSet();

            // No try block here: an exception from the query, or a result with no tables when
            // Tables[0] is read, reaches the caller. The LEFT OUTER JOIN keeps shelves whose
            // WarehouseID matches no warehouse, with WarehouseName null.
            ds = DB.ExecuteQuery("SELECT T.ShelfID, T.ShelfName, T.ShortName, T.Remarks, W.WarehouseName FROM   Masters.Shelf AS T LEFT OUTER JOIN WareHouses AS W ON T.WarehouseID = W.WarehouseID");
            dgv.DataSource = ds.Tables[0];
            dgv.DataBind();
        }
        public void delete(int[] idarray, int idcount)
        {
            // Deletes the first idcount IDs one call at a time, e.g. idarray {4, 9, 12} with
            // idcount 2 removes 4 and 9 only; an idcount above the array length throws
            // IndexOutOfRangeException after the earlier IDs were already sent, and 0 does
            // nothing.
            for (int i = 0; i < idcount; i++)
            {
                // Unlike Delete, no @BranchID is passed, so only the ID reaches the procedure.
                object[,] param = {
                                    { "@ShelfID", idarray[i] }
                                  };
                DB.ExecuteNonQuery_SP("spShelf_Delete", param);
            }
        }
        public void LoadShelf(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("spShelf_GetAll", param);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception ex) { }
        }
        public void LoadShelfsToDropdown(ref ComboBox cbBrands)
        {
            DataSet ds = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("spShelf_GetAll", param);
                if (ds.Tables.Count > 0)
                {
                    cbBrands.DataSource = ds.Tables[0];
                    // Combo box form of the dropdown loader: same columns, set through
                    // DisplayMember and ValueMember with no DataBind call.
                    cbBrands.DisplayMember = "ShelfName";
                    cbBrands.ValueMember = "ShelfID";
                }
            }
            catch (Exception ex) { }
        }
    }
}
