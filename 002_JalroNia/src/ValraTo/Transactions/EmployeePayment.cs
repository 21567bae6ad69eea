/*
 * Adjusts an employee's ledger balance and fetches employee details by ledger, each through one
 * stored procedure. The caller sets LedgerID, and for the balance update also Amount and Action,
 * before calling. General.BRANCHID scopes both calls, and exceptions come back as 0 or an empty
 * DataSet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ValraTo.Masters;

namespace ValraTo.Transactions
{
    public class EmployeePayment
    {
        #region Public Variables

        public long LedgerID;
        public double Amount;
        public string Action;

        #endregion 

        #region Event Handlers
        /// <summary>
        /// Update  Employee Payment.
        /// </summary>
        /// <returns></returns>
        public int UpdateLedgerAccBalance()
        {
            // The status the procedure returns is passed back unchanged after conversion to int.
            try
            {
                Object[,] values =
                        { 
                            {"LedgerID",LedgerID},
                            {"@BranchID",General.BRANCHID}, 
                            {"@Amount",Amount}, 
                            {"@UserID",General.USERID}, 
                            {"@Action",Action} 
                        };
                //    Function For Returning Datasets Data
                int RetVal = Convert.ToInt32(DB.ExecuteScalar_SP("EmployeePaymentUpdateLedgerBalance", values));
                // End
                return RetVal;
            }
            catch (Exception)
            {
                // Any exception becomes 0, and no transaction commit or rollback is made in this
                // class.
                return 0;
            }
            finally
            {
                
            }
        }

        /// <summary>
        /// Get Employee Details.
        /// </summary>
        /// <returns></returns>
        public DataSet GetEmployeeDetails()
        {
            // Created before the try so that a failed query returns an empty DataSet instead of
            // null.
            DataSet DS = new DataSet();
            try
            {
                Object[,] values =
                        {
                            {"@LedgerID",LedgerID},
                            {"@BranchID",General.BRANCHID} 
                        };
                //    Function For Returning Datasets Data
                DS = DB.ExecuteQuery_SP("EmployeePaymentGetEmployeeDetails", values);
                // End
                return DS;
            }
            catch (Exception)
            {
                return DS;
            }
            finally
            {
               
            }
        }
        #endregion
    }
}
