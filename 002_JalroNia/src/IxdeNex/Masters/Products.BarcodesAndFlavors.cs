/*
 * Wraps product-related stored procedures for the current branch, which each call reads from
 * ZenbeVia.General.BRANCHID. Every method builds an object[,] of parameter-name and value pairs
 * and hands it to DB.ExecuteQuery_SP, ExecuteScalar_SP or ExecuteNonQuery_SP, then either returns
 * the result or binds the first result table to a control passed in by ref. Most methods catch
 * every exception and fall back to an empty DataSet, 0, false or an unchanged control, so callers
 * cannot tell a failure from an empty answer; SaveBarcodes rethrows, and four other methods have
 * no try block at all. Date-scoped calls share ZenbeVia.General.SoftwareDate, and
 * LoadProductListToTemporary writes TempData.dsProductList for later readers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using static ZenbeVia.General;
using ZenbeVia;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using DevExpress.XtraEditors;
using System.Web.UI;
using Dapper;
using System.Web.UI.HtmlControls;

namespace IxdeNex.Masters
{
    public partial class Products
    {
        /// <summary>
        /// Fills a paytype combo from VFastPro_SelectPaytype with the fixed key
        /// "ManufacturerPaytype"; the result table must carry KeyName and KeyID columns, which
        /// become the display and value members.
        /// </summary>
        public void LoadPaytypeCombo(ref ZenbeVia.Windows.Forms.ComboBox cbPaytype)
        {
            DataSet dsproducts = new DataSet();
            object[,] param = {
                                  { "@BranchID", ZenbeVia.General.BRANCHID },
                                  { "@Key", "ManufacturerPaytype" }
                              };
            try
            {
                dsproducts = DB.ExecuteQuery_SP("VFastPro_SelectPaytype", param);
                // When no result table comes back, or on any exception, the combo keeps whatever
                // source it had before.
                if (dsproducts.Tables.Count > 0)
                {
                    cbPaytype.DataSource = dsproducts.Tables[0];
                    cbPaytype.DisplayMember = "KeyName";
                    cbPaytype.ValueMember = "KeyID";
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Binds every product row the procedure returns to a WebForms GridView; there is no
        /// table-count check or catch here, so a DataSet with no tables makes Tables[0] throw
        /// IndexOutOfRangeException to the caller.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID } }; DataSet ds = new DataSet();
            ds = DB.ExecuteQuery_SP("VFastPro_SelectAllProducts", param);
            dgv.DataSource = ds.Tables[0];
            // A WebForms GridView builds its rows from the DataSource only when DataBind is
            // called.
            dgv.DataBind();
        }
        public int Delete(bool isDeleteBatches = false)
        {
            try
            {
                object[,] param =
                {
                    { "@ProductID", ProductID },
                    { "@BranchID", ZenbeVia.General.BRANCHID },
                    { "@IsDeleteBatches", isDeleteBatches }
                };
                // The scalar result becomes the return value; Convert.ToInt32 turns a null result
                // into 0, while a DBNull or non-numeric result throws and is caught below.
                return Convert.ToInt32(DB.ExecuteScalar_SP("VFastPro_DeleteProducts", param));
            }
            catch (System.Exception ex)
            {
                // Returns 0 on failure, the same value a procedure that reports zero would give.
                return 0;
            }
        }
        /// <summary>
        /// Returns the procedure's DataSet without checking it; Cndn is passed through as a string,
        /// and any database exception reaches the caller.
        /// </summary>
        public DataSet LoadProductsByWarehouse(int WarehouseID, string Cndn)
        {
            DataSet ds = new DataSet();
            object[,] param =
            {
                    { "@BranchID", ZenbeVia.General.BRANCHID },
                    { "@WarehouseID", WarehouseID },
                    { "@Cndn", Cndn }
            };

            ds = DB.ExecuteQuery_SP("Pos_SelectProductsByWarehouse", param);
            return ds;
        }
        public DataSet LoadProductsByWarehouseAndDate(int WarehouseID, string Cndn, DateTime TDate)
        {
            DataSet ds = new DataSet();
            object[,] param =
            {
                    { "@BranchID", ZenbeVia.General.BRANCHID },
                    { "@WarehouseID", WarehouseID },
                    { "@Cndn", Cndn },
                    { "@TDate",TDate }
            };
            ds = DB.ExecuteQuery_SP("Pos_SelectProductsByWarehouseAndDate", param);
            return ds;
        }
        /// <summary>
        /// Calls VFastPro_DeleteBarcodes for one product batch and returns its scalar, or 0 on any
        /// failure.
        /// </summary>
        public int DeleteBarcodes(long ProductBatchID)
        {
            try
            {
                object[,] param = { { "@ProductBatchID", ProductBatchID }, { "@BranchID", ZenbeVia.General.BRANCHID } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("VFastPro_DeleteBarcodes", param));
            }
            catch (System.Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Adds one barcode per call for the given batch and unit, returning the procedure's scalar
        /// as an int.
        /// </summary>
        public int SaveBarcodes(long ProductBatchID, string Barcode, int UnitID)
        {
            try
            {
                object[,] param = {
                                     { "@ProductBatchID", ProductBatchID },
                                     { "@BranchID", ZenbeVia.General.BRANCHID },
                                     { "@Barcode", Barcode },
                                     { "@UnitID", UnitID }
                                  };
                return Convert.ToInt32(DB.ExecuteScalar_SP("VFastPro_SaveBarcode", param));
            }
            catch (System.Exception ex)
            {
                // A failure here is rethrown with its original stack trace rather than turned into
                // 0, so callers must handle it.
                throw;
            }
        }
        /// <summary>
        /// Lists available and finished products for the current software day; SoftwareDate.Date
        /// drops the time of day, so a software date at 14:30 is sent as 00:00 of that day.
        /// </summary>
        public DataSet SelectAvailableAndFinishedProductList()
        {
            DataSet ds = new DataSet();
            object[,] param =
            {
                    { "@BranchID", ZenbeVia.General.BRANCHID },
                    { "@TDate", ZenbeVia.General.SoftwareDate.Date }
            };
            ds = DB.ExecuteQuery_SP("Pos_SelectAvailableAndFinishedProductList", param);
            return ds;
        }
        /// <summary>
        /// Removes a batch from the finished stock of the current software day, with the time cut
        /// to midnight; returns the procedure's scalar, or 0 on any failure.
        /// </summary>
        public int RemoveFromDailyFinishedStock(long ProductBatchID)
        {
            try
            {
                object[,] param =
                {
                                     { "@ProductBatchID", ProductBatchID },
                                     { "@BranchID", ZenbeVia.General.BRANCHID },
                                     { "@TDate", ZenbeVia.General.SoftwareDate.Date }
            };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Pos_RemoveFromDailyFinishedStock", param));
            }
            catch (System.Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Inserts a batch into the finished stock using the same three parameters as
        /// RemoveFromDailyFinishedStock, with the date likewise cut to midnight; 0 on any failure.
        /// </summary>
        public int InsertDailyFinishedStock(long ProductBatchID)
        {
            try
            {
                object[,] param =
                {
                                     { "@ProductBatchID", ProductBatchID },
                                     { "@BranchID", ZenbeVia.General.BRANCHID },
                                     { "@TDate", ZenbeVia.General.SoftwareDate.Date }
            };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Pos_SaveDailyFinishedStock", param));
            }
            catch (System.Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Calls Pos_DeleteFlavors for one product and returns its scalar, or 0 on failure.
        /// </summary>
        public int DeleteFlavors(long ProductID)
        {
            try
            {
                object[,] param = { { "@ProductID", ProductID }, { "@BranchID", ZenbeVia.General.BRANCHID } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Pos_DeleteFlavors", param));
            }
            catch (System.Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Saves a single flavor string per call for the product; a failure, including a
        /// non-numeric scalar, returns 0.
        /// </summary>
        public int SaveFlavors(long ProductID, string Flavor)
        {
            try
            {
                object[,] param = {
                                     { "@ProductID", ProductID },
                                     { "@BranchID", ZenbeVia.General.BRANCHID },
                                     { "@Flavor", Flavor }
                                  };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Pos_SaveFlavor", param));
            }
            catch (System.Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the flavor rows; on failure the fresh DataSet with no tables comes back, so
        /// callers should check Tables.Count before reading Tables[0].
        /// </summary>
        public DataSet LoadFlavors(long ProductID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] param = {
                                     { "@ProductID", ProductID },
                                     { "@BranchID", ZenbeVia.General.BRANCHID }
                                  };
                ds = DB.ExecuteQuery_SP("VFastPro_SelectFlavor", param);
            }
            catch (System.Exception ex)
            {
            }
            return ds;
        }

        /// <summary>
        /// Uses the same procedure as GridviewBind but assigns DataSource only when a table came
        /// back, leaving the grid unchanged on an empty result or an exception.
        /// </summary>
        public void GridviewBind_Products(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet dsproducts = new DataSet();
            object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                dsproducts = DB.ExecuteQuery_SP("VFastPro_SelectAllProducts", param);
                if (dsproducts.Tables.Count > 0)
                {
                    dgv.DataSource = dsproducts.Tables[0];
                }
            }
            catch (System.Exception ex)
            {
            }
        }
        /// <summary>
        /// Returns the same product list as GridviewBind without binding it, or a DataSet with no
        /// tables on failure.
        /// </summary>
        public DataSet SelectProductForGridview()
        {
            DataSet dsproducts = new DataSet();
            object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                dsproducts = DB.ExecuteQuery_SP("VFastPro_SelectAllProducts", param);
            }
            catch (System.Exception ex)
            {
            }
            return dsproducts;
        }
        /// <summary>
        /// Looks a barcode up together with the batch ID through
        /// VFastPro_CheckDuplicateBarcodeMultibarcodesAndProducts; the caller inspects the returned
        /// rows to decide whether a duplicate exists.
        /// </summary>
        public DataSet CheckDuplicateBarcodeExistsForMultiBarcode(long _ProductBatchID, string _Barcode)
        {
            DataSet dsproducts = new DataSet();
            // A blank or whitespace-only barcode, such as "   ", returns an empty DataSet without
            // touching the database, the same shape a failed query gives.
            if (_Barcode.Trim() == "")
                return dsproducts;
            object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", _ProductBatchID }, { "@Barcode", _Barcode } };
            try
            {
                dsproducts = DB.ExecuteQuery_SP("VFastPro_CheckDuplicateBarcodeMultibarcodesAndProducts", param);
            }

            catch (System.Exception ex)
            {
            }
            return dsproducts;
        }

        /// <summary>
        /// Same blank guard and failure handling as CheckDuplicateBarcodeExistsForMultiBarcode, but
        /// queries VFastPro_ProductsCheckproductbarcodes.
        /// </summary>
        public DataSet CheckDuplicateBarcodeExistsForProducts(long _ProductBatchID, string _Barcode)
        {
            DataSet dsproducts = new DataSet();
            if (_Barcode.Trim() == "")
                return dsproducts;
            object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", _ProductBatchID }, { "@Barcode", _Barcode } };
            try
            {
                dsproducts = DB.ExecuteQuery_SP("VFastPro_ProductsCheckproductbarcodes", param);
            }

            catch (System.Exception ex)
            {
            }
            return dsproducts;
        }

        /// <summary>
        /// Sends three barcodes and a batch ID in one call and returns the scalar as text; an empty
        /// string comes back both when the procedure yields nothing printable and when the call
        /// fails.
        /// </summary>
        public string SelectDuplicateMBarcodeItem(long ProductBatchID, string Barcode1, string Barcode2, string Barcode3)
        {
            object[,] param;
            string ItemName = "";
            try
            {
                param = new object[,]
                {
                    { "@BranchID", ZenbeVia.General.BRANCHID },
                    { "@Barcode1", Barcode1 },
                    { "@Barcode2", Barcode2 },
                    { "@Barcode3", Barcode3 },
                    { "@ProductBatchID", ProductBatchID },
                };

                // A DBNull scalar becomes "" through ToString, while a null scalar makes ToString
                // throw, and the catch then leaves ItemName at "".
                ItemName = DB.ExecuteScalar_SP("VFastPro_SelectDuplicateMBarcodes", param).ToString();
            }
            catch (Exception ex)
            {
            }

            return ItemName;
        }

        /// <summary>
        /// Caches the branch's product list in the shared TempData.dsProductList so other code can
        /// read it without querying again.
        /// </summary>
        public void LoadProductListToTemporary()
        {
            DataSet dsproducts = new DataSet();
            object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                dsproducts = DB.ExecuteQuery_SP("VFastPro_SelectProducts", param);
                // Only a result with at least one table replaces the cache; on an empty result or
                // an exception the previous list stays in place.
                if (dsproducts.Tables.Count > 0)
                {
                    TempData.dsProductList = dsproducts;
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        public bool RefreshAllBranches(int BranchID, bool NeedReset = false)
        {
            object[,] param = { { "@FromBranchID", BranchID } };
            try
            {
                if (Convert.ToBoolean(DB.ExecuteNonQuery_SP("VFastPro_RefreshMasterToAllBranch", param)))
                    return true;
                else return false;
            }
            catch (System.Exception ex)
            {
                return false;
            }
        }


        public bool SetAllBranchGridDesignsFromMasterBranch(int BranchID)
        {
            object[,] param = { { "@FromBranchID", BranchID } };
            try
            {
                if (Convert.ToBoolean(DB.ExecuteNonQuery_SP("VFast_SetGridDesignsToAllBranches", param)))
                    return true;
                else return false;
            }
            catch (System.Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Passes search type, text, item type and inactive flag straight to
        /// VFastPro_SearchProducts; the defaults send "Inventory" and false, and a failure returns
        /// the empty DataSet created first.
        /// </summary>
        public DataSet LoadSeachedProducts(string SearchType, string SearchText, string ItemType = "Inventory", bool IsInactiveItemSearch = false)
        {
            DataSet ds = new DataSet();
            object[,] param =
            {
                    { "@BranchID", ZenbeVia.General.BRANCHID },
                    { "@SearchType", SearchType },
                    { "@SearchText", SearchText },
                    {"@ItemType", ItemType},
                        {"@IsInactiveItemSearch", IsInactiveItemSearch }
            };
            try
            {
                ds = DB.ExecuteQuery_SP("VFastPro_SearchProducts", param);
                return ds;
            }
            catch (System.Exception ex)
            {
                return ds;
            }
        }
        /// <summary>
        /// Asks VFastPro_ResetProductsForSync to act on the current branch and returns its scalar,
        /// or 0 on failure.
        /// </summary>
        public int ResetProductsForSync()
        {
            try
            {
                object[,] param =
                {
                    { "@BranchID", ZenbeVia.General.BRANCHID }
                                  };
                return Convert.ToInt32(DB.ExecuteScalar_SP("VFastPro_ResetProductsForSync", param));
            }
            catch (System.Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// WebForms overload: maps KeyName and KeyID to DataTextField and DataValueField; on
        /// failure the list is left as it was.
        /// </summary>
        public void LoadSupplyMethodToDropdown(ref System.Web.UI.WebControls.DropDownList cbsupplymethod)
        {
            DataSet dssupplymethod = new DataSet();
            object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                dssupplymethod = DB.ExecuteQuery_SP("Pos_SelectSupplyMethodForCombo", param);
                if (dssupplymethod.Tables.Count > 0)
                {
                    cbsupplymethod.DataSource = dssupplymethod.Tables[0];
                    cbsupplymethod.DataTextField = "KeyName";
                    cbsupplymethod.DataValueField = "KeyID";
                    // A WebForms DropDownList creates its items from the assigned source only when
                    // DataBind runs.
                    cbsupplymethod.DataBind();
                }
            }
            catch (System.Exception ex)
            {
            }
        }
        /// <summary>
        /// Overload for the ZenbeVia combo, reading the same procedure and columns but setting
        /// DisplayMember and ValueMember instead of calling DataBind.
        /// </summary>
        public void LoadSupplyMethodToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbsupplymethod)
        {
            DataSet dssupplymethod = new DataSet();
            object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                dssupplymethod = DB.ExecuteQuery_SP("Pos_SelectSupplyMethodForCombo", param);
                if (dssupplymethod.Tables.Count > 0)
                {
                    cbsupplymethod.DataSource = dssupplymethod.Tables[0];
                    cbsupplymethod.DisplayMember = "KeyName";
                    cbsupplymethod.ValueMember = "KeyID";
                }
            }
            catch (System.Exception ex)
            {
            }
        }
        public void LoadColoursToCombo(ref ZenbeVia.Windows.Forms.ComboBox cbColour)
        {
            DataSet ds = new DataSet();
            object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@Key", "Colour" }};
            try
            {
                ds = DB.ExecuteQuery_SP("VFastPro_SelectKeys", param);
                if (ds.Tables.Count > 0)
                {
                    cbColour.DataSource = ds.Tables[0];
                    cbColour.DisplayMember = "KeyName";
                    cbColour.ValueMember = "KeyID";
                }
            }
            catch (System.Exception ex)
            {
            }
        }
        /// <summary>
        /// Same as LoadColoursToCombo with the "Locations" key; on failure the combo is left
        /// unchanged.
        /// </summary>
        public void LoadLocationsToCombo(ref ZenbeVia.Windows.Forms.ComboBox cbLocations)
        {
            DataSet ds = new DataSet();
            object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@Key", "Locations" } };
            try
            {
                ds = DB.ExecuteQuery_SP("VFastPro_SelectKeys", param);
                if (ds.Tables.Count > 0)
                {
                    cbLocations.DataSource = ds.Tables[0];
                    cbLocations.DisplayMember = "KeyName";
                    cbLocations.ValueMember = "KeyID";
                }
            }
            catch (System.Exception ex)
            {
            }

        }

        /// <summary>
        /// Same pattern with the "Warranty" key; the parameter named cbColour is simply the combo
        /// being filled.
        /// </summary>
        public void LoadWarrantyToCombo(ref ZenbeVia.Windows.Forms.ComboBox cbColour)
        {
            DataSet ds = new DataSet();
            object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@Key", "Warranty" } };
            try
            {
                ds = DB.ExecuteQuery_SP("VFastPro_SelectKeys", param);
                if (ds.Tables.Count > 0)
                {
                    cbColour.DataSource = ds.Tables[0];
                    cbColour.DisplayMember = "KeyName";
                    cbColour.ValueMember = "KeyID";
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns the key rows for "Prductsother" as a DataSet instead of binding them, or a
        /// DataSet with no tables on failure.
        /// </summary>
        public DataSet Otherdetails()
        {
            DataSet ds = new DataSet();
            object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@Key", "Prductsother" } };
            try
            {
                ds = DB.ExecuteQuery_SP("VFastPro_SelectKeys", param);
            }
            catch (System.Exception ex)
            {
            }
            return ds;
        }

    }
}
