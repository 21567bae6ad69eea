/*
 * Holds an employee's in and out times and saves, edits or deletes them through stored procedures
 * run by DB. The constructor gives the times defaults. Save sends the master ID, employee ID,
 * times, their numeric forms, the date and the branch. Edit changes only the times of one row,
 * keyed by EmpTransId.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using ZenbeVia;

namespace ValraTo.Transactions
{
    public class EmpInOutTransaction
    {
        public Int64 EmpMasterId;
        public Int64 EmpId;
        public Int64 EmpTransId;
        public DateTime Intime;
        public DateTime Outtime;
        public DateTime TransationDate;
        public DateTime Date;
        public string EmployeeCode;
        public double IntimeNo;
        public double OuttimeNo;
        /// <summary>
        /// Convert.ToDateTime on a time-only string gives midnight of the current date, so Intime,
        /// Outtime and Date default to midnight on the day the object is built, and the numeric
        /// forms default to 0.
        /// </summary>
        public EmpInOutTransaction()
        {
            Intime = Convert.ToDateTime("00:00:00");
            Outtime = Convert.ToDateTime("00:00:00");
            Date = Convert.ToDateTime("00:00:00");
            IntimeNo = 0;
            OuttimeNo = 0;
        }

        #region --------Public Methods-------

        /// <summary>
        /// Save the employee in/out time.
        /// </summary>
        /// <returns></returns>
        public int Save()
        {
            try
            {
                // Both the DateTime and the numeric form of each time are sent, so callers should
                // keep them consistent.
                Object[,] values = { 
                                
                                    { "EmpMasterId",EmpMasterId},
                                    { "EmpID",EmpId },
                                    { "InTime",Intime},
                                    { "OutTime",Outtime},
                                    { "IntimeNo",IntimeNo},
                                    { "OuttimeNo",OuttimeNo},
                                    { "Date",Date},
                                    { "BRANCHID",General.BRANCHID}
                                   
                                    
                                    };
                // An exception, or a DBNull scalar, ends up as 0 through the catch.
                return Convert.ToInt32(DB.ExecuteScalar_SP("STP_FM_EmpInOut_Insert", values));
            }
            catch (Exception)
            {
                return 0;
            }
        }


        /// <summary>
        /// Update the employee in/out time.
        /// </summary>
        /// <returns></returns>
        public int Edit()
        {
            try
            {
                // Only EmpTransId and the four time values are sent; the employee, the date and
                // the branch are not changed by this call.
                Object[,] values = {                                { "EmpTransId",EmpTransId},                                    
                                    { "InTime",Intime},
                                    { "OutTime",Outtime},
                                     { "IntimeNo",IntimeNo},
                                    { "OuttimeNo",OuttimeNo}
                                    
                                    };
                return Convert.ToInt32(DB.ExecuteScalar_SP("STP_FM_EmpInOut_Edit", values));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Delete the employee in/out times.
        /// </summary>
        /// <returns></returns>
        public int DeleteMultipleRow(int[] idarray, int idcount)
        {
            // i stays 0 when idcount is 0. Otherwise it holds the scalar from the last delete
            // call.
            Int32 i = 0;
            // This loop has no try block, so an error from a call, or an idcount larger than the
            // array, throws after the earlier rows have already been deleted.
            for (int ids = 0; ids < idcount; ids++)
            {
                Object[,] values = { { "EmpTransId",idarray[ids]}
                                    
                                    };
                i = Convert.ToInt32(DB.ExecuteScalar_SP("STP_FM_EmpInOut_Delete", values));
            }
            return i;
        }
        #endregion
    }
}
