/*
 * Drives the leave entry form on the shared UI thread. It sets the form's private controls and
 * calls its private handlers through reflection, instead of sending real clicks. Each test signs
 * in to its own branch, sets the financial period to a year either side of today, and saves its
 * employees before the form opens, so the grid lists them. The first test checks the rows a save
 * writes to the leave tables. The second checks which buttons a loaded entry enables for two user
 * types. Both hold the database gate and set the branch back to 1 when done.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The employee leave entry (menu HR > Transactions > Employee Leave) through its form, frmLeaveEntry, under Xvfb.
    public class HRLeaveEntryTests
    {
        /// <summary>
        /// Reads a private instance field by name. A name the form lacks makes GetField return
        /// null, and the call then fails with a null reference instead of returning a default.
        /// </summary>
        static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>
        /// Calls a private handler the way its event would, with a null sender and the given
        /// arguments (EventArgs.Empty when none are passed).
        /// </summary>
        static void Click(object form, string handler, EventArgs e = null) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, e ?? EventArgs.Empty });

        // A tick in the grid's Morning (2) or AfterNoon (3) box, as a click on it marks it.
        static void Tick(object form, DataGridView grid, int row, int column)
        {
            // The cell is made current before its value is set and the handler is called, so the
            // grid's current cell is the one a real click would make current.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.CurrentCell.Value = true;
            Click(form, "dgvEmployee_CellContentClick", new DataGridViewCellEventArgs(column, row));
        }

        [Fact]
        public void ALeaveOfTwoEmployeesIsSavedWithTheirDaysAndNotWithoutOne()
        {
            // Holding the gate keeps this test from running alongside other tests that share the
            // database connection and the signed-in globals.
            lock (DatabaseTests.Gate)
            {
                // The queries at the end filter on branch 2704, the branch signed in here, so they
                // count only what this form saved.
                InventoryMasterProductTests.SignIn(2704);
                ZenbeVia.General.FINANCIALPERIODFROM = DateTime.Today.AddYears(-1);
                ZenbeVia.General.FINANCIALPERIODTO = DateTime.Today.AddYears(1);
                foreach (string name in new[] { "Asha", "Bala" })
                    new ValraTo.Masters.Employees { EmployeeCode = name, EmployeeName = name, IsActive = true, DOJ = DateTime.Today, DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save();

                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.HR.Transactions.frmLeaveEntry())
                    {
                        form.Show();
                        FormTests.Pump();
                        Field<DateTimePicker>(form, "dtpFrom").Value = DateTime.Today;
                        Field<DateTimePicker>(form, "dtpTo").Value = DateTime.Today.AddDays(1);
                        DataGridView grid = Field<DataGridView>(form, "dgvEmployee");
                        // This asserts the order of the two employees, so in what follows row 0 is
                        // Asha and row 1 is Bala.
                        Assert.Equal(new[] { "Asha", "Bala" }, new[] { grid.Rows[0].Cells["EmployeeName"].Value, grid.Rows[1].Cells["EmployeeName"].Value });

                        // Nobody marked: nothing is saved. Then Asha both halves, Bala the morning only.
                        Click(form, "btnSave_Click");
                        // A save with no box ticked is expected to write no master row for the
                        // branch.
                        Assert.Empty(ZenbeVia.DB.ExecuteQuery("SELECT * FROM EmpLeaveEntryMaster WHERE BranchID = 2704").Tables[0].Rows);
                        // Asha gets both the Morning (2) and AfterNoon (3) boxes, Bala only the
                        // Morning box.
                        Tick(form, grid, 0, 2);
                        Tick(form, grid, 0, 3);
                        Tick(form, grid, 1, 2);
                        Click(form, "btnSave_Click");
                        form.Close();
                    }
                });

                DataTable days = ZenbeVia.DB.ExecuteQuery("SELECT d.EmployeeName, d.NoDays FROM EmpLeaveEntryDetails d JOIN EmpLeaveEntryMaster m ON m.EmpLeaveEntryMasterID = d.EmployeeLeaveEntryMasterID WHERE m.BranchID = 2704 ORDER BY d.SlNo").Tables[0];
                Assert.Equal(2, days.Rows.Count);
                // The rows come back in SlNo order, Asha's first. With both halves ticked she is
                // expected at 2 days; Bala, with the morning only, at 1.
                Assert.Equal(new[] { 2.0, 1.0 }, new[] { Convert.ToDouble(days.Rows[0]["NoDays"]), Convert.ToDouble(days.Rows[1]["NoDays"]) });
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // A saved entry loaded again: the administrator may edit and delete it, a user type without rights on the form may not.
        [Fact]
        public void ALoadedEntryOffersEditAndDeleteOnlyByTheUsersRights()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2705);
                ZenbeVia.General.FINANCIALPERIODFROM = DateTime.Today.AddYears(-1);
                ZenbeVia.General.FINANCIALPERIODTO = DateTime.Today.AddYears(1);
                foreach (string name in new[] { "Chitra", "Deepa" })
                    new ValraTo.Masters.Employees { EmployeeCode = name, EmployeeName = name, IsActive = true, DOJ = DateTime.Today, DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save();
                try
                {
                    // The first pass uses the signed-in user type and the second uses L70, which
                    // the test expects to have no rights on this form.
                    foreach (string userType in new[] { ZenbeVia.General.USERTYPECODE, "L70" })
                    {
                        // Only the allowed pass saves an entry. The L70 pass saves nothing and
                        // steps to the entry the first pass saved in the same branch.
                        bool allowed = userType != "L70";
                        ZenbeVia.General.USERTYPECODE = userType;
                        ZenbeVia.UserRights.LoadUserRightsByUserType();
                        FormTests.OnUiThread(() =>
                        {
                            using (var form = new JalroNia.HR.Transactions.frmLeaveEntry())
                            {
                                form.Show();
                                FormTests.Pump();
                                var number = Field<NumericUpDown>(form, "btnUpDown");
                                if (allowed)
                                {
                                    Tick(form, Field<DataGridView>(form, "dgvEmployee"), 0, 2);
                                    Click(form, "btnSave_Click");
                                }
                                // The entry is number 1: the user steps the number up and back to load it.
                                number.UpButton();
                                number.DownButton();
                                // Edit and Delete are expected to be both enabled for the first
                                // user type and both disabled for L70.
                                Assert.Equal(new[] { allowed, allowed }, new[] { Field<Button>(form, "btnEdit").Enabled, Field<Button>(form, "btnDelete").Enabled });
                                form.Close();
                            }
                        });
                    }
                }
                finally
                {
                    // The loop leaves L70 in place, so the finally block restores "001" and
                    // reloads its rights for the tests that follow.
                    ZenbeVia.General.USERTYPECODE = "001";
                    ZenbeVia.UserRights.LoadUserRightsByUserType();
                    ZenbeVia.General.BRANCHID = 1;
                }
            }
        }
    }
}
