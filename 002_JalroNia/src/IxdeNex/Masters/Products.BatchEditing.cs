/*
 * Reads free-product rows and quantity-slab offer values for a product batch, and saves the batch
 * fields held on a Products instance, all through stored procedures. Each method builds a
 * two-column array of parameter names and values, always including the branch from
 * ZenbeVia.General.BRANCHID, and passes it to ZenbeVia.DB. The three edit methods read the
 * instance's fields, assign the procedure's scalar result to ProductBatchID and also return it. A
 * caller therefore sets the batch fields first, calls one edit method, and then finds the saved
 * batch id both in the return value and on the object. Each edit method catches any exception and
 * returns 0.
 */
using System;
using System.Data;

namespace IxdeNex.Masters
{
    public partial class Products
    {
        /// <summary>
        /// Returns the first table produced by SpGetFreeProducts for one batch in the current
        /// branch. WarehouseID defaults to 1 when the caller omits it.
        /// </summary>
        public DataTable GetFreeProductsForSalesTransactionsByCode(long ProductBatchID, long WarehouseID = 1)
        {
            // Starts as an empty DataSet and is replaced by the procedure's result when the call
            // succeeds.
            DataSet DSpro1 = new DataSet();
            try
            {


                // Each row of this [n,2] array pairs a parameter name with its value. The same
                // layout is used by every call in this file.
                Object[,] prams = new Object[,] {   {"@BranchID" , ZenbeVia.General.BRANCHID},
                                                {"@ProductBatchID" , ProductBatchID},
                                                {"@WarehouseID" , WarehouseID}
                                            };


                // ExecuteQuery_SP returns a whole DataSet, not a single value.
                DSpro1 = ZenbeVia.DB.ExecuteQuery_SP("SpGetFreeProducts", prams);
            }

            catch (Exception ex)
            {

            }
            // Only table 0 is handed back, so any further result sets the procedure produces are
            // dropped.
            return DSpro1.Tables[0];
        }

        /// <summary>
        /// Asks SpGetProductQtySlabOffer about slab offers for one batch and unit in the current
        /// branch, and returns the answer as an int.
        /// </summary>
        public int CheckProductQtySlabOffer(long PBID, int UID)
        {
            int result = 0;
            Object[,] prams = new Object[,] {   {"@BranchID" , ZenbeVia.General.BRANCHID},
                                                {"@ProductBatchID" , PBID},
                                                {"@UnitID" , UID}
                                            };


            // ZenbeVia.General.Val turns the scalar into a number. The (int) cast then drops any
            // fractional part Val yields.
            result = (int)ZenbeVia.General.Val(ZenbeVia.DB.ExecuteScalar_SP("SpGetProductQtySlabOffer", prams));
            return result;
        }
        /// <summary>
        /// Sends a quantity along with the batch and unit, and returns the procedure's scalar as a
        /// double. Nothing here rounds or range-checks it.
        /// </summary>
        public double SelectProductQtySlabOffer(long PBID, int UID, double Qty)
        {
            double result = 0;
            Object[,] prams = new Object[,] {   {"@BranchID" , ZenbeVia.General.BRANCHID},
                                                {"@ProductBatchID" , PBID},
                                                {"@UnitID" , UID},
                                                {"@Qty" , Qty}
                                            };


            // The scalar goes through Val only, with no integer cast, so a fractional result is
            // kept.
            result = ZenbeVia.General.Val(ZenbeVia.DB.ExecuteScalar_SP("SpSelectProductQtySlabOffer", prams));
            return result;
        }
        /// <summary>
        /// Despite the yes/no style of its name, this returns a double, namely whatever
        /// SpCheckIsQtyLessthanLeastSlab yields after Val. Callers must interpret that number
        /// themselves.
        /// </summary>
        public double CheckIsQtyLessthanLeastSlab(long PBID, int UID, double Qty)
        {
            double result = 0;
            Object[,] prams = new Object[,] {   {"@BranchID" , ZenbeVia.General.BRANCHID},
                                                {"@ProductBatchID" , PBID},
                                                {"@UnitID" , UID},
                                                {"@Qty" , Qty}
                                            };


            result = ZenbeVia.General.Val(ZenbeVia.DB.ExecuteScalar_SP("SpCheckIsQtyLessthanLeastSlab", prams));
            return result;
        }

