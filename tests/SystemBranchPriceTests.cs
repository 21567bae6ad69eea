/*
 * Adds two branches, marks one as Default in the Branch Price Settings grid and saves. It then
 * reopens the form to check that the status survives and the other branch's status stays blank.
 * Message boxes are closed and collected while the UI runs, and exactly one, the save
 * confirmation, must appear.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // System > Branch Price Settings of frmMainGlobal: a branch's price location set and shown again.
    public class SystemBranchPriceTests
    {
        [Fact]
        public void ABranchPriceLocationIsSavedAndShownAgain()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                foreach (var name in new[] { "Price Town A", "Price Town B" })
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Branch (CompanyID, BranchCode, BranchName) VALUES (1, 'PT', '" + name + "')");
                var messages = new System.Collections.Generic.List<string>();
                // Finds a branch row by its name; Single() fails if the name is missing or
                // repeated, so the inserted names must be unique in the table.
                DataGridViewRow Row(Form form, string name) =>
                    Field<DataGridView>(form, "dgvBranch").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["BranchName"].Value == name);
                FormTests.OnUiThread(() =>
                {
                    // Collecting starts before the first form opens; the list is read only after
                    // the UI work returns.
                    messages = InventoryMasterProductTests.CloseMessageBoxes();
                    var form = new JalroNia.General.frmBranchPriceSettings();
                    form.Show();
                    Row(form, "Price Town A").Cells["Status"].Value = "Default";
                    Click(form, "btnSav_Click");
                    FormTests.Pump();
                    form.Close();
                    form = new JalroNia.General.frmBranchPriceSettings();
                    form.Show();
                    // Branch B's status must be an empty string, not null, for the tuple to match.
                    Assert.Equal(("Default", ""), (Row(form, "Price Town A").Cells["Status"].Value, Row(form, "Price Town B").Cells["Status"].Value));
                    form.Close();
                });
                Assert.Contains("Record saved successfully.", messages.Single());
            }
        }
    }
}
