/*
 * Saves a month's salaries for three employees through the salary processing model, then reads
 * them back through the salary slip and the salary report. Each report is opened from its dialog.
 * Open shows the dialog on the UI thread, lets a callback fill it, clicks Show, and returns the
 * one report form that opened, hidden. The test reads that form's grid and closes it on the UI
 * thread again. Two employees share a designation and one has none, so the report's designation
 * totals can be checked.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The salary slip and the salary report (menu HR > Reports) from their dialogs, frmSalarySlipDialog and
    // frmSalaryReportDialog, which open frmSalarySlip and frmSalaryReport, for a month saved through
    // ValraTo.Transactions.SalaryProcessing (the salary processing screen's model).
    public class HRSalaryReportsTests
    {
        const int Branch = 2719;

        static T Open<T>(Form dialog, Action<Form> fill) where T : Form
        {
            T report = null;
            FormTests.OnUiThread(() =>
            {
                dialog.Show();
                FormTests.Pump();
                fill(dialog);
                InventoryMasterProductTests.Field<Button>(dialog, "btnShow").PerformClick();
                FormTests.Pump();
                // Exactly one open form of type T must exist, or Single throws; it is hidden but
                // left open so its grid can be read, and the caller closes it.
                report = Application.OpenForms.OfType<T>().Single();
                report.Hide();
            });
            return report;
        }

        [Fact]
        public void AnEmployeesSlipAndTheMonthsReportShowTheSavedSalaries()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(Branch);
                DateTime from = new DateTime(2026, 5, 1), to = new DateTime(2026, 5, 31);
                // The report groups its employees by designation (frmEmployee gives each the first designation there is; one made
                // while there was none has none).
                long designation = new ValraTo.Masters.Designations { DesignationName = "Tailor 2719", ShortName = "TLR", Remarks = "", IsEditable = true, IsDeletable = true }.Save();
                foreach (var (name, wage, group) in new[] { ("Uma", 20000.0, designation), ("Vik", 12000.0, designation), ("Wes", 9000.0, 0L) })
                    new ValraTo.Masters.Employees { EmployeeCode = "SR" + name, EmployeeName = name, DesignationID = group, WageType = "FIXED SALARY", WageAmt = wage, IsActive = true, DOJ = from, DOB = from, ResignDate = from, PassportExpDate = from, VisaExpDate = from }.Save();
                // IDs in name order (Uma, Vik, Wes), the order of the SaveDetails calls below.
                var ids = ZenbeVia.DB.ExecuteQuery("SELECT EmployeeID FROM Employees WHERE BranchID = " + Branch + " ORDER BY EmployeeName").Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).ToArray();
                var salary = new ValraTo.Transactions.SalaryProcessing();
                // Returns the new master's ID, under which each detail line is saved.
                int id = salary.SaveMaster(0, "", 1, to, 0, from, 31, from, to, "Monthly", 0, "", false);
                // Uma has 20000 basic, 500 deducted and 19500 net; the other two have no
                // deductions.
                salary.SaveDetails(id, ids[0], 0, 0, 20000, 0, 0, 0, 0, 500, 19500, "", "", "", 0, 0, 0, 0);
                salary.SaveDetails(id, ids[1], 0, 0, 12000, 0, 0, 0, 0, 0, 12000, "", "", "", 0, 0, 0, 0);
                salary.SaveDetails(id, ids[2], 0, 0, 9000, 0, 0, 0, 0, 0, 9000, "", "", "", 0, 0, 0, 0);

                var slip = Open<JalroNia.HR.GridViewReports.frmSalarySlip>(new JalroNia.HR.GridViewReports.frmSalarySlipDialog(), dialog =>
                {
                    var d = (JalroNia.HR.GridViewReports.frmSalarySlipDialog)dialog;
                    d.dtpFrom.Value = from;
                    d.dtpTo.Value = to;
                    var employee = InventoryMasterProductTests.Field<ComboBox>(dialog, "cbEmployee");
                    employee.SelectedIndex = employee.FindStringExact("SRUma - Uma");
                });
                // The slip's grid is a table of label and value columns, so values are found by
                // the label beside them.
                var lines = ((DataTable)InventoryMasterProductTests.Field<DataGridView>(slip, "dgvReport").DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Contains(lines, r => r["Heading"].ToString() == "EMPLOYEE NAME" && r["Column1"].ToString() == "Uma");
                Assert.Equal(20000.0, Convert.ToDouble(lines.Single(r => r["Column1"].ToString() == "Basic")["Column2"]));
                // The deductions total (two lines below Professional Tax) counts the 500 of income tax the slip lists.
                Assert.Equal(500.0, Convert.ToDouble(lines[lines.FindIndex(r => r["Column1"].ToString() == "Professional Tax") + 2]["Column2"]));
                // Closed on the UI thread, where the form was made.
                FormTests.OnUiThread(() => slip.Close());

                var report = Open<JalroNia.HR.GridViewReports.frmSalaryReport>(new JalroNia.HR.GridViewReports.frmSalaryReportDialog(), dialog =>
                {
                    InventoryMasterProductTests.Field<DateTimePicker>(dialog, "dtpFromDate").Value = from;
                    InventoryMasterProductTests.Field<DateTimePicker>(dialog, "dtpToDate").Value = to;
                });
                var grid = InventoryMasterProductTests.Field<DataGridView>(report, "dgvReport");
                // Only the three employees' rows, leaving out heading and total rows.
                var rows = grid.Rows.Cast<DataGridViewRow>().Where(r => new[] { "Uma", "Vik", "Wes" }.Contains(Convert.ToString(r.Cells["Name"].Value))).ToList();
                Assert.Equal(new[] { 20000.0, 12000.0, 9000.0 }, rows.Select(r => Convert.ToDouble(r.Cells["BasicPay"].Value)));
                // Each designation's total, the employees without one after them under their own.
                Assert.Equal(new[] { 32000.0, 9000.0 }, grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["Category"].Value) == "Total").Select(r => Convert.ToDouble(r.Cells["BasicPay"].Value)));
                // The grand total is 32000 plus 9000 = 41000.
                Assert.Equal(41000.0, grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["Category"].Value) == "GRAND TOTAL").Sum(r => Convert.ToDouble(r.Cells["BasicPay"].Value)));
                FormTests.OnUiThread(() => report.Close());
                // The sign-in changed the shared branch; it is put back to 1.
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
