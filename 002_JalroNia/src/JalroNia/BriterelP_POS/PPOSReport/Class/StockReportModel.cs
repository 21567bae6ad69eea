/*
 * Holds stock report filters, with BranchID defaulting to 1 and ItemName to empty, and runs the
 * ERP_GetStockReports stored procedure through ZenbeVia.DB to return its result tables.
 */
using System;
using ZenbeVia;
using System.Data;

namespace JalroNia.BriterelP_POS.PPOSReport.Class
{
    /// <summary>
    /// With no access modifier the class is internal, so it is visible only inside its own
    /// assembly.
    /// </summary>
    class StockReportModel
    {
        public int BranchID { get; set; }
        public string ItemName { get; set; }
        public string ItemCode { get; set; }
        public string GroupName { get; set; }
        public int ProductID { get; set; }
        public int BrandID { get; set; }
        public long LedgerID { get; set; }
        public string Barcode { get; set; }
        public string ValuationUsing { get; set; }
        public DateTime AsOnDate { get; set; }
        public string StockType { get; set; }

        public StockReportModel()
        {
            BranchID = 1;
            ItemName = "";
        }

        /// <summary>
        /// Parameter values are read from the model argument rather than this instance; ProductID,
        /// Barcode, GroupName, BrandID, AsOnDate and StockType feed them.
        /// </summary>
        public DataSet GetERPStockLedgerReport(StockReportModel model)
        {
            DataSet ds = new DataSet();

            try
            {
                object[,] arrPara = {
                        { "@BranchID", 1 },
                        { "@ProductID", model.ProductID },
                        { "@Barcode", model.Barcode },
                        { "@GroupName", model.GroupName },
                        { "@BrandID", model.BrandID },                         
                        { "@AsOnDate", model.AsOnDate },
                        { "@StockType", model.StockType },
                         
                    };

                ds = ZenbeVia.DB.ExecuteQuery_SP("ERP_GetStockReports", arrPara);
                return ds;
            }
            catch (Exception)
            {
                // Any exception returns the empty DataSet made at the start.
                return ds;

            }
        }

       
    }
}
