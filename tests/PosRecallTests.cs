using System;
using System.IO;
using System.Linq;
using Xunit;

namespace JalroNia.Tests
{
    // The POS bill kept while it is typed and reloaded (frmPOSGlobal: dgvInventory_RowLeave saves the lines through
    // General.SaveTransactionTemporary, btnLoad reloads them through LoadSavedTransactionTemporary), on a grid like the
    // screen's whose required column is the item code.
    public class PosRecallTests
    {
        [Fact]
        public void ABillInProgressIsKeptUpToItsFirstEmptyLineAndReloaded()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                FormTests.OnUiThread(() =>
                {
                    var grid = new ZenbeVia.Windows.Forms.DataGridView { AllowUserToAddRows = false };
                    foreach (var name in new[] { "ItemCode", "Item", "Qty", "Rate" }) grid.Columns.Add(name, name);
                    grid.Rows.Add(4);
                    grid.RequiredColumnIndex = 0;
                    string[][] lines = { new[] { "S1", "Soap", "2", "12.5" }, new[] { "R1", "Rice", "1", "60" } };
                    for (int i = 0; i < lines.Length; i++)
                        for (int j = 0; j < 4; j++) grid.Rows[i].Cells[j].Value = lines[i][j];
                    grid.Rows[3].Cells[0].Value = "X9";   // past the first empty line: not part of the bill
                    string file = "Sales POS" + "POSRecallT";
                    ZenbeVia.General.SaveTransactionTemporary("Sales POS", "POSRecallT", ref grid);
                    Assert.Equal(2, File.ReadAllLines(file).Length);

                    foreach (System.Windows.Forms.DataGridViewRow row in grid.Rows)
                        foreach (System.Windows.Forms.DataGridViewCell cell in row.Cells) cell.Value = null;
                    ZenbeVia.General.LoadSavedTransactionTemporary("Sales POS", "POSRecallT", ref grid);
                    Assert.Equal(lines.Select(l => string.Join("|", l)), grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Take(2)
                        .Select(r => string.Join("|", r.Cells.Cast<System.Windows.Forms.DataGridViewCell>().Select(c => c.FormattedValue))));
                    Assert.Equal("", grid.Rows[2].Cells[0].FormattedValue.ToString());
                    File.Delete(file);
                    grid.Dispose();
                });
            }
        }
    }
}
