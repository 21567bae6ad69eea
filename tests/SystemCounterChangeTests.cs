/*
 * Each test moves the session's branch to a number of its own (2802, 2803, 2805) so that only the
 * counters it adds are in play, drives a counter form on the UI thread, and checks the result once
 * that thread returns. The DatabaseTests.Gate lock keeps these tests from touching the database
 * and the static session fields while another test that takes the gate runs, and each test's last
 * step is a fresh SignIn so the next test starts from a signed-in session.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // Counter change (frmCounterChange): the session moves to another counter of the branch with its name and prefix.
    public class SystemCounterChangeTests
    {
        [Fact]
        public void TheSessionMovesToTheCounterChosen()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                // The five session fields are kept as a tuple and written back after the
                // assertion, COUNTERSHIFTID among them although the test never checks it.
                var session = (ZenbeVia.General.COUNTERID, ZenbeVia.General.COUNTERNAME, ZenbeVia.General.COUNTER_VR_PREFIX, ZenbeVia.General.IsMaintainshift, ZenbeVia.General.COUNTERSHIFTID);
                ZenbeVia.General.BRANCHID = 2802;   // a branch of its own: its counters only
                foreach (var (name, prefix) in new[] { ("Till A", "TA"), ("Till B", "TB") })
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Counters (BranchID, CounterName, CounterVRPrefix, IsMaintainShift) VALUES (2802, '" + name + "', '" + prefix + "', 1)");
                // Ordered by CounterID, so when ids grow with each insert, ids[0] is Till A and
                // ids[1] is Till B.
                var ids = ZenbeVia.DB.ExecuteQuery("SELECT CounterID FROM Counters WHERE BranchID = 2802 ORDER BY CounterID").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt64(r[0])).ToArray();
                // The session starts on Till A, so moving to Till B changes every field the
                // assertion checks.
                ZenbeVia.General.COUNTERID = ids[0];
                FormTests.OnUiThread(() =>
                {
                    AnswerYes();
                    var form = new JalroNia.General.frmCounterChange();
                    form.Show();
                    var counters = Field<ComboBox>(form, "cbCounter");
                    // FindStringExact gives the index of the item whose text is exactly "Till B",
                    // so the choice is made by name and not by list position.
                    counters.SelectedIndex = counters.FindStringExact("Till B");
                    Click(form, "btnSet_Click");
                    form.Close();
                });
                // IsMaintainShift was inserted as 1, so the session's IsMaintainshift is expected
                // to come back as true.
                Assert.Equal((ids[1], "Till B", "TB", true), (ZenbeVia.General.COUNTERID, ZenbeVia.General.COUNTERNAME, ZenbeVia.General.COUNTER_VR_PREFIX, ZenbeVia.General.IsMaintainshift));
                (ZenbeVia.General.COUNTERID, ZenbeVia.General.COUNTERNAME, ZenbeVia.General.COUNTER_VR_PREFIX, ZenbeVia.General.IsMaintainshift, ZenbeVia.General.COUNTERSHIFTID) = session;
                SignIn();
            }
        }

        // The counter box (CounterCombo, as in the counter change) gives the chosen counter's warehouse, not its cash ledger.
        [Fact]
        public void TheCounterBoxGivesTheChosenCountersWarehouse()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                ZenbeVia.General.BRANCHID = 2805;
                // The cash ledger (7) and the warehouse (3) are different numbers, so a box that
                // returned the ledger would fail the check against 3.
                Assert.True(new JalroNia.General.Classes.Counter { CounterName = "Till E", Description = "", VrPrefix = "TE", CashLedgerID = 7, WarehouseID = 3 }.Save() > 0);
                // The lambda writes this local and the assertion reads it only after OnUiThread
                // returns, so the check runs on the test's own thread.
                int warehouse = 0;
                FormTests.OnUiThread(() =>
                {
                    var form = new JalroNia.General.frmCounterChange();
                    form.Show();
                    var counters = Field<ZenleTo.CounterCombo>(form, "cbCounter");
                    counters.SelectedIndex = counters.FindStringExact("Till E");
                    warehouse = counters.GetWarehouseID();
                    form.Close();
                });
                Assert.Equal(3, warehouse);
                SignIn();
            }
        }

        // The counter shift report's options list the branch's shifts of the date chosen (Sp_Counters_SelectAll_ForCombo).
        [Fact]
        public void TheShiftReportOptionsListTheShiftsOfTheDate()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                ZenbeVia.General.BRANCHID = 2803;
                foreach (var name in new[] { "Till C", "Till D" })
                {
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Counters (BranchID, CounterName) VALUES (2803, '" + name + "')");
                    // MAX(CounterID) is taken to be the counter just inserted, read right after
                    // its insert.
                    long id = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(CounterID) FROM Counters"));
                    // The test expects these two shifts under today's date and not yesterday's.
                    Assert.True(new JalroNia.General.Classes.CounterShift { CounterID = id, isOpenCounter = true, Remarks = "" }.Save() > 0);
                }
                string[] today = null, before = null;
                FormTests.OnUiThread(() =>
                {
                    var form = new JalroNia.Accounts.GridviewReports.frmInvCounterShiftDlg();
                    form.Show();
                    // Yesterday is set before today, so the second assignment is a real change of
                    // date for the picker; each list is read right after its date is set.
                    form.dtpFrom.Value = DateTime.Today.AddDays(-1);
                    before = form.cbShift.Items.Cast<object>().Select(i => form.cbShift.GetItemText(i)).ToArray();
                    form.dtpFrom.Value = DateTime.Today;
                    today = form.cbShift.Items.Cast<object>().Select(i => form.cbShift.GetItemText(i)).ToArray();
                    form.Close();
                });
                // Each counter has only its first shift, shown as the counter's name followed by "
                // - Shift 1".
                Assert.Equal(new[] { "Till C - Shift 1", "Till D - Shift 1" }, today);
                Assert.Empty(before);
                SignIn();
            }
        }
    }
}
