/*
 * Saves punches straight through the insert procedure that the import screen uses, then reads the
 * month's punch summary and punch detail summary. The helper returns the procedure's result, which
 * must be positive for a new punch and 0 for a repeat of one. The summaries are then checked per
 * employee for days, overtime, late arrivals and early departures.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace JalroNia.Tests
{
    // Punches saved as frmImportEmployeePunches saves them, and the punch summaries that read them.
    public class HRPunchTests
    {
        /// <summary>
        /// One punch on the given day of the month, with its in and out hours, against a 9 to 17
        /// shift; the minutes and hours are the span, so 10 to 20 gives 600 and 10.
        /// </summary>
        static long Punch(string code, int day, int inHour, int outHour)
        {
            DateTime date = new DateTime(2026, 4, day);
            return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("PR_LOG_FLEX_INSERT", new object[,] { { "@BRANCHID", 2706 }, { "EMPNO", code }, { "@PUNCHDATE", date },
                { "@RIGIN1", date.AddHours(inHour) }, { "@RIGOUT1", date.AddHours(outHour) }, { "@MIDRIGIN1", date }, { "@MIDRIGOUT1", date },
                { "@SHIFTIN1", date.AddHours(9) }, { "@FLEXIN", date }, { "@FLEXTO", date }, { "@SHIFTTO", date.AddHours(17) },
                { "TIMEMIN", (outHour - inHour) * 60.0 }, { "TIMEHRS", (double)(outHour - inHour) }, { "PHASED", 0 } }));
        }

        [Fact]
        public void PunchesAreImportedOnceADayAndSummedWithLateEarlyAndOvertime()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2706);
                DateTime day = new DateTime(2026, 1, 1);
                foreach (string code in new[] { "P1", "P2" })
                    new ValraTo.Masters.Employees { EmployeeCode = code, EmployeeName = "Emp " + code, TotalWorkingHrs = 8, IsActive = true, DOJ = day, DOB = day, ResignDate = day, PassportExpDate = day, VisaExpDate = day }.Save();

                Assert.True(Punch("P1", 1, 9, 17) > 0);
                Assert.True(Punch("P1", 2, 10, 20) > 0);
                Assert.True(Punch("P2", 1, 8, 16) > 0);
                // The same employee and day again returns 0 and is not saved twice.
                Assert.Equal(0, Punch("P2", 1, 8, 16));

                DataRow[] summary = ZenbeVia.DB.ExecuteQuery_SP("PUNCHSUMMARY", new object[,] { { "BRANCHID", 2706 }, { "DATEFROM", new DateTime(2026, 4, 1) }, { "DATETO", new DateTime(2026, 4, 30) }, { "EMPLOYEEID", 0 } }).Tables[0].Rows.Cast<DataRow>().ToArray();
                // P1 punched on two days and P2 on one; with 8 working hours, P1's 10-hour second
                // day gives 2 hours of overtime.
                Assert.Equal(new[] { 2, 1 }, summary.Select(r => Convert.ToInt32(r["Days"])));
                Assert.Equal(new[] { 2.0, 0.0 }, summary.Select(r => Convert.ToDouble(r["OT"])));
                DataRow[] detail = ZenbeVia.DB.ExecuteQuery_SP("sp_RptPunchDetailSummary", new object[,] { { "@branchID", 2706 }, { "@fromDate", new DateTime(2026, 4, 1) }, { "@toDate", new DateTime(2026, 4, 30) } }).Tables[0].Rows.Cast<DataRow>().ToArray();
                // P1 came in at 10 against a 9 start, so he is late once; P2 left at 16 against a
                // 17 end, so he leaves early once.
                Assert.Equal(new[] { 1, 0 }, detail.Select(r => Convert.ToInt32(r["Late"])));
                Assert.Equal(new[] { 0, 1 }, detail.Select(r => Convert.ToInt32(r["Early"])));
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
