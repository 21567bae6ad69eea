/*
 * Fetches prices, discounts, unit factors, stock figures, and batch, barcode and serial listings
 * for products from the database through ZenbeVia's DB helper. Each method builds an object[,] of
 * parameter-name/value pairs, usually starting with General.BRANCHID, and runs one stored
 * procedure or query. It then either reads one column from the first row or returns the raw
 * DataSet. Most methods catch and discard every exception and return their starting value instead:
 * 0, an empty string, or a new empty DataSet. The methods share no instance state, so they can be
 * called in any order.
 */
using System;
using System.Data;
using ZenbeVia;

namespace IxdeNex.Masters
{
    public partial class Products
    {
        /// <summary>
        /// Works out the sales price for a batch under a price category and unit from the two
        /// tables that Sp_P_T_POS_GetProductSalesMargin returns. Table 0 holds the category's
        /// margin row and table 1 holds the batch's SalesPrice. For example, SalesMargin 5,
        /// SalesMarginPerc 10 and SalesPrice 100 give 105. If SalesMarginPerc is 0, the result is
        /// 5. If table 0 is empty, the result is SalesPrice 100.
        /// </summary>
        public double GetProductPriceCategorySalesPrice(long ProductBatchID, int PriceCategoryID, int UnitID)
        {
            DataSet dsData;
            object[,] param;
            double PriceCategorySalesMargin;

            dsData = new DataSet();
            // Stays 0 when the gate below returns early, and also when the query fails before any
            // assignment.
            PriceCategorySalesMargin = 0;

            // Only a non-global application checks the multi-rate setting. There, a disabled
            // setting returns 0 without touching the database. A global application always goes on
            // to the query.
            if (General.IS_APP_GLOBAL == false)
            {
                if (Settings.InventorySettings.AllowMultiRate == false)
                    return 0;
            }
            try
            {

                // The parameter names must match the stored procedure's parameters, since each row
                // pairs a name with its value.
                param = new object[,] {
                                               { "@BranchID",General.BRANCHID },
                                               { "@ProductBatchID",ProductBatchID },  
                                               { "@PriceCategoryID",PriceCategoryID },        
                                               { "@UnitID",UnitID }
                                               
                                           };

                dsData = DB.ExecuteQuery_SP("Sp_P_T_POS_GetProductSalesMargin", param);

                // A row in table 0 means the category defines its own margin for this batch and
                // unit.
                if (dsData.Tables[0].Rows.Count > 0)
                {
                    // SalesMargin is stored before table 1 is read. If table 1 is then missing or
                    // empty, the thrown exception is swallowed and this margin alone is returned.
                    PriceCategorySalesMargin = Convert.ToDouble(dsData.Tables[0].Rows[0]["SalesMargin"].ToString());

                    // The margin is added on top of the batch sales price only when both the
                    // percentage and the price are positive. Otherwise the plain SalesMargin value
                    // stands as the price.
                    if (Convert.ToDouble(dsData.Tables[0].Rows[0]["SalesMarginPerc"].ToString()) > 0 && Convert.ToDouble(dsData.Tables[1].Rows[0]["SalesPrice"].ToString()) > 0)
                        PriceCategorySalesMargin = Convert.ToDouble(dsData.Tables[0].Rows[0]["SalesMargin"].ToString()) + Convert.ToDouble(dsData.Tables[1].Rows[0]["SalesPrice"].ToString());
                }
                else if (Convert.ToDouble(dsData.Tables[1].Rows[0]["SalesPrice"].ToString()) > 0)
                    PriceCategorySalesMargin = Convert.ToDouble(dsData.Tables[1].Rows[0]["SalesPrice"].ToString());
                else
                    PriceCategorySalesMargin = 0;


            }
            catch (Exception ex)
            {
            }

            return PriceCategorySalesMargin;
        }
        /// <summary>
        /// Returns the multi-unit barcode rows for a batch and unit as produced by
        /// Sp_T_P_BARCODE_GET_MULTIUNIT. On failure the caller gets an empty DataSet with no
        /// tables, so it should check Tables.Count before indexing.
        /// </summary>
        public DataSet SelectMultiUnitBarcodeDetails(long ProductBatchID, int UnitID)
        {

            object[,] aryParam;
            DataSet dsData = new DataSet();


            try
            {
                aryParam = new object[,] {
                                                { "@BranchID",General.BRANCHID },
                                                { "@ProductBatchID",ProductBatchID },
                                                { "@UnitID",UnitID }

                                                



                                             };
                // The DataSet is replaced only when the call succeeds, so a failed call leaves the
                // empty DataSet created above.
                dsData = DB.ExecuteQuery_SP("Sp_T_P_BARCODE_GET_MULTIUNIT", aryParam);

            }
            catch (Exception ex)
            {
            }
            return dsData;

        }

