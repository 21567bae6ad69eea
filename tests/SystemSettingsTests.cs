using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // The System menu's counters, settings, company and branch screens, as the menu opens them; branch 28.
    public class SystemSettingsTests
    {
        [Fact]
        public void CountersAreAddedEditedAndDeletedFromTheCountersList()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                FormTests.OnUiThread(() =>
                {
                    AnswerYes();
                    var view = new JalroNia.General.frmMasterView(JalroNia.MasterGrids.CounterList, "Counters");
                    view.Show();
                    OnDialog<JalroNia.General.frmCounter>(f =>
                    {
                        // Two counters, then the first name again, which is refused.
                        foreach (var (name, shift) in new[] { ("Front 28", true), ("Back 28", false), ("Front 28", false) })
                        {
                            Field<TextBox>(f, "txtName").Text = name;
                            Field<CheckBox>(f, "chkShiftclose").Checked = shift;
                            Click(f, "btnSave_Click");
                        }
                        f.Close();
                    });
                    Click(view, "btnAdd_Click");
                    Assert.Equal(new[] { "Front 28", "Back 28" }, Grid(view).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));

                    // Edit the second: the form shows its values; it is renamed.
                    OnDialog<JalroNia.General.frmCounter>(f =>
                    {
                        Assert.Equal("Back 28", Field<TextBox>(f, "txtName").Text);
                        Assert.False(Field<CheckBox>(f, "chkShiftclose").Checked);
                        Field<TextBox>(f, "txtName").Text = "Rear 28";
                        Click(f, "btnSave_Click");
                    });
                    Grid(view).ClearSelection();
                    Grid(view).Rows[1].Selected = true;
                    Click(view, "btnEdit_Click");
                    Assert.Equal("Rear 28", Grid(view).Rows[1].Cells[2].Value);
                    Assert.True(Convert.ToBoolean(Grid(view).Rows[0].Cells[5].Value));

                    Grid(view).ClearSelection();
                    Grid(view).Rows[0].Selected = true;
                    Click(view, "btnDelete_Click");
                    Assert.Equal(new[] { "Rear 28" }, Grid(view).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
                    view.Close();
                });
            }
        }
    
        [Fact]
        public void ApplicationSettingsAreSavedAndReadBackAtTheNextSignIn()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                var messages = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    messages = InventoryMasterProductTests.CloseMessageBoxes();
                    var form = new JalroNia.General.frmAppSettings();
                    form.Show();
                    Field<CheckBox>(form, "chkAllowSalesCounter").Checked = !ZenbeVia.Settings.AccountsSettings.AllowSalesCounter;
                    Field<CheckBox>(form, "chkMaintainBillwiseAccount").Checked = true;
                    // Without the default sales accounts the screen refuses to save.
                    Field<ComboBox>(form, "cbDefaultSalesAccount").SelectedIndex = -1;
                    Click(form, "btnSave_Click");
                    Assert.Equal(0, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM Settings WHERE BranchID = 28")));
                    foreach (var combo in new[] { "cbDefaultSalesAccount", "cbDefaultSalesReturnAccount", "cbDecimalPoints" })
                        Field<ComboBox>(form, combo).SelectedIndex = 0;
                    Click(form, "btnSave_Click");
                    form.Close();
                });
                ZenbeVia.Settings.AccountsSettings.AllowSalesCounter = false;
                ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount = false;
                ZenbeVia.Settings.LoadAllSettings();
                Assert.True(ZenbeVia.Settings.AccountsSettings.AllowSalesCounter);
                Assert.True(ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount);
            }
        }
    }
}
