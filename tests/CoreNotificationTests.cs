/*
 * Drives the two main windows on the UI thread under the shared database gate. The first test
 * seeds a sales order and two transfers for a new branch, has a transfer from branch 1 to that
 * branch rejected, and reads what each window's pending-transactions grids are bound to. The
 * second runs frmMain's backup and checks that the hours-since-backup count reads zero. Both reach
 * private grids, panels and handlers by reflection through StockTests.Field and Call. The first
 * test puts back the branch, the settings and the marker file it changes.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Transaction;
using Xunit;

namespace JalroNia.Tests
{
    // The main windows' notification panels: what other branches sent this branch, and its transfers they rejected.
    public class CoreNotificationTests
    {
        /// <summary>
        /// Returns the rows of the grid's bound DataTable whose column, compared as text, equals
        /// value. A grid bound to nothing, or to something other than a DataTable, yields an empty
        /// array, so a following Single() fails on the count.
        /// </summary>
        static DataRow[] Shown(object form, string grid, string column, string value) =>
            ((((DataGridView)StockTests.Field(form, grid)).DataSource as DataTable)?.Rows.Cast<DataRow>() ?? Enumerable.Empty<DataRow>())
                .Where(r => r[column].ToString() == value).ToArray();

        [Fact]
        public void TheMainWindowsListTheOrdersAndTransfersThatWaitForTheBranchAndItsRejectedTransfers()
        {
            // The lock statement's only statement is the OnUiThread call, so the gate is taken
            // before the action is handed to the UI thread.
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                DatabaseTests.Connect();
                ZenbeVia.General.SoftwareDate = DateTime.Today;
                // A new branch each run. MAX(BranchID), read right after the insert, is taken as
                // its id, and the two vouchers below are saved while BRANCHID is that branch.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Branch (CompanyID, BranchCode, BranchName) VALUES (1, 'NT3', 'Notice Town')");
                long town = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(BranchID) FROM Branch"));
                ZenbeVia.General.BRANCHID = town;
                // Numbers 8101 and 8102 are the keys Shown matches later, and 120 is the amount
                // frmMain's panel must show for the order.
                StockTests.SaveMaster("SOR", "8101", 1, 120);
                StockTests.SaveMaster("BTO", "8102", 1, 80);
                ZenbeVia.General.BRANCHID = 1;
                // Branch 1 sends transfer 8103 to the new branch, and it is rejected with the
                // reason "Short", so frmMainGlobal lists it among the rejected transfers.
                long back = StockTests.SaveMaster("BTO", "8103", town, 60);
                Assert.True(new InventoryTransactionMaster().AcceptOrRejectTransactions(back, "Reject", "Short"));
                // Kept so the finally block can restore the setting and the database id that this
                // test overrides for frmMainGlobal.
                bool sync = ZenbeVia.Settings.InventorySettings.autoSyncSIandPI_BT;
                string dbid = ZenbeVia.General.DBID_VALUE;
                try
                {
                    // A central head office (HO_CENTRAL.BAT) sees the branch's order in frmMain's panel.
                    File.WriteAllText("HO_CENTRAL.BAT", "");
                    var main = new JalroNia.frmMain("admin");
                    main.Show();
                    FormTests.Pump();
                    ((Control)StockTests.Field(main, "pnlBTO")).Visible = true;
                    // Runs the window's private refresh at once, with pnlBTO already forced
                    // visible, so the grids are filled before they are read.
                    StockTests.Call(main, "ShowPendingBTOAndOtherTrans");
                    // Exactly one row for order 8101 must reach dgvPendingSO, and its Amount must
                    // be 120.
                    Assert.Equal(120.0, Convert.ToDouble(Shown(main, "dgvPendingSO", "SORD_LOCATION_CODE", "8101").Single()["Amount"]));
                    main.Hide();
                    // The form is hidden, not closed. SuppressFinalize keeps the garbage collector
                    // from running its finalizer later.
                    GC.SuppressFinalize(main);
                    // Removed here so frmMainGlobal runs without the head-office file. The finally
                    // block deletes it again in case an assertion ends the test first; File.Delete
                    // does not throw for a missing file.
                    File.Delete("HO_CENTRAL.BAT");

                    // frmMainGlobal: the transfer to take in as a purchase, and the branch's rejected transfer out.
                    ZenbeVia.Settings.InventorySettings.autoSyncSIandPI_BT = true;   // the branch setting (INVENTORY_AUTOSYNCSIANDPI_BT) whose panel this exercises
                    // Set for this window only and restored in the finally block.
                    ZenbeVia.General.DBID_VALUE = "2154577480";
                    var global = new JalroNia.frmMainGlobal("admin", true);
                    global.Show();
                    FormTests.Pump();
                    ((Control)StockTests.Field(global, "pnlBTO")).Visible = true;
                    StockTests.Call(global, "ShowPendingBTOAndOtherTrans");
                    DataRow pi = Shown(global, "dgvPiList", "Pi_RefNo", "8102").Single();
                    // The incoming transfer 8102 is offered as a PURCHASE ESTIMATE, and its
                    // YearMonth column carries the sending branch's id, the new branch.
                    Assert.Equal(("PURCHASE ESTIMATE", town), (pi["vType"].ToString(), Convert.ToInt64(pi["YearMonth"])));
                    DataRow rejected = Shown(global, "dgvRejectedBTI", "VchNo", "8103").Single();
                    // The rejected transfer 8103 is tagged BranchTransOut, and its date column
                    // holds today as six-digit yyMMdd text.
                    Assert.Equal(("BranchTransOut", DateTime.Today.ToString("yyMMdd")), (rejected["ReplyExtended2"].ToString(), rejected["date"].ToString()));
                    // With a transfer waiting, the window shows the btnPendingBTO button.
                    Assert.True(((Control)StockTests.Field(global, "btnPendingBTO")).Visible);
                    global.Hide();
                    GC.SuppressFinalize(global);
                }
                finally
                {
                    File.Delete("HO_CENTRAL.BAT");
                    ZenbeVia.Settings.InventorySettings.autoSyncSIandPI_BT = sync;
                    ZenbeVia.General.DBID_VALUE = dbid;
                }
            });
        }
    
        // The automatic backup's check (DoAutoMaticBackup of both windows): the hours since the last backup, which a
        // backup just made brings to 0 (-1, a failed check, would start another backup at once).
        [Fact]
        public void TheMainWindowsBackupCheckCountsFromTheLastBackup()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                DatabaseTests.Connect();
                // A fresh folder per run, so the single-file check below counts only this backup.
                string folder = Path.Combine(Path.GetTempPath(), "core2-backup-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                ZenbeVia.Settings.MainSettings.backUpPath = folder;   // the backup folder a user chooses in the settings window
                var main = new JalroNia.frmMain("admin");
                Func<string, object[], object> call = (name, args) => main.GetType()
                    .GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(main, args);
                // Called through reflection with false as its only argument; exactly one file must
                // then appear in the empty folder.
                call("DoDBBackups", new object[] { false });
                Assert.Single(Directory.GetFiles(folder));
                // frmMainGlobal's LastBackupElapsedTime makes the same call with its procedure.
                Assert.Equal((0L, 0L), ((long)call("LastBackupElapsedTime", null), Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("Admin_CalcLastBackupTime"))));
                GC.SuppressFinalize(main);
                Directory.Delete(folder, true);
            });
        }
    }
}
