/*
 * Wraps the stored procedures SP_ERP_Products_SEL, SP_ERP_Products_SEL_Transfer and
 * SP_ERP_Products_SEL_MultiBarcode behind product lookups for purchase, sales, service,
 * stock-transfer, barcode-print and manufacture screens, and fills two dropdowns from lookup
 * procedures. Each product lookup builds a two-column name/value array that starts with the
 * current General.BRANCHID. It passes that array to DB.ExecuteQuery_SP or DB.ExecuteScalar_SP and
 * returns the first result table. The procedure can only tell the variants apart by which named
 * parameters arrive. The by-code lookups fold later result sets into the first table with
 * DataTable.Merge, and the sales lookups can then narrow the rows to stock items according to
 * InventorySettings.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace IxdeNex.Masters
{
    public partial class Products
    {
        /// <summary>
        /// Sends BranchID alone, the same parameter set as GetProductsForSalesTransactions() and
        /// both weighing-scale loaders. All of these therefore get whatever the procedure returns
        /// for that single parameter.
        /// </summary>
        public DataTable GetProductsForPurchaseTransactions()
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL", vobjParams);
            }
            catch (Exception) { }
            return DS.Tables[0];
        }

        /// <summary>
        /// Adds the search text and a code-or-name switch. A call with only the text sends
        /// SearchByCode = false. This parameter set is identical to the one
        /// GetProductsForServiceTransactions sends.
        /// </summary>
        public DataTable GetProductsForPurchaseTransactions(string ProductNameOrCode, bool SearchByCode = false)
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID }, { "ProductNameOrCode", ProductNameOrCode }, { "SearchByCode", SearchByCode } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL", vobjParams);
            }
            catch (Exception) { }
            return DS.Tables[0];
        }
        /// <summary>
        /// The View variant also sends SEARCHBYCODEANDNAME and the IncludeSearchItemAlias_ItemName2
        /// inventory setting. The setting is read on every call, so a change to it applies to the
        /// next search without any reload.
        /// </summary>
        public DataTable GetProductsForPurchaseTransactionsView(string ProductNameOrCode, bool SearchByCode = false, bool SearchByCodeAndName = false)
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID }, { "ProductNameOrCode", ProductNameOrCode }, { "SearchByCode", SearchByCode }, { "SEARCHBYCODEANDNAME", SearchByCodeAndName }, { "IncludeSearchItemAlias_ItemName2", ZenbeVia.Settings.InventorySettings.IncludeSearchItemAlias_ItemName2 } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL", vobjParams);
            }
            catch (Exception) { }
            return DS.Tables[0];
        }

        /// <summary>
        /// WarehouseID is a string that defaults to "1", so a caller that leaves it out searches
        /// that warehouse.
        /// </summary>
        public DataTable GetProductsForPurchaseTransactionsByCode(string Barcode, string PCode, string WarehouseID = "1")
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID }, { "Barcode", Barcode }, { "PCode", PCode }, { "WarehouseID", WarehouseID } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL", vobjParams);
                // When the procedure returns more than one result set, tables 1 to n are merged
                // into table 0 in order, so callers read a single table. Merge appends the
                // incoming rows, or overwrites an existing row where both tables carry a primary
                // key and the key values match.
                if (DS.Tables.Count > 1)
                {
                    for (int i = 1; i < DS.Tables.Count; i++)
                    {
                        DS.Tables[0].Merge(DS.Tables[i]);
                    }
                    for (int i = 1; i < DS.Tables.Count; i++)
                    {
                        DS.Tables.RemoveAt(i);
                    }
                }
            }

            catch (Exception) { }
            return DS.Tables[0];
        }

        public DataTable GetProductsForServiceTransactions(string ProductNameOrCode, bool SearchByCode = false)
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID }, { "ProductNameOrCode", ProductNameOrCode }, { "SearchByCode", SearchByCode } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL", vobjParams);
            }
            catch (Exception) { }
            return DS.Tables[0];
        }

        public double GetProductFiFoRateForService(long ProductBatchID)
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID }, { "ProductBatchID", ProductBatchID } };
            DataSet DS = new DataSet();
            double Rate = 0;

            try
            {
                Rate = Convert.ToDouble(DB.ExecuteScalar_SP("SP_ERP_Products_SEL", vobjParams));
            }
            catch (Exception) { }
            return Rate;
        }

        /// <summary>
        /// Sends exactly the same names and values as GetProductsForPurchaseTransactionsByCode,
        /// including the "1" warehouse default. It also applies the same merge of extra result
        /// sets.
        /// </summary>
        public DataTable GetProductsForServiceTransactionsByCode(string Barcode, string PCode, string WarehouseID = "1")
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID }, { "Barcode", Barcode }, { "PCode", PCode }, { "WarehouseID", WarehouseID } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL", vobjParams);
                if (DS.Tables.Count > 1)
                {
                    for (int i = 1; i < DS.Tables.Count; i++)
                    {
                        DS.Tables[0].Merge(DS.Tables[i]);
                    }
                    for (int i = 1; i < DS.Tables.Count; i++)
                    {
                        DS.Tables.RemoveAt(i);
                    }
                }
            }

            catch (Exception) { }
            return DS.Tables[0];
        }

        /// <summary>
        /// Calls the transfer procedure and adds ToWarehouseID, which defaults to "0", next to the
        /// source WarehouseID, which defaults to "1". Extra result sets are merged into the first
        /// table like the other by-code lookups.
        /// </summary>
        public DataTable GetProductsForStockTransferByCode(string Barcode, string PCode, string WarehouseID = "1", string ToWarehouseID = "0")
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID }, { "Barcode", Barcode }, { "PCode", PCode }, { "WarehouseID", WarehouseID }, { "ToWarehouseID", ToWarehouseID } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL_Transfer", vobjParams);
                if (DS.Tables.Count > 1)
                {
                    for (int i = 1; i < DS.Tables.Count; i++)
                    {
                        DS.Tables[0].Merge(DS.Tables[i]);
                    }
                    for (int i = 1; i < DS.Tables.Count; i++)
                    {
                        DS.Tables.RemoveAt(i);
                    }
                }
            }

            catch (Exception) { }
            return DS.Tables[0];
        }
        public DataTable GetProductsForSalesTransactions()
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL", vobjParams);
            }
            catch (Exception) { }
            return DS.Tables[0];
        }
        /// <summary>
        /// Returns the whole DataSet rather than Tables[0], so callers can read every result set
        /// the procedure produces.
        /// </summary>
        public DataSet GetWeighingScaleProducts()
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL", vobjParams);
            }
            catch (Exception) { }
            return DS;
        }
        /// <summary>
        /// Sends the identical single BranchID parameter to the same procedure as
        /// GetWeighingScaleProducts and also returns the full DataSet.
        /// </summary>
        public DataSet GetWeighingScaleProductsGLOBAL()
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL", vobjParams);
            }
            catch (Exception) { }
            return DS;
        }
        /// <summary>
        /// VoucherType is not sent to the procedure. It is only used afterwards, on the client
        /// side, to decide whether non-stock rows are removed from the returned table.
        /// </summary>
        public DataTable GetProductsForSalesTransactions(string ProductNameOrCode, bool SearchByCode = false, string VoucherType = "", bool SearchByCodeAndName = false)
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID }, { "ProductNameOrCode", ProductNameOrCode }, { "SearchByCode", SearchByCode }, { "SEARCHBYCODEANDNAME", SearchByCodeAndName } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL", vobjParams);
            }
            catch (Exception) { }
            // method for visibility of nonstock items
            DataTable dt = new DataTable();
            dt = DS.Tables[0];
            // The comparison is exact and case-sensitive, so "Sales Service" does not filter. The
            // default "" also leaves the table as the procedure returned it.
            if (VoucherType == "SALES EXPORT SERVICE" || VoucherType == "SALES EXPORT GOODS" || VoucherType == "SALES SERVICE")
            {
                // Filtering happens only when ShowNonStockItemsinSales is off. With the setting
                // on, every row returned by the procedure stays visible for these voucher types
                // too.
                if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                {
                    DataView dv = new DataView();
                    dv = DS.Tables[0].DefaultView;
                    // The filter keeps the stock items (TypeID Stock or Both), as the purchase order
                    // transit form filters the same product rows.
                    dv.RowFilter = "TypeID in ('Stock','Both')";
                    // ToTable copies only the rows that pass RowFilter into a new table. For
                    // example, three rows with TypeID Stock, Service and Both give a two-row table
                    // holding Stock and Both.
                    dt = dv.ToTable();
                }
            }
            return dt;
        }

        /// <summary>
        /// Applies the same voucher-type and setting check as GetProductsForSalesTransactions. It
        /// also forwards the IncludeSearchItemAlias_ItemName2 setting to the procedure, like the
        /// purchase View search.
        /// </summary>
        public DataTable GetProductsForSalesTransactionsView(string ProductNameOrCode, bool SearchByCode = false, string VoucherType = "", bool SearchByCodeAndName = false)
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID }, { "ProductNameOrCode", ProductNameOrCode }, { "SearchByCode", SearchByCode }, { "SEARCHBYCODEANDNAME", SearchByCodeAndName }, { "IncludeSearchItemAlias_ItemName2", ZenbeVia.Settings.InventorySettings.IncludeSearchItemAlias_ItemName2 } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL", vobjParams);
            }
            catch (Exception) { }
            // method for visibility of nonstock items
            DataTable dt = new DataTable();
            dt = DS.Tables[0];
            if (VoucherType == "SALES EXPORT SERVICE" || VoucherType == "SALES EXPORT GOODS" || VoucherType == "SALES SERVICE")
            {
                if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                {
                    DataView dv = new DataView();
                    dv = DS.Tables[0].DefaultView;
                    dv.RowFilter = "TypeID in ('Stock','Both')";
                    dt = dv.ToTable();
                }
            }
            return dt;
        }


        /// <summary>
        /// Sends the same four parameters as the sales search without the alias setting. The rows
        /// are returned without any TypeID filtering.
        /// </summary>
        public DataTable GetserviceForServiceTransactionsView(string ProductNameOrCode, bool SearchByCode = false, string VoucherType = "", bool SearchByCodeAndName = false)
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID }, { "ProductNameOrCode", ProductNameOrCode }, { "SearchByCode", SearchByCode }, { "SEARCHBYCODEANDNAME", SearchByCodeAndName } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL", vobjParams);
            }
            catch (Exception) { }
            return DS.Tables[0];
        }

        /// <summary>
        /// WarehouseID is a long here, defaulting to 1, where the purchase and service by-code
        /// lookups use a string.
        /// </summary>
        public DataTable GetProductsForSalesTransactionsByCode(string Barcode, string PCode, long WarehouseID = 1, string VoucherType = "", bool IsPosReturn = false)
        {


            object[,] vobjParams = { { "BranchID", General.BRANCHID }, { "Barcode", Barcode }, { "PCode", PCode }, { "WarehouseID", WarehouseID } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL", vobjParams);
                if (DS.Tables.Count > 1)
                {
                    for (int i = 1; i < DS.Tables.Count; i++)
                    {
                        DS.Tables[0].Merge(DS.Tables[i]);
                    }
                    for (int i = 1; i < DS.Tables.Count; i++)
                    {
                        DS.Tables.RemoveAt(i);
                    }
                }
            }

            catch (Exception) { }
            // method for visibility of nonstock items
            DataTable dt = new DataTable();
            dt = DS.Tables[0];
            // A POS return skips the non-stock check entirely. Returned items therefore come back
            // even when ShowNonStockItemsinSales is off and the voucher type would otherwise
            // filter.
            if (!IsPosReturn)
            {
                if (VoucherType == "SALES EXPORT SERVICE" || VoucherType == "SALES EXPORT GOODS" || VoucherType == "SALES SERVICE")
                {
                    if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                    {
                        DataView dv = new DataView();
                        dv = DS.Tables[0].DefaultView;
                        dv.RowFilter = "TypeID in ('Stock','Both')";
                        dt = dv.ToTable();
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Uses the parameter name "WareHouseID" and no PCode, and returns the first result table
        /// as is, with no merging.
        /// </summary>
        public DataTable GetProducts_UnitsForBarCode(string Barcode, string WarehouseID)
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID }, { "Barcode", Barcode }, { "WareHouseID", WarehouseID } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL", vobjParams);
            }

            catch (Exception) { }

            return DS.Tables[0];
        }

        /// <summary>
        /// Sends the same three parameters as GetProducts_UnitsForBarCode but to the multi-barcode
        /// procedure.
        /// </summary>
        public DataTable GetProductsUnitsByMultiBarcode(string Barcode, string WarehouseID)
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID }, { "Barcode", Barcode }, { "WareHouseID", WarehouseID } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL_MultiBarcode", vobjParams);
            }

            catch (Exception) { }

            return DS.Tables[0];
        }

        /// <summary>
        /// Looks up by barcode and product code only; no warehouse is sent.
        /// </summary>
        public DataTable GetProductsForBarcodePrintByCode(string Barcode, string PCode)
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID }, { "Barcode", Barcode }, { "PCode", PCode } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL", vobjParams);
            }

            catch (Exception) { }
            return DS.Tables[0];
        }
        /// <summary>
        /// The two flags select raw-material and/or finished-good products. Any additional result
        /// sets are merged into table 0 like the other by-code lookups.
        /// </summary>
        public DataTable GetProductsForManufacture(bool isRawMaterial, bool isFinishedGood, string BarCode, string PCode)
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID }, { "isRawMaterial", isRawMaterial }, { "isFinishedGood", isFinishedGood }, { "PCode", PCode }, { "BarCode", BarCode } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL", vobjParams);
                if (DS.Tables.Count > 1)
                {
                    for (int i = 1; i < DS.Tables.Count; i++)
                    {
                        DS.Tables[0].Merge(DS.Tables[i]);
                    }
                    for (int i = 1; i < DS.Tables.Count; i++)
                    {
                        DS.Tables.RemoveAt(i);
                    }
                }
            }

            catch (Exception) { }
            return DS.Tables[0];
        }

        /// <summary>
        /// A call with exactly three arguments binds to this overload rather than the next one,
        /// because C# prefers the candidate that needs no omitted optional parameter. The next
        /// overload is only reached when SearchUsingProductCode is passed explicitly.
        /// </summary>
        public DataTable GetProductsForManufacture(bool isRawMaterial, bool isFinishedGood, string ProductName)
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID }, { "isRawMaterial", isRawMaterial }, { "isFinishedGood", isFinishedGood }, { "ProductName", ProductName } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL", vobjParams);
            }

            catch (Exception) { }
            return DS.Tables[0];
        }
        /// <summary>
        /// Adds SearchUsingProductCode, which only takes effect when a caller supplies the fourth
        /// argument, as explained above.
        /// </summary>
        public DataTable GetProductsForManufacture(bool isRawMaterial, bool isFinishedGood, string ProductName, bool SearchUsingProductCode = false)
        {
            object[,] vobjParams = { { "BranchID", General.BRANCHID }, { "isRawMaterial", isRawMaterial }, { "isFinishedGood", isFinishedGood }, { "ProductName", ProductName }, { "SearchUsingProductCode", SearchUsingProductCode } };
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_Products_SEL", vobjParams);
            }

            catch (Exception) { }
            return DS.Tables[0];
        }

        /// <summary>
        /// Binds the first table of SP_ERP_StockValueMethod_SEL to a Windows Forms ComboBox,
        /// showing StockValueMethodName and storing MethodID as the value. WinForms binds as soon
        /// as DataSource is assigned, so no DataBind call is needed. If the procedure returns no
        /// table or throws, the ComboBox keeps its previous contents.
        /// </summary>
        public void LoadStockValueMethodsToDropdown(ref ComboBox StockValueMethod)
        {
            DataSet DS = new DataSet();
            object[,] vobjParams = { { "BranchId", General.BRANCHID } };
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_StockValueMethod_SEL");

                if (DS.Tables.Count > 0)
                {
                    StockValueMethod.DataSource = DS.Tables[0];
                    StockValueMethod.DisplayMember = "StockValueMethodName";
                    StockValueMethod.ValueMember = "MethodID";
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Fills a web DropDownList with BatchCriteriaName text and BatchCriteriaID values. Unlike
        /// the WinForms ComboBox, a web control creates its items only when DataBind runs, so
        /// DataBind must come after the text and value fields are set.
        /// </summary>
        public void LoadBatchCriteriaToDropdown(ref System.Web.UI.WebControls.DropDownList cbBatchCriteria)
        {
            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_ERP_batchCriteria_SEL");

                if (DS.Tables.Count > 0)
                {
                    cbBatchCriteria.DataSource = DS.Tables[0];
                    cbBatchCriteria.DataTextField = "BatchCriteriaName";
                    cbBatchCriteria.DataValueField = "BatchCriteriaID";
                    cbBatchCriteria.DataBind();
                }
            }
            catch (Exception)
            {

            }

        }
    }
}
