/*
 * Saves employees through the employee form, and each save also creates a salary ledger with the
 * employee's name. A second "Dev" is refused: its ledger cannot be created, and then the employee
 * is not saved. The ledgers are read back through Employees.AccLedgerID, which shows each employee
 * is linked to the ledger made for it.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The employee master (menu HR > Entry > Employee) through frmEmployee, which saves the employee with a salary
    // ledger of its name, under Xvfb.
    public class HREmployeeFormTests
    {
        /// <summary>
        /// Reads a private control field of the form through reflection. It throws if the name is
        /// wrong, because GetField then returns null.
        /// </summary>
        static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        [Fact]
        public void TwoEmployeesAreSavedWithTheirLedgersAndASecondOfTheSameNameIsRefused()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2707);
                FormTests.OnUiThread(() =>
                {
                    // Message capture starts before the form is created, so boxes shown during
                    // loading or saving are closed and recorded too.
                    var messages = InventoryMasterProductTests.CloseMessageBoxes();
                    using (var form = new JalroNia.HR.Masters.frmEmployee())
                    {
                        form.Show();
                        FormTests.Pump();
                        foreach (string name in new[] { "Chitra", "Dev", "Dev" })
                        {
                            Field<TextBox>(form, "txtEmpName").Text = name;
                            Field<ComboBox>(form, "cbWageType").Text = "FIXED SALARY";
                            Field<TextBox>(form, "txtWageAmt").Text = "12000";
                            Field<Button>(form, "btnSave").PerformClick();
                            FormTests.Pump();
                        }
                        form.Close();
                    }
                    // Only the refused duplicate shows messages: first the ledger error, then the
                    // employee error. The two successful saves show none.
                    Assert.Equal(new[] { "Could not create ledger", "Could not save employee" }, messages.Select(m => m.Split('|')[0]));
                });
                DataTable saved = ZenbeVia.DB.ExecuteQuery("SELECT e.EmployeeCode, e.EmployeeName, l.LedgerName FROM Employees e JOIN Ledgers l ON l.LedgerID = e.AccLedgerID WHERE e.BranchID = 2707 ORDER BY e.EmployeeID").Tables[0];
                Assert.Equal(new[] { "Chitra", "Dev" }, saved.Rows.Cast<DataRow>().Select(r => (string)r["LedgerName"]));
                // The form assigns the employee codes itself; the test expects "3" and "4" in save
                // order.
                Assert.Equal(new[] { "3", "4" }, saved.Rows.Cast<DataRow>().Select(r => (string)r["EmployeeCode"]));
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
