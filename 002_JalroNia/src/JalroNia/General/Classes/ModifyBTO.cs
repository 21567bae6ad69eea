/*
 * Loads the records of the session branch between two dates through one stored procedure, and
 * returns the DataSet, or null when no table comes back.
 */
using System;
using System.Data;
namespace JalroNia.General.Classes
{
    using ZenbeVia;

    public class ModifyBTO
    {
        //  Default Constructor 
        public ModifyBTO()
        {
        }

        public DataSet LoadBTOForModify(DateTime FromDate,DateTime ToDate)
        {
            DataSet resultDataSet = new DataSet();
            object[,] Parameters = new object[,]
            {
                {"@BranchID",General.BRANCHID},
                {"@FromDate", FromDate },
                {"@ToDate", ToDate}
            };

            resultDataSet = DB.ExecuteQuery_SP(ProceduresWinERP.Sp_Billwise_LoadBTOForModify, Parameters);
            if (resultDataSet.Tables.Count > 0)
            {
                return resultDataSet;
            }
            // Callers must check for null here, and exceptions from the query are not caught.
            return  null;
        }
    }
}
