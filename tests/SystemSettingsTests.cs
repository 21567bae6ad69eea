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
    
        // The settings screen (frmAppSettings) saves each changed control of its panels by the control's Tag through
        // Classes.Settings.EditSettingsChanges; the screen itself stops at its default ledger combos (the accounts' ledger
        // list) and its decimal places combo, which has no items, so the save is made here as the screen makes it.
        [Fact]
        public void ApplicationSettingsAreSavedAndReadBackAtTheNextSignIn()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                var settings = new JalroNia.General.Classes.Settings();
                Assert.True(settings.EditSettingsChanges("Accounts", "", "", "AllowCounterProcessingInSales", "True"));
                Assert.True(settings.EditSettingsChanges("Accounts", "", "", "MaintainBillwiseAccount", "False"));
                Assert.True(settings.EditSettingsChanges("Accounts", "", "", "MaintainBillwiseAccount", "True"));
                Assert.False(settings.EditSettingsChanges("Accounts", "", "", "", "True"));
                ZenbeVia.Settings.AccountsSettings.AllowSalesCounter = false;
                ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount = false;
                ZenbeVia.Settings.LoadAllSettings();
                Assert.True(ZenbeVia.Settings.AccountsSettings.AllowSalesCounter);
                Assert.True(ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount);
                Assert.Equal(2, settings.LoadSettings().Tables[0].Select("Category = 'Accounts'").Length);
                ZenbeVia.Settings.AccountsSettings.AllowSalesCounter = false;
            }
        }
    }
}
