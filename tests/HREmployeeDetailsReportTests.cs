using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The employee details report (menu HR > Reports > Employee Details) from its dialog, frmEmployeeDetailsDialog, which
    // opens frmEmployeeDetailsView: all the branch's employees. (One employee's profile sets the width of its photo
    // column, which Mono's grid does not make for a byte[] column, so that view closes as it opens under Mono.)
    public class HREmployeeDetailsReportTests
    {
        const int Branch = 2715;

        static DataTable Report()
        {
            DataTable shown = null;
            FormTests.OnUiThread(() =>
            {
                using (var dialog = new JalroNia.HR.GridViewReports.frmEmployeeDetailsDialog())
                {
                    dialog.Show();
                    FormTests.Pump();
                    InventoryMasterProductTests.Field<Button>(dialog, "btnShow").PerformClick();
                    FormTests.Pump();
                }
                var view = Application.OpenForms.OfType<JalroNia.HR.GridViewReports.frmEmployeeDetailsView>().Single();
                shown = (DataTable)InventoryMasterProductTests.Field<DataGridView>(view, "dgvReport").DataSource;
                view.Close();
            });
            return shown;
        }

        [Fact]
        public void TheBranchsEmployeesAreListedWithTheirDetails()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(Branch);
                foreach (string name in new[] { "Ravi", "Sara" })
                    new ValraTo.Masters.Employees { EmployeeCode = "ED" + name, EmployeeName = name, Email = name + "@shop.test", IsActive = true, DOJ = new DateTime(2020, 1, 1), DOB = new DateTime(1990, 1, 1), ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save();

                DataTable all = Report();
                Assert.Equal(new[] { "Ravi", "Sara" }, all.Rows.Cast<DataRow>().Select(r => r["EMP_NAME"].ToString()).OrderBy(n => n));
                Assert.Equal("Sara@shop.test", all.Rows.Cast<DataRow>().Single(r => r["EMP_NAME"].ToString() == "Sara")["EMAIL"]);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
