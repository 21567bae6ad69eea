/*
 * CounterShift holds the cash figures of one counter shift and sends them to the database through
 * stored procedures called via DB. Save passes every field plus the session branch and user, and
 * returns the procedure's scalar as an int, or 0 on failure. The loading methods return the first
 * table of each result, filtered by the session branch and usually by a counter. When a query
 * throws or returns no table, they give back an empty DataTable. GetCounterBalance first asks
 * ZenbeVia.Counter for a reference type, then queries the balance.
 */
using System;
using System.Data;

namespace JalroNia.General.Classes
{
    using ZenbeVia;

    /// <summary>
    /// To Maintain Counter Shift Details
    /// </summary>
    public class CounterShift
    {
        public long CounterID;
        public long CounterShiftID;
        public double OpeningCash;
        public double OpeningCashBySystem;
        public double ClosingCash;
        public double ClosingCashBySystem; // System Calculated Cash
        public long EmployeeID;
        public string Remarks;
        public bool isOpenCounter;
        public bool IsAccSettled;
        public bool IsOpenOnPreviousDate;

        // Default Constructor
        public CounterShift()
        {
            // These assignments repeat the language defaults; Remarks is not set and stays null.
            CounterID = 0;
            CounterShiftID = 0;
            OpeningCash = 0;
            OpeningCashBySystem = 0;
            ClosingCash = 0;
            ClosingCashBySystem = 0;
            EmployeeID = 0;
            isOpenCounter = false;
            IsAccSettled = false;
            IsOpenOnPreviousDate = false;
        }

        #region Save
        /// <summary>
        /// Save Counter Shift Details
        /// </summary>
        /// <returns>0:Failed</returns>
        public int Save()
        {
            try
            {
                // BranchID and UserID come from the session, while the counter, shift and cash
                // values come from this instance, so callers set the fields before calling Save.
                object[,] Parameters = new object[,] 
                { 
                    {"@CounterShiftID",CounterShiftID},
                    {"@BranchID",General.BRANCHID},
                    {"@UserID",General.USERID},
                    {"@CounterID",CounterID},
                    {DbParameters.isOpenCounter,isOpenCounter},
                    {DbParameters.OpeningCash,OpeningCash},
                    {DbParameters.OpeningCashBySystem,OpeningCashBySystem},
                    {DbParameters.ClosingCash,ClosingCash},
                    {DbParameters.ClosingCashBySystem,ClosingCashBySystem},
                    {"@EmployeeID",EmployeeID},
                    {"@Remarks",Remarks},
                    {DbParameters.IsAccSettled,IsAccSettled},
                    {DbParameters.IsOpenOnPreviousDate,IsOpenOnPreviousDate}
                };

                // A null scalar converts to 0, the same value the catch returns, so callers see 0
                // for both outcomes.
                return Convert.ToInt32(DB.ExecuteScalar_SP(ProceduresWinERP.Sp_Counters_InsertUpdate, Parameters));
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }
        #endregion

        #region Load Counter Shift details

        /// <summary>
        /// Filters by the session counter, General.COUNTERID; the overload below is the same except
        /// that it takes the counter as an argument.
        /// </summary>
        public DataTable LoadCounterShift()
        {
            DataTable resultTable = new DataTable();
            try
            {
                object[,] Parameters = new object[,] 
                { 
                    {"@BranchID",General.BRANCHID},
                    {"@CounterID",General.COUNTERID}
                };
                // If the procedure returns no table, Tables[0] throws, the catch swallows it, and
                // the empty DataTable created above is returned.
                resultTable = DB.ExecuteQuery_SP(ProceduresWinERP.Sp_Counters_SelectAll, Parameters).Tables[0];
            }
            catch (Exception Ex)
            {
            }
            return resultTable;
        }

        public DataTable LoadCounterShift(long CounterID)
        {
            DataTable resultTable = new DataTable();
            try
            {
                object[,] Parameters = new object[,] 
                { 
                   {"@BranchID",General.BRANCHID},      
                   {"@CounterID",CounterID}
                };
                resultTable = DB.ExecuteQuery_SP(ProceduresWinERP.Sp_Counters_SelectAll, Parameters).Tables[0];
            }
            catch (Exception Ex)
            {
            }
            return resultTable;
        }

        /// <summary>
        /// To Get the List of Opened Shifts
        /// </summary>
        /// <returns></returns>
        public DataTable SelectOpenedShifts()
        {
            DataTable resultTable = new DataTable();
            try
            {
                object[,] Parameters = new object[,] 
                {
                   {"@BranchID",General.BRANCHID}
                };
                // Filters only by the session branch, so opened shifts of every counter in that
                // branch are returned.
                resultTable = DB.ExecuteQuery_SP(ProceduresWinERP.Sp_Counters_SelectOpenedShifts, Parameters).Tables[0];
            }
            catch (Exception Ex)
            {
            }
            return resultTable;
        }

        public DataTable LoadLastClosedShift()
        {
            DataTable resultTable = new DataTable();
            try
            {
                object[,] Parameters = new object[,] 
                { 
                   {"@BranchID",General.BRANCHID},
                   {"@CounterID",General.COUNTERID}
                };
                // Uses the session branch and counter, and follows the same empty-table fallback
                // as LoadCounterShift.
                resultTable = DB.ExecuteQuery_SP(ProceduresWinERP.Sp_Counters_LoadLastClosedShift, Parameters).Tables[0];
            }
            catch (Exception Ex)
            {
            }
            return resultTable;
        }

        public double GetCounterBalance()
        {
            double result = 0;
            // The starting value of -1 is always overwritten by the next call. Because that call
            // runs before the try block, an exception from GetCounterWiseCashLedger reaches the
            // caller instead of returning 0.
            int ReferenceType = -1;
            ZenbeVia.Counter counter = new ZenbeVia.Counter();
            ReferenceType = counter.GetCounterWiseCashLedger(Convert.ToInt32(General.COUNTERID));

            try
            {
                // The ledger lookup uses the session counter, but these parameters use this
                // instance's CounterID and CounterShiftID, so both must be set. The balance is
                // taken up to General.SoftwareDate.
                object[,] Parameters = new object[,] 
                { 
                    {"@BranchID",General.BRANCHID},
                    {"@ReferenceType",ReferenceType},
                    {"@CounterID",CounterID},
                    {"@CounterShiftID",CounterShiftID},
                    {DbParameters.UpToDate,General.SoftwareDate}
                };

                // General.Val turns the scalar into a double; any exception in the call yields 0.
                result = General.Val(DB.ExecuteScalar_SP(ProceduresWinERP.Sp_Counters_GetCounterBalance, Parameters));
                return result;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public DataTable LoadCounterShiftForCombo(DateTime date)
        {
            DataTable resultTable = new DataTable();
            try
            {
                // The given date is passed as the upper bound under the UpToDate parameter name.
                object[,] Parameters = new object[,] 
                { 
                    {"@BranchID",General.BRANCHID},
                    {DbParameters.UpToDate, date}
                };
                resultTable = DB.ExecuteQuery_SP(ProceduresWinERP.Sp_Counters_SelectAll_ForCombo, Parameters).Tables[0];
            }
            catch (Exception Ex)
            {
            }
            return resultTable;
        }

        #endregion
    }
}