        /// <summary>
        /// Reads QuotePriceWithoutDiscount from the first row returned for the batch in the given
        /// unit. It returns 0 when no row comes back or the call fails.
        /// </summary>
        public double GetProductOtherUnitPrice(long ProductBatchID, int UnitID)
        {

            object[,] aryParam;

            double Price = 0;
            DataSet dsData = new DataSet();


            try
            {
                aryParam = new object[,] {
                                               { "@BranchID",General.BRANCHID },
                                               { "@ProductBatchID",ProductBatchID },  
                                               { "@UnitID",UnitID }        
                                               
                                           };

                dsData = DB.ExecuteQuery_SP("Sp_P_T_POS_GetProductSalesUnitPrice", aryParam);

                // A missing table 0 throws here, and the catch below turns that into a price of 0.
                if (dsData.Tables[0].Rows.Count > 0)
                {
                    Price = Convert.ToDouble(dsData.Tables[0].Rows[0]["QuotePriceWithoutDiscount"].ToString());

                }
                else
                    Price = 0;

            }
            catch (Exception ex)
            {
            }
            return Price;

        }

        /// <summary>
        /// Uses the same procedure as GetProductPriceCategorySalesPrice but reads the discount
        /// side. It takes SalesMarginPerc from table 0 and falls back to table 1's SalesDiscount.
        /// For example, no category row and SalesDiscount 2.5 give 2.5. A category row with
        /// SalesMarginPerc 7 gives 7 and table 1 is ignored.
        /// </summary>
        public double GetProductPriceCategorySalesDiscount(long ProductBatchID, int PriceCategoryID, int UnitID)
        {
            DataSet dsData;
            object[,] param;
            double Discount;

            dsData = new DataSet();
            Discount = 0;

            try
            {

                param = new object[,] {
                                               { "@BranchID",General.BRANCHID },
                                               { "@ProductBatchID",ProductBatchID },                                              
                                               { "@PriceCategoryID",PriceCategoryID },  
                                               { "@UnitID",UnitID }                                              
                                           };

                dsData = DB.ExecuteQuery_SP("Sp_P_T_POS_GetProductSalesMargin", param);

                if (dsData.Tables[0].Rows.Count > 0)
                    Discount = Convert.ToDouble(dsData.Tables[0].Rows[0]["SalesMarginPerc"].ToString());
                else
                    Discount = 0;

                // Zero covers both an empty table 0 and a category row whose percentage is 0. A
                // negative percentage is not zero, so it is returned without the fallback.
                if (Discount == 0)
                {
                    // If table 1 has no rows, the index throws and the catch leaves Discount at 0.
                    Discount = Convert.ToDouble(dsData.Tables[1].Rows[0]["SalesDiscount"].ToString());
                }

            }
            catch (Exception ex)
            {
            }

            return Discount;
        }

        /// <summary>
        /// Ignores all three arguments and returns 0 without any database call.
        /// </summary>
        public double GetProductPriceCategoryPurchasePrice(long ProductBatchID, int PriceCategoryID, int UnitID)
        {
            return 0;

        }

        /// <summary>
        /// Returns the MRP column of the first row from Sp_P_T_POS_GetProductSalesMRP for the
        /// batch, category and unit. An empty result throws on Rows[0], and the catch turns that
        /// into 0.
        /// </summary>
        public double GetProductPriceCategoryMSP(long ProductBatchID, int PriceCategoryID, int UnitID)
        {
            DataSet dsData;
            object[,] param;
            double ProductMRP;

            dsData = new DataSet();
            ProductMRP = 0;

            try
            {

                param = new object[,] {
                                               { "@BranchID",General.BRANCHID },
                                               { "@ProductBatchID",ProductBatchID },
                                               
                                               { "@PriceCategoryID",PriceCategoryID },
                                               { "@UnitID",UnitID }
                                               
                                           };

                dsData = DB.ExecuteQuery_SP("Sp_P_T_POS_GetProductSalesMRP", param);
                ProductMRP = Convert.ToDouble(dsData.Tables[0].Rows[0]["MRP"].ToString());

            }
            catch (Exception ex)
            {
            }

            return ProductMRP;
        }

