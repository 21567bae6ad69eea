/*
 * Drives the loan master form and the loan report dialog on the shared UI thread. It fills the
 * form's private boxes through reflection and presses Enter by calling the amount box's KeyDown
 * handler directly. Employees are saved first with codes prefixed "LM", and each is picked in the
 * employee box by its exact "code - name" text. The first test makes four entries and expects two
 * loans to remain, then checks the grid, the report's instalment and the database. The second
 * changes one loan's months through the grid's Edit column. Both hold the database gate and set
 * the branch back to 1.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The employee loan master (menu HR > Masters > More > Employee Loan Master) through its form, frmLoanMaster, under
    // Xvfb: a loan is entered with Enter in the amount box and listed in the form's grid; then the loan report.
    public class HRLoanMasterTests
    {
        /// <summary>
        /// The final count query filters on this branch, so it sees only the loans saved by this
        /// test.
        /// </summary>
        const int Branch = 2716;

        [Fact]
        public void TwoEmployeesLoansAreListedAndReportedAndOneWithoutAnAmountIsNot()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(Branch);
                foreach (string name in new[] { "Lena", "Omar" })
                    new ValraTo.Masters.Employees { EmployeeCode = "LM" + name, EmployeeName = name, IsActive = true, DOJ = DateTime.Today, DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save();

                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.HR.Masters.frmLoanMaster())
                    {
                        form.Show();
                        FormTests.Pump();
                        // A local helper bound to this form, so each control below is looked up by
                        // its name alone.
                        T Field<T>(string name) => InventoryMasterProductTests.Field<T>(form, name);
                        var employee = Field<ComboBox>("cbEmployee");
                        // Each entry picks the months, then the employee, then the amount, and
                        // only then sends Enter. The Enter is what the form handles, so the boxes
                        // must already hold the loan when it runs.
                        void Enter(string name, string amount, string months)
                        {
                            Field<ComboBox>("cbMonths").SelectedIndex = Field<ComboBox>("cbMonths").FindStringExact(months);
                            // "LMNobody - Nobody" matches no item, so FindStringExact gives -1 and
                            // the box is left with no employee selected. That is how the second
                            // entry goes in without one.
                            employee.SelectedIndex = employee.FindStringExact("LM" + name + " - " + name);
                            Field<TextBox>("txtAmount").Text = amount;
                            form.GetType().GetMethod("txtAmount_KeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                                .Invoke(form, new object[] { null, new KeyEventArgs(Keys.Enter) });
                        }
                        // A zero amount for Lena. The grid below expects Lena's only row to carry
                        // 4000, so this entry is not expected to stay in the list.
                        Enter("Lena", "0", "4");
                        // No employee chosen: nothing is saved.
                        Enter("Nobody", "2500", "4");
                        Enter("Lena", "4000", "4");
                        Enter("Omar", "1500", "3");

                        DataGridView grid = Field<DataGridView>("dgvEmployeeLoanList");
                        Assert.Equal(new object[] { "Lena", "4000", "4" }, new[] { grid.Rows[0].Cells["LEmployee"].Value, Convert.ToDouble(grid.Rows[0].Cells["LAmount"].Value).ToString(), grid.Rows[0].Cells["Months"].Value });
                        Assert.Equal(new object[] { "Omar", "1500", "3" }, new[] { grid.Rows[1].Cells["LEmployee"].Value, Convert.ToDouble(grid.Rows[1].Cells["LAmount"].Value).ToString(), grid.Rows[1].Cells["Months"].Value });
                        // The row after the two loans is expected to have no employee (null is
                        // read as ""), so neither the zero amount nor the entry without an
                        // employee added a row.
                        Assert.Equal("", grid.Rows[2].Cells["LEmployee"].Value ?? "");
                        form.Close();
                    }
                    // The loan report (HR > Reports > Loan Report) for one of them.
                    using (var report = new JalroNia.HR.GridViewReports.frmLoanProcessedReportDialog())
                    {
                        report.Show();
                        FormTests.Pump();
                        InventoryMasterProductTests.Field<CheckBox>(report, "chkEmployee").Checked = true;
                        var employee = InventoryMasterProductTests.Field<ComboBox>(report, "cbEmployee");
                        // With chkEmployee ticked and Omar chosen, the report is expected to hold
                        // his loan alone.
                        employee.SelectedIndex = employee.FindStringExact("LMOmar - Omar");
                        InventoryMasterProductTests.Field<Button>(report, "btnShow").PerformClick();
                        var loans = (System.Data.DataTable)InventoryMasterProductTests.Field<DataGridView>(report, "dgvReport").DataSource;
                        Assert.Single(loans.Rows);
                        // Worked number: 1500 repaid over the 3 months chosen gives an instalment
                        // of 1500 / 3 = 500.
                        Assert.Equal(new object[] { "Omar", 1500.0, 500.0 }, new object[] { loans.Rows[0]["EmployeeName"], Convert.ToDouble(loans.Rows[0]["LoanAmount"]), Convert.ToDouble(loans.Rows[0]["Instalment"]) });
                        report.Close();
                    }
                });
                // No loan row with EMPID 0 for this branch means the entry made without an
                // employee wrote nothing to the table.
                Assert.Equal(0, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM HrEmployeeLoanDetails WHERE BRANCHID = " + Branch + " AND EMPID = 0")));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // A loan edited (its Edit link) to another number of months is saved with the months chosen.
        [Fact]
        public void AnEditedLoanKeepsTheMonthsChosen()
        {
            lock (DatabaseTests.Gate)
            {
                // The edit test uses its own branch, so the Ria loan is row 0 of the grid.
                InventoryMasterProductTests.SignIn(7221);
                new ValraTo.Masters.Employees { EmployeeCode = "LMRia", EmployeeName = "Ria", IsActive = true, DOJ = DateTime.Today, DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save();
                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.HR.Masters.frmLoanMaster())
                    {
                        form.Show();
                        FormTests.Pump();
                        T Field<T>(string name) => InventoryMasterProductTests.Field<T>(form, name);
                        void Call(string handler, object e) => form.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new[] { null, e });
                        var months = Field<ComboBox>("cbMonths");
                        DataGridView grid = Field<DataGridView>("dgvEmployeeLoanList");
                        months.SelectedIndex = months.FindStringExact("3");
                        Field<ComboBox>("cbEmployee").SelectedIndex = Field<ComboBox>("cbEmployee").FindStringExact("LMRia - Ria");
                        Field<TextBox>("txtAmount").Text = "3000";
                        Call("txtAmount_KeyDown", new KeyEventArgs(Keys.Enter));
                        // This clicks row 0's Edit cell, Ria's loan. Only the months then change,
                        // to 6, before Enter is sent again.
                        Call("dgvEmployeeList_CellContentClick", new DataGridViewCellEventArgs(grid.Columns["Edit"].Index, 0));
                        months.SelectedIndex = months.FindStringExact("6");
                        Call("txtAmount_KeyDown", new KeyEventArgs(Keys.Enter));
                        // Row 0 is expected to keep the amount of 3000 and to show the 6 months
                        // chosen on the edit.
                        Assert.Equal(new object[] { "Ria", "3000", "6" }, new[] { grid.Rows[0].Cells["LEmployee"].Value, Convert.ToDouble(grid.Rows[0].Cells["LAmount"].Value).ToString(), grid.Rows[0].Cells["Months"].Value });
                        form.Close();
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
