/*
 * Tests drive the System menu's tool forms on the UI thread, each holding the shared database gate
 * for its whole run. The Bank POS test fills and saves the settings form, reopens a fresh form to
 * see what it loads, then builds the card terminal link and reads back the model it keeps in a
 * private static field. The SQL test runs an insert, a failing insert and a select through one
 * window and checks the status label and result grid after each. Field and Click come from
 * SystemUserTests through the static import and reach the forms' private controls and handlers by
 * reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // The System menu's tools that keep no rows of their own: Bank POS Settings (frmBankPOSSettings, the file the card
    // terminal link JalroNia.General.BankPOS.BankPOS reads) and the SQL commands window (frmSqlCommands).
    public class SystemToolsTests
    {
        [Fact]
        public void BankPosSettingsAreSavedWhereTheCardTerminalLinkReadsThem()
        {
            // Every test here holds DatabaseTests.Gate, so tests that share the database and the
            // static sign-in state never run at the same time.
            lock (DatabaseTests.Gate)
            {
                SignIn();
                // The settings file sits next to the executable; the finally block deletes it, so
                // a later run or another test starts with no saved settings.
                string file = Path.Combine(Application.StartupPath, "BankPOSSettings.txt");
                string[] shown = null;
                object model = null;
                try
                {
                    var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                    {
                        var form = new JalroNia.General.BankPOS.frmBankPOSSettings();
                        form.Show();
                        Field<ComboBox>(form, "cbBrand").Text = "Strike";
                        Field<ComboBox>(form, "cbModel").Text = "eXpress POS";
                        Field<TextBox>(form, "txtWsport").Text = "7010";
                        Field<TextBox>(form, "txtSericeName").Text = "till_service";
                        Click(form, "btnSave_Click");
                        form.Close();
                        // A second form, never shown, shows the values as loaded from the saved
                        // file; its four fields are copied and it is disposed at once.
                        var again = new JalroNia.General.BankPOS.frmBankPOSSettings();
                        shown = new[] { Field<ComboBox>(again, "cbBrand").Text, Field<ComboBox>(again, "cbModel").Text, Field<TextBox>(again, "txtWsport").Text, Field<TextBox>(again, "txtSericeName").Text };
                        again.Dispose();
                        // The link is built only for what its constructor loads; the test then
                        // reads the private static ObjBankPOSModel by reflection, so the value
                        // checked is what the link itself read.
                        new JalroNia.General.BankPOS.BankPOS((object)null);
                        model = typeof(JalroNia.General.BankPOS.BankPOS).GetField("ObjBankPOSModel", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                    });
                    Assert.Contains(messages, m => m.Contains("Bank POS settings - Saved"));
                }
                finally { File.Delete(file); }
                Assert.Equal(new[] { "Strike", "eXpress POS", "7010", "till_service" }, shown);
                var read = (JalroNia.General.BankPOS.BankPOS.BankPOSModel)model;
                Assert.Equal(("Strike", "ws://localhost:7010/datacapture"), (read.BrandName, read.Url));
            }
        }

        [Fact]
        public void TheSqlCommandsWindowRunsAQueryAndReportsAFailingStatement()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                string[] names = null;
                string done = null, failed = null;
                FormTests.OnUiThread(() =>
                {
                    var form = new JalroNia.General.frmSqlCommands();
                    form.Show();
                    var command = Field<TextBox>(form, "txtCommand");
                    command.Text = "INSERT INTO Counters (BranchID, CounterName) VALUES (2804, 'Sql Till')";
                    Click(form, "btnExecute_Click");
                    done = Field<Label>(form, "lblStatus").Text;
                    command.Text = "INSERT INTO NoSuchTable (A) VALUES (1)";
                    Click(form, "btnExecute_Click");
                    failed = Field<Label>(form, "lblStatus").Text;
                    command.Text = "SELECT CounterName FROM Counters WHERE BranchID = 2804";
                    Click(form, "btnRunQuery_Click");
                    // The grid's new-row placeholder is skipped, so only fetched rows are
                    // compared.
                    names = Field<DataGridView>(form, "dgvResult").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value.ToString()).ToArray();
                    form.Close();
                });
                Assert.Equal("Done", done);
                Assert.Contains("NoSuchTable", failed);
                Assert.Equal(new[] { "Sql Till" }, names);
            }
        }
    }
}