        /// <summary>
        /// Same shape as GetProductPriceCategoryMSP, but it reads SalesPrice from
        /// Sp_P_T_POS_GetProductMSpSalesPrice. The local keeps the name ProductMRP even though it
        /// holds a sales price.
        /// </summary>
        public double GetProductPriceCategoryMSPSalePrice(long ProductBatchID, int PriceCategoryID, int UnitID)
        {
            DataSet dsData;
            object[,] param;
            double ProductMRP;

            dsData = new DataSet();
            ProductMRP = 0;

            try
            {

                param = new object[,] {
                                               { "@BranchID",General.BRANCHID },
                                               { "@ProductBatchID",ProductBatchID },
                                               
                                               { "@PriceCategoryID",PriceCategoryID },        
                                               { "@UnitID",UnitID }        
                                               
                                           };

                dsData = DB.ExecuteQuery_SP("Sp_P_T_POS_GetProductMSpSalesPrice", param);
                ProductMRP = Convert.ToDouble(dsData.Tables[0].Rows[0]["SalesPrice"].ToString());

            }
            catch (Exception ex)
            {
            }

            return ProductMRP;
        }





        /// <summary>
        /// Returns the MultiFactor column for a batch and unit from Usp_T_POS_MultiFactorValue. It
        /// falls back to 0 on no row or failure, so a caller that multiplies a quantity by it gets
        /// 0 in that case.
        /// </summary>
        public double GetMultiFactorValue(long ProductBatchID, int UnitID)
        {
            DataSet dsData;
            object[,] param;
            double MultiFactor;

            dsData = new DataSet();
            MultiFactor = 0;

            try
            {

                param = new object[,] {
                                               { "@BranchID",General.BRANCHID },
                                               { "@ProductBatchID",ProductBatchID },
                                               
                                               { "@UnitID",UnitID }
                                               
                                           };

                dsData = DB.ExecuteQuery_SP("Usp_T_POS_MultiFactorValue", param);
                MultiFactor = Convert.ToDouble(dsData.Tables[0].Rows[0]["MultiFactor"].ToString());

            }
            catch (Exception ex)
            {
            }

            return MultiFactor;
        }

        /// <summary>
        /// Returns the batch's PurchasePrice without any price-category or unit argument. It falls
        /// back to 0 on no row, a null value or a failed call.
        /// </summary>
        public double GetProductStdPurchasePrice(long ProductBatchID)
        {
            DataSet dsData;
            object[,] param;
            double PurchasePrice;

            dsData = new DataSet();
            PurchasePrice = 0;

            try
            {

                param = new object[,] {
                                               { "@BranchID",General.BRANCHID },
                                               { "@ProductBatchID",ProductBatchID }                                              
                                           };

                dsData = DB.ExecuteQuery_SP("Sp_P_T_POS_GetProductPurchasePrice", param);
                PurchasePrice = Convert.ToDouble(dsData.Tables[0].Rows[0]["PurchasePrice"].ToString());

            }
            catch (Exception ex)
            {
            }

            return PurchasePrice;
        }

        /// <summary>
        /// Reads the batch's MRP from Sp_P_T_POS_GetProductMRP without category or unit. It falls
        /// back to 0 the same way as the other single-value readers.
        /// </summary>
        public double GetProductStdMSP(long ProductBatchID)
        {
            DataSet dsData;
            object[,] param;
            double ProductMSP;

            dsData = new DataSet();
            ProductMSP = 0;

            try
            {

                param = new object[,] {
                                               { "@BranchID",General.BRANCHID },
                                               { "@ProductBatchID",ProductBatchID }
                                               
                                           };

                dsData = DB.ExecuteQuery_SP("Sp_P_T_POS_GetProductMRP", param);
                ProductMSP = Convert.ToDouble(dsData.Tables[0].Rows[0]["MRP"].ToString());

            }
            catch (Exception ex)
            {
            }

            return ProductMSP;
        }

