/*
 * Looks up product codes, product lists, batch stock and rates by calling stored procedures
 * through DB, passing name and value pairs that are mostly scoped to General.BRANCHID. Results are
 * either returned as a DataSet, DataTable or scalar, or bound directly into the combo box, grid or
 * web control passed by ref. Most methods catch failures and fall back to an empty DataSet, zero
 * or an empty string, so callers should check results rather than rely on exceptions. Two methods
 * read instance members (MannualBarcode, and ProductID with WarehouseID and ProductBatchID), so
 * those must be set before calling them.
 */
using System;
using ZenbeVia;
using System.Data;
using System.Text.RegularExpressions;
namespace IxdeNex.Masters
{
    public partial class Products
    {
        public string generateproductcode()
        {
            DataSet ds = new DataSet();
            object[,] prm;
            // Stays empty when the procedure returns no rows, so the caller gets "" rather than a
            // code.
            string barcode = "";            
            prm = new object[,] { { "@BranchID", General.BRANCHID } };
            ds = DB.ExecuteQuery_SP("Isp__GenerateProductCode", prm);
            

            if (ds.Tables[0].Rows.Count > 0)
            {
                string Lastbarcode = ds.Tables[0].Rows[0][0].ToString();
                // The last code is split into a leading non-digit prefix and the remaining text,
                // which is expected to be the number; for example "PRD0099" gives prefix "PRD" and
                // results "0099".
                string prefix = Regex.Match(Lastbarcode, @"^[^0-9]*").Value;

                string results = Regex.Replace(Lastbarcode, @"^[^0-9]*",
                               "");
                // A code with no digits, such as "ABC", leaves results empty; "00000001" is used
                // instead, so the parse gives 2 and the code becomes "ABC00000002".
                if (results == "")
                {
                    results = "00000001";
                }
                long numericpart = 1;

                // If the remainder is not a plain number, for example "12B" from "A12B", the parse
                // throws and numericpart stays 1, giving "A001" at the same width.
                try
                {
                    numericpart = Int64.Parse(results) + 1;
                }
                catch (Exception exx)
                {

                }
                // The format string of zeros pads to the old width, so "0099" becomes "0100". A
                // number that outgrows the width widens instead of being cut, so "99" becomes
                // "100".
                barcode = prefix + numericpart.ToString(new String('0', results.Length));
            }
            return barcode;
        }

