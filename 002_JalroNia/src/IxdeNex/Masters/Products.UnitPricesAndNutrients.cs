/*
 * Adds product lookups to the partial Products class: barcodes of multi-unit products, prices per
 * unit, the standard MRP of a batch, and nutrients. Each method sends the session branch with its
 * key to a stored procedure through DB.ExecuteQuery_SP. Any exception becomes an empty result or
 * 0.
 */
using ZenbeVia;
using System;
using System.Data;

namespace IxdeNex.Masters
{
    public partial class Products
    {
        public DataSet SelectMultiUnitsProductBarcodes(long ProductBatchID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] values = { { "@ProductBatchID".Trim(), ProductBatchID }, { "@BranchID".Trim(), General.BRANCHID } };
                ds = DB.ExecuteQuery_SP("SpProductsLoadMultiUnits".Trim(), values);
                return ds;
            }
            catch (Exception)
            {
                return ds;
            }
        }
        /// <summary>
        /// Uses the same procedure and parameters as ProductUnits.getUnitPrices. PriceCategoryID
        /// defaults to 1, and the result is the first table or an empty DataTable, never null.
        /// </summary>
        public DataTable getUnitPrices(long BatchID, int Unitid, int PriceCategoryID = 1)
        {
            DataSet dt = new DataSet();
            try
            {
                object[,] values = { { "@BatchID".Trim(), BatchID }, { "@BranchID".Trim(), General.BRANCHID }, { "@UnitId".Trim(), Unitid }, { "@PriceCategoryID", PriceCategoryID } };
                dt = DB.ExecuteQuery_SP("[SpProductsGetPriceByUnitID]".Trim(), values);
                if (dt.Tables.Count > 0) { return dt.Tables[0]; }
                return new DataTable();
            }
            catch (Exception)
            {
                return new DataTable();
            }
        }
        /// <summary>
        /// Takes SPrice from the first row of the first table by converting its text to a double. A
        /// missing table, a missing row, or a DBNull value (whose empty text fails to parse) each
        /// throw, and the method returns 0.
        /// </summary>
        public double GetProductStdMRP(long ProductBatchID)
        {
            double qty = 0;
            DataSet dtQty = new DataSet();
            try
            {
                object[,] values = { { "@BranchID".Trim(), General.BRANCHID }, { "@ProductBatchID".Trim(), ProductBatchID } };
                dtQty = DB.ExecuteQuery_SP("SpProductsGetStdMRP".Trim(), values);
                qty = Convert.ToDouble(dtQty.Tables[0].Rows[0]["SPrice"].ToString());
                return qty;
            }
            catch (Exception)
            {
                return qty;
            }
        }
        /// <summary>
        /// ProductID defaults to 0 and is sent as it is. The parameter array is built outside the
        /// try; the query's DataSet is returned, or the empty one on failure.
        /// </summary>
        public DataSet LoadroductNutrients(long ProductID = 0)
        {
            DataSet ds = new DataSet();
            object[,] values = { { "@BranchID".Trim(), General.BRANCHID }, { "@ProductID".Trim(), ProductID } };
            try
            {
                ds = DB.ExecuteQuery_SP("SpProductLoadNutrients".Trim(), values);
                return ds;
            }
            catch (Exception)
            {
                return ds;
            }
        }
    }
}
