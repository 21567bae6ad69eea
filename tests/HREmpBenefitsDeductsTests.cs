/*
 * Fills the benefit and deduction form for two employees, each with a head of their own. Paul is
 * then given his Canteen head a second time with a different amount. The rows read back from the
 * database must show only the first two entries, with Paul's original 150. The employees and heads
 * are created in the test's branch, so the form's combos can find them by exact text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // An employee's benefit or deduction (menu HR > Transactions > Employee Benifit, Deduction > Add) through its form,
    // frmEmpBenefitsDeducts, under Xvfb.
    public class HREmpBenefitsDeductsTests
    {
        const int Branch = 2717;

        [Fact]
        public void TwoEmployeesGetTheirHeadsAndAmountsAndTheSameHeadTwiceIsRefused()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(Branch);
                // The entries are picked later by the combo text "code - name", for example
                // "BDNina - Nina".
                foreach (string name in new[] { "Nina", "Paul" })
                    new ValraTo.Masters.Employees { EmployeeCode = "BD" + name, EmployeeName = name, IsActive = true, DOJ = DateTime.Today, DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save();
                new ValraTo.Masters.BenefitsAndDeductions { BenefitDeductionName = "Travel 2717", BenefitDeductType = "Earnings" }.Save();
                new ValraTo.Masters.BenefitsAndDeductions { BenefitDeductionName = "Canteen 2717", BenefitDeductType = "Deductions" }.Save();

                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.HR.Transactions.frmEmpBenefitsDeducts())
                    {
                        form.Show();
                        FormTests.Pump();
                        T Field<T>(string name) => InventoryMasterProductTests.Field<T>(form, name);
                        // The third entry repeats Paul with Canteen 2717. The form must refuse it,
                        // so the 999 is never stored.
                        foreach (var (name, head, amount) in new[] { ("Nina", "Travel 2717", "800"), ("Paul", "Canteen 2717", "150"), ("Paul", "Canteen 2717", "999") })
                        {
                            var employee = Field<ComboBox>("cbEmployeeName");
                            employee.SelectedIndex = employee.FindStringExact("BD" + name + " - " + name);
                            var heads = Field<ComboBox>("cbBenefitAndDeducts");
                            heads.SelectedIndex = heads.FindStringExact(head);
                            Field<TextBox>("txtAmount").Text = amount;
                            // Clicking the real button runs the form's own save path, and the pump
                            // lets it finish before the next entry is typed.
                            Field<Button>("btnSave").PerformClick();
                            FormTests.Pump();
                        }
                        form.Close();
                    }
                });

                // The query joins through the employee and head IDs and filters on the employee's
                // branch, so only this test's rows come back.
                DataTable saved = ZenbeVia.DB.ExecuteQuery("SELECT e.EmployeeName, b.BenefitDeductionName, d.Amount FROM EmpBenefitsDeducts d JOIN Employees e ON e.EmployeeID = d.EmployeeID JOIN BenefitsAndDeductions b ON b.BenefitDeductionID = d.BenefitDeductionID WHERE e.BranchID = " + Branch + " ORDER BY e.EmployeeName").Tables[0];
                // Converting the amount to double turns a stored 800.00 into "800", which matches
                // the expected text.
                Assert.Equal(new[] { "Nina Travel 2717 800", "Paul Canteen 2717 150" }, saved.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + Convert.ToDouble(r[2])));
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
