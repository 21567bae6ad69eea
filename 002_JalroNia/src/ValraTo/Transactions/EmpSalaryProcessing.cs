/*
 * Stores a salary processing run as a master record with detail rows, links it to an accounting
 * entry, reloads or deletes it, and shows its details in a GridView. Each method sends the public
 * fields to a stored procedure through DB. Every method except the master insert and the
 * reference-number load keys on EmpSalaryTransMasterID, so that field must hold an existing master
 * ID before they run. TotalSalaryAmount is shared by the master insert and the detail insert, so
 * its value at the time of each call decides what is written. No transaction is handled here, and
 * exceptions come back as 0, false or the DataSet built so far.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace ValraTo.Transactions
{
    public class EmpSalaryProcessing
    {
        #region PublicVariables

        /// <summary>
        /// Written by the master insert and used as the lookup key by
        /// LoadEmpDailyWageProcessTransactionMasterByRefNo.
        /// </summary>
        public long ReferenceNo;
        public long EmpSalaryTransMasterID;
        public long EmployeeID;
        public long DoneByEmpID;
        /// <summary>
        /// UpdateEmpDailyWageMaster stores this on the master record.
        /// </summary>
        public long AccTransMasterID;
        public long PaymentAccID;
        public long SalaryAccID;
        public double TotalLeaveDays;
        public double Salarycut;
        /// <summary>
        /// Sent as the master total by SaveEmpDailyWageProcessingMaster and as the detail amount by
        /// SaveEmpSalaryProcessingDetails.
        /// </summary>
        public double TotalSalaryAmount;
        public DateTime TransactionDate;
        /// <summary>
        /// FromDate and ToDate set the period of a detail row; only SaveEmpSalaryProcessingDetails
        /// sends them.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public string Remarks;

        #endregion

        #region EventHandlers

        public DataSet SaveEmpDailyWageProcessingMaster()
        {
            // Created before the try so that a failed insert returns an empty DataSet instead of
            // null.
            DataSet DS = new DataSet();
            try
            {
                Object[,] values =
                        {
                            {"@BranchID", General.BRANCHID},
                            {"@ReferenceNo", ReferenceNo},                        
                            {"@PaymentAccID",PaymentAccID},
                            {"@SalaryAccID",SalaryAccID},
                            {"@TotalSalaryAmount",TotalSalaryAmount},                            
                            {"@TransactionDate",TransactionDate},
                            {"@DoneByEmpID",DoneByEmpID},
                            {"@Remarks",Remarks},    
                            {"@UserID",General.USERID}   
                        };
                //Function For Returning Datasets Data
                DS = DB.ExecuteQuery_SP("InsertEmpSalaryProcessingTransactionMaster", values);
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
        /// Links AccTransMasterID to the master and returns the procedure's status. The scalar goes
        /// through Convert.ToInt32, so a value outside the int range throws and becomes 0.
        /// </summary>
        public long UpdateEmpDailyWageMaster()
        {
            try
            {
                Object[,] values =
                        {
                            {"@EmpSalaryTransMasterID", EmpSalaryTransMasterID},                            
                            {"@AccTransMasterID",AccTransMasterID},
                            {"@BranchID", General.BRANCHID} 
                        };
                //Function For Returning Datasets Data
                long RetVal = Convert.ToInt32(DB.ExecuteScalar_SP("UpdateEmpSalaryProcessingTransactionMaster", values));
                //End
                return RetVal;
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Each call inserts one detail row under EmpSalaryTransMasterID, built from the current
        /// values of the employee, date, leave, cut and total fields.
        /// </summary>
        public int SaveEmpSalaryProcessingDetails()
        {
            try
            {
                Object[,] values =
                        {
                            {"@EmpSalaryTransMasterID", EmpSalaryTransMasterID},
                            {"@EmployeeID", EmployeeID},
                            {"@FromDate",FromDate},
                            {"@ToDate",ToDate},
                            {"@TotalLeaveDays",TotalLeaveDays},
                            {"@Salarycut",Salarycut},
                            {"@TotalSalaryAmount",TotalSalaryAmount},
                            {"@UserID",General.USERID}   
                        };
                //Function For Returning Datasets Data               
                int RetVal = Convert.ToInt32(DB.ExecuteScalar_SP("InsertSalaryProcessingDetails", values));
                //End
                return RetVal;
            }
            catch (Exception)
            {
                // Zero covers both an exception and a procedure result of 0.
                return 0;
            }
            finally
            {
               
            }
        }
        /// <summary>
        /// Binds the detail rows of one master. An empty first table shows as an empty grid, with
        /// no message row.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            object[,] values = { { "@BranchID", General.BRANCHID }, {"@EmpSalaryTransMasterID", EmpSalaryTransMasterID} };
            DataSet DS = new DataSet();
            DS = DB.ExecuteQuery_SP("EmpSalaryProcessingView", values);
            dgv.DataSource = DS.Tables[0];
            dgv.DataBind();
        }

        /// <summary>
        /// Looks up a master by branch and ReferenceNo rather than by master ID.
        /// </summary>
        public DataSet LoadEmpDailyWageProcessTransactionMasterByRefNo()
        {
            DataSet DS = new DataSet();
            try
            {
                Object[,] values =
                        {
                            {"@BranchID", General.BRANCHID},
                            {"@ReferenceNo", ReferenceNo}
                        };
                //Funtion For Returning Datasets Data
                DS = DB.ExecuteQuery_SP("LoadEmpDailyWageProcessTransactionMasterByRefNo", values);
                //End
                if (DS.Tables.Count > 0)
                {
                    // Every path returns DS, so after a failure the caller gets a DataSet with no
                    // tables and must check Tables.Count before reading Tables[0].
                    return DS;
                }
            }
            catch (Exception)
            {
                return DS;
            }
            return DS;
        }

        public DataSet LoadEmpDailyWageProcessTransactionDetailsByRefNo()
        {
            DataSet DS = new DataSet();
            try
            {
                // Details are selected by master ID only, with no branch parameter and no
                // reference number, whatever the method name suggests.
                Object[,] values =
                        {
                            {"@EmpSalaryTransMasterID", EmpSalaryTransMasterID}
                        };
                //Funtion For Returning Datasets Data
                DS = DB.ExecuteQuery_SP("LoadEmpSalaryProcessTransactionDetailsByRefNo", values);
                //End
                if (DS.Tables.Count > 0)
                {
                    return DS;
                }
            }
            catch (Exception)
            {
                return DS;
            }
            return DS;
        }

        /// <summary>
        /// Removes the run for EmpSalaryTransMasterID. Any positive status counts as success: 3
        /// gives true, while 0, a negative value or an exception gives false.
        /// </summary>
        public bool Delete()
        {
            try
            {
                Object[,] values =
                        {
                            {"@EmpSalaryTransMasterID", EmpSalaryTransMasterID},                            
                            {"@UserID", General.USERID},
                            {"@BranchID",General.BRANCHID}
                        };
                //Function For Returning Datasets Data
                int RetVal = Convert.ToInt32(DB.ExecuteScalar_SP("DeleteEmpSalary", values));
                //End
                if (RetVal>0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {

            }
        }

        #endregion

    }
}
