/*
 * Drives the table picker the way the touch screens open it, using two text boxes passed by
 * reference. The test adds tables V1 (four seats) and V2 (two seats) to branch 2607. It then picks
 * V2's row and its second seat, and checks that OK writes the table's number, its TableID and the
 * seat letter back into those boxes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GarteFen.Transactions;
using TouchTextBox = ZenbeVia.Windows.Forms.TouchTextBox;
using Xunit;
using static JalroNia.Tests.AccountsMasterTests;

namespace JalroNia.Tests
{
    // The touch screens' table picker (btnTable_Click -> frmTableView): the branch's tables, the chosen table's seats, the
    // table and seat handed back to the screen's boxes. Branch 2607.
    public class KotTableViewTests
    {
        [Fact]
        public void ATableAndOneOfItsSeatsArePickedForTheOrder()
        {
            // The whole test holds the gate that every database test locks, so no other test can
            // add or read rows in the shared database while it runs.
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2607);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO SittingTables (BranchID, TableNo, PriceCategoryID, NoofSeats, Location) VALUES (2607, 'V1', 1, 4, 'Hall')");
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO SittingTables (BranchID, TableNo, PriceCategoryID, NoofSeats, Location) VALUES (2607, 'V2', 1, 2, 'Hall')");
                // V2's TableID is read back after the insert so the test can compare it with the
                // ControlValue the picker hands back.
                string v2 = ZenbeVia.DB.ExecuteScalar("SELECT TableID FROM SittingTables WHERE BranchID = 2607 AND TableNo = 'V2'").ToString();
                // The finally puts General.BRANCHID back to 1 even if an assertion fails, so the
                // tests that follow run as branch 1 rather than branch 2607.
                try
                {
                    FormTests.OnUiThread(() =>
                    {
                        var table = new TouchTextBox();
                        var seat = new TouchTextBox();
                        // The picker gets both boxes by ref and fills them itself; the test reads
                        // them only after OK is clicked.
                        var form = new frmTableView(ref table, ref seat, "TouchScreen");
                        form.Show();
                        var grid = Get<DataGridView>(form, "dgvTables");
                        Assert.Equal(new[] { "V1", "V2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TableNo"].Value.ToString()));
                        // Moving the current cell to the second row (V2) is what loads that
                        // table's seats into cbSeat.
                        grid.CurrentCell = grid.Rows[1].Cells["TableNo"];
                        var seats = Get<ComboBox>(form, "cbSeat");
                        // V2 has NoofSeats 2, so exactly two seat letters, A and B, are expected.
                        Assert.Equal(new[] { "A", "B" }, seats.Items.Cast<string>());
                        seats.SelectedIndex = 1;
                        Click(form, "BtnOK_Click");
                        // Text carries the TableNo, ControlValue carries the TableID read above,
                        // and the seat box carries the seat letter, here B from index 1.
                        Assert.Equal(("V2", v2, "B"), (table.Text, table.ControlValue?.ToString(), seat.Text));
                    });
                }
                finally { ZenbeVia.General.BRANCHID = 1; }
            }
        }
    }
}
