/*
 * Carries one price row for a product batch, covering price category, unit, sales and purchase
 * price, discount, profit, MRP and MSP, and reads or writes such rows through the multi-price
 * stored procedures. All three save methods call the same insert procedure with different
 * parameter sets. Save and SaveProductPrice send every field and differ only in where the branch
 * comes from, while SavePriceSettings leaves out profit, MRP and MSP. DeleteMultiPrices and
 * LoadProductPrices identify rows only by ProductBatchID and the current branch, and
 * LoadProductPricesByUnitID narrows that by unit and price category. Exceptions are caught and
 * become 0 or an empty DataSet.
 */
using System;
using System.Data;
using ZenbeVia;

namespace IxdeNex.Masters
{
    public class ProductPrices
    {
        #region "Instance Variables"

        public long ProductMultiPriceID, ProductBatchID;
        public int PriceCategoryID;
        public double SalesPrice, PurchasePrice, ProfitAmt, MRP, MSP, DiscountPerc;
        public int UnitID;

        #endregion

        /// <summary>
        /// Sends General.BRANCHID as the branch and returns the scalar as an int, giving 0 for a
        /// null scalar or any exception.
        /// </summary>
        public int Save()
        {
            try
            {
                var Parameters = new object[,]
                {
                    {"@ProductMultiPriceID", ProductMultiPriceID},
                    {"@BranchID", General.BRANCHID},
                    {"@ProductBatchID", ProductBatchID},
                    {"@PriceCategoryID", PriceCategoryID},
                    {"@SalesPrice", SalesPrice},
                    {"@PurchasePrice", PurchasePrice},
                    {"@DiscountPerc", DiscountPerc},
                    {"@UnitID", UnitID},
                    {"@ProfitAmt", ProfitAmt},
                    {"@MRP", MRP},
                    {"@MSP", MSP}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Prod_ProductMultiPrice_Insert", Parameters));
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Matches Save except that the branch comes from the argument: called with no argument it
        /// sends 0, not General.BRANCHID, so callers saving for the current branch must pass it
        /// explicitly.
        /// </summary>
        public int SaveProductPrice(long BranchId = 0)
        {
            try
            {
                var Parameters = new object[,]
                {
                    {"@ProductMultiPriceID", ProductMultiPriceID},
                    {"@BranchID", BranchId},
                    {"@ProductBatchID", ProductBatchID},
                    {"@PriceCategoryID", PriceCategoryID},
                    {"@SalesPrice", SalesPrice},
                    {"@PurchasePrice", PurchasePrice},
                    {"@DiscountPerc", DiscountPerc},
                    {"@UnitID", UnitID},
                    {"@ProfitAmt", ProfitAmt},
                    {"@MRP", MRP},
                    {"@MSP", MSP}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Prod_ProductMultiPrice_Insert", Parameters));
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }


        /// <summary>
        /// The early return and the final return hand back the same ds, which is the empty DataSet
        /// created on entry when the call throws.
        /// </summary>
        public DataSet LoadProductPrices()
        {
            var ds = new DataSet();
            try
            {
                var Parameters = new object[,]
                {
                    {"@ProductBatchID", ProductBatchID},
                    {"@BranchID", General.BRANCHID}
                };
                ds = DB.ExecuteQuery_SP("Prod_ProductMultiPrice_LoadByProductBatchID", Parameters);
                if (ds.Tables.Count > 0) return ds;
            }
            catch (Exception Ex)
            {
            }

            return ds;
        }


        /// <summary>
        /// The converted scalar is discarded and exceptions are caught, so the caller gets no
        /// result either way.
        /// </summary>
        public void DeleteMultiPrices()
        {
            try
            {
                var Parameters = new object[,]
                {
                    {"@BranchID", General.BRANCHID},
                    {"@ProductBatchID", ProductBatchID}
                };
                Convert.ToInt32(DB.ExecuteScalar_SP("Prod_ProductMultiPrice_Delete", Parameters));
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Sends the insert procedure only the IDs, prices, discount and unit; ProfitAmt, MRP and
        /// MSP are not passed.
        /// </summary>
        public int SavePriceSettings()
        {
            try
            {
                var Parameters = new object[,]
                {
                    {"@ProductMultiPriceID", ProductMultiPriceID},
                    {"@BranchID", General.BRANCHID},
                    {"@ProductBatchID", ProductBatchID},
                    {"@PriceCategoryID", PriceCategoryID},
                    {"@SalesPrice", SalesPrice},
                    {"@PurchasePrice", PurchasePrice},
                    {"@DiscountPerc", DiscountPerc},
                    {"@UnitID", UnitID}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Prod_ProductMultiPrice_Insert", Parameters));
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// UnitID and PriceCategoryID are read from the fields along with ProductBatchID, so all
        /// three must be set before calling; failure returns the empty DataSet created on entry.
        /// </summary>
        public DataSet LoadProductPricesByUnitID()
        {
            var ds = new DataSet();
            try
            {
                var Parameters = new object[,]
                {
                    {"@ProductBatchID", ProductBatchID},
                    {"@UnitID", UnitID},
                    {"@PriceCategoryID", PriceCategoryID},
                    {"@BranchID", General.BRANCHID}
                };
                ds = DB.ExecuteQuery_SP("Prod_ProductMultiPrice_LoadByUnitID", Parameters);
                if (ds.Tables.Count > 0) return ds;
            }
            catch (Exception Ex)
            {
            }

            return ds;
        }
    }
}