        /// <summary>
        /// Reads the batch's SalesPrice from Sp_P_T_POS_GetProductSalesRate. It is the overload
        /// that takes a numeric batch ID, as opposed to the barcode-text overload below.
        /// </summary>
        public double GetProductStdSalesPrice(long ProductBatchID)
        {
            DataSet dsData;
            object[,] param;
            double SalesPrice;

            dsData = new DataSet();
            SalesPrice = 0;

            try
            {

                param = new object[,] {
                                               { "@BranchID",General.BRANCHID },
                                               { "@ProductBatchID",ProductBatchID }
                                               
                                           };

                dsData = DB.ExecuteQuery_SP("Sp_P_T_POS_GetProductSalesRate", param);
                SalesPrice = Convert.ToDouble(dsData.Tables[0].Rows[0]["SalesPrice"].ToString());

            }
            catch (Exception ex)
            {
            }

            return SalesPrice;
        }

        /// <summary>
        /// Overload that looks up the sales rate by auto-barcode text instead of batch ID. It joins
        /// batch, product details and branch through the product's location and takes the first
        /// match for the current branch.
        /// </summary>
        public double GetProductStdSalesPrice(string Autobarcode)
        {

            double SalesPrice = 0;
            DataSet dsData = new DataSet();
            long barcode;

            // Text that is not a valid long, such as "12A" or an empty string, returns 0 before
            // any query runs. Only the parsed number is placed into the SQL text.
            if (!long.TryParse(Autobarcode, out barcode))
                return SalesPrice;

            try
            {
                // The SQL is built by string concatenation with General.BRANCHID and the parsed
                // barcode. "top 1" picks a single row when several batches share the barcode, with
                // no ORDER BY deciding which.
                dsData = DB.ExecuteQuery("select top 1 UPB.SalesRate as SalesPrice from T_P_Products_batch UPB LEFT JOIN T_P_Products_Details UP ON UPB.ProductID=UP.ProductID LEFT JOIN M_Branch MB ON MB.LocationID=UP.locationid where  MB.BranchID=" + General.BRANCHID + " and UPB.Autobarcode=" + barcode);

                SalesPrice = Convert.ToDouble(dsData.Tables[0].Rows[0]["SalesPrice"].ToString());

            }
            catch (Exception ex)
            {
            }

            return SalesPrice;
        }

        /// <summary>
        /// Returns the stock of a batch in one warehouse as a scalar. Batch and warehouse IDs are
        /// passed as strings, so the procedure receives whatever text the caller supplies.
        /// </summary>
        public double GetProductWarehouseStock(string productBatchid, string WarehouseID)
        {
            double stock = 0;
            object[,] ProductParam = { { "@BranchID", General.BRANCHID }, { "@ProductBatchID", productBatchid }, { "@WarehouseID", WarehouseID } };

            try
            {
                stock = Convert.ToDouble(ZenbeVia.DB.ExecuteScalar_SP("Sp_P_T_POS_GetProductWarehouseStock", ProductParam));
            }
            catch (Exception ex)
            {
            }

            return stock;
        }

        /// <summary>
        /// Returns the warehouse stock description that the procedure produces as a single scalar
        /// value.
        /// </summary>
        public string GetProductWarehouseStockdetails(string productBatchid, string WarehouseID)
        {
            string Stockdetails = "";
            object[,] ProductParam = { { "@BranchID", General.BRANCHID }, { "@ProductBatchID", productBatchid }, { "@WarehouseID", WarehouseID } };

            try
            {
                // A null scalar makes ToString() throw. The catch then leaves the empty string, so
                // "" means either no data or a failure.
                Stockdetails = ZenbeVia.DB.ExecuteScalar_SP("Sp_P_T_POS_GetProductWarehousestockDetails", ProductParam).ToString();
            }
            catch (Exception ex)
            {
            }

            return Stockdetails;
        }

        public string GetProductStockdetails(string productBatchid, double Stock = 0)
        {
            string Stockdetails = "";
            object[,] ProductParam = { { "@BranchID", General.BRANCHID }, { "@ProductBatchID", productBatchid }, { "@Stock", Stock } };

            try
            {
                Stockdetails = ZenbeVia.DB.ExecuteScalar_SP("Sp_P_T_POS_GetProductStockdetails", ProductParam).ToString();
            }
            catch (Exception ex)
            {
            }

            return Stockdetails;
        }



