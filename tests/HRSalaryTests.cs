/*
 * Runs one month of payroll end to end on one branch, with every step relying on the rows the
 * earlier steps left. Employees, benefit and deduction heads, leave types, job works, a leave
 * entry, a loan and a miscellaneous deduction are created first. Then the loan instalment is
 * recovered and the month's salary is saved, edited, read back by the slip and the report, and
 * deleted. The whole run holds DatabaseTests.Gate so no other database test can interleave, and it
 * puts ZenbeVia.General.BRANCHID back to 1 at the end.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace JalroNia.Tests
{
    // The HR masters and a month's salary through the program's models (ValraTo.Masters/Transactions) and the forms'
    // own procedure calls, against the catalog made from 002_JalroNia/Database.
    public class HRSalaryTests
    {
        /// <summary>
        /// Used only by this test, and the leave master id expected below is built from it, so
        /// changing it changes that expectation as well.
        /// </summary>
        const int Branch = 2701;

        // As frmEmployee fills it: its date pickers always hold a date.
        static ValraTo.Masters.Employees Employee(string code, string name, double wage, double cl)
        {
            DateTime day = new DateTime(2026, 1, 1);
            // WageAmt comes back as the grid's Salary column. CL is the number of leave days taken
            // without a cut in the net-pay formula below: 1 for the first employee, 0 for the
            // second.
            return new ValraTo.Masters.Employees { EmployeeCode = code, EmployeeName = name, WageType = "FIXED SALARY", WageAmt = wage, CL = cl, IsActive = true, DOJ = day, DOB = day, ResignDate = day, PassportExpDate = day, VisaExpDate = day };
        }

        /// <summary>
        /// Returns the new head's id, or 0 when a head of that name already exists, as the repeated
        /// HRA below shows.
        /// </summary>
        static int Head(string name, string type) =>
            new ValraTo.Masters.BenefitsAndDeductions { BenefitDeductionName = name, BenefitDeductType = type }.Save();

        /// <summary>
        /// Runs a stored procedure with name/value pairs given as rows of a two-column array, and
        /// returns only its first result table.
        /// </summary>
        static DataTable Query(string proc, object[,] args) => ZenbeVia.DB.ExecuteQuery_SP(proc, args).Tables[0];

        [Fact]
        public void AMonthIsProcessedForTwoEmployeesWithTheirBenefitsDeductionsLeaveAndLoan()
        {
            lock (DatabaseTests.Gate)
            {
                // Signs in on this test's own branch, since the counts and first-row reads below
                // assume the branch holds no HR data of its own.
                InventoryMasterProductTests.SignIn(Branch);

                // Employees: the next code follows the numeric codes, past the template ledgers' codes (1, 2); a second employee of
                // the same name is refused.
                Assert.Equal(3, new ValraTo.Masters.Employees().getNextEmployeeCode());
                // Codes 1 and 2 are given even though the next free code is 3. Each save returns
                // the new employee's id, and the ids rise with each save.
                int anu = Employee("1", "Anu", 30000, 1).Save();
                var edit = Employee("2", "Ben", 15000, 0);
                int ben = edit.Save();
                Assert.True(anu > 0 && ben > anu);
                // The refusal goes by name: code 3 is still free, yet the save returns 0.
                Assert.Equal(0, Employee("3", "Ben", 100, 0).Save());
                // The refused save took no code, so the next code is still 3.
                Assert.Equal(3, new ValraTo.Masters.Employees().getNextEmployeeCode());
                // Edit works on the id of the row already saved and returns that id when it
                // succeeds.
                edit.EmployeeID = ben;
                edit.EmployeeName = "Benny";
                Assert.Equal(ben, edit.Edit());
                Assert.Equal(new[] { "Anu", "Benny" }, new ValraTo.Masters.Employees().LoadEmployees().Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["EmpName"]));

                // Benefit and deduction heads, given to the employees; a head in use is not deleted.
                int hra = Head("HRA", "Earnings"), tax = Head("Tax", "Deductions");
                // A second head with an existing name is refused with 0.
                Assert.Equal(0, Head("HRA", "Earnings"));
                Assert.True(new ValraTo.Masters.EmpBenefitsDeducts { EmployeeID = anu, BenefitDeductionID = hra, Amount = 5000 }.Save() > 0);
                Assert.True(new ValraTo.Masters.EmpBenefitsDeducts { EmployeeID = anu, BenefitDeductionID = tax, Amount = 1000 }.Save() > 0);
                Assert.True(new ValraTo.Masters.EmpBenefitsDeducts { EmployeeID = ben, BenefitDeductionID = hra, Amount = 2000 }.Save() > 0);
                // The same head for the same employee is refused a second time, even with another
                // amount.
                Assert.Equal(0, new ValraTo.Masters.EmpBenefitsDeducts { EmployeeID = ben, BenefitDeductionID = hra, Amount = 1 }.Save());
                // HRA is already assigned to employees, so Delete returns 0 and the head stays.
                Assert.Equal(0, new ValraTo.Masters.BenefitsAndDeductions { BenefitDeductionID = hra }.Delete());
                // Three lines, because the refused fourth line added nothing.
                Assert.Equal(3, new ValraTo.Masters.EmpBenefitsDeducts().LoadEmployeeBenefitsDeducts().Tables[0].Rows.Count);

                // Leave types and job works.
                var sick = new ValraTo.Masters.LeaveType { LeaveTypeName = "Sick", LeaveDescription = "ill" };
                Assert.True(sick.Save() > 0);
                // Saving the same object again returns 0, because a leave type of that name now
                // exists.
                Assert.Equal(0, sick.Save());
                Assert.True(new ValraTo.Masters.JobWorks { JobCode = "J1", JobName = "Stitching", UnitRate = 12.5 }.Save() > 0);
                Assert.Equal("Sick", new ValraTo.Masters.LeaveType().LoadLeaveType().Tables[0].Rows[0]["LeaveTypeName"]);
                // Unlike the other loaders, LoadJobWorks returns a DataTable directly, with
                // display headings such as Unit Rate.
                Assert.Equal(12.5, Convert.ToDouble(new ValraTo.Masters.JobWorks().LoadJobWorks().Rows[0]["Unit Rate"]));

                // A 3-day leave in March (Anu all of it, Ben a half day each), and a loan of Ben's in 4 instalments.
                var leave = new ValraTo.Transactions.LeaveEntry();
                long master = leave.Save_Master(0, 1, new DateTime(2026, 3, 10), new DateTime(2026, 3, 10), new DateTime(2026, 3, 12), "fever", 3);
                // The returned id is the branch followed by the branch's serial: 2701 and 1 give
                // 27011.
                Assert.Equal(long.Parse(Branch + "1"), master);
                // The same type and dates a second time return 0, even with another reason.
                Assert.Equal(0, leave.Save_Master(0, 1, new DateTime(2026, 3, 10), new DateTime(2026, 3, 10), new DateTime(2026, 3, 12), "again", 3));
                // The full-day and half-day lines differ in the second flag and in the days: 3
                // days against 1.5.
                leave.Save_Details(master, 1, "Anu", anu, true, true, 3, "");
                leave.Save_Details(master, 2, "Benny", ben, true, false, 1.5, "");
                DataTable found = Query("spHREmpLeaveEntryMaster_SelectByMasterID", new object[,] { { "@vEmpLeaveEntryMasterID", master }, { "@vBranchID", Branch } });
                // The table column holds only the serial, so the branch is put back in front of it
                // before comparing with the composite id.
                Assert.Equal(master, long.Parse(Branch + found.Rows[0]["EmpLeaveEntryMasterID"].ToString()));
                Assert.Equal(2, Query("spHREmpLeaveEntryDetails_SelectByMasterID", new object[,] { { "@vEmpLeaveEntryMasterID", master }, { "@vBranchID", Branch } }).Rows.Count);
                // A loan of 4000 over 4 months. These parameter names carry no @ prefix, unlike
                // the other procedures' names.
                Assert.True(Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("Hr_employee_Loan_details_insert", new object[,] { { "BRANCHID", Branch }, { "EMPLOYEE", ben }, { "AMOUNT", 4000.0 }, { "MONTH", 4 }, { "USERID", 1 }, { "CREATEDBY", 1 }, { "CREATEDDATE", new DateTime(2026, 2, 1) }, { "ALTEREDBY", "" } })) > 0);

                // A 250 deduction for the second employee outside the heads; it appears later in
                // that employee's TotOTAmount.
                Assert.True(Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("HRspSaveMiscBenefitsEmp", new object[,] { { "@Branch_ID", Branch }, { "@Employee_ID", ben }, { "@Amount", 250.0 }, { "@Type", "Deduction" }, { "@UserID", 1 }, { "@Benefits_Status", true }, { "@OffCycle", -1 } })) > 0);
                DataRow loan = Query("EmpLoanTransactionView", new object[,] { { "@BranchID", Branch } }).Rows[0];
                // 4000 over 4 months gives 1000 a month.
                Assert.Equal(1000.0, Convert.ToDouble(loan["Instalment"]));

                // The loan process (frmLoanTransaction) recovers March's instalment once.
                DataRow due = Query("sp_getLossOfPayDetails", new object[,] { { "BranchID", Branch }, { "ForDate", new DateTime(2026, 3, 31) } }).Rows[0];
                // The due loan instalment is listed by the loss-of-pay procedure as LopAmount.
                Assert.Equal(1000.0, Convert.ToDouble(due["LopAmount"]));
                // The due row's LedgerMasterID goes in as LopRegisterID. The same array is reused
                // so that the second call is an exact repeat.
                object[,] recover = { { "LopRegisterID", due["LedgerMasterID"] }, { "Amount", 1000.0 }, { "BranchID", Branch }, { "ForDate", new DateTime(2026, 3, 31) }, { "UserID", 1 }, { "Narration", "" }, { "VoucherNumber", 1L } };
                Assert.True(Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("sp_insertLossOfPayTransaction", recover)) > 0);
                // The repeat returns 0, so an instalment is recovered at most once for the date.
                Assert.Equal(0L, Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("sp_insertLossOfPayTransaction", recover)));
                // Once the instalment is recovered, nothing is due for the month.
                Assert.Empty(Query("sp_getLossOfPayDetails", new object[,] { { "BranchID", Branch }, { "ForDate", new DateTime(2026, 3, 31) } }).Rows);

                // March's salary as frmSalaryProcessing loads it.
                var salary = new ValraTo.Transactions.SalaryProcessing();
                DateTime from = new DateTime(2026, 3, 1), to = new DateTime(2026, 3, 31);
                Assert.False(salary.IsProcessedMonth(from, to, "", "SP"));
                // Monthly brings back the fixed-salary employees in name order.
                DataRow[] rows = salary.LoadEmployeesToGrid("Monthly", to).Tables[0].Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new[] { "Anu", "Benny" }, rows.Select(r => (string)r["EmployeeName"]));
                Assert.Equal(new[] { 30000.0, 15000.0 }, rows.Select(r => Convert.ToDouble(r["Salary"])));
                // Despite its name, TotNetSal carries the earnings heads, here HRA.
                Assert.Equal(new[] { 5000.0, 2000.0 }, rows.Select(r => Convert.ToDouble(r["TotNetSal"])));
                // TotOTAmount carries the deductions: the first employee's tax head of 1000 and
                // the second employee's miscellaneous 250.
                Assert.Equal(new[] { 1000.0, 250.0 }, rows.Select(r => Convert.ToDouble(r["TotOTAmount"])));
                // Advance is the loan instalment, and it still shows 1000 after the recovery
                // above.
                Assert.Equal(new[] { 0.0, 1000.0 }, rows.Select(r => Convert.ToDouble(r["Advance"])));
                // Only the whole part is compared, since NoOfDays can come back with decimals.
                Assert.Equal("3", salary.ClaculateNoLeaveDays(anu, from, to).Tables[0].Rows[0]["NoOfDays"].ToString().Split('.')[0]);
                Assert.Equal(1.5, Convert.ToDouble(salary.ClaculateNoLeaveDays(ben, from, to).Tables[0].Rows[0]["NoOfDays"]));

                // Net: wage + earnings - deductions - loan instalment - leave beyond CL at wage/31 a day.
                int id = salary.SaveMaster(0, "", 1, to, 0, from, 31, from, to, "Monthly", 0, "", false);
                Assert.True(id > 0);
                void Lines()
                {
                    // First employee: 3 leave days less 1 CL gives 2 days at 30000/31 ≈ 967.74, so
                    // 1935.48. Deductions are 1000 + 1935.48 = 2935.48, and net is 35000 − 2935.48
                    // = 32064.52. Second employee: 1.5 days at 15000/31 gives 725.81, deductions
                    // are 1250 + 725.81, net is 15024.19, and 1000 is passed as the loan.
                    Assert.True(salary.SaveDetails(id, anu, 3, 1, 30000, 0, 5000, 0, 0, 1000 + 2 * 30000 / 31.0, 30000 + 5000 - 1000 - 2 * 30000 / 31.0, "", "", "", 0, 0, 0, 0) > 0);
                    Assert.True(salary.SaveDetails(id, ben, 1.5, 0, 15000, 0, 2000, 0, 0, 1250 + 1.5 * 15000 / 31.0, 15000 + 2000 - 1250 - 1.5 * 15000 / 31.0, "", "", "", 0, 0, 1000, 0) > 0);
                }
                Lines();
                Assert.True(salary.IsProcessedMonth(from, to, "", "SP"));
                // A second master for a month that is already processed is refused with 0.
                Assert.Equal(0, salary.SaveMaster(0, "", 1, to, 0, from, 31, from, to, "Monthly", 0, "", false));
                // The voucher is found again by the number 1 it was saved with.
                Assert.Equal(id, Convert.ToInt32(salary.LoadSalaryMaster("", 1, "NORMAL").Tables[0].Rows[0]["ID"]));
                Assert.Equal(2, salary.LoadSalaryDetails(id).Tables[0].Rows.Count);
                // Edited as the screen's Edit does (the master rewritten, its employees saved again), the lines are replaced.
                Assert.True(salary.EditMaster(id, "", 1, to, 0, from, 31, from, to, "Monthly"));
                Lines();
                // Still two lines after Lines ran twice, so saving again replaced the lines
                // instead of adding to them.
                Assert.Equal(2, salary.LoadSalaryDetails(id).Tables[0].Rows.Count);
                // The employee has a processed salary, so delete returns 0.
                Assert.Equal(0, new ValraTo.Masters.Employees { EmployeeID = anu }.delete());

                // The salary slip and the salary report read the figures saved.
                DataRow slip = Query("gen_GetSalarySlip", new object[,] { { "iBRANCHID", Branch }, { "dFromDate", from }, { "dToDate", to }, { "iEmpID", anu } }).Rows[0];
                Assert.Equal("My Company", slip["CompName"]);
                Assert.Equal(30000.0, Convert.ToDouble(slip["Basic"]));
                Assert.Equal(5000.0, Convert.ToDouble(slip["HRA"]));
                // 30000 + 5000 − 1000 = 34000, less two days at 30000/31, gives 32064.52.
                Assert.Equal(Math.Round(34000 - 60000 / 31.0, 2), Math.Round(Convert.ToDouble(slip["NetPay"]), 2));
                DataTable report = Query("PROC_RPT_SALARY", new object[,] { { "BRANCHID", Branch }, { "FROMDATE", from }, { "TODATE", to }, { "EMPID", -1 } });
                Assert.Equal(new[] { "Anu", "Benny" }, report.Rows.Cast<DataRow>().Select(r => (string)r["EmpName"]));
                // 30000 + 15000 of basic pay across both employees.
                Assert.Equal(45000.0, report.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["BasicPay"])));

                Assert.True(salary.Delete(1, "", id, ""));
                // Deleting the voucher frees the month again.
                Assert.False(salary.IsProcessedMonth(from, to, "", "SP"));

                // Hourly Wage Transaction (the salary screen with its hourly option): the hourly employees load under the
                // Daily period and the voucher keeps the option.
                var cyd = Employee("4", "Cyd", 90, 0);
                // Only the wage type changes, and it is enough to make this employee the single
                // row of the Daily load.
                cyd.WageType = "HOURLY WAGE";
                Assert.True(cyd.Save() > 0);
                Assert.Equal("Cyd", salary.LoadEmployeesToGrid("Daily", to).Tables[0].Rows.Cast<DataRow>().Single()["EmployeeName"]);
                Assert.True(salary.SaveMaster(0, "", 2, to, 0, from, 31, from, to, "Daily", 0, "", true) > 0);
                // The true passed as the last SaveMaster argument is read back as
                // LoadHourlyEmployee on voucher 2.
                Assert.True(Convert.ToBoolean(salary.LoadSalaryMaster("", 2, "NORMAL").Tables[0].Rows[0]["LoadHourlyEmployee"]));
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
