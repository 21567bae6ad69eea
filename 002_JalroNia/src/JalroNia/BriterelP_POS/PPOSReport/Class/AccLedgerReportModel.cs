/*
 * Holds ledger report filters and runs the ERP_GetLedgerReports stored procedure through
 * ZenbeVia.DB, handing back its result tables.
 */
using System;
using ZenbeVia;
using System.Data;

namespace JalroNia.BriterelP_POS.PPOSReport.Class
{
   public class AccLedgerReportModel
    {
       public int BranchID { get; set; }
       public long LedgerID { get; set; }
       public DateTime FromDate { get; set; }
       public DateTime ToDate { get; set; }

       /// <summary>
       /// Values come from the model argument, not from this instance; on any exception the empty
       /// DataSet created first is returned instead of a query result.
       /// </summary>
       public DataSet GetERPAccLedgerReport(AccLedgerReportModel model)
       {
           DataSet ds = new DataSet();

           try
           {
               object[,] arrPara = {
                        { "@BranchID", 1 },
                        { "@LedgerID", model.LedgerID },
                        { "@FromDate", model.FromDate },
                        { "@ToDate", model.ToDate },
                         
                    };

               ds = ZenbeVia.DB.ExecuteQuery_SP("ERP_GetLedgerReports", arrPara);
               return ds;
           }
           catch (Exception)
           {
               return ds;
               
           }
       }
    }
}
