/*
 * Branch keeps one branch record in public fields and moves it to and from the database through
 * stored procedures called via DB, passing parameters as two-column name/value object arrays.
 * Save, Edit and Delete return the procedure's scalar as an int, and return 0 whenever an
 * exception is raised. The loading methods either bind a grid or return DataSets. Several methods
 * read session values from General (COMPANYID, BRANCHID, USERID) rather than this instance's
 * fields, so those values must be set before the calls.
 */
using System;
using System.Data;
using ZenbeVia.Windows.Forms;

namespace JalroNia.General.Classes
{
    using ZenbeVia;

    /// <summary>
    /// To Maintain Branch Details
    /// </summary>
    public class Branch
    {
        public long CompanyID;
        public long BranchID;
        public string BranchCode;
        public string BranchName;
        public string Address1;
        public string Address2;
        public string City;
        public string District;
        public string State;
        public string Country;
        public string PINCode;
        public string Phone;
        public string Mobile;
        public string Fax;
        public string Email;
        public string TIN;
        public string RegistrationNumber;
        public string BranchManager;
        public string Remarks;
        public string UserName;
        public string Password;
        public bool UseMainBranchInventory;
        public DateTime FinancialYearFrom;
        public DateTime FinancialYearTo;

        // Default Constructor
        public Branch()
        {
            // Only this flag is set explicitly; the other fields keep language defaults, so
            // strings are null, IDs are 0 and the financial-year dates are DateTime.MinValue until
            // the caller assigns them.
            UseMainBranchInventory = false;
        }

        #region Save

        /// <summary>
        /// Save Branch Details
        /// </summary>
        /// <returns></returns>
        public int Save()
        {
            try
            {
                // Each row pairs a parameter name with its value, and some names come from
                // DbParameters constants. UserID is taken from the session, not from this object,
                // and Password goes through General.Encrypt before it is sent.
                object[,] Parameters = new object[,]
                {
                    {"@CompanyID",CompanyID},
                    {DbParameters.FinancialYearFrom,FinancialYearFrom},
                    {DbParameters.FinancialYearTo,FinancialYearTo},
                    {"@BranchCode",BranchCode},
                    {"@BranchName",BranchName},
                    {"@Address1",Address1},
                    {"@Address2",Address2},
                    {"@City",City},
                    {"@District",District}, 
                    {"@State",State}, 
                    {"@Country",Country},
                    {"@PINCode",PINCode}, 
                    {"@Phone",Phone},
                    {"@Mobile",Mobile},
                    {"@Fax",Fax},
                    {"@Email",Email},
                    {"@TIN",TIN},
                    {"@RegistrationNumber",RegistrationNumber},
                    {"@BranchManager",BranchManager},
                    {"@Remarks",Remarks},
                    {"@UserID",General.USERID},
                    {"@UserName",UserName},
                    {"@Password",General.Encrypt(Password)},
                    {DbParameters.UseMainBranchInventory, UseMainBranchInventory}
                };
                // Convert.ToInt32 turns a null scalar into 0, and a scalar it cannot convert
                // throws and is caught, so 0 covers both a failed insert and an empty result.
                return Convert.ToInt32(
                    DB.ExecuteScalar_SP(ProceduresWinERP.Sp_Branch_Insert, Parameters));
            }
            catch (Exception Ex)
            { return 0; }
        }
        #endregion

        #region Edit

        /// <summary>
        /// Edit Branch Details
        /// </summary>
        /// <returns></returns>
        public int Edit()
        {
            try
            {
                // The row is identified by BranchID, and unlike Save no UserName, Password or
                // financial-year values are sent, so those stay as the update procedure leaves
                // them.
                object[,] Parameters = new object[,]
                {
                    {"@BranchID",BranchID},
                    {"@CompanyID",CompanyID},
                    {"@BranchCode",BranchCode},
                    {"@BranchName",BranchName},
                    {"@Address1",Address1},
                    {"@Address2",Address2},
                    {"@City",City},
                    {"@District",District}, 
                    {"@State",State}, 
                    {"@Country",Country},
                    {"@PINCode",PINCode}, 
                    {"@Phone",Phone},
                    {"@Mobile",Mobile},
                    {"@Fax",Fax},
                    {"@Email",Email},
                    {"@TIN",TIN},
                    {"@RegistrationNumber",RegistrationNumber},
                    {"@BranchManager",BranchManager},
                    {"@Remarks",Remarks},
                    {"@UserID",General.USERID},                    
                    {DbParameters.UseMainBranchInventory, UseMainBranchInventory}
                };
                return Convert.ToInt32(
                   DB.ExecuteScalar_SP(ProceduresWinERP.Sp_Branch_Update, Parameters));
            }
            catch (Exception Ex)
            { return 0; }
        }
        #endregion