        /// <summary>
        /// Lists the batches of a product for the current branch and one warehouse. It returns an
        /// empty DataSet on failure.
        /// </summary>
        public DataSet GetProductBatches(long ProductID, long WarehouseID)
        {
            object[,] ProductParam;
            DataSet dbBarSearch = new DataSet();

            try
            {
                ProductParam = new object[,] { 
                                                    { "@ProductID", ProductID },                                                  
                                                    { "@BranchID", General.BRANCHID },
                                                    { "@WarehouseID", WarehouseID }
                                                };
                dbBarSearch = ZenbeVia.DB.ExecuteQuery_SP("Sp_P_T_POS_GetProductsBatches", ProductParam);
            }
            catch (Exception ex)
            {
            }

            return dbBarSearch;
        }
        /// <summary>
        /// Returns batch search rows for a product in the current branch. Unlike GetProductBatches,
        /// it takes no warehouse filter.
        /// </summary>
        public DataSet GetProductBatchSearchDetails(long ProductID)
        {
            object[,] ProductParam;

            DataSet dbBarSearch = new DataSet();
            try
            {
                ProductParam = new object[,] { { "@ProductID", ProductID }, 
                                                   { "@BranchID",General.BRANCHID }};

                dbBarSearch = ZenbeVia.DB.ExecuteQuery_SP("Sp_P_T_POS_GetProductBatchSearchDetails", ProductParam);
            }
            catch (Exception ex)
            {
            }


            return dbBarSearch;

        }
        /// <summary>
        /// Returns the batch's stock rows split by warehouse for the current branch.
        /// </summary>
        public DataSet GetAllProductStockWarehouseWise(long ProductBatchID)
        {
            object[,] ProductParam;
            DataSet dsData = new DataSet();
            try
            {
                ProductParam = new object[,] { { "@BranchID", General.BRANCHID }, { "@ProductBatchID", ProductBatchID } };

                dsData = ZenbeVia.DB.ExecuteQuery_SP("Sp_P_T_POS_GetProductStockWarehouseWise", ProductParam);
            }
            catch (Exception ex)
            {
            }

            return dsData;
        }

