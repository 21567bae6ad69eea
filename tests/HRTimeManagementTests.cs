/*
 * Drives the time management form through its private click handlers. A line without a code is
 * refused, two employees get in and out times that are saved as voucher 1, and the stored rows are
 * then read straight from the tables. Exactly one message box is expected, which also proves that
 * the good lines and both saves raised none.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The employee time management (menu HR > Transactions > Employee Time Management) through its form,
    // frmTimeManagement, under Xvfb.
    public class HRTimeManagementTests
    {
        const int Branch = 2712;

        /// <summary>
        /// Invokes a private event handler by name with a null sender and empty event arguments, as
        /// a click on the control would.
        /// </summary>
        static void Click(object form, string handler) =>
            form.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

        [Fact]
        public void TwoEmployeesInAndOutTimesAreSavedAndALineWithoutACodeIsRefused()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(Branch);
                // The form finds employees by these codes, so they must exist on the branch before
                // the form opens.
                foreach (string code in new[] { "TM1", "TM2" })
                    new ValraTo.Masters.Employees { EmployeeCode = code, EmployeeName = "Time " + code, IsActive = true, DOJ = DateTime.Today, DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save();

                var boxes = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    using (var form = new JalroNia.HR.Transactions.frmTimeManagement())
                    {
                        form.Show();
                        FormTests.Pump();
                        T Field<T>(string name) => InventoryMasterProductTests.Field<T>(form, name);
                        // On a fresh branch the voucher numbering starts at 1, which the query
                        // below relies on.
                        Assert.Equal("1", Field<TextBox>("txtVoucherNo").Text);
                        Field<TextBox>("txtEmpCode").Text = "";
                        // An Add with a blank code is the one refused line and the source of the
                        // single expected message.
                        Click(form, "btnAdd_Click");
                        foreach (var (code, inHour, outHour) in new[] { ("TM1", "9", "5"), ("TM2", "10", "6") })
                        {
                            Field<TextBox>("txtEmpCode").Text = code;
                            Field<TextBox>("txtInHour").Text = inHour;
                            Field<TextBox>("txtInMin").Text = "30";
                            Field<ComboBox>("cbInSection").Text = "AM";
                            Field<TextBox>("txtOutHour").Text = outHour;
                            Field<TextBox>("txtOutMin").Text = "15";
                            // PM turns 5:15 and 6:15 into 17:15 and 18:15, as checked below.
                            Field<ComboBox>("cbOutSection").Text = "PM";
                            Click(form, "btnAdd_Click");
                        }
                        Assert.Equal(2, Field<DataGridView>("dgvEmployeeTimeDetails").Rows.Count);
                        Click(form, "btnSave_Click");
                        // Saved: the form is cleared, so pressing Save again stores nothing twice.
                        Click(form, "btnSave_Click");
                        form.Close();
                    }
                });
                Assert.Single(boxes);
                Assert.Contains("Please Enter Employee Code", boxes[0]);

                // Joins each time line to its master, filtered by branch and voucher, and to its
                // employee for the code, ordered by code.
                DataTable times = ZenbeVia.DB.ExecuteQuery("SELECT e.EmployeeCode, t.InTime, t.OutTime FROM EmpInOutTransaction t JOIN EmpInOutMasters m ON m.EmpInOutId = t.EmpMasterId JOIN Employees e ON e.EmployeeID = t.EmpID WHERE m.BranchId = " + Branch + " AND m.VoucherNumber = 1 ORDER BY e.EmployeeCode").Tables[0];
                Assert.Equal(new[] { "TM1", "TM2" }, times.Rows.Cast<DataRow>().Select(r => (string)r["EmployeeCode"]));
                Assert.Equal(new[] { "09:30", "10:30" }, times.Rows.Cast<DataRow>().Select(r => ((DateTime)r["InTime"]).ToString("HH:mm")));
                Assert.Equal(new[] { "17:15", "18:15" }, times.Rows.Cast<DataRow>().Select(r => ((DateTime)r["OutTime"]).ToString("HH:mm")));
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
