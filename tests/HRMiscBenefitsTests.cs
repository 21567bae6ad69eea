/*
 * Enters benefit amounts for two employees through the benefits form's Enter-key handler,
 * including a second amount for one of them. Every message box the form shows on the UI thread is
 * collected. The grid must list only each employee's first amount, and exactly one box must report
 * the duplicate.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The employees' benefits (menu HR > Masters > More > Benefits And Deducts) through frmEmpBenefitsDeductionsMaster,
    // opened as the main window opens it ("BENEFIT"), under Xvfb: an amount is entered with Enter and listed.
    public class HRMiscBenefitsTests
    {
        const int Branch = 2718;

        [Fact]
        public void TwoEmployeesBenefitsAreListedAndASecondForOneIsRefused()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(Branch);
                foreach (string name in new[] { "Hari", "Ivy" })
                    new ValraTo.Masters.Employees { EmployeeCode = "MB" + name, EmployeeName = name, IsActive = true, DOJ = DateTime.Today, DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save();

                var boxes = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    using (var form = new JalroNia.HR.Masters.frmEmpBenefitsDeductionsMaster("BENEFIT"))
                    {
                        form.Show();
                        FormTests.Pump();
                        T Field<T>(string name) => InventoryMasterProductTests.Field<T>(form, name);
                        // The type combo follows the BENEFIT argument passed to the constructor.
                        Assert.Equal("Benefit", Field<ComboBox>("cbType").Text);
                        // Ivy's second amount, 50, is the one the form must refuse.
                        foreach (var (name, amount) in new[] { ("Hari", "300"), ("Ivy", "450"), ("Ivy", "50") })
                        {
                            var employee = Field<ComboBox>("cbEmployee");
                            employee.SelectedIndex = employee.FindStringExact("MB" + name + " - " + name);
                            Field<TextBox>("txtAmount").Text = amount;
                            // Keys.Return and Keys.Enter are the same key value.
                            form.GetType().GetMethod("txtAmount_KeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                                .Invoke(form, new object[] { null, new KeyEventArgs(Keys.Return) });
                        }
                        DataGridView grid = Field<DataGridView>("dgvEmployeeList");
                        Assert.Equal(new object[] { "Hari", 300.0, "Ivy", 450.0 }, new object[] { grid.Rows[0].Cells["Employee_Name"].Value, Convert.ToDouble(grid.Rows[0].Cells["Amount"].Value), grid.Rows[1].Cells["Employee_Name"].Value, Convert.ToDouble(grid.Rows[1].Cells["Amount"].Value) });
                        // The third row holds no employee; here its cell is compared as an empty
                        // string, not null.
                        Assert.Equal("", grid.Rows[2].Cells["Employee_Name"].Value);
                        form.Close();
                    }
                });
                // Only the duplicate raised a box; the first two entries went through without one.
                Assert.Single(boxes);
                Assert.Contains("Record Already Exists", boxes[0]);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
