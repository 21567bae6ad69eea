/*
 * Enters passport and visa details for two employees through the documents form and checks three
 * things. The form clears itself after each save. Choosing an employee again loads that employee's
 * own details back. In the database, each row is stored against the right employee ID. The
 * employees are saved first in the test's branch, because the form's combo lists them as "code -
 * name".
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The employee documents (menu HR > Masters > Employee Documents) through its form, frmEmpDocuments, under Xvfb.
    public class HREmpDocumentsTests
    {
        const int Branch = 2714;

        [Fact]
        public void TwoEmployeesDocumentsAreSavedAndShownAgainWhenEachIsChosen()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(Branch);
                for (int i = 0; i < 2; i++)
                    new ValraTo.Masters.Employees { EmployeeCode = "DOC" + i, EmployeeName = "Doc " + i, IsActive = true, DOJ = DateTime.Today, DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save();

                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.HR.Masters.frmEmpDocuments())
                    {
                        form.Show();
                        FormTests.Pump();
                        T Field<T>(string name) => InventoryMasterProductTests.Field<T>(form, name);
                        var employee = Field<ComboBox>("cbEmployee");
                        // Selects an employee by the exact combo text, for example "DOC1 - Doc 1";
                        // choosing one also loads that employee's saved details into the form.
                        void Choose(int i) => employee.SelectedIndex = employee.FindStringExact("DOC" + i + " - Doc " + i);
                        for (int i = 0; i < 2; i++)
                        {
                            Choose(i);
                            Field<TextBox>("txtPassportNo").Text = "P-" + i;
                            Field<TextBox>("txtVisaNo").Text = "V-" + i;
                            // Gives each employee a different passport expiry: i = 0 gives
                            // "2030/05/01" and i = 1 gives "2030/06/01". Distinct dates show that
                            // the reload does not carry one employee's date over to the other.
                            Field<Control>("dtpPassExp").Text = "2030/0" + (i + 5) + "/01";
                            Field<Button>("btnSave").PerformClick();
                            FormTests.Pump();
                            // Saved: the form is cleared for the next one.
                            Assert.Equal("", Field<TextBox>("txtPassportNo").Text);
                        }
                        // Reselecting each employee must bring back the stored number, visa and
                        // date rather than leftovers from the last employee typed in.
                        for (int i = 0; i < 2; i++)
                        {
                            Choose(i);
                            Assert.Equal("P-" + i, Field<TextBox>("txtPassportNo").Text);
                            Assert.Equal("V-" + i, Field<TextBox>("txtVisaNo").Text);
                            Assert.Equal("2030/0" + (i + 5) + "/01", Field<Control>("dtpPassExp").Text);
                        }
                        form.Close();
                    }
                });
                // Each employee's documents are stored under that employee.
                DataTable saved = ZenbeVia.DB.ExecuteQuery("SELECT e.EmployeeCode, d.PASSPORT_NO FROM EmpDocuments d JOIN Employees e ON e.EmployeeID = d.EMPLOYEE_ID WHERE d.BRANCH_ID = " + Branch + " ORDER BY e.EmployeeCode").Tables[0];
                Assert.Equal(new[] { "DOC0 P-0", "DOC1 P-1" }, saved.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
