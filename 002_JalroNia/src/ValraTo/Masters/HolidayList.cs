/*
 * Wraps the HR schema's company holiday stored procedures. Save sends the holiday date, the
 * remarks, and the branch, year and user fields set on the instance, so callers fill those fields
 * before calling it. Delete and LoadCompanyHoliday read none of the instance fields and key only
 * on the session branch held in ZenbeVia.General. Every method catches exceptions, so a failure
 * reaches the caller as a 0 result or as a DataSet that may hold no tables.
 */
using System;

namespace ValraTo.Masters
{
    public class HolidayList
    {
        public string Remarks;
        public int DayofWeek1;
        public int DayofWeek2;
        public int DayofWeek3;
        public int DayofWeek4;
        public int DayofWeek5;
        public int DayofWeek6;
        public int DayofWeek7;
        public int BranchID;
        public int FinancialYearID;
        public int CreatedUserID;
        public int ModifiedUserID;
        public DateTime FromDate;
        public DateTime ToDate;
        public DateTime HolidayDate;
        public DateTime CreatedDate;
        public DateTime ModifiedDate;

        /// <summary>
        /// Save current Company Holiday.
        /// </summary>
        /// <returns></returns>
        public int Save()
        {
            
            try
            {
                // The parameter names must match those declared by [HR].[SaveCompanyHoliday]; only
                // these six fields are sent, so the weekday and range date fields on the instance
                // do not reach the database here.
                object[,] parameters = new object[,]
					    {
							{ "@HolidayDate" , HolidayDate},
							{ "@Remarks" , Remarks},
							{ "@BranchID" , BranchID},
							{ "@FinancialYearID" , FinancialYearID},
						    { "@CreatedUserID" , CreatedUserID},
                            { "@ModifiedUserID" , ModifiedUserID}
                        };

                // The procedure's scalar becomes the result; a null scalar converts to 0, the same
                // value a caught exception gives, so 0 cannot tell failure from an empty reply.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[HR].[SaveCompanyHoliday]", parameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Delete current Company Holiday.
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            
            try
            {
                // Only the session branch is passed, not HolidayDate or the BranchID field, so the
                // procedure decides what to delete from the branch alone.
                object[,] parameters = new object[,]
					    {
							{ "@BranchID" , ZenbeVia.General.BRANCHID}
                        };

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[HR].[DeleteCompanyHoliday]", parameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Loads all company holidays.
        /// </summary>
        /// <returns></returns>
        public System.Data.DataSet LoadCompanyHoliday()
        {
            // Created up front so every return path, the catch included, has a non-null DataSet to
            // return; if the query throws, it is this empty set with zero tables.
            System.Data.DataSet ds = new System.Data.DataSet();
            
            object[,] parameters = new object[,]
            {
                { "@BranchID", ZenbeVia.General.BRANCHID }
            };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("[HR].[GetCompanyHoliday]", parameters);
                // Both branches return the same ds, so callers must check Tables.Count themselves
                // before reading Tables[0].
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception ex)
            {
                return ds;
            }
            return ds;
        }
    }
}
