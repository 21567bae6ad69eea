/*
 * Holds one daily wage run in public fields that callers fill before calling each method. Each
 * method copies some of those fields, often with the branch and user IDs from General, into a
 * name/value array and runs a stored procedure through DB. Most methods catch any exception and
 * return an empty DataSet, 0 or false instead. The master header is saved from ReferenceNo and the
 * account fields. The methods for detail lines, the account link, the grid, detail loading and
 * Delete all read EmpDailyWageTransMasterID, so callers must set it first.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using ZenbeVia;

namespace ValraTo.Transactions
{
    public class EmpEmpDailyWageProcessing
    {
        #region---------Private Members---------

        #endregion

        #region---------Public Properties--------
        public Int64 ReferenceNo;
        public Int64 EmpDailyWageTransMasterID;
        public Int64 EmployeeID;
        public Int64 DoneByEmpID;
        public Int64 EmpDailyWageTransDetailID;
        public Int64 AccTransMasterID;
        public Int64 PaymentAccID;
        public Int64 SalaryAccID;
        public double TotalHours;
        public double TotalOT;
        public double TotalWageAmount;
        public double WageAmount;
        public double TotalAmount;
        public double OTAmount;
        public DateTime TransactionDate;
        public DateTime FromDate;
        public DateTime ToDate;
        public string Remarks;
        #endregion

        #region ---------Constructor-------------        

        #endregion

        #region--------Private Methods-------

        #endregion

        #region --------Public Methods-------
        //EmpDailyWage Transaction Master
        /// <summary>
        /// Save the daily wage processing master header.
        /// </summary>
        /// <returns></returns>
        public DataSet SaveEmpDailyWageProcessingMaster()
        {
            // It starts as an empty DataSet, so when the procedure call throws, the catch returns
            // an empty set rather than null, and callers should check Tables.Count.
            DataSet ds = new DataSet();
            try
            {
                // Each row pairs a procedure parameter name with a value read at call time.
                // BRANCHID and UserId come from General, not from this instance.
                Object[,] values = {                                {"BRANCHID",General.BRANCHID},
                                    { "ReferenceNo",ReferenceNo},
                                    { "PaymentAccID",PaymentAccID },
                                    { "SalaryAccID",SalaryAccID },
                                    { "TotalWageAmount",TotalWageAmount },
                                    { "TransactionDate",TransactionDate },
                                    { "DoneByEmpID",DoneByEmpID },
                                    {"Remarks", Remarks },
                                    { "UserId",General.USERID}
                                    };
                // The assignment and the return happen together. If the call throws, ds keeps the
                // empty set created above.
                return ds = DB.ExecuteQuery_SP("STP_FM_IUD_EmpDailyWageTransMaster", values);
            }
            catch (Exception)
            {
                // The exception is dropped, so a failed save looks the same to the caller as a
                // call that returned no tables.
                return ds;
            }
        }
        //EmpDailyWage Transaction Details
        /// <summary>
        /// Save a daily wage processing detail line.
        /// </summary>
        /// <returns></returns>
        public int SaveEmpDailyWageProcessingDetails()
        {
            try
            {
                // This saves one line per call under the master that EmpDailyWageTransMasterID
                // names. TotalAmount is sent as set by the caller and is not worked out here from
                // WageAmount and OTAmount.
                Object[,] values = {              { "EmpDailyWageTransMasterID",EmpDailyWageTransMasterID},
                                    { "EmployeeID",EmployeeID},
                                    { "FromDate",FromDate},
                                    { "ToDate",ToDate},
                                    { "TotalHours",TotalHours },
                                    { "TotalOT",TotalOT },
                                    { "WageAmount",WageAmount },
                                    { "OTAmount",OTAmount },
                                    { "TotalAmount",TotalAmount},
                                    { "UserId",General.USERID},
                                     { "BRANCHID",General.BRANCHID}
                                    };
                // Convert.ToInt32 gives 0 for a null scalar. It throws on DBNull, and the catch
                // turns that into 0 as well.
                return Convert.ToInt32(DB.ExecuteScalar_SP("STP_FM_IUD_EmpDailyWageTransDetails", values));
            }
            catch (Exception)
            {
                // 0 is the failure value, so a caller cannot tell a thrown error from a procedure
                // that returned 0.
                return 0;
            }
        }
        /// <summary>
        /// Update the accounting transaction of the daily wage processing master.
        /// </summary>
        /// <returns></returns>
        public Int64 UpdateEmpDailyWageMaster()
        {
            try
            {
                // Only the master ID, the accounting transaction ID and the branch are sent. This
                // ties an existing master to the AccTransMasterID set on the instance.
                Object[,] values = {                                { "EmpDailyWageTransMasterID",EmpDailyWageTransMasterID},
                                    {"AccTransMasterID",AccTransMasterID },
                                    { "BRANCHID",General.BRANCHID}
                                    };
                // The scalar goes through Convert.ToInt32 and is then widened to the Int64 return
                // type.
                return Convert.ToInt32(DB.ExecuteScalar_SP("STP_FM_IUD_EmpDailyWageMaster_UpdateAccTransID", values));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// GridView Binding for the daily wage processing details.
        /// </summary>
        /// <returns></returns>
        public void GridviewBind(ref GridView dgv)
        {
            // These parameter names carry an "@" prefix, unlike the other methods, and are passed
            // to DB as written.
            Object[,] values = { { "@BranchId",General.BRANCHID},
                                       { "@EmpDailyWageTransMasterID", EmpDailyWageTransMasterID}};
            DataSet ds = new DataSet();
            // There is no try block here, so a failing procedure call throws straight to the page.
            ds = DB.ExecuteQuery_SP("STP_FM_SEL_EmpDailyWageTransactionDetails_ForEmployee", values);

            // Tables[0] throws IndexOutOfRangeException when the procedure returns no tables.
            dgv.DataSource = ds.Tables[0];
            dgv.DataBind();
        }

        /// <summary>
        /// Load the daily wage processing master header by reference number.
        /// </summary>
        /// <returns></returns>
        public DataSet LoadEmpDailyWageProcessTransactionMasterByRefNo()
        {
            // The lookup uses the branch and ReferenceNo. Every path returns ds, which is empty if
            // the call threw.
            DataSet ds = new DataSet();
            try
            {
                Object[,] values = { { "BranchId", General.BRANCHID},
                                     {"ReferenceNo",this.ReferenceNo} };
                ds = DB.ExecuteQuery_SP("STP_FM_SEL_EmpDailyWageProcessTransactionMasterByRefNo", values);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }
        /// <summary>
        /// Load the daily wage processing details of a master.
        /// </summary>
        /// <returns></returns>
        public DataSet LoadEmpDailyWageProcessTransactionDetailsByRefNo()
        {
            DataSet ds = new DataSet();
            try
            {
                // Only the master ID set on the instance is sent; no branch ID is passed.
                Object[,] values = { { "EmpDailyWageTransMasterID", this.EmpDailyWageTransMasterID}
                                         };
                ds = DB.ExecuteQuery_SP("STP_FM_SEL_EmpDailyWageProcessTransactionDetailsByRefNo", values);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// This returns true only when the procedure's scalar is above 0. For example, a result of
        /// 1 gives true, while 0, a negative value, null or any exception gives false.
        /// </summary>
        public Boolean Delete()
        {
            try
            {
                Object[,] values = {  { "EmpDailyWageTransMasterID",EmpDailyWageTransMasterID},
                                      { "UserId",General.USERID}
                                    };
                int i = Convert.ToInt32(DB.ExecuteScalar_SP("STP_FM_Delete_EmpDailyWageDetails", values));
                if (i > 0)
                    return true;

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }



        #endregion
    }
}