        /// <summary>
        /// Saves the batch through SpEditIUProductsBatch_v10 using the older parameter set. That
        /// set includes PackingSlip and has no shelf, margin, supplier, voucher-type or machine
        /// fields.
        /// </summary>
        public long EditBatchOld()
        {
            try
            {
                // A zero DisplayCost is replaced on the object itself, not only in the parameter.
                // For example, with DisplayCost 0 and StdPurchasePrice 45.5, the procedure
                // receives 45.5 and DisplayCost stays 45.5 after the call.
                if (DisplayCost == 0)
                    DisplayCost = StdPurchasePrice;
                // The values are read from the instance at this moment, so every field must be set
                // before the call. The unit 2 and 3 settings and the basic, previous-basic and
                // default unit ids all go to the same procedure.
                Object[,] prams = new Object[,] {   {"@ProductID" , this.ProductID},
                                                {"@ProductBatchID" , this.ProductBatchID},
                                                {"@AutoBarcode" , this.AutoBarcode},
                                                {"@MannualBarcode" , this.MannualBarcode},
                                                {"@WarehouseID" , this.WarehouseID},
                                                {"@BatchNo" , this.BatchNo},
                                                {"@BranchID" , ZenbeVia.General.BRANCHID},
                                                {"@BrandID" , this.BrandID},
                                                {"@StdPurchasePrice" , this.StdPurchasePrice},

                                                {"@StdSalesPrice" , this.StdSalesPrice},
                                                {"@MRP" , this.MRP},
                                                {"@Specification" , this.Specification},
                                                {"@UserID" , ZenbeVia.General.USERID},
                
                                                {"@IsActive" , this.IsActive},
                                                {"@MfgDate" , this.MfgDate},
                                                {"@ExpiryDate" , this.ExpiryDate},
                
                                                {"@MinSalePrice" , this.MinSalePrice},
                
                                                {"@Unit2ID" , this.Unit2ID},
                                                {"@Unit3ID" , this.Unit3ID},
                                                {"@Unit2Qty" , this.Unit2Qty},
                                                {"@Unit3Qty" , this.Unit3Qty},
                                                {"@Unit2Barcode" , this.Unit2Barcode},
                                                {"@Unit3Barcode" , this.Unit3Barcode},
                                                {"@Unit2SalesPrice" , this.Unit2SalesPrice},
                                                {"@Unit3SalesPrice" , this.Unit3SalesPrice},
                                                {"@Unit2MRP" , this.Unit2MRP},
                                                {"@Unit3MRP" , this.Unit3MRP},
                                                {"@Unit2MinSalesRate" , this.Unit2MinSalesRate},
                                                {"@Unit3MinSalesRate" , this.Unit3MinSalesRate},
                                                {"@BasicUnitID" , this.BasicUnitID},
                                                {"@PrevBasicUnitID" , this.PrevBasicUnitID},
                                                {"@DefSalesUnitID" , this.DefSalesUnitID},
                                                {"@DefPurchaseUnitID" , this.DefPurchaseUnitID},
                                                {"@DefReportUnitID" , this.DefReportUnitID},
                                                {"@Location" , this.Location},
                                                {"@DisplayCost" , this.DisplayCost},
                                                {"@PackingSlip" , this.PackingSlip}
                                            };

                // The scalar is converted with Convert.ToInt32. A null scalar becomes 0, while
                // DBNull or a value outside the Int32 range throws and ends in the catch. The
                // result is stored in ProductBatchID before it is returned.
                ProductBatchID = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SpEditIUProductsBatch_v10", prams));

                return ProductBatchID;
            }
            catch (Exception ex)
            {
                // Any failure, in the database call or in the conversion, yields 0. Because the
                // assignment never ran, ProductBatchID keeps its previous value.
                return 0;
            }
        }

