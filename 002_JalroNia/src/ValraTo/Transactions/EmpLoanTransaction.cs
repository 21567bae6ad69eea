/*
 * Creates, updates, lists and deletes employee loan records. Each method packs the public fields
 * with General.BRANCHID, and for writes General.USERID, into name/value pairs and calls a stored
 * procedure through DB. This class makes no commit or rollback call. Exceptions are swallowed:
 * Save returns the DataSet built so far, and Edit and delete return 0.
 */
using System;
using System.Data;
using ZenbeVia;
using System.Windows.Forms;


namespace ValraTo.Transactions
{
    public class EmpLoanTransaction
    {
        #region PublicVariables

        /// <summary>
        /// Identifies the loan for Edit; Save does not send it because the record is new.
        /// </summary>
        public long EmpTransID;
        public long EmployeeID;
        public long DoneByEmpID;
        /// <summary>
        /// Amounts are double here, while EmpLoanRecovery holds its amounts as long.
        /// </summary>
        public double LoanAmount;
        public double PaidAmount;
        public DateTime TransactionDate;
        public string Remarks;


        #endregion

        #region Event Handlers

        /// <summary>
        /// Save EmpLoanTransaction
        /// </summary>
        public DataSet Save()
        {
            // Built before the try so that the catch returns an empty DataSet when the insert
            // throws.
            DataSet DS = new DataSet();
            try
            {
                object[,] values =
                       {
                           {"@EmployeeID",EmployeeID},
                           {"@BranchID", General.BRANCHID},
                           {"@LoanAmount",LoanAmount},
                           {"@TransactionDate",TransactionDate},
                           {"@DoneByEmpID",DoneByEmpID},
                           {"@Remarks",Remarks},
                           {"@UserID",General.USERID}  
                       };
                //Function For Returning Datasets Data               
                DS = DB.ExecuteQuery_SP("InsertEmpLoanTransaction", values);
                //End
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


        /// <summary>
        /// Edit EmpLoanTransaction
        /// </summary>
        public int Edit()
        {
            try
            {
                object[,] values =
                       {
                           {"@EmpTransID",EmpTransID},
                           {"@EmployeeID",EmployeeID},
                           {"@BranchID", General.BRANCHID},
                           {"@LoanAmount",LoanAmount},
                           {"@TransactionDate",TransactionDate},
                           {"@DoneByEmpID",DoneByEmpID},
                           {"@Remarks",Remarks},
                           {"@UserID",General.USERID}  
                       };
                //Function For Returning Datasets Data               
                int RetVal = Convert.ToInt32(DB.ExecuteScalar_SP("UpdateEmpLoanTransaction", values));
                //End
                return RetVal;
            }
            catch (Exception)
            {
                // Zero is also what a procedure returning 0 yields, so the caller cannot tell that
                // result from an exception.
                return 0;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Lists every loan in the branch with no employee filter. An empty table binds as an empty
        /// grid, with no message row as in EmpLoanRecovery.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            object[,] values = { { "@BranchID", General.BRANCHID } };
            DataSet DS = new DataSet();
            DS = DB.ExecuteQuery_SP("EmpLoanTransactionView", values);
            dgv.DataSource = DS.Tables[0];
            dgv.DataBind();
        }

        /// <summary>
        /// Deletes EmpLoanTransaction Selected Grid Data
        /// </summary>
        /// <param name="idarray">EmpTransID Array</param>
        /// <param name="idcount">EmpTransID Count</param>
        public int delete(int[] idarray, int idcount)
        {
            try
            {
                // An idcount of 0 skips the loop and returns 2; otherwise the last call's status
                // is returned.
                int RetVal = 2;
                for (int i = 0; i < idcount; i++)
                {
                    object[,] values =
                            {{"@EmpTransID",idarray[i]},                              
                             {"@BranchID",General.BRANCHID},
                    };
                    //Function For Returning Datasets Data                    
                    RetVal = Convert.ToInt32(DB.ExecuteScalar_SP("EmpLoanTransactiondelete", values));
                    //End
                }
                return RetVal;
            }
            catch (Exception)
            {
                // Deletes that ran earlier in the loop are not undone when a later one throws.
                return 0;
            }
            finally
            {

            }
        }

        #endregion
    }
}
