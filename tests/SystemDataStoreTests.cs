/*
 * Dashboard layouts are saved through the designer form on branch 2831 and read back through the
 * list and view forms. The message texts and the stored bytes are then checked, all under the
 * database gate. OnUiThreadClosingMessageBoxes runs the UI steps and returns the texts of the
 * message boxes shown. The assertion maps those texts to short labels.
 */
using System;
using System.Linq;
using System.Text;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // Dashboard layouts kept in the data store (ZenbeVia.DataStore): saved from the dashboard designer (an empty name
    // refused, a layout saved again changed in place), listed in the dashboard list and loaded by the dashboard view.
    public class SystemDataStoreTests
    {
        [Fact]
        public void DashboardLayoutsAreSavedListedAndLoadedByName()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                ZenbeVia.General.BRANCHID = 2831;   // a branch of its own: its layouts only
                System.Data.DataTable listed = null;
                (long, byte[]) viewed = (0, null);
                var shown = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    // Opens a designer for the given name, sets its layout text, saves, and hands
                    // back the form still open.
                    Func<string, string, JalroNia.General.frmDevDashboardDesigner> save = (name, layout) =>
                    {
                        var designer = new JalroNia.General.frmDevDashboardDesigner(0, name, null);
                        designer.Show();
                        Field<System.Windows.Forms.TextBox>(designer, "txtLayout").Text = layout;
                        Click(designer, "btnSave_Click");
                        return designer;
                    };
                    // The empty name comes first and is refused, giving the "Enter a template
                    // name" message.
                    save("", "<Dashboard />").Close();
                    var sales = save("Sales Board", "<Dashboard Title='v1' />");
                    // Saving the same open designer again with v2 must change the stored layout
                    // rather than add a second one. The list then holds only two names, and the
                    // view reads v2.
                    Field<System.Windows.Forms.TextBox>(sales, "txtLayout").Text = "<Dashboard Title='v2' />";
                    Click(sales, "btnSave_Click");
                    sales.Close();
                    save("Stock Board", "<Dashboard Title='s' />").Close();
                    var list = new JalroNia.Inventory.Reports.GridviewReports.frmDashboard();
                    list.Show();
                    listed = (System.Data.DataTable)Field<System.Windows.Forms.DataGridView>(list, "dgvTemplates").DataSource;
                    list.Close();
                    var view = new JalroNia.General.frmDashBoardView("Sales Board");
                    // The fields are read right after construction, without Show, so only what the
                    // constructor loads is checked.
                    viewed = (Field<long>(view, "DataStoreID"), Field<byte[]>(view, "Contents"));
                    view.Dispose();
                });
                // Four messages in order: the refusal, then one "Saved" for each of the three
                // saves.
                Assert.Equal(new[] { "Enter a template name", "Saved", "Saved", "Saved" }, shown.Select(m => m.Contains("Enter a template name") ? "Enter a template name" : m.Contains("Saved") ? "Saved" : m));
                Assert.Equal(new[] { "Sales Board", "Stock Board" }, listed.Rows.Cast<System.Data.DataRow>().Select(r => r["TemplateName"].ToString()));
                // The view's id must equal the listed Sales Board row's id, and its bytes decode
                // as UTF-8 to the v2 layout.
                Assert.Equal((Convert.ToInt64(listed.Rows[0]["DataStoreID"]), "<Dashboard Title='v2' />"), (viewed.Item1, Encoding.UTF8.GetString(viewed.Item2)));
                SignIn();
            }
        }
    }
}