        /// <summary>
        /// Saves the batch through SpEditIUProductsBatch_New_v15_Live. Unlike EditBatchOld, it
        /// sends DisplayCost exactly as set, with no fallback to StdPurchasePrice.
        /// </summary>
        public long EditBatch()
        {
            try
            {
                // Adds ShelfID, MargingPerc, SupplierLedgerID, VType, UnitMBarCode and the local
                // machine name to the fields EditBatchOld sends, and drops PackingSlip.
                Object[,] prams = new Object[,] {   {"@ProductID" , this.ProductID},
                                                {"@ProductBatchID" , this.ProductBatchID},
                
                                                {"@MannualBarcode" , this.MannualBarcode},                                               
                                                {"@WarehouseID" , this.WarehouseID},
                                                {"@ShelfID" , this.ShelfID},
                                                {"@BatchNo" , this.BatchNo},
                                                {"@BranchID" , ZenbeVia.General.BRANCHID},
                                                {"@BrandID" , this.BrandID},
                                                {"@StdPurchasePrice" , this.StdPurchasePrice},

                                                {"@StdSalesPrice" , this.StdSalesPrice},
                                                {"@MRP" , this.MRP},
                                                {"@MinSalePrice" , this.MinSalePrice},
                                                {"@Specification" , this.Specification},
                                                {"@UserID" , ZenbeVia.General.USERID},
                                                
                                                {"@IsActive" , this.IsActive},
                                                {"@MfgDate" , this.MfgDate},
                                                {"@ExpiryDate" , this.ExpiryDate},
                
                                                {"@MargingPerc" , this.MargingPerc},
                                                {"@SupplierLedgerID" , this.SupplierLedgerID},
                                                {"@VType" , this.VType},
                
                                                {"@MachineName" , Environment.MachineName},
                
                                                {"@Unit2ID" , this.Unit2ID},                                               
                                                {"@Unit2Qty" , this.Unit2Qty},
                                                {"@AutoBarcode" , this.AutoBarcode},                                               
                                                {"@Unit2SalesPrice" , this.Unit2SalesPrice},                                              
                                                {"@Unit2MRP" , this.Unit2MRP},
                                                {"@UnitMBarCode" , this.UnitMBarCode},                                               
                                                {"@Unit3ID" , this.Unit3ID},
                                                {"@Unit3Qty" , this.Unit3Qty},
                                                {"@Unit2Barcode" , this.Unit2Barcode},
                                                {"@Unit3Barcode" , this.Unit3Barcode},                                               
                                                {"@Unit3SalesPrice" , this.Unit3SalesPrice},                                               
                                                {"@Unit3MRP" , this.Unit3MRP},                                                                  
                                                {"@Unit2MinSalesRate" , this.Unit2MinSalesRate},
                                                {"@Unit3MinSalesRate" , this.Unit3MinSalesRate},
                                                {"@BasicUnitID" , this.BasicUnitID},
                                                {"@PrevBasicUnitID" , this.PrevBasicUnitID},
                                                {"@DefSalesUnitID" , this.DefSalesUnitID},
                                                {"@DefPurchaseUnitID" , this.DefPurchaseUnitID},
                                                {"@DefReportUnitID" , this.DefReportUnitID},
                                                {"@Location" , this.Location},
                                                {"@DisplayCost" , this.DisplayCost}
                                            };

                // The returned scalar becomes the object's ProductBatchID through Convert.ToInt32.
                // The conversion rules described for EditBatchOld apply here too.
                ProductBatchID = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SpEditIUProductsBatch_New_v15_Live", prams));

                return ProductBatchID;
            }
            catch (Exception ex)
            {
                // On any exception the caller receives 0. ProductBatchID is left as it was before
                // the call.
                return 0;
            }
        }
        /// <summary>
        /// Saves a batch edited during purchase entry through SpEditIUProductsBatchFromPurchase_v5.
        /// It sends the purchase unit, transaction date, part number, warranty and a computed print
        /// flag, but none of the min-sales-rate, basic, default or report unit fields, and no
        /// DisplayCost.
        /// </summary>
        public long EditBatchFromPurchase()
        {
            // The print flag is decided before the try block and depends only on a global setting,
            // not on any instance field.
            bool PrintStatus = true;

            // When branch-wise sales pricing is enabled, PrintStatus is sent as false. Otherwise
            // it stays true.
            if (ZenbeVia.Settings.MainSettings.UseBranchWiseSalesPrice)
            {
                PrintStatus = false;
            }
            try
            {
                // UnitID and TransDate are sent only by this method, so they must be set on the
                // instance before calling it.
                Object[,] prams = new Object[,] {   {"@ProductID" , this.ProductID},
                                                {"@ProductBatchID" , this.ProductBatchID},
                                                {"@AutoBarcode" , this.AutoBarcode},
                                                {"@MannualBarcode" , this.MannualBarcode},
                                                {"@WarehouseID" , this.WarehouseID},
                                                {"@BatchNo" , this.BatchNo},
                                                {"@BranchID" , ZenbeVia.General.BRANCHID},
                                                {"@BrandID" , this.BrandID},
                                                {"@StdPurchasePrice" , this.StdPurchasePrice},
                                                {"@StdSalesPrice" , this.StdSalesPrice},
                                                {"@MinSalePrice" , this.MinSalePrice},
                                                {"@MRP" , this.MRP},
                                                {"@Specification" , this.Specification},
                                                {"@UserID" , ZenbeVia.General.USERID},
                                                {"@IsActive" , this.IsActive},
                                                {"@MfgDate" , this.MfgDate},
                                                {"@ExpiryDate" , this.ExpiryDate},

                                                {"@UnitID" , this.UnitID},
                                                {"@TransDate" , this.TransDate},
                
                                                {"@Unit2ID" , this.Unit2ID},
                                                {"@Unit3ID" , this.Unit3ID},
                                                {"@Unit2Qty" , this.Unit2Qty},
                                                {"@Unit3Qty" , this.Unit3Qty},
                                                {"@Unit2Barcode" , this.Unit2Barcode},
                                                {"@Unit3Barcode" , this.Unit3Barcode},
                                                {"@Unit2SalesPrice" , this.Unit2SalesPrice},
                                                {"@Unit3SalesPrice" , this.Unit3SalesPrice},
                                                {"@Unit2MRP" , this.Unit2MRP},
                                                {"@Unit3MRP" , this.Unit3MRP},
                                                {"@Location" , this.Location},
                                                {"@PartNumber" , this.PartNumber},
                                                {"@WarrantyPeriod" , this.WarrantyPeriod},
                                                {"@PrintStatus", PrintStatus}
                                            };


                // As in the other edit methods, the scalar goes through Convert.ToInt32 and is
                // written to ProductBatchID before being returned.
                ProductBatchID = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SpEditIUProductsBatchFromPurchase_v5", prams));

                return ProductBatchID;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the conversion, is reported as 0, and
                // ProductBatchID is left unchanged.
                return 0;
            }
        }
    }
}
