/*
 * Wraps warehouse master records for the current branch. The public fields hold one warehouse's
 * values, and each method packs what it needs, along with General.BRANCHID and often
 * General.USERID, into an Object[,] of name/value pairs handed to DB with a stored-procedure name.
 * Save, Edit, Delete and the parameterless GetCashLedgerID read the fields, so those must be set
 * first; the other methods take their inputs as arguments. Scalar calls convert their result to an
 * int or string, while the loading methods bind the first returned table to a web or ZenbeVia grid
 * or list. Almost every method swallows exceptions and falls back to 0, an empty string, an empty
 * DataSet or an unchanged control.
 */
using System;
using System.Data;
using CydaVo.Masters;
using TaxProEWB.API;
using ZenbeVia;
using System.Web.UI.WebControls;
using System.Runtime.Versioning;

namespace IxdeNex.Masters
{
    public class Warehouse
    {
        public string WarehouseName;
        public string ShortName;
        public string Remarks;
        public string WarehouseType;
        /// <summary>
        /// Held and sent as a string rather than a Boolean; GetWarehouseNegativeStock also returns
        /// it as a string.
        /// </summary>
        public string NegativeStock;
        public Boolean IsStockWarehouse;
        public Int64 WarehouseID;

        public Boolean isCommon;

        public Int32 CashLedgerID;
        public Warehouse()
        {
        }
        /// <summary>
        /// Sends every field except WarehouseID to the same ADDEDIT procedure that Edit uses. A
        /// null result converts to 0, and a DBNull result throws InvalidCastException, which is
        /// caught, so it also ends as 0, the same value returned for any other exception.
        /// </summary>
        public Int32 Save()
        {
            try
            {
                Object[,] param ={ { "WarehouseName", WarehouseName}, { "ShortName", ShortName }, { "Branchid", General.BRANCHID },
                { "WarehouseType", WarehouseType}, {"IsStockWarehouse" , IsStockWarehouse},
                { "Remarks", Remarks}, {"isCommon" , isCommon},{ "Userid", General.USERID },
                { "CashLedgerID", CashLedgerID}, { "NegativeStock", NegativeStock},};

                return Convert.ToInt32(DB.ExecuteScalar_SP("USP_ERP_SST_WAREHOUSE_ADDEDIT", param));
            }
            catch (Exception)
            {
                return 0;
            }
        }