        public long refreshautobarcode()
        {
            try
            {
                // The scalar is converted to int and then widened to long. A value outside int
                // range or a non-numeric result throws, and the method returns 0, which callers
                // cannot tell apart from a real 0.
                long autobarcode = Convert.ToInt32(DB.ExecuteScalar_SP("Isp__Products_GetNextProductCode"));
                return autobarcode;
            }

            catch (Exception ex)
            {
                return 0;
            }
        }
        public void LoadProductsToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbProducts)
        {
            DataSet ds = new DataSet();
            object[,] prm;
            long Branchid = 1;
            Branchid = General.BRANCHID;

            // A branch ID of 0 is treated as branch 1 for this lookup, so an unset branch still
            // fills the combo with branch 1's products.
            if (General.BRANCHID == 0)
                Branchid = 1;

            // The raw-material flag is fixed to false here. The web overload below sends neither
            // this flag nor the branch remapping.
            prm = new object[,] { { "@BranchID", Branchid }, { "@isRawMateial", false } };
            try
            {
                ds = DB.ExecuteQuery_SP("Isp__Products_LoadToCombo", prm);
                // Binding happens only when a table comes back. On a failure the combo keeps
                // whatever source it already had.
                if (ds.Tables.Count > 0)
                {
                    cbProducts.DataSource = ds.Tables[0];
                    cbProducts.DisplayMember = "Product";
                    cbProducts.ValueMember = "ProductID";
                }
            }
            catch (Exception ex)
            {

            }


        }
        public void LoadProductCodesToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbProducts)
        {
            DataSet ds = new DataSet();
            object[,] prm;
            long Branchid = 1;
            Branchid = General.BRANCHID;

            // Same branch 0 to 1 remapping as the product-name combo. Here the list shows
            // ProductCode but still yields ProductID as the selected value.
            if (General.BRANCHID == 0)
                Branchid = 1;

            prm = new object[,] { { "@BranchID", Branchid } };
            try
            {
                ds = DB.ExecuteQuery_SP("Isp__Products_LoadProductCodeToCombo", prm);
                if (ds.Tables.Count > 0)
                {
                    cbProducts.DataSource = ds.Tables[0];
                    cbProducts.DisplayMember = "ProductCode";
                    cbProducts.ValueMember = "ProductID";
                }
            }
            catch (Exception ex)
            {

            }


        }
        public void LoadProductsToDropdown(ref System.Web.UI.WebControls.DropDownList cbProducts)
        {
            DataSet ds = new DataSet();
            object[,] prm = new object[,] { { "@BranchID", General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("Isp__Products_LoadToCombo", prm);
                if (ds.Tables.Count > 0)
                {
                    cbProducts.DataSource = ds.Tables[0];
                    cbProducts.DataTextField = "Product";
                    cbProducts.DataValueField = "ProductID";
                    // Web controls need an explicit DataBind to render the items; setting
                    // DataSource alone does nothing visible.
                    cbProducts.DataBind();
                }
            }
            catch (Exception ex)
            {

            }


        }
        public DataSet LoadProductsForList()
        {
            DataSet ds = new DataSet();
            object[,] prm = new object[,] { { "@BranchID", General.BRANCHID }, { "@decimalpoints", Settings.MainSettings.decimalPoints } };
            try
            {
                // The global flag picks between two list procedures. Both receive the branch and
                // the decimal-places setting, which the procedures use for the returned figures.
                if (General.IS_APP_GLOBAL)
                {
                    ds = DB.ExecuteQuery_SP("Isp__Products_GetForList", prm);
                }
                else
                {
                    ds = DB.ExecuteQuery_SP("Isp__Products_GetForListCentral", prm);
                }
            }
            catch (Exception ex)
            {

            }
            return ds;
        }
        public DataSet SelectProductsForListForItemSearch(int WarehouseID)
        {
            DataSet ds = new DataSet();
            object[,] prm = new object[,] { { "@BranchID", General.BRANCHID }, { "@decimalpoints", Settings.MainSettings.decimalPoints }, { "@WarehouseID", WarehouseID } };
            try
            {
                // The warehouse filter is passed alongside the branch. On failure the caller gets
                // an empty DataSet with no tables.
                ds = DB.ExecuteQuery_SP("Isp__Products_GetForListForItemWise", prm);
            }
            catch (Exception ex)
            {

            }
            return ds;
        }
        public DataTable LoadProductComboForManufacture(bool isRawMaterial, bool isFinishedGood)
        {
            DataSet ds = new DataSet();
            object[,] prm;
            // Both flags are passed as given, so the procedure decides which product kinds to
            // include when both or neither are set.
            prm = new object[,] { { "@BranchID", General.BRANCHID }, { "@isRawMateial", isRawMaterial }, { "@isFinishedGood", isFinishedGood } };
            try
            {
                ds = DB.ExecuteQuery_SP("Isp__Products_LoadProductComboForManufacture", prm);
            }
            catch (Exception ex)
            {

            }
            return ds.Tables[0];
        }
        public DataTable LoadAllProductToComboForManufacture()
        {
            DataSet ds = new DataSet();
            object[,] prm;
            prm = new object[,] { { "@BranchID", General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("Isp__Products_LoadAllProductToComboForManufacture", prm);
            }
            catch (Exception ex)
            {

            }
            return ds.Tables[0];
        }
        /// <summary>
        /// Returns whatever tables the barcode-print procedure produces for one product in the
        /// current branch, or an empty DataSet on failure.
        /// </summary>
        public DataSet LoadProductDetailsForBarcodePrint(long ProductID)
        {
            DataSet ds = new DataSet();
            object[,] prm = new object[,] { { "@BranchID", General.BRANCHID }, { "@productid", ProductID } };
            try
            {
                ds = DB.ExecuteQuery_SP("Isp__Products_GetDetailsForBarcodePrint", prm);
            }
            catch (Exception ex)
            {

            }
            return ds;
        }
        public void GridviewBind_ProductBatches(ref ZenbeVia.Windows.Forms.DataGridView dgv, long ProductID)
        {
            DataSet ds = new DataSet();
            object[,] prm = new object[,] { { "@BranchID", General.BRANCHID }, { "@productid", ProductID } };
            try
            {
                ds = DB.ExecuteQuery_SP("Isp__Products_SelectProductBatches", prm);
                if (ds.Tables.Count > 0)
                {
                    // Columns are looked up by name, so the procedure's result must contain every
                    // name styled below. A missing one throws partway through, and the catch
                    // leaves the remaining columns unstyled.
                    dgv.DataSource = ds.Tables[0];
                    dgv.Columns["ID"].Visible = false;
                    dgv.Columns["ProductID"].Visible = false;
                    dgv.Columns["WarehouseID"].Visible = false;
                    dgv.Columns["ProductBatchID"].Visible = false;
                    dgv.Columns["BranchID"].Visible = false;
                    dgv.Columns["Rate"].Visible = false;
                    dgv.Columns["PurchaseRate"].Visible = false;
                    dgv.Columns["MRP"].Visible = false;
                    dgv.Columns["RackID"].Visible = false;
                    dgv.Columns["AlertQty"].Width = 60;
                    dgv.Columns["Balance"].Width = 70;
                    dgv.Columns["StockValue"].Width = 60;
                    dgv.Columns["NetStockValue"].Width = 70;
                    dgv.Columns["TaxRate"].Width = 70;
                    dgv.Columns["WHRate"].Width = 75;
                    dgv.Columns["UQC"].Width = 75;
                    // The column named UQC is shown to users under the header "AltUQC".
                    dgv.Columns["UQC"].HeaderText = "AltUQC";
                    dgv.Columns["AltUQCBalance"].Width = 75;
                    dgv.Columns["AltUQCBalance"].HeaderText = "AltUQCBalance";
                    dgv.Columns["StockConversionRate"].Visible = false;
                    dgv.Columns["AltRate"].Width = 75;
                }
            }
            catch (Exception ex)
            {

            }


        }
        public void GridviewBind_ProductBarcode(ref ZenbeVia.Windows.Forms.DataGridView dgv, string Barcode)
        {
            DataSet ds = new DataSet();
            object[,] prm = new object[,] { { "@BranchID", General.BRANCHID }, { "@barcode", Barcode } };
            try
            {
                ds = DB.ExecuteQuery_SP("Isp__Products_SelectProductFromBarcode", prm);
                if (ds.Tables.Count > 0)
                {
                    // Unlike the batch grid, this grid leaves Rate and PurchaseRate visible, does
                    // not touch StockConversionRate, and sets a width for Batch.
                    dgv.DataSource = ds.Tables[0];
                    dgv.Columns["ID"].Visible = false;
                    dgv.Columns["ProductID"].Visible = false;
                    dgv.Columns["WarehouseID"].Visible = false;
                    dgv.Columns["ProductBatchID"].Visible = false;
                    dgv.Columns["BranchID"].Visible = false;
                    dgv.Columns["RackID"].Visible = false;
                    dgv.Columns["MRP"].Visible = false;
                    dgv.Columns["Batch"].Width = 90;
                    dgv.Columns["AlertQty"].Width = 60;
                    dgv.Columns["Balance"].Width = 70;
                    dgv.Columns["StockValue"].Width = 60;
                    dgv.Columns["NetStockValue"].Width = 70;
                    dgv.Columns["TaxRate"].Width = 70;
                    dgv.Columns["WHRate"].Width = 75;
                    dgv.Columns["UQC"].Width = 75;
                    dgv.Columns["UQC"].HeaderText = "Alt.UQC";
                    dgv.Columns["AltUQCBalance"].Width = 75;
                    dgv.Columns["AltUQCBalance"].HeaderText = "Alt.UQCBalance";
                    dgv.Columns["AltRate"].Width = 75;
                }
            }
            catch (Exception ex)
            {

            }


        }
        public string GetBranchProductStock(string ProductID, string ProductBatchID, string Branchid)
        {
            try
            {
                DataSet ds = new DataSet();
                // All keys arrive as strings and are passed to the procedure unchanged.
                object[,] prm = new object[,] { { "@productid", ProductID }, { "@batchid", ProductBatchID }, { "@branchid", Branchid } };
                ds = DB.ExecuteQuery_SP("Isp__Products_GetBranchproductStock", prm);
                // Only the first cell of the first row is read. No table, no rows or any other
                // failure ends in the catch, and the method returns "".
                return ds.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception ex)
            {

            }
            return "";
        }
        public DataSet LoadProductsUseringAutobarcode()
        {
            DataSet ds = new DataSet();
            // The MannualBarcode member is sent as the @ProductID parameter. With no try block
            // here, database errors reach the caller.
            object[,] prm = { { "@BranchID", General.BRANCHID }, { "@ProductID" , MannualBarcode } };
            ds = DB.ExecuteQuery_SP("Isp__Products_GetAutobarcodeDetails", prm);
            return ds;
        }
        public DataSet LoadProductsUsingProductCode(string ProductCode)
        {
            DataSet ds = new DataSet();
            object[,] prm = { { "@BranchID", General.BRANCHID }, { "@ProductCode", ProductCode } };
            // Also has no catch, so a failed lookup throws to the caller instead of returning an
            // empty DataSet.
            ds = DB.ExecuteQuery_SP("Isp__Products_GetProductUsingProductCode", prm);
            return ds;
        }
        public void GridviewBind_ProductBatches(ref System.Web.UI.WebControls.GridView dgv, long ProductID)
        {
            DataSet ds = new DataSet();
            object[,] prm = new object[,] { { "@BranchID", General.BRANCHID }, { "@productid", ProductID } };
            try
            {
                ds = DB.ExecuteQuery_SP("Isp__Products_SelectProductBatches", prm);
                if (ds.Tables.Count > 0)
                {
                    // The web grid gets the same batch rows without any column hiding. Every
                    // returned column, including the ID columns, is shown.
                    dgv.DataSource = ds.Tables[0];
                    dgv.DataBind();
                }
            }
            catch (Exception ex)
            {

            }


        }
        public DataSet LoadProductInfoByProductID()
        {
            DataSet ds = new DataSet();
            try
            {
                // The parameters come from instance members, so ProductID, WarehouseID and
                // ProductBatchID must be set before the call.
                object[,] prm = { { "@ProductID", ProductID }, { "@BranchID", General.BRANCHID }, { "@WarehouseID", WarehouseID }, { "@ProductBatchID", ProductBatchID } };
                ds = DB.ExecuteQuery_SP("Isp__Products_GetProductInformationFromID", prm);
            }
            catch (Exception ex)
            {

            }
            return ds;
        }
        public double GetPartyLastSalesRate(string productBatchid, string PartyLedgerID, string UnitID)
        {
            double rate = 0;
            object[,] prm = { { "@BranchID", General.BRANCHID }, { "@ProductBatchId", productBatchid }, { "@UnitID", UnitID }, { "@PartyLedgerID", PartyLedgerID } };
            try
            {
                // A rate that cannot be converted, or a failed call, leaves rate at 0. A 0 result
                // can therefore mean either no earlier sale or an error.
                rate = Convert.ToDouble(DB.ExecuteScalar_SP("Isp__ProductPriceCategory_GetProductLastSalesRate", prm));
            }
            catch (Exception ex)
            {

            }
            return rate;
        }

        public double GetProductPriceCategoryMRP(long ProductBatchID, int PriceCategoryID, int UnitID)
        {
            object[,] prm;
            double Rate = 0;
            DataSet ds = new DataSet();
            try
            {
                prm = new object[,] { { "@BranchID", General.BRANCHID }, { "@ProductBatchId", ProductBatchID }, { "@PriceCategoryID", PriceCategoryID }, { "@UnitID", UnitID } };
                ds = DB.ExecuteQuery_SP("Isp__ProductPriceCategory_GetRate", prm);
                // Only the Rate column of the first row is used. With no rows, or on any failure,
                // the method returns 0.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Rate = Convert.ToDouble(ds.Tables[0].Rows[0]["Rate"].ToString());
                }
            }
            catch (Exception ex)
            {

            }
            return Rate;
        }
    }
}