        /// <summary>
        /// Same warehouse-wise stock listing, but keyed by auto-barcode instead of batch ID. The
        /// procedure name is passed exactly as written, including its doubled final letter.
        /// </summary>
        public DataSet GetAllProductStockWarehouseWiseUsingAutobarcode(long Autobarcode)
        {
            object[,] ProductParam;
            DataSet dsData = new DataSet();
            try
            {
                ProductParam = new object[,] { { "@BranchID", General.BRANCHID }, { "@Autobarcode", Autobarcode } };

                dsData = ZenbeVia.DB.ExecuteQuery_SP("Sp_P_T_POS_GetProductStockWarehouseWiseUsingAutobarcodee", ProductParam);
            }
            catch (Exception ex)
            {
            }

            return dsData;
        }
        /// <summary>
        /// Finds barcode rows from a supplier's own product code and the supplier's ledger ID,
        /// scoped to the current branch.
        /// </summary>
        public DataSet SelectSupplierProductAutobarcodeUsingCode(string SupplierProductCode, string SupplierLedgerID)
        {
            object[,] param;
            DataSet dsData = new DataSet();
            try
            {
                param = new object[,] {
                                               { "@BranchID",General.BRANCHID },
                                               { "@SupplierProductCode",SupplierProductCode },
                                               { "@SupplierLedgerID",SupplierLedgerID }
                                           };

                dsData = DB.ExecuteQuery_SP("Sp_T_P_BARCODE_GET_SUPPLIERPRODUCTCODE_BARCODE", param);

            }
            catch (Exception ex)
            {
            }
            return dsData;

        }
        /// <summary>
        /// Reverse of the lookup above: finds the supplier product code for a batch and supplier
        /// ledger. The batch ID is passed as a string.
        /// </summary>
        public DataSet SelectSupplierProductCodeUsingProductBatchID(string __ProductBatchID, string SupplierLedgerID)
        {
            object[,] param;
            DataSet dsData = new DataSet();
            try
            {
                param = new object[,] {
                                               { "@BranchID",General.BRANCHID },
                                               { "@ProductBatchID",__ProductBatchID },
                                               { "@SupplierLedgerID",SupplierLedgerID }
                                           };

                dsData = DB.ExecuteQuery_SP("Sp_T_P_BARCODE_GET_BARCODE_SUPPLIERPRODUCTCODE", param);

            }
            catch (Exception ex)
            {
            }
            return dsData;

        }
        public DataSet GetAllBranchProductStock(long Barcode, string ProductCode)
        {
            object[,] param;
            DataSet dsData = new DataSet();
            try
            {
                param = new object[,] { { "@Autobarcode", Barcode }, { "@ProductCode", ProductCode } };

                dsData = DB.ExecuteQuery_SP("Sp_P_T_POS_GetProductStockAllbranches", param);
            }
            catch (Exception ex)
            {
            }

            return dsData;
        }
        /// <summary>
        /// Returns serial-number stock rows for a product. The batch ID defaults to 0 when only the
        /// barcode and product ID are given, and that 0 is sent to the procedure as is.
        /// </summary>
        public DataSet SelectProductWiseSerialStock(long Barcode, string ProductID, long ProductBatchID = 0)
        {
            object[,] param;
            DataSet dsData = new DataSet();

            try
            {

                param = new object[,] { { "@BranchID", General.BRANCHID }, { "@ProductID", ProductID }, { "@Autobarcode", Barcode }, { "@ProductBatchID", ProductBatchID } };
                dsData = DB.ExecuteQuery_SP("Sp_T_P_BARCODE_GET_PRODUCTWISESERIAL", param);

            }
            catch (Exception ex)
            {
            }

            return dsData;
        }
        public DataSet SelectProductWiseSerialStockForPeriodClose(DateTime AsOnDate, long ProductBatchID)
        {
            object[,] param;
            DataSet dsData = new DataSet();

            try
            {

                param = new object[,] { { "@BranchID", General.BRANCHID }, { "@ProductBatchID", ProductBatchID }, { "@BillDate", AsOnDate } };
                dsData = DB.ExecuteQuery_SP("Usp_P_T_POS_GetProductWiseSerialStockForPeriodClose", param);

            }
            catch (Exception ex)
            {
            }

            return dsData;
        }


        /// <summary>
        /// Lists opening products for one warehouse in the current branch.
        /// </summary>
        public DataSet GetOpeningProducts(long WarehouseID)
        {
            object[,] ProductParam;

            DataSet dbBarSearch = new DataSet();
            try
            {
                ProductParam = new object[,] { 
                                                   { "@BranchID",General.BRANCHID },
                                                    { "@WarehouseID",WarehouseID } };

                dbBarSearch = ZenbeVia.DB.ExecuteQuery_SP("Usp_P_T_POS_GetOpenProducts", ProductParam);
            }
            catch (Exception ex)
            {
            }


            return dbBarSearch;

        }

        /// <summary>
        /// Returns the first table of the item-search product list for the current branch.
        /// </summary>
        public DataTable GetProductDetailsForItemSearch()
        {
            object[,] aryParam;
            DataSet dsData = new DataSet();
            try
            {
                aryParam = new object[,] { 
                                               { "@BranchID",General.BRANCHID } 
                                           };

                dsData = DB.ExecuteQuery_SP("Sp_T_P_T_POS_GETPRODUCTS_ITEM_SEARCH", aryParam);

            }
            catch (Exception ex)
            {
            }
            // This indexing sits outside the try block, so a failed query reaches the caller as an
            // exception rather than an empty result.
            return dsData.Tables[0];
        }

        //OPEN PRODUCT
        public DataSet GetAllProductsForBranchTransfer(long WarehouseID)
        {
            object[,] ProductParam;
            DataSet dbBarSearch = new DataSet();
            try
            {
                ProductParam = new object[,] { 
                                                   { "@WarehouseID",WarehouseID }, 
                                                   { "@BranchID",General.BRANCHID } 
                                                   };

                // Gets open-product stock for a warehouse in the current branch for use in a
                // branch transfer. It returns an empty DataSet on failure.
                dbBarSearch = ZenbeVia.DB.ExecuteQuery_SP("Usp_P_T_POS_GetAllOpenProductStock", ProductParam);
            }
            catch (Exception ex)
            {
            }

            return dbBarSearch;
        }

    }

}