        /// <summary>
        /// Differs from Save only in adding WarehouseID, so that field must be set before calling;
        /// the parameter order differs but the names are the same.
        /// </summary>
        public Int32 Edit()
        {
            try
            {
                Object[,] param ={ { "WarehouseID", WarehouseID }, { "WarehouseName", WarehouseName}, { "ShortName", ShortName },
                      { "isCommon" , isCommon}, { "IsStockWarehouse" , IsStockWarehouse}, { "Branchid", General.BRANCHID },
                      { "WarehouseType", WarehouseType}, { "Remarks", Remarks},{ "Userid", General.USERID },
                        { "CashLedgerID", CashLedgerID}, { "NegativeStock", NegativeStock}};

                return Convert.ToInt32(DB.ExecuteScalar_SP("USP_ERP_SST_WAREHOUSE_ADDEDIT", param));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Reads the WarehouseID field and the current branch; returns 0 both when the call throws
        /// and when the scalar converts to 0.
        /// </summary>
        public Int32 Delete()
        {
            try
            {
                Object[,] param ={ { "WarehouseID", WarehouseID }, { "Branchid", General.BRANCHID } };

                return Convert.ToInt32(DB.ExecuteScalar_SP("USP_ERP_SST_WAREHOUSE_DELETE", param));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Uses the instance WarehouseID field; the overload below is identical except that it
        /// takes the ID as an argument.
        /// </summary>
        public Int32 GetCashLedgerID()
        {
            try
            {
                Object[,] param ={ { "Branchid", General.BRANCHID }, { "WarehouseID", WarehouseID } };

                return Convert.ToInt32(DB.ExecuteScalar_SP("USP_ERP_PURCHASE_CASHLEDGER_WAREHOUSEWISE", param));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public Int32 GetCashLedgerID(int WAREHOUSEID)
        {
            try
            {
                Object[,] param ={ { "Branchid", General.BRANCHID }, { "WarehouseID", WAREHOUSEID } };

                return Convert.ToInt32(DB.ExecuteScalar_SP("USP_ERP_PURCHASE_CASHLEDGER_WAREHOUSEWISE", param));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Convert.ToString gives an empty string for a null or DBNull result, so an empty return
        /// can mean a missing value or a caught exception.
        /// </summary>
        public string GetWarehouseShortname(int WAREHOUSEID)
        {
            try
            {
                Object[,] param ={ { "Branchid", General.BRANCHID }, { "WarehouseID", WAREHOUSEID } };

                return Convert.ToString(DB.ExecuteScalar_SP("USP_ERP_SST_WAREHOUSE_SHORTID_WAREHOUSEWISE", param));
            }
            catch (Exception)
            {

                return "";

            }
        }
        /// <summary>
        /// Same pattern as GetWarehouseShortname, with an empty string covering missing values and
        /// failures alike.
        /// </summary>
        public string GetWarehouseNegativeStock(int WAREHOUSEID)
        {
            try
            {
                Object[,] param ={ { "Branchid", General.BRANCHID }, { "WarehouseID", WAREHOUSEID } };

                return Convert.ToString(DB.ExecuteScalar_SP("USP_ERP_SST_WAREHOUSE_NEGATIVESTOCK_WISE", param));
            }
            catch (Exception)
            {

                return "";

            }
        }
        /// <summary>
        /// The web list needs DataBind to pick up the table; the text shown is WarehouseName and
        /// the value is WarehouseID. If no table comes back or the call throws, the list keeps
        /// whatever it held.
        /// </summary>
        public void LoadWarehouseToDropdown(ref System.Web.UI.WebControls.DropDownList cbWarehouses)
        {
            DataSet dt = new DataSet();
            Object[,] param ={ { "Branchid", General.BRANCHID } };
            try
            {
                dt = DB.ExecuteQuery_SP("USP_ERP_SST_WAREHOUSE_DROPDOWN", param);
                if (dt.Tables.Count > 0)
                {
                    cbWarehouses.DataSource = dt.Tables[0];
                    cbWarehouses.DataTextField = "WarehouseName";
                    cbWarehouses.DataValueField = "WarehouseID";
                    cbWarehouses.DataBind();
                }
            }
            catch (Exception)
            {



            }
        }
        /// <summary>
        /// Unlike the web overload, this sets only DataSource and the member names, with no
        /// DataBind call; Type is passed to the procedure as a filter.
        /// </summary>
        public void LoadWarehouseToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbWarehouses, string Type)
        {
            DataSet dt = new DataSet();
            Object[,] param ={ { "Branchid", General.BRANCHID }, { "Type", Type } };
            try
            {
                dt = DB.ExecuteQuery_SP("USP_ERP_SST_WAREHOUSE_BY_TYPE", param);
                if (dt.Tables.Count > 0)
                {
                    cbWarehouses.DataSource = dt.Tables[0];
                    cbWarehouses.DisplayMember = "WarehouseName";
                    cbWarehouses.ValueMember = "WarehouseID";
                }
            }
            catch (Exception)
            {



            }
        }
        /// <summary>
        /// Same as the previous overload, but the branch comes from the caller instead of
        /// General.BRANCHID, so another branch's warehouses can be listed.
        /// </summary>
        public void LoadWarehouseToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbWarehouses, string Type, int Branchid)
        {
            DataSet dt = new DataSet();
            Object[,] param ={ { "Branchid", Branchid }, { "Type", Type } };
            try
            {
                dt = DB.ExecuteQuery_SP("USP_ERP_SST_WAREHOUSE_BY_TYPE", param);
                if (dt.Tables.Count > 0)
                {
                    cbWarehouses.DataSource = dt.Tables[0];
                    cbWarehouses.DisplayMember = "WarehouseName";
                    cbWarehouses.ValueMember = "WarehouseID";
                }
            }
            catch (Exception)
            {



            }
        }
        /// <summary>
        /// Uses the GETDATA procedure, the same one GridviewBind uses, while the ZenbeVia grid
        /// overload uses the VIEW procedure.
        /// </summary>
        public void LoadWarehouse(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet ds = new DataSet();
            Object[,] param ={ { "Branchid", General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("USP_ERP_SST_WAREHOUSE_GETDATA", param);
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
        /// On an exception, the fresh DataSet created above is returned, so callers get zero tables
        /// rather than null.
        /// </summary>
        public DataSet LoadWarehouse()
        {
            DataSet ds = new DataSet();
            Object[,] param ={ { "Branchid", General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("USP_ERP_MASTERS_WAREHOUSE_VIEW", param);
            }
            catch (Exception)
            {



            }
            return ds;
        }
        /// <summary>
        /// No DataBind here; the grid is left unchanged when no table is returned.
        /// </summary>
        public void LoadWarehouse(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            Object[,] param ={ { "Branchid", General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("USP_ERP_MASTERS_WAREHOUSE_VIEW", param);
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
        /// SearchValue goes to the procedure as the Search parameter; no filtering happens in this
        /// code.
        /// </summary>
        public void LoadWarehouse(ref System.Web.UI.WebControls.GridView dgv, string SearchValue)
        {
            DataSet ds = new DataSet();
            Object[,] param ={ { "Branchid", General.BRANCHID }, { "Search", SearchValue } };
            try
            {
                ds = DB.ExecuteQuery_SP("USP_ERP_MASTERS_WAREHOUSE_VIEW_SEARCH", param);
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
        /// Reads Tables[0] without checking the count, so an empty result throws
        /// IndexOutOfRangeException, which is caught and leaves the grid unchanged.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            try
            {
                Object[,] param ={ { "Branchid", General.BRANCHID } };

                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("USP_ERP_SST_WAREHOUSE_GETDATA", param);
                dgv.DataSource = ds.Tables[0];
                dgv.DataBind();

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Deletes only the first idcount entries, so idarray {5, 9, 12} with idcount 2 sends 5 and
        /// then 9. An idcount larger than the array throws IndexOutOfRangeException. Without a
        /// try/catch, a failing call stops the loop after the earlier deletes have already been
        /// sent, and the exception reaches the caller. No Branchid is passed, unlike Delete.
        /// </summary>
        public void delete(int[] idarray, int idcount)
        {
            for (int i = 0; i < idcount; i++)
            {
                Object[,] param ={ { "WarehouseID", idarray[i]} };
                DB.ExecuteNonQuery_SP("USP_ERP_SST_WAREHOUSE_DELETE", param);


            }
        }

        /// <summary>
        /// Calls the TAGGING procedure for the given Type and returns an empty DataSet if the call
        /// throws.
        /// </summary>
        public DataSet LoadWarehouses(string Type)
        {
            DataSet ds = new DataSet();
            Object[,] param ={ { "Branchid", General.BRANCHID },{ "Type", Type } };
            try
            {
                ds = DB.ExecuteQuery_SP("USP_ERP_TAGGING_WAREHOUSE_BY_TYPE", param);

            }
            catch (Exception)
            {



            }
            return ds;
        }
    }
}