        #region Delete

        /// <summary>
        /// Delete Branch Details
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            try
            {
                object[,] Parameters = new object[,]
                {
                    {"@BranchID",BranchID}
                };
                // Only BranchID is needed, and the result follows the same rule as Save: a scalar
                // converted to int, or 0 on any exception.
                return Convert.ToInt32(
                    DB.ExecuteScalar_SP("spBranch_Delete", Parameters));
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }
        #endregion

        #region Select

        /// <summary>
        /// To Load Branch
        /// </summary>
        public void LoadBranch(ref DataGridView dgv)
        {
            // The grid's company filter is General.COMPANYID, not this object's CompanyID field.
            DataSet ResultDataSet = new DataSet();

            object[,] Parameters = new object[,]
            {
                {"@CompanyID",General.COMPANYID}
            };

            // The query runs outside the try block, so an exception from ExecuteQuery_SP reaches
            // the caller and only the grid binding is guarded.
            ResultDataSet = DB.ExecuteQuery_SP("spBranch_SelectAll", Parameters);

            try
            {
                // With no tables returned, the grid keeps whatever DataSource it already had.
                if (ResultDataSet.Tables.Count > 0)
                {
                    dgv.DataSource = ResultDataSet.Tables[0];
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Calls the same procedure as LoadBranch without a company parameter and lets exceptions
        /// propagate, unlike SelectAllBranch, which runs the same call but swallows them.
        /// </summary>
        public DataSet LoadBranchForReports()
        {
            DataSet ResultDataSet = new DataSet();

            ResultDataSet = DB.ExecuteQuery_SP("spBranch_SelectAll");

            return ResultDataSet;
        }

        /// <summary>
        /// The BranchID parameter hides the field of the same name. All three paths return
        /// ResultDataSet: the query result, or the initial empty DataSet if the call throws.
        /// </summary>
        public DataSet LoadBranchByID(long BranchID)
        {
            DataSet ResultDataSet = new DataSet();
            try
            {
                object[,] Parameters = new object[,]
                {
                    {"@BranchID",BranchID},                
                };

                ResultDataSet = DB.ExecuteQuery_SP("spBranch_SelectByBranchName", Parameters);
                if (ResultDataSet.Tables.Count > 0)
                {
                    return ResultDataSet;
                }
            }
            catch (Exception Ex)
            {
                return ResultDataSet;
            }
            return ResultDataSet;
        }
        #endregion

        #region Get Next Branch Code
        /// <summary>
        /// Get Next Branch Code
        /// </summary>
        /// <param name="CompanyID">long</param>
        /// <returns></returns>
        public long GetNextBranchCode(long CompanyID)
        {
            try
            {
                object[,] Parameters = new object[,]
                {
                    {"@CompanyID",CompanyID},
                    
                };
                // The scalar is turned into text and parsed, so a scalar of 12 gives "12" and then
                // 12. A null scalar throws on ToString, and that case, like non-numeric text, ends
                // in the catch and returns 0.
                return long.Parse(DB.ExecuteScalar_SP("spBranch_GetNextBranchCode",Parameters).ToString());
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        #endregion

        /// <summary>
        /// To Update the Settings Done Status
        /// </summary>
        /// <returns></returns>
        public bool UpdateSettingsDoneStatus()
        {
            try
            {
                // Works on the session's branch, General.BRANCHID, and reports true only when the
                // procedure returns a number greater than zero; zero, a negative value or an
                // exception gives false.
                object[,] Parameters = new object[,] 
                { 
                   {"@BranchID",General.BRANCHID}
                };

                //Update Values
                if (Convert.ToInt32(DB.ExecuteScalar_SP(ProceduresWinERP.Sp_Branch_UpdateSettingsDone, Parameters)) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }

        public DataSet SelectAllBranch()
        {
            DataSet result = new DataSet();
            try
            {
                result = DB.ExecuteQuery_SP("spBranch_SelectAll");
            }
            catch (Exception ex)
            {
            }
            return result;
        }

        public bool CheckLoginFinancialYearStatus(DateTime TransDate)
        {
            DataSet result = new DataSet();
            try
            {
                // TransDate.Date drops the time of day, so a transaction at 15:30 is checked by
                // its day alone.
                object[,] Parameters = new object[,]
                {
                    {"@BranchID",General.BRANCHID},
                    {"@TransDate",TransDate.Date}
                };
                result = DB.ExecuteQuery_SP(ProceduresWinERP.Sp_Branch_CheckLoginFinancialYearStatus,Parameters);

                // One or more rows in the first table means the date passed; if no table comes
                // back, Tables[0] throws and the catch returns false.
                if (result.Tables[0].Rows.Count == 0)
                    return false;

                return true;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }
    }
}
