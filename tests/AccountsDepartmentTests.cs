/*
 * Saves departments on a frmDepartments form, renames one through an edit form built from its
 * listed row, and deletes it through the Departments model. AccountsMasterTests.Answering gathers
 * each save's messages, which are reduced to Saved or Not saved. Each step finds its department by
 * name in the list that LoadDepartments returns.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // Departments through frmDepartments: two saved, a name already taken refused, one renamed from the list's row as the
    // master view opens it, then deleted through the model the master view deletes with.
    public class AccountsDepartmentTests
    {
        [Fact]
        public void DepartmentsAreSavedRenamedListedAndDeleted()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(6);
                var shown = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.Accounts.Masters.frmDepartments())
                    {
                        form.Show();
                        foreach (var name in new[] { "Acc Sales Dept", "Acc Stores Dept", "Acc Sales Dept" })
                        {
                            AccountsMasterTests.Get<TextBox>(form, "txtDepartmentName").Text = name;
                            shown.Add(AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click")));
                        }
                    }
                });
                // The third entry repeats the first name, so it is the one refused. "Not saved" is
                // tested first, so a text holding both words counts as refused.
                Assert.Equal(new[] { "Saved", "Saved", "Not saved" }, shown.Select(s => s.Contains("Not saved") ? "Not saved" : s.Contains("Saved") ? "Saved" : s));

                DataRow sales = new CydaVo.Masters.Departments().LoadDepartments().Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["DepartmentName"] == "Acc Sales Dept");
                // The model carries the listed row's id with the other fields filled in for the
                // edit form, and the same object deletes the department afterwards.
                var department = new CydaVo.Masters.Departments { DepartmentID = Convert.ToInt64(sales["DepartmentID"]), DepartmentName = "Acc Sales Dept", ShortName = "", remarks = "" };
                FormTests.OnUiThread(() =>
                {
                    var form = new JalroNia.Accounts.Masters.frmDepartments(department);
                    form.Show();
                    AccountsMasterTests.Get<TextBox>(form, "txtDepartmentName").Text = "Acc Counter Sales";
                    AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click"));
                });
                // The rename replaced the old name instead of adding a row: there are still two
                // departments, in name order.
                Assert.Equal(new[] { "Acc Counter Sales", "Acc Stores Dept" },
                    new CydaVo.Masters.Departments().LoadDepartments().Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["DepartmentName"]));
                // The rename keeps the department's id, so deleting through the same model removes
                // the renamed row and leaves Stores alone.
                Assert.Equal(1, department.Delete());
                Assert.Single(new CydaVo.Masters.Departments().LoadDepartments().Tables[0].Rows);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
