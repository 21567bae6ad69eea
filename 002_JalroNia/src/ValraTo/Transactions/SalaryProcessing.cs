/*
 * Runs salary-processing work through named stored procedures. Each method builds a two-column
 * array of parameter names and values and hands it, with a procedure name, to DB. Branch, user and
 * financial-year values are read from General at call time, so they follow whatever General holds
 * at that moment. Query methods return DataSets, while write methods turn the scalar result into
 * an int, long or bool. Failures are caught and mapped to an empty DataSet, null, 0 or false,
 * except in IsProcessedMonth, which lets exceptions reach the caller.
 */
using System;
using ZenbeVia;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Windows.Forms;
namespace ValraTo.Transactions
{
    /// <summary>
    /// Has no fields of its own, so instances share nothing between calls except the General values
    /// each method reads.
    /// </summary>
    public class SalaryProcessing
    {
        public DataSet LoadEmployeesToGrid(string SalaryType,DateTime DtpTo)
        {
            // Starting with a new DataSet means the caller gets a non-null result with zero tables
            // if the call throws before DS is assigned.
            DataSet DS = new DataSet();
            try
            {
                // The branch comes from General.BRANCHID rather than a parameter, so the employee
                // list is always scoped to the current branch.
                object[,] param ={
                                  {"@Type",SalaryType },
                                  {"@ToDate",DtpTo },{"@BranchID",General.BRANCHID}
                                  };
                if (General.DBID_VALUE == "Excel")
                {
                    DS = DB.ExecuteQuery_SP("[SP_LoadEmployeesToGrid]", param);
                }
                else
                {
                    DS = DB.ExecuteQuery_SP("[SP_LoadEmployeesToGrid]", param);
                }
               
                if (DS.Tables.Count > 0)
                    return DS;
            }
            catch (Exception ex)
            {
                return DS;
            }
            return DS;
        }
        /// <summary>
        /// Takes a single EmployeeID and does not pass a branch, unlike LoadEmployeesToGrid; a
        /// failure yields the empty DataSet created on the first line.
        /// </summary>
        public DataSet LoadEmployeesToControls(string SalaryType, long EmployeeID)
        {
            DataSet DS = new DataSet();
            try
            {
                object[,] param ={
                                  { "@Type", SalaryType },
                                  { "@EmployeeID", EmployeeID } };
                DS = DB.ExecuteQuery_SP("[SP_LoadEmployeesToControls]", param);
                if (DS.Tables.Count > 0)
                    return DS;
            }
            catch (Exception ex)
            {
                return DS;
            }
            return DS;
        }
        /// <summary>
        /// Unlike the other loaders, this one returns null rather than an empty DataSet when the
        /// call throws, so callers must check for null before reading Tables.
        /// </summary>
        public DataSet ClaculateNoLeaveDays(long EmployeeID, DateTime dtpFrom, DateTime dtpTo)
        {
            
                try
                {
                    object[,] param ={
                                  { "@EmployeeID", EmployeeID },
                                  { "@Fromdate", dtpFrom } ,
                                  { "@Todate", dtpTo } ,
                                  { "@BranchID", General.BRANCHID }
                                      };
                    return DB.ExecuteQuery_SP("Sp_ClaculateNoLeaveDays", param);
                }
                catch (Exception ex)
                {
                    return null;
                }
        }
        /// <summary>
        /// Adds BranchID, USERID and FINANCIALYEARID from General to the caller's values and
        /// returns the procedure's scalar as an int. A null scalar converts to 0, and a DBNull or a
        /// non-numeric value throws inside the try and also yields 0. A result of 0 therefore
        /// cannot be told apart from a failure. The int has the shape of the SalaryMasterID that
        /// SaveDetails takes.
        /// </summary>
        public int SaveMaster(long SalaryMasterID,string VPrefix,long VNo,DateTime TransDate,long SalaryLedID,DateTime MonthYear,int CalculationDays,DateTime Fromdate, DateTime Todate,string SalaryPeriod,long TransactionID,string VoucherType,bool LoadedHourlyEmp, int CostCentreID = 0)
        {
            try
            {
                object[,] param ={   { "@SalaryMasterID", SalaryMasterID },
                                     { "@BranchID", General.BRANCHID },                                     
                                     { "@VPrefix", VPrefix },
                                     { "@VNo", VNo }, 
                                     { "@TransDate", TransDate },
                                     { "@SalaryLedID", SalaryLedID },
                                     { "@MonthYear", MonthYear },
                                     { "@CalculationDays", CalculationDays },
                                     { "@Fromdate", Fromdate },
                                     { "@Todate", Todate },
                                     { "@SalaryPeriod", SalaryPeriod },
                                     { "@TransactionID", TransactionID },   
                                     { "@UID", General.USERID},
                                     { "@VoucherType", VoucherType},
                                     { "@LoadedHourlyEmp", LoadedHourlyEmp},
                                     { "@FinancialYearID", General.FINANCIALYEARID} ,
                                     { "@CostCentreID", CostCentreID }
                                 };

                // Convert.ToInt32 throws OverflowException for a value outside the int range,
                // which the catch also maps to 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_InsertSalaryTransactionMaster", param));          
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Saves one employee's row under SalaryMasterID, with money amounts as doubles and
        /// TotalHrs and OTHrs passed through as strings. CostCentreID and SPDeduction default to 0
        /// when omitted. It returns the scalar as a long, or 0 if any step throws.
        /// </summary>
        public long SaveDetails(long SalaryMasterID, long EmployeeID,double Leaves, double Casualleave, 
            double Basic, double PF, double DA, double Bonus, double incentive, double OtherCut,
            double NetSalary, string Remarks, string TotalHrs, string OTHrs, double OTAmt, double ESI, 
            double CurBalance, double BalToPay, int CostCentreID = 0, double SPDeduction = 0.00)
        {
            long ID = 0;
            try
            {
                object[,] param ={
                                     { "@SalaryMasterID", SalaryMasterID },
                                     { "@EmployeeID", EmployeeID },
                                     { "@Leaves", Leaves },
                                     { "@Casualleave", Casualleave },
                                     { "@Basic", Basic },
                                     { "@PF", PF }, 
                                     { "@DA", DA },                                    
                                     { "@Bonus", Bonus},
                                     { "@incentive", incentive}, 
                                     { "@OtherCut", OtherCut},
                                     { "@NetSalary", NetSalary }, 
                                     { "@Remarks", Remarks}, 
                                     { "@BranchID", General.BRANCHID },  
                                     { "@TotalHrs", TotalHrs},
                                     { "@OTHrs", OTHrs},
                                     { "@OTAmt", OTAmt},    
                                     { "@ESI", ESI}, 
                                     { "@CurBalance", CurBalance},
                                     { "@BalToPay", BalToPay },
                                     { "@CostCentreID", CostCentreID },
                                     { "@SPDeduction", SPDeduction }
                                 };
                // ID stays 0 if Convert.ToInt64 receives null, so a zero return covers both that
                // case and a caught exception.
                ID = Convert.ToInt64(DB.ExecuteScalar_SP("[SP_InsertSalaryTransactionDetails]", param));
              
            }
            catch (Exception ex)
            {
                return 0;
            }
            return ID;
        }
        /// <summary>
        /// Sends fewer values than SaveMaster: no BranchID, TransactionID, VoucherType,
        /// LoadedHourlyEmp or FinancialYearID. The UID is still taken from General.USERID. It
        /// returns false if anything throws.
        /// </summary>
        public bool EditMaster(long SalaryMasterID, string VPrefix, long VNo, DateTime TransDate, 
            long SalaryLedID, DateTime MonthYear, int CalculationDays, DateTime Fromdate, DateTime Todate,
            string SalaryPeriod, int CostCentreID = 0)
        {
            try
            {
                object[,] param ={   
                                     { "@SalaryMasterID", SalaryMasterID },                                  
                                     { "@VPrefix", VPrefix },
                                     { "@VNo", VNo }, 
                                     { "@TransDate", TransDate },
                                     { "@SalaryLedID", SalaryLedID },
                                     { "@MonthYear", MonthYear },
                                     { "@CalculationDays", CalculationDays },
                                     { "@Fromdate", Fromdate },
                                     { "@Todate", Todate },
                                     { "@SalaryPeriod", SalaryPeriod },
                                     { "@UID", General.USERID},
                                     { "@CostCentreID", CostCentreID }
                                  
                                 };

                // Convert.ToBoolean maps a numeric scalar to true when it is non-zero, for example
                // 1 gives true and 0 gives false. A null scalar gives false.
                return Convert.ToBoolean(DB.ExecuteScalar_SP("[Sp_EditSalaryTransactionMaster]", param));
                
            }
            catch (Exception ex)
            {
                return false;
            }
        }

       
        /// <summary>
        /// Finds a voucher by prefix and number, and also passes the branch, voucher type and
        /// financial year, so all five values make up the lookup.
        /// </summary>
        public DataSet LoadSalaryMaster(string VPrefix, long Vno,string VoucherType)
        {
            DataSet DS = new DataSet();
            try
            {
                object[,] param ={
                                  { "@VPrefix", VPrefix },
                                  { "@VNo", Vno },
                                  { "@BranchID", General.BRANCHID },
                                  { "@VoucherType", VoucherType },
                                  { "@FinancialYearID", General.FINANCIALYEARID}
                                      };
                DS = DB.ExecuteQuery_SP("Sp_LoadSalaryMaster", param);
                // Returns whatever DB produced, including a DataSet with no tables, so callers
                // should check Tables.Count before indexing.
                return DS;
            }
            catch (Exception ex)
            {
                return DS;
            }
        }
        /// <summary>
        /// MasterID is paired with the current branch; an exception leaves the caller with the
        /// empty DataSet.
        /// </summary>
        public DataSet LoadSalaryDetails(long MasterID)
        {
            DataSet DS = new DataSet();
            try
            {
                object[,] param ={
                                     { "@MasterID", MasterID },
                                     { "@BranchID",General.BRANCHID }
                                  };
                DS = DB.ExecuteQuery_SP("[SP_LoadSalaryDetails]", param);                
                return DS;
            }
            catch (Exception ex)
            {
                return DS;
            }
        }
        /// <summary>
        /// Passes only the branch and the master ID; as with the other loaders, a failure returns
        /// an empty DataSet rather than null.
        /// </summary>
        public DataSet SelectSIF_SalaryExport_Qatar(long SalaryTransMasterID)
        {
            DataSet DS = new DataSet();
            try
            {
                object[,] param ={   
                                     { "@BranchID", General.BRANCHID},
                                     { "@SalaryTransMasterID", SalaryTransMasterID}};                
                DS = DB.ExecuteQuery_SP("SP_SelectSIF_SalaryExport_Qatar", param);
                return DS;
            }
            catch (Exception ex)
            {
                return DS;
            }
        }
        /// <summary>
        /// Sends both the voucher key (prefix, number, type, financial year) and MasterID, so the
        /// procedure receives every identifier at once.
        /// </summary>
        public bool Delete(long Vno, string VPrefix,long MasterID,string VoucherType)
        {
            try
            {
                object[,] param ={
                                  { "@VPrefix", VPrefix },
                                  { "@VNo", Vno },
                                  { "@BranchID", General.BRANCHID },
                                    { "@MasterID", MasterID},
                                     { "@VoucherType", VoucherType },
                                     { "@FinancialYearID", General.FINANCIALYEARID}
                                      };
                // Only a result of exactly 1 counts as success; 0, 2 or -1 all give false. A value
                // outside the Int16 range throws OverflowException, which the catch turns into
                // false.
                int DeleteStatus =Convert.ToInt16(DB.ExecuteScalar_SP("Sp_DeleteSalary", param));
                if (DeleteStatus == 1) return true;
                else
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }            
        }
        /// <summary>
        /// Has no try/catch, so a database or conversion error reaches the caller instead of being
        /// reported as false. SalaryPeriod defaults to "Monthly" when omitted.
        /// </summary>
        public bool IsProcessedMonth(DateTime dtpFrom,DateTime dtpTo,string VoucherType,string SalaryPeriod="Monthly")
        {
            // Using .Date drops the time of day, so a picker value of 15:30 on a given day is sent
            // as midnight of that day, and the check compares whole days.
            object[,] param ={
                                  { "@BranchID", General.BRANCHID },
                                  { "@FromDate",     dtpFrom.Date },
                                  { "@ToDate", dtpTo.Date },
                                  { "@VoucherType", VoucherType },
                                     { "@SalaryPeriod", SalaryPeriod}
                                 };
            // A null scalar converts to false, so a missing result reads as "not processed".
            if (Convert.ToBoolean(DB.ExecuteScalar_SP("SP_IsProcessed", param)))
                return true;
            else
                return false;
        }

    }
}
