/*
 * Fetches purchase invoices between two dates through a stored procedure, passing the session's
 * General.BRANCHID along with the range.
 */
using System.Data;

namespace JalroNia.General.Classes
{
    using ZenbeVia;

    public class PurchaseSwitchBranch
    {
        /// <summary>
        /// To Get All Purchase Invoices of all other branch (Except Current)        
        /// </summary>
        /// <returns></returns>
        public DataSet SelectOtherBranchPurchaseInvoices(System.DateTime FromDate,System.DateTime ToDate)
        {
            DataSet ResultDataSet = new DataSet();
            object[,] Parameters = new object[,]
            {
                {"@BranchID",General.BRANCHID},
                {"@FromDate", FromDate},
                {"@ToDate", ToDate}
            };
            ResultDataSet = DB.ExecuteQuery_SP(ProceduresWinERP.Sp_Purchase_SelectOthBranchPurchase, Parameters);
            if (ResultDataSet.Tables.Count > 0)
            {
                return ResultDataSet;
            }
            // Null, not an empty DataSet, signals that no table came back, so callers must test
            // for it; exceptions from the query reach the caller.
            return null;
        }

        public PurchaseSwitchBranch()
        {
        }
    }
}
