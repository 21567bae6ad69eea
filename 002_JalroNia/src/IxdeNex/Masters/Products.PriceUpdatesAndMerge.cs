/*
 * Reads and updates product, batch, price and category data for one branch. Each method packs its
 * arguments into a two-column object array of name/value pairs, passes it with a command name to
 * DB, and returns the resulting DataSet, DataTable or scalar, or binds the first result table to a
 * dropdown. Most calls send General.BRANCHID as @BRANCHID, and two methods instead append it to
 * SQL text they build. The duplicate checks read the instance's ProductID and ProductBatchID, so
 * those must be set before an edit-mode check. On failure, many methods return an empty, zero or
 * false default, ProductMerge and Getproductdetailsbyproductid rethrow, and methods without a try
 * let the exception reach the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxdeNex.Masters
{
    public partial class Products
    {

        #region "NEW CODE"

        /// <summary>
        /// Returns the by-code result for the current branch. If the call throws, the empty DataSet
        /// created first is returned, so callers must check Tables.Count before reading Tables[0].
        /// </summary>
        public DataSet LoadProductsByCode(string ProductCode)
        {
            DataSet ds = new DataSet();

            try
            {
                // Each row is a name/value pair. The trailing comma after the last row is legal in
                // a C# array initializer and adds no row.
                object[,] _params = 
                {
                    {"@ProductCode",ProductCode},
                    {"@BRANCHID",General.BRANCHID},
                };

                ds = DB.ExecuteQuery_SP("Master_ProductDetails_LoadData_ByCode", _params);

            }
            catch (Exception ex)
            {

            }

            return ds;
        }

        /// <summary>
        /// ProductID is passed as the caller's string, unparsed. A failure gives the same
        /// empty-DataSet fallback as LoadProductsByCode.
        /// </summary>
        public DataSet LoadProductsForPriceChange(string ProductID)
        {
            DataSet ds = new DataSet();

            try
            {
                object[,] _params = 
                {
                    {"@ProductID",ProductID},
                    {"@BRANCHID",General.BRANCHID},
                };

                ds = DB.ExecuteQuery_SP("[spGetListedProductPrices]", _params);
            }
            catch (Exception ex)
            {

            }

            return ds;
        }

        public int UpdateProductPrice(string ProductID, string SPRice, string MSP,string Colour, string warranty)
        {
            int ID = 0;

            try
            {
                object[,] _params = 
                {
                    {"@ProductID",ProductID},
                    {"@BRANCHID",General.BRANCHID},
                    {"@Colour",Colour},
                    {"@ProductCode",warranty},
                    {"@SPRice",SPRice},
                    {"@MSP",MSP},
                    {"@USERID",General.USERID}

                };

                ID = Convert.ToInt32(DB.ExecuteScalar_SP("Product_UpdateProductPrice", _params));
            }
            catch (Exception)
            {
            }

            return ID;
        }

        /// <summary>
        /// Sends three selling-price/MSP pairs for one batch, for example (120, 110, 118, 108, 115,
        /// 105) as SPRice/MSP, SPRice2/MSP2 and SPRice3/MSP3. The int result comes from the scalar,
        /// with 0 on any exception.
        /// </summary>
        public int UpdateBranchWiseProductPrice(Int64 ProductBatchID, double SPRice, double MSP, double SPRice2, double MSP2, double SPRice3, double MSP3)
        {
            int ID = 0;

            try
            {
                object[,] _params = 
                {
                    {"@BRANCHID",General.BRANCHID},
                    {"@ProductBatchID",ProductBatchID},
                    {"@SPRice",SPRice},
                    {"@MSP",MSP},
                    {"@SPRice2",SPRice2},
                    {"@MSP2",MSP2},
                    {"@SPRice3",SPRice3},
                    {"@MSP3",MSP3}
                };

                ID = Convert.ToInt32(DB.ExecuteScalar_SP("Product_UpdateProductBatchPrice", _params));
            }
            catch (Exception)
            {
            }

            return ID;
        }


        /// <summary>
        /// Updates the selling price for one unit of a batch, with UnitRemarks passed alongside.
        /// The scalar is converted to int, and any exception yields 0.
        /// </summary>
        public int UpdateProductUnitSPrice(Int64 ProductBatchID, int UnitID, double SPRice, string UnitRemarks)
        {
            int ID = 0;

            try
            {
                object[,] _params = 
                {
                    {"@BRANCHID",General.BRANCHID},
                    {"@ProductBatchID",ProductBatchID},
                    {"@ProductUnitID",UnitID},
                    {"@SPRice",SPRice},
                    {"@UnitRemarks",UnitRemarks}
                };

                ID = Convert.ToInt32(DB.ExecuteScalar_SP("Product_UpdateUnitSPrice", _params));
            }
            catch (Exception)
            {
            }

            return ID;
        }

        /// <summary>
        /// The batch id stays a string here, unlike the long used by the other batch loads. A
        /// failure returns the empty DataSet.
        /// </summary>
        public DataSet LoadProductsBarcode(string ProductBatchID)
        {
            DataSet ds = new DataSet();

            try
            {
                object[,] _params = 
                {
                    {"@ProductBatchID",ProductBatchID},
                    {"@BRANCHID",General.BRANCHID},
                };

                ds = DB.ExecuteQuery_SP("Product_UpdateProductBarcode_FetchData", _params);
            }
            catch (Exception ex)
            {

            }
            
            return ds;
        }
         /// <summary>
         /// There is no try, so any exception from the call reaches the caller. Every path that
         /// returns gives true, so the result only means the call did not throw. The string x is
         /// not part of the result.
         /// </summary>
         public bool RefreshStocks()
        {
            object[,] _params = 
            {
                {"@BRANCHID",General.BRANCHID}
            };

            string x = DB.ExecuteNonQuery_SP("Product_UpdateStocks", _params).ToString();

            return true;
        }


        /// <summary>
        /// Without a try, a failing call propagates instead of returning an empty DataSet.
        /// </summary>
        public DataSet LoadProductsByWarehouse(int WarehouseID)
        {
            DataSet ds = new DataSet();

            object[,] _params = 
            {
                { "@BRANCHID",General.BRANCHID },
                { "@WarehouseID",WarehouseID }
            };

            ds = DB.ExecuteQuery_SP("Master_ProductsByWarehouse_LoadData", _params);

            return ds;
        }

        /// <summary>
        /// Binds only when at least one table comes back. With no tables, or on an exception, the
        /// combo keeps whatever DataSource it had before.
        /// </summary>
        public void LoadBatchCriteriaToDropdown(ref ComboBox cbBatchCriteria)
        {
            DataSet ds = new DataSet();

            try
            {
                ds = DB.ExecuteQuery_SP("Master_BatchCriteria_LoadToDropdown");

                if (ds.Tables.Count > 0)
                {

                    // The first table must contain BatchName and BatchCriteriaID columns for the
                    // display and value members to resolve.
                    cbBatchCriteria.DataSource = ds.Tables[0];
                    cbBatchCriteria.DisplayMember = "BatchName";
                    cbBatchCriteria.ValueMember = "BatchCriteriaID";
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The parameters are built outside the try. Binding follows the same rule as
        /// LoadBatchCriteriaToDropdown, using BatchDocNo as the text and ProductBatchID as the
        /// value.
        /// </summary>
        public void LoadProductBatchesToDropdown(ref ComboBox cbProductBatches)
        {
            DataSet ds = new DataSet();

            object[,] _params = 
            {
                { "@BRANCHID", General.BRANCHID }
            };

            try
            {
                ds = DB.ExecuteQuery_SP("Master_ProductBatch_LoadToDropdown", _params);

                if (ds.Tables.Count > 0)
                {

                    cbProductBatches.DataSource = ds.Tables[0];
                    cbProductBatches.DisplayMember = "BatchDocNo";
                    cbProductBatches.ValueMember = "ProductBatchID";
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// No try: a failure propagates. An unknown barcode gives whatever tables the call returns,
        /// possibly with no rows.
        /// </summary>
        public DataSet LoadProductBatchesByBarcode(string Barcode)
        {
            DataSet ds = new DataSet();

            object[,] _params = 
            {
                { "@BRANCHID", General.BRANCHID },
                { "@Barcode", Barcode }
            };

            ds = DB.ExecuteQuery_SP("Master_ProductBatch_LoadByBarcode", _params);

            return ds;
        }

        /// <summary>
        /// Same shape as the barcode lookup but keyed by the numeric batch id.
        /// </summary>
        public DataSet LoadProductBatchesByID(long ProductBatchID)
        {
            DataSet ds = new DataSet();

            object[,] _params = 
            {
                { "@BRANCHID", General.BRANCHID },
                { "@ProductBatchID", ProductBatchID }
            };

            ds = DB.ExecuteQuery_SP("Master_ProductBatch_LoadByID", _params);

            return ds;
        }
        
        /// <summary>
        /// Same shape again, keyed by product code.
        /// </summary>
        public DataSet LoadProductBatchesByPCode(string ProductCode)
        {
            DataSet ds = new DataSet();

            object[,] _params = 
            {
                { "@BRANCHID", General.BRANCHID },
                { "@ProductCode", ProductCode }
            };

            ds = DB.ExecuteQuery_SP("Master_ProductBatch_LoadByPCode", _params);

            return ds;
        }

        /// <summary>
        /// Reads the first cell of the first row. MIN over an empty table yields SQL NULL, which
        /// arrives as DBNull, and Convert.ToInt32 then throws InvalidCastException. With no try,
        /// that exception reaches the caller. The query has no branch filter.
        /// </summary>
        public int GetProductMinBranchID()
        {
            int ID = 0;

            ID = Convert.ToInt32(DB.ExecuteQuery("SELECT MIN(BRANCHID) FROM Master_Products").Tables[0].Rows[0][0]);

            return ID;
        }

        /// <summary>
        /// Returns Tables[0] directly. If the call yields no tables, the indexer throws, and a call
        /// exception also propagates.
        /// </summary>
        public DataTable LoadProductsForItemLoadRequest(string WarehouseID)
        {
            DataTable dt = new DataTable();

            object[,] _params =
            {
                {"@BRANCHID",General.BRANCHID},
                {"@WarehouseID",WarehouseID},
            };

            dt = DB.ExecuteQuery_SP("Master_ProductsForItemLoadRequest_LoadData", _params).Tables[0];

            return dt;

        }
        #endregion

        #region "------------GMS16Jul19----------------
        /// <summary>
        /// BillDate is passed as a string, so its format is whatever the caller supplies.
        /// </summary>
        public DataTable GetProductsFromGMSByMultiBarcode(string MachineNo, string BillNo, string BillDate)
        {
            object[,] _params;
            DataSet ds = new DataSet();
            try
            {
                _params = new object[,]
                    {
                        {"@BRANCHID", General.BRANCHID },
                        {"@MachineNo", MachineNo },
                        {"@BillNo", BillNo },
                        {"@BillDate", BillDate }
                    };

                ds = DB.ExecuteQuery_SP("spGetProductsFromGMS", _params);
            }
            catch (Exception ex)
            {

            }

            // Indexing Tables[0] needs at least one table. After a caught failure, ds is the empty
            // DataSet and this line throws IndexOutOfRangeException.
            return ds.Tables[0]; ;
        }

        #endregion
        #region AD24AUG19
          /// <summary>
          /// A null scalar converts to 0. A DBNull or non-numeric scalar throws inside the try and
          /// also leaves 0. So a product with no listed price reads as price 0.
          /// </summary>
          public double GetListedProductPrice(string productBatchid, string PartyLedgerID, string UnitID)
        {
            double Price = 0;

            object[,] _params = 
            {
                {"@BRANCHID", General.BRANCHID },
                { "@ProductBatchID", productBatchid },
                {"@UnitID",UnitID },
                 { "@PartyLedgerID", PartyLedgerID }
            };

            try
            {
                Price = Convert.ToDouble(DB.ExecuteScalar_SP("[spGetListedProductPrice]", _params));
            }
            catch (Exception ex)
            {
            }

            return Price;
        }
        public DataTable ProductsToGenerateDirectStockAlert(string ProductNameOrCode, bool SearchByCode = false, string VoucherType = "", bool SearchByCodeAndName = false)
        {
            object[,] _params;
            DataSet ds = new DataSet();
            try
            {
                _params = new object[,]
                    {
                        {"@BRANCHID", General.BRANCHID },
                        {"@ProductName", ProductNameOrCode },
                        {"@SearchByCode", SearchByCode },
                         {"@SearchByCodeAndName", SearchByCodeAndName }
                    };

                ds = DB.ExecuteQuery_SP("spProducts_LoadDataForStockAlert", _params);
            }
            catch (Exception ex)
            {

            }
            DataTable Categorydt = new DataTable();
            Categorydt = ds.Tables[0];
            // Like the GMS lookup, a caught failure leaves no tables, and this index throws.
            return ds.Tables[0];
        }

        public void LoadProductsToDropdown2(ref LookUpEdit cbProducts)
        {
            DataSet ds = new DataSet();

            object[,] _params = 
            {
                { "@BRANCHID", General.BRANCHID },
                {"@SearchByCode", false }
            };

            try
            {
                ds = DB.ExecuteQuery_SP("spSales_Products_LoadToDropdown2", _params);

                if (ds.Tables.Count > 0)
                {
                    cbProducts.Properties.ForceInitialize();
                    cbProducts.Properties.PopulateColumns();
                    cbProducts.Properties.DisplayMember = "ProductName";
                    cbProducts.Properties.ValueMember = "ProductID";
                    cbProducts.Properties.DataSource = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        #region "-----------AD24OCT19-----------"

        /// <summary>
        /// Merges product MergeFromPID into MergeToPID within the branch and returns the scalar as
        /// a count. The catch rethrows unchanged, so callers see the original exception.
        /// </summary>
        public int ProductMerge(long MergeFromPID,long MergeToPID)
        {
            try
            {
                object[,] _params =
            {
                {"@ProductID",MergeFromPID},
                {"@BRANCHID",General.BRANCHID},
                {"@ParentProductID",MergeToPID},
                
            };
                int Count = Convert.ToInt32(DB.ExecuteScalar_SP("[spProductMerge]", _params));
                return Count;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
         #region "AD08NOV19--------->"

         /// <summary>
         /// The ids are long and General.BRANCHID is appended via ToString, so only numeric text
         /// enters the SQL. Batches are joined on both ProductID and BRANCHID, and assets on
         /// product, batch and branch together. IsAdd is 1 when the joined batch ProductID is NULL
         /// or 0, otherwise 0.
         /// </summary>
         public DataSet Getproductdetailsbyproductid(long ProductID, long ProductBatchID)
         {
             DataSet ds = new DataSet();

             try
             {
                 ds = DB.ExecuteQuery("SELECT productorcode, ProductName,BatchDocNo,BarCode,ast.AssetNo,ast.AssetName,(CASE WHEN ISNULL(mpb.ProductID,0)=0 THEN 1 ELSE 0 END) AS IsAdd FROM master_products mp Left Join master_productbatch mpb ON mpb.ProductID=mp.ProductID and mpb.BRANCHID=mp.BRANCHID LEFT JOIN Master_Assets ast ON ast.ProductID = mpb.ProductID AND ast.ProductBatchID = mpb.ProductBatchID and ast.BRANCHID=mpb.BRANCHID WHERE mp.BRANCHID=" + General.BRANCHID.ToString() + " and mpb.ProductBatchID=" + ProductBatchID.ToString() + " and mp.ProductID=" + ProductID.ToString());
             }
             catch (Exception)
             {
                 throw;
             }

             return ds;
         }
         #endregion
         #region Ad09NOV19--------Merge ProductBatch
         /// <summary>
         /// Returns the scalar count from the merge. Any exception maps to -1, which keeps a
         /// failure distinct from a merge that touched 0 rows.
         /// </summary>
         public int ProductBatchMerge(long MergeFromBID, long MergeToBID)
         {
             try
             {
                 object[,] _params =
            {
                {"@FromProductBatchID",MergeFromBID},
                {"@BRANCHID",General.BRANCHID},
                {"@ToProductBatchID",MergeToBID},
                 
            };
                 int Count = Convert.ToInt32(DB.ExecuteScalar_SP("spProducts_MergeProductReference", _params));
                 return Count;
             }
             catch (Exception ex)
             {
                 return -1;
             }
         }
         #endregion
       
           #region Ad19NOV19--------GetUnitFromProductBatch
         /// <summary>
         /// Returns UnitID, UnitRemarks and UnitQty for every batch row of the product in the
         /// branch. A failure returns the empty DataSet.
         /// </summary>
         public DataSet GetProductBatchesByProductID(long ProductID)
         {
             DataSet ds = new DataSet();
             try
             {
                 ds = DB.ExecuteQuery("SELECT UnitID,UnitRemarks,UnitQty FROM Master_ProductBatch WHERE ProductID=" + ProductID.ToString() + " and  BRANCHID=" + General.BRANCHID.ToString()+ " ");
             }
             catch (Exception ex)
             {

             }
             return ds;
         }
         #endregion
          #region changes for category and subcategory
         /// <summary>
         /// First step of the department, category and subcategory cascade. There is no try, and
         /// Tables[0] throws if no table is returned.
         /// </summary>
         public DataTable SelectCategoryByDepartment(int Depart)
         {
             DataSet ds = new DataSet();
             object[,] _params = 
            {
                { "@BRANCHID", General.BRANCHID },
                { "@DepartmentID", Depart }


            };
             ds = DB.ExecuteQuery_SP("spCategory_LoadCategoryByDepartmentID", _params);
             return ds.Tables[0];
         }
         /// <summary>
         /// Looks up category and section from a subcategory id. It has the same no-try,
         /// first-table rule as SelectCategoryByDepartment.
         /// </summary>
         public DataTable SelectCategoryAndSectionBySubCat(int SubCategory)
         {
             DataSet ds = new DataSet();

             object[,] _params = 
            {
                { "@BRANCHID", General.BRANCHID },
                { "@SubCategoryID", SubCategory }


            };
             ds = DB.ExecuteQuery_SP("spProductCategory_LoadDataBySubCategory", _params);
             return ds.Tables[0];
         }
         /// <summary>
         /// Loads subcategories for a category id, with the same no-try, first-table rule.
         /// </summary>
         public DataTable SelectSubCategoryByCategory(int Category)
         {
             DataSet ds = new DataSet();

             object[,] _params = 
            {
                { "@BRANCHID", General.BRANCHID },
                { "@CategoryID", Category }


            };
             ds = DB.ExecuteQuery_SP("spProductSubCategory_LoadDataByDepartment", _params);
             return ds.Tables[0];
         }
         #endregion
        
         public bool CheckUnitUsedOrNot(int unitId, bool isEdit)
         {
             
             bool chk = false;
             long productBatchSelectedId = ProductBatchID;
             if (!isEdit)
             {
                 productBatchSelectedId = 0;
             }
             try
             {
                 object[,] _params =
            { 
                { "@UnitID", unitId },
                { "@ProductBatchID", productBatchSelectedId }
             };
                 if (General.Val(DB.ExecuteScalar_SP("Master_ProductBatch_ValidateUnitUsedForProductOrNot", _params)) > 0)
                     return chk = true;
                 else
                     return chk = false;
             }
             catch (Exception ex)
             {
                 return false;
             }

         }

         public bool CheckMannualBarcodeExistsOrnot(string MannualBarcode, bool isEdit)
         {

             bool bChk = false;
             long productIdForEdit = 0;
             if (isEdit)
             {
                 productIdForEdit = ProductID;
             }
             try
             {
                 object[,] _params =
                     { 
                        { "@BRANCHID", General.BRANCHID },
                        { "@ProductID", productIdForEdit },
                        { "@MannualBarcode", MannualBarcode }
                    };

                 if (General.Val(DB.ExecuteScalar_SP("spProductBatch_CheckMannualBarcodeExistsOrnot", _params)) > 0)
                     return bChk = true;
                 else
                     return bChk = false;
             }
             catch (Exception ex)
             {
                 return false;
             }

         }

         /// <summary>
         /// Action is passed through unchanged. productIdForEdit follows the same edit rule as the
         /// barcode check. The scalar is converted to int, and the result is true when it is above
         /// 0.
         /// </summary>
         public bool CheckPLUExistsOrnot(string Action,bool isEdit,string PLU)
         {
             
                 long productIdForEdit = 0;
                 if (isEdit)
                 {
                     productIdForEdit = ProductID;
                 }
             
             try
             {
                 int nOut = 0;
                 
                object[,] _params =
            {
                { "@BRANCHID", General.BRANCHID },
                 { "@PLU", PLU },
                 { "@Action", Action },
                { "@ProductID", productIdForEdit }
                

                    };
                 nOut = Convert.ToInt32(DB.ExecuteScalar_SP("spProduct_SaveProductPLU", _params));
                return nOut > 0;
             }
             catch (Exception ex)
             {
                 // A failed call or a non-integer scalar ends here, so false cannot tell "no
                 // match" from an error.
                 return false;
             }

         }

         public int DeleteBarcodes(long ProductBatchID, int baseUnit = 0)
         {
             try
             {
                 object[,] _params = 
            { 
                { "@ProductBatchID", ProductBatchID },
                {"@BRANCHID",General.BRANCHID},
                {"@BaseUnitID",baseUnit},
            };
                 int Count = Convert.ToInt32(DB.ExecuteScalar_SP("Product_DeleteBarcode", _params));
                 return Count;
             }
             catch (Exception ex)
             {
                 return 0;
             }
         }
    }
}
