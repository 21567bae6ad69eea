/*
 * A ZenbeVia grid with code SYS28GRID is opened in a host form, and its design dialog is opened
 * through the grid's own design handler. The test checks that the saved layout is applied the next
 * time a grid with that code opens. Changes are made in the dialog's preview grid. The user type
 * is switched to ADM between two applies, so the first apply is refused and the second saved.
 * Reset (button1_Click) removes the saved rows, which the final count of ErpModuleGridViewColumns
 * checks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // The design button of ZenbeVia's grids (frmGridDesign): a grid's columns renamed, resized, hidden and moved, saved
    // for the branch (a user type it does not name refused) and applied when a grid of that code opens again; Reset
    // drops the look. Branch 28, grid code SYS28GRID.
    public class SystemGridDesignTests
    {
        static ZenbeVia.Windows.Forms.DataGridView OpenGrid()
        {
            // The grid is made visible only after its host form is shown.
            var grid = new ZenbeVia.Windows.Forms.DataGridView { GridViewCode = "SYS28GRID", Visible = false };
            foreach (var name in new[] { "Code", "ItemName", "Amount" })
                grid.Columns.Add(name, name);
            // Amount is right-aligned so a later check can see that applying the design keeps that
            // alignment.
            grid.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            var host = new ZenbeVia.Windows.Forms.Form();
            host.Controls.Add(grid);
            host.Show();
            grid.Visible = true;
            return grid;
        }

        static void Design(ZenbeVia.Windows.Forms.DataGridView grid, Action<ZenbeVia.frmGridDesign, DataGridView> step)
        {
            // The handler is registered before the click because the click opens the dialog; the
            // dialog is closed once the step is done.
            OnDialog<ZenbeVia.frmGridDesign>(f => { step(f, Field<DataGridView>(f, "dgvGridDesign")); f.Close(); });
            Click(grid, "btngdvDesging_Click");
        }

        [Fact]
        public void AGridsDesignIsSavedAndAppliedWhenTheGridOpensAgain()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                var messages = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    messages = InventoryMasterProductTests.CloseMessageBoxes();
                    var grid = OpenGrid();
                    Design(grid, (f, preview) =>
                    {
                        // The preview rows are found by ColumnName, each one standing for a column
                        // of the real grid.
                        var row = preview.Rows.Cast<DataGridViewRow>().First(r => "ItemName".Equals(r.Cells["ColumnName"].Value));
                        row.Cells["ColumnText"].Value = "Item Name";
                        row.Cells["Width"].Value = 150;
                        preview.Rows.Cast<DataGridViewRow>().First(r => "Code".Equals(r.Cells["ColumnName"].Value)).Cells["Visible"].Value = false;
                        // Row 2 is Amount, the third column added. Moving it up gives the order
                        // Code, Amount, ItemName.
                        preview.CurrentCell = preview.Rows[2].Cells["ColumnText"];
                        Click(f, "btnUp_Click");
                        // This apply runs under the signed-in user type and is refused with the
                        // rights message. The next apply runs under ADM and is saved.
                        Click(f, "btnApply_Click");
                        ZenbeVia.General.USERTYPECODE = "ADM";
                        Click(f, "btnApply_Click");
                    });
                    grid.FindForm().Close();

                    grid = OpenGrid();
                    Assert.Equal("Item Name", grid.Columns["ItemName"].HeaderText);
                    Assert.Equal(150, grid.Columns["ItemName"].Width);
                    Assert.False(grid.Columns["Code"].Visible);
                    // The order is kept as moved (Mono's grid does not move columns by their display index).
                    var order = ZenbeVia.DB.ExecuteQuery("SELECT ColumnName FROM ErpModuleGridViewColumns ORDER BY DisplayIndex").Tables[0];
                    Assert.Equal(new[] { "Code", "Amount", "ItemName" }, order.Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
                    // Applying the design must not drop the alignment set when the grid was built.
                    Assert.Equal(DataGridViewContentAlignment.MiddleRight, grid.Columns["Amount"].DefaultCellStyle.Alignment);

                    // Reset, so the next grid opened with this code shows its own headers again.
                    Design(grid, (f, preview) => Click(f, "button1_Click"));
                    grid.FindForm().Close();
                    grid = OpenGrid();
                    // With the design reset, the header is the column name again.
                    Assert.Equal("ItemName", grid.Columns["ItemName"].HeaderText);
                    grid.FindForm().Close();
                });
                // Puts back the user type "001" after the test set ADM.
                ZenbeVia.General.USERTYPECODE = "001";
                Assert.Contains("You haven't rights to change grid layout.", messages[0]);
                // No saved column rows remain after the reset.
                Assert.Equal(0, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM ErpModuleGridViewColumns")));
            }
        }

        [Fact]
        public void AColumnMarkedReadOnlyStaysReadOnly()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                FormTests.OnUiThread(() =>
                {
                    InventoryMasterProductTests.CloseMessageBoxes();
                    ZenbeVia.General.USERTYPECODE = "ADM";
                    var grid = OpenGrid();
                    Design(grid, (f, preview) =>
                    {
                        // Row 2 is Amount; it must be read-only on the open grid as soon as the
                        // design is applied.
                        preview.Rows[2].Cells["ReadOnly"].Value = true;
                        Click(f, "btnApply_Click");
                    });
                    Assert.True(grid.Columns["Amount"].ReadOnly);
                    // Reset, so later runs start without a saved design for this code.
                    Design(grid, (f, preview) => Click(f, "button1_Click"));
                    grid.FindForm().Close();
                });
                ZenbeVia.General.USERTYPECODE = "001";
            }
        }
    }
}
