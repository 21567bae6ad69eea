/*
 * Saves and reads product master data for the current branch. Each method packs instance fields,
 * General.BRANCHID and sometimes General.USERID into a name/value array and runs a stored
 * procedure through ZenbeVia.DB. The edit methods write the ids that come back into ProductID or
 * ProductBatchID, so callers read those fields after the call. EditProducts and EditProductsGlobal
 * then call EditBatch and either save or delete the ten note fields. Most write methods catch
 * every exception and return 0, false or a default value, while the select methods,
 * DeleteProductNotes and delete let exceptions reach the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace IxdeNex.Masters
{
    public partial class Products
    {
        /// <summary>
        /// Sends the batch fields to SP_EditProductBatch, stores the returned scalar in
        /// ProductBatchID and returns it. Any exception, including a DBNull result that
        /// Convert.ToInt32 cannot cast, returns 0 and leaves ProductBatchID at its earlier value.
        /// </summary>
        public Int64 EditBatchFromPurchaseGlobal()
        {
            // flg11 starts true and turns false only when the branch-wise sales price setting is
            // on. It is sent as the last parameter.
            bool flg11 = true;
            
            if (Settings.MainSettings.UseBranchWiseSalesPrice == true)
            {
                flg11 = false;
            }



            try
            {
                // The parameter names here carry no "@" prefix, the same as in EditProducts.
                // WarehouseID is read without "this." but is the same instance member.
                object[,] QueryVals = new object[,]{
                {"nProductID",this.ProductID}
                ,{"nProductBatchID",this.ProductBatchID}
                ,{"nAutoBarcode",this.AutoBarcode}
                ,{"cMannualBarcode",this.MannualBarcode}
                ,{"nWarehouseID",WarehouseID}
                ,{"cBatchNo",this.BatchNo}
                ,{"nBranchID",General.BRANCHID}
                ,{"nBrandID",this.BrandID}
                ,{"nStdPurchasePrice",this.StdPurchasePrice}
                ,{"nStdSalesPrice",this.StdSalesPrice}
                ,{"nMinSalePrice",this.MinSalePrice}
                ,{"nMRP",this.MRP}
                ,{"cSpecification",this.Specification}
                ,{"nTransUserId",General.USERID}
                ,{"lIsActive",this.IsActive}
                ,{"dMfgDate",this.MfgDate}
                ,{"dExpiryDate",this.ExpiryDate}
                ,{"nUnitID",this.UnitID}
                ,{"dTransDate",this.TransDate}
                ,{"nUnit2ID",this.Unit2ID}
                ,{"nUnit3ID",this.Unit3ID}
                ,{"nUnit2Qty",this.Unit2Qty}
                ,{"nUnit3Qty",this.Unit3Qty}
                ,{"nMargingPerc",this.MargingPerc}
                ,{"cUnit2Barcode",this.Unit2Barcode}
                ,{"cUnit3Barcode",this.Unit3Barcode}
                ,{"nUnit2SalesPrice",this.Unit2SalesPrice}
                ,{"nUnit3SalesPrice",this.Unit3SalesPrice}
                ,{"nUnit2MRP",this.Unit2MRP}
                ,{"nUnit3MRP",this.Unit3MRP}
                ,{"cLocation",this.Location}
                ,{"PartNumber",this.PartNumber}
                ,{"WarrantyPeriod",this.WarrantyPeriod}
                ,{"flg11",flg11}

                                         };

                // Convert.ToInt32 turns a null scalar into 0, so a procedure that returns nothing
                // sets ProductBatchID to 0 and returns 0, just as a caught exception does.
                this.ProductBatchID = System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[SP_EditProductBatch]", QueryVals));
                return this.ProductBatchID;
            }
            catch (Exception ee)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns true only when SP_SaveFastMovingKeyboardProducts returns exactly 1. Any other
        /// scalar, such as 0 or 2, or any exception gives false.
        /// </summary>
        public bool SaveFastMovingKeyboadProducts(string KeypadGroup, int displayOrder, string Auto_Barcode, string ProductShortName)
        {
            int retVal_Success = 0;


            try
            {

                object[,] QueryVals = new object[,]{
                                         {"nBranchID",General.BRANCHID}
                                        ,{"cGroupName",KeypadGroup}
                                        ,{"nDisplayOrder",displayOrder}
                                        ,{"cBarcode",Auto_Barcode}
                                        ,{"cName",ProductShortName}};


                retVal_Success = System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[SP_SaveFastMovingKeyboardProducts]", QueryVals));

                if (retVal_Success == 1)
                    return true;

            }
            catch (Exception ex)
            {
                return false;
            }

            return false;

        }

        /// <summary>
        /// Returns the rows for one keypad group in the current branch. The empty DataSet made
        /// first is replaced by the call's result, and exceptions are not caught.
        /// </summary>
        public System.Data.DataSet SelectFastMoovingKeyboardProducts(string KeypadGroup)
        {
            DataSet dSet = new DataSet();


            object[,] QueryValues ={
                                              {"@nBranchId", General.BRANCHID}
                                              ,{"@cGroupName",KeypadGroup}
                                          };

            dSet = DB.ExecuteQuery_SP("[SP_SelectFastMovingKeyboardProduct]", QueryValues);
            return dSet;
        }


        /// <summary>
        /// Reads the notes stored for one product in the current branch. Exceptions reach the
        /// caller.
        /// </summary>
        public System.Data.DataSet SelectProductNotes(Int64 _ProductId)
        {
            DataSet dSet = new DataSet();


            object[,] QueryValues ={
                                              {"@nBranchId", General.BRANCHID}
                                              ,{"@nProductId",_ProductId}
                                          };

            dSet = DB.ExecuteQuery_SP("[SP_SelectProductNotes]", QueryValues);
            return dSet;
        }


        /// <summary>
        /// Removes the current branch's notes for one product. EditProducts and EditProductsGlobal
        /// call it when all ten note fields are empty.
        /// </summary>
        public void DeleteProductNotes(Int64 _ProductId)
        {

            object[,] QueryValues ={
                                              {"@nBranchId", General.BRANCHID}
                                              ,{"@nProductId",_ProductId}
                                          };

            DB.ExecuteNonQuery_SP("[SP_DeleteProductNotes]", QueryValues);
        }

        /// <summary>
        /// The batch id is taken and passed as a string here, not as a number.
        /// </summary>
        public System.Data.DataSet SelectProductUnitsForPOS(string ProductBatchID)
        {
            DataSet dSet = new DataSet();


            object[,] QueryValues ={
                                              {"@nBranchId", General.BRANCHID}
                                              ,{"@nProductBatchId",ProductBatchID}
                                          };

            dSet = DB.ExecuteQuery_SP("[SP_SelectProductUnitsForPOS]", QueryValues);
            return dSet;
        }



        /// <summary>
        /// Looks up keypad products in the current branch by barcode. Exceptions are not caught.
        /// </summary>
        public System.Data.DataSet SelectFastMoovingKeyboardProductsSearch(string Barcode)
        {
            DataSet dSet = new DataSet();


            object[,] QueryValues ={{"@nBranchId", General.BRANCHID},{"@cBarcode",Barcode}};
            
            dSet = DB.ExecuteQuery_SP("[SP_SelectFastMovingKeyboardProductSearch]", QueryValues);
            return dSet;
        }

        /// <summary>
        /// Sends only the purchase price, unit and user for the current batch. It overwrites
        /// ProductBatchID with the returned scalar, and on any exception it returns 0 and leaves
        /// ProductBatchID as it was.
        /// </summary>
        public long UpdatePurchasePriceFromProdution()
        {
            try
            {

                object[,] QueryVals = new object[,]{
                {"@nProductID",this.ProductID},
                {"@nProductBatchID",this.ProductBatchID},
                {"@nBranchID",General.BRANCHID},
                {"@nStdPurchasePrice",this.StdPurchasePrice},
                {"@nTransUserID",General.USERID},
                {"@nUnitID",this.UnitID}
                };

                this.ProductBatchID = System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[SP_UpdatePurchasePriceFromProduction]", QueryVals));
                return this.ProductBatchID;
            }
            catch (Exception ee)
            {
                return 0;
            }
        }


        /// <summary>
        /// Writes the product header, then the batch, then the notes, in that order. It returns -1
        /// when the header procedure gives 0, returns 0 on any exception or a failed batch save,
        /// and otherwise returns the product id.
        /// </summary>
        public int EditProducts()
        {
            try
            {

                object[,] QueryVals = new object[,]{
                {"nProductID",this.ProductID},
                {"cProductCode",this.ProductCode},
                {"cProductName",this.ProductName},
                {"nBranchID",General.BRANCHID},
                {"nProductGroupID",this.ProductGroupID},
                {"nProductCategoryID",this.ProductCategoryID},
                {"cSupplyMethod", this.SupplyMethod},
                {"cHSNCode",this.HSNCode},
                {"cCommodityCode",this.CommodityCode},
                {"lIsActive",true},
                {"cItemAliasCode",this.ItemAliasCode},
                {"cItemAlias",this.ItemAlias},
                {"cRemarks",this.Remarks},
                {"nBasicUnitID",this.BasicUnitID},
                {"dStockMin",this.StockMin},
                {"dStockMax",this.StockMax},
                {"dReOrderLevel",this.ReOrderLevel},
                {"dReOrderQty",this.ReOrderQty},
                {"cItemNameinSecondLanguage",this.ItemNameinSecondLanguage},
                {"nMargingPerc",this.MargingPerc},
                {"lCanSale",this.CanSale},
                {"lCanPurchase",this.CanPurchase},
                {"cItemType",this.ItemType},
                {"nTransUserID",General.USERID},
                {"nSupplierID",this.SupplierID},
                {"nTaxCategoryID",this.TaxCategoryID},
                {"cBatchCriteria",this.BatchCriteria},
                {"ClsRawMaterial",this.isRawMaterial},
                {"ClsFinishedGoods",this.IsFinishedGood},
                {"ClsWeighingScale",this.IsWeighingScale},
                {"nUnitQty",this.UnitQty}

                };

                // ProductID is replaced by the procedure's result, so a new product gets its id
                // here. EditBatch and the notes step below read this value.
                this.ProductID =
                    System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[SP_EditProducts]", QueryVals));


                if (this.ProductID == 0)
                    return -1;



                // If EditBatch returns 0, ProductID is set to 0. The notes step still runs, now
                // with ProductID 0, and the method returns 0.
                if (EditBatch() == 0)
                {
                    this.ProductID = 0;
                }

                // Joining the ten notes tests whether any one is non-empty. For example, only
                // Notes3 = "x" joins to "x" and saves the notes, while all empty joins to "" and
                // deletes this product's notes for the branch.
                if (Notes1 + Notes2 + Notes3 + Notes4 + Notes5 + Notes6 + Notes7 + Notes8 + Notes9 + Notes10 != "")
                {
                    SaveProductNotes();
                }
                else
                {
                    DeleteProductNotes(ProductID);
                }

                // ProductID is cast to int for the return type.
                return (int)this.ProductID;
            }
            catch (Exception ee)
            {
                return 0;
            }
        }

        /// <summary>
        /// Does the same steps as EditProducts but calls SP_EditProductsGlobal and also sends
        /// PackingSlip. Its return codes are the same: -1 for a zero header result, 0 for an
        /// exception or a failed batch save, and otherwise the product id.
        /// </summary>
        public int EditProductsGlobal()
        {
            try
            {

                object[,] QueryVals = new object[,]{
                {"nProductID",this.ProductID},
                {"cProductCode",this.ProductCode},
                {"cProductName",this.ProductName},
                {"nBranchID",General.BRANCHID},
                {"nProductGroupID",this.ProductGroupID},
                {"nProductCategoryID",this.ProductCategoryID},
                {"cSupplyMethod", this.SupplyMethod},
                {"cHSNCode",this.HSNCode},
                {"cCommodityCode",this.CommodityCode},
                {"lIsActive",true},
                {"cItemAliasCode",this.ItemAliasCode},
                {"cItemAlias",this.ItemAlias},
                {"cRemarks",this.Remarks},
                {"nBasicUnitID",this.BasicUnitID},
                {"dStockMin",this.StockMin},
                {"dStockMax",this.StockMax},
                {"dReOrderLevel",this.ReOrderLevel},
                {"dReOrderQty",this.ReOrderQty},
                {"cItemNameinSecondLanguage",this.ItemNameinSecondLanguage},
                {"nMargingPerc",this.MargingPerc},
                {"lCanSale",this.CanSale},
                {"lCanPurchase",this.CanPurchase},
                {"cItemType",this.ItemType},
                {"nTransUserID",General.USERID},
                {"nSupplierID",this.SupplierID},
                {"nTaxCategoryID",this.TaxCategoryID},
                {"cBatchCriteria",this.BatchCriteria},
                {"ClsRawMaterial",this.isRawMaterial},
                {"ClsFinishedGoods",this.IsFinishedGood},
                {"ClsWeighingScale",this.IsWeighingScale},
                {"nUnitQty",this.UnitQty},
                {"lPackingSlip",this.PackingSlip}
                };

                this.ProductID =
                    System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[SP_EditProductsGlobal]", QueryVals));


                if (this.ProductID == 0)
                    return -1;



                if (EditBatch() == 0)
                {
                    this.ProductID = 0;
                }

                // Notes are saved or deleted by the same rule as in EditProducts.
                if (Notes1 + Notes2 + Notes3 + Notes4 + Notes5 + Notes6 + Notes7 + Notes8 + Notes9 + Notes10 != "")
                {
                    SaveProductNotes();
                }
                else
                {
                    DeleteProductNotes(ProductID);
                }

                return (int)this.ProductID;
            }
            catch (Exception ee)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the scalar from SP_CheckProductForDelete for the current batch. Because an
        /// exception also returns 0, a result of 0 cannot be told apart from a failed call.
        /// </summary>
        public Int64 CheckProductForDelete()
        {
            try
            {

                object[,] QueryVals = new object[,]{
                {"@nProductBatchID",this.ProductBatchID}
                                       
                };

                int retVal =
                    System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[SP_CheckProductForDelete]", QueryVals));


                return retVal;
            }
            catch (Exception ee)
            {
                return 0;
            }
        }

        /// <summary>
        /// Calls SP_DeleteBatch once for each of the first idcount ids in the current branch and
        /// returns only the last call's result. For example, ids {5, 7} giving 1 then 0 return 0.
        /// An idcount of 0 makes no call and returns 2.
        /// </summary>
        public int delete(int[] idarray, int idcount)
        {
            int retVal_Success = 2;

            // idcount is trusted as the loop bound, so a value larger than idarray.Length throws
            // IndexOutOfRangeException. Nothing here catches it, and calls already made are not
            // undone.
            for (int i = 0; i < idcount; i++)
            {
                object[,] QueryVals = new object[,]{
                {"@nProductBatchID",idarray[i]},
                {"@nBranchID",General.BRANCHID}
                };

                retVal_Success =
                    System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[SP_DeleteBatch]", QueryVals));
            }

            return retVal_Success;
        }

        /// <summary>
        /// Runs SP_UpdateProductUnit for the current branch. The scalar is thrown away and
        /// exceptions are swallowed, so the caller gets no sign of success or failure.
        /// </summary>
        public void UpdateImportMultiUnitAndPrice()
        {
            try
            {
                int retVal;
                object[,] QueryVals = new object[,]{
                {"@nBranchID",General.BRANCHID}
                };
                retVal = System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[SP_UpdateProductUnit]", QueryVals));
            }
            catch (Exception ee)
            {
            }
        }

        public double GetProductUnitQty(Int64 ProductBatchID, int UnitID)
        {
            double FromUnitQty = 1;
            try
            {
                // The unit parameter name has no "@" prefix, unlike the other two.
                object[,] QueryVals = new object[,]{
                {"@nBranchID",General.BRANCHID},
                {"@nProductBatchID",ProductBatchID},
                {"nUnitID",UnitID}
                };

                FromUnitQty = System.Convert.ToDouble(ZenbeVia.DB.ExecuteScalar_SP("[sp_GetProductUnitQty]", QueryVals));
            }
            catch (Exception ee)
            {

            }

            return FromUnitQty;
        }

        /// <summary>
        /// Returns the restaurant reservation rows for the current branch on the given date. The
        /// full DateTime value, time included, is passed, and exceptions are not caught.
        /// </summary>
        public DataSet SelectReservationProductsOfaDate(DateTime TDate)
        {
            DataSet dSet = new DataSet();
            object[,] QueryVals = new object[,]{
                {"@nBranchID",General.BRANCHID},
                                         {"@TransDate",TDate}                    
                };
            // This procedure name is the only one here written without square brackets.
            dSet = ZenbeVia.DB.ExecuteQuery_SP("SP_SelectRestaurantReservationDayWise", QueryVals);

            return dSet;
        }

         
    }

}
