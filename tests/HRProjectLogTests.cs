/*
 * Drives the job work entry form. Saving without a ledger must be refused with a message. Two grid
 * lines are then filled as the lookups would fill them, and the form is saved. The saved job work
 * and its accounting lines are read back from the database. A second test types a quantity key by
 * key through the form's KeyPress handler and inserts each key it lets through, as a text box
 * would.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The employee project log (menu HR > Transactions > Employee Project Log) through its form, frmJobWorkEntry, under
    // Xvfb: the jobs' amounts credited to the employees' ledgers against the job works ledger chosen.
    public class HRProjectLogTests
    {
        const int Branch = 2713;

        /// <summary>
        /// Invokes a private instance method of the form by name with the given arguments, used for
        /// handlers and helpers alike.
        /// </summary>
        static void Call(object form, string method, params object[] args) =>
            form.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, args);

        [Fact]
        public void TwoEmployeesJobsAreSavedWithTheirAmountsPostedAndNotWithoutALedger()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(Branch);
                ZenbeVia.General.FINANCIALPERIODFROM = DateTime.Today.AddYears(-1);
                ZenbeVia.General.FINANCIALPERIODTO = DateTime.Today.AddYears(1);
                // Each employee with a ledger of its own, as frmEmployee saves one.
                long Ledger(string name, int group) => new CydaVo.Masters.AccountLedgers { LedgerName = name, AccGroupID = group, LedgerCode = "", AliasName = "", remarks = "", IsActive = true }.Save();
                foreach (string name in new[] { "Log A", "Log B" })
                    new ValraTo.Masters.Employees { EmployeeCode = name, EmployeeName = name, AccLedgerID = Ledger(name, 16), IsActive = true, DOJ = DateTime.Today, DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save();
                // IDs in name order, so the first belongs to Log A and the second to Log B,
                // matching the grid lines filled below.
                var employees = ZenbeVia.DB.ExecuteQuery("SELECT EmployeeID FROM Employees WHERE BranchID = " + Branch + " ORDER BY EmployeeName").Tables[0].Rows.Cast<DataRow>().Select(r => r[0]).ToArray();
                int job = new ValraTo.Masters.JobWorks { JobCode = "PL1", JobName = "Painting", UnitRate = 40 }.Save();
                // The ledger the job works are posted against; the combo must list it, as the
                // check after selecting it shows.
                long ledger = Ledger("Log Job Works", 17);

                var boxes = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    using (var form = new JalroNia.HR.Transactions.frmJobWorkEntry())
                    {
                        form.Show();
                        FormTests.Pump();
                        T Field<T>(string name) => InventoryMasterProductTests.Field<T>(form, name);
                        var ledgers = Field<ComboBox>("cbLedgers");
                        // Clearing both the index and the text leaves no ledger, so this save must
                        // raise "Please Select Ledger" and write nothing.
                        ledgers.SelectedIndex = -1;
                        ledgers.Text = "";
                        Call(form, "btnSave_Click", null, EventArgs.Empty);

                        // The ledgers of the job works group are listed.
                        ledgers.SelectedValue = ledger;
                        Assert.Equal("Log Job Works", ledgers.Text);
                        var grid = Field<DataGridView>("dgvJobWorks");
                        // Each line as the employee and job lookups fill it, then its quantity and remark typed.
                        for (int i = 0; i < 2; i++)
                        {
                            // The line is made current before it is filled, so it is the current
                            // row when CalculateRowAmount runs after it.
                            grid.CurrentCell = grid.Rows[i].Cells["Qty"];
                            DataGridViewCellCollection cells = grid.Rows[i].Cells;
                            cells["EmployeeID"].Value = employees[i];
                            cells["Employee"].Value = "Log " + "AB"[i];
                            cells["JobID"].Value = job;
                            cells["JobCode"].Value = "PL1";
                            cells["JobName"].Value = "Painting";
                            cells["Rate"].Value = "40";
                            // Quantities 2 and 3 at a rate of 40 give line amounts of 80 and 120.
                            cells["Qty"].Value = (i + 2).ToString();
                            cells["Remarks"].Value = i == 0 ? "wall" : "";
                            Call(form, "CalculateRowAmount");
                        }
                        Call(form, "btnSave_Click", null, EventArgs.Empty);
                        form.Close();
                    }
                });
                // Only the missing ledger raised a box; the full save showed none.
                Assert.Single(boxes);
                Assert.Contains("Please Select Ledger", boxes[0]);

                DataTable lines = ZenbeVia.DB.ExecuteQuery("SELECT d.EmployeeName, d.Amount, m.GrandTotal, m.AccledgerID, m.AccTransMasterID FROM JobWorkDetails d JOIN JobWorkMaster m ON m.JobWarkMasterID = d.JobWarkMasterID WHERE m.BranchId = " + Branch + " ORDER BY d.SlNo").Tables[0];
                Assert.Equal(new[] { "Log A", "Log B" }, lines.Rows.Cast<DataRow>().Select(r => (string)r["EmployeeName"]));
                Assert.Equal(new[] { 80.0, 120.0 }, lines.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["Amount"])));
                // The grand total is 80 plus 120 = 200.
                Assert.Equal(200.0, Convert.ToDouble(lines.Rows[0]["GrandTotal"]));
                Assert.Equal(ledger, Convert.ToInt64(lines.Rows[0]["AccledgerID"]));
                // The posting made for the job work must put the whole 200 on the chosen ledger;
                // the sum copes with it being split over several lines.
                DataTable posted = ZenbeVia.DB.ExecuteQuery("SELECT Amount FROM tAccTransactionDetails WHERE AccTransactionMasterID = " + lines.Rows[0]["AccTransMasterID"] + " AND LedgerID = " + ledger).Tables[0];
                Assert.Equal(200.0, posted.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["Amount"])));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // A quantity typed as ".5" in a line's box: the point first makes it "0.", the 5 follows.
        [Fact]
        public void AQuantityTypedFromItsDecimalPointReadsZeroPointFive()
        {
            // The lock covers the whole UI-thread call, so this test doesn't overlap the other
            // database tests.
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(Branch);
                using (var form = new JalroNia.HR.Transactions.frmJobWorkEntry())
                {
                    form.Show();
                    FormTests.Pump();
                    var grid = InventoryMasterProductTests.Field<DataGridView>(form, "dgvJobWorks");
                    grid.CurrentCell = grid.Rows[0].Cells["Qty"];
                    var box = InventoryMasterProductTests.Field<TextBox>(form, "txtData");
                    foreach (char c in ".5")
                    {
                        var key = new KeyPressEventArgs(c);
                        Call(form, "txtData_KeyPress", box, key);
                        // A key the handler doesn't mark as handled is inserted at the caret, as
                        // the text box itself would insert it.
                        if (!key.Handled) box.SelectedText = c.ToString();
                    }
                    Assert.Equal("0.5", box.Text);
                }
                // The sign-in changed the shared branch; it is put back to 1.
                ZenbeVia.General.BRANCHID = 1;
            });
        }
    }
}
