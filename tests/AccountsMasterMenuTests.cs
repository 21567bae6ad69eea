/*
 * Opens both main windows and calls each Accounts master menu handler on them, reading the title
 * of the master list that opens as an MDI child. The two windows name their UPI and bank card
 * handlers differently and title their lists differently, so both the handler names and the
 * expected titles depend on the window's type. A second test saves a layout on the global master
 * list and checks that a new list with the same code restores it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The Accounts masters that both main windows open in their master list (cost centres, privilege cards, departments,
    // UPI accounts, bank cards, users and their ledgers, vouchers): each menu opens the list of its own kind.
    public class AccountsMasterMenuTests
    {
        [Fact]
        public void TheAccountMasterMenusOpenTheirLists()
        {
            // The gate stays held while the whole body runs on the UI thread.
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(2391);
                // Both windows are made for the same user; each is shown, and its messages are run
                // before its menus are called.
                foreach (Form main in new Form[] { new JalroNia.frmMain("admin"), new JalroNia.frmMainGlobal("admin", true) })
                {
                    try
                    {
                        main.Show();
                        FormTests.Pump();
                        bool global = main is JalroNia.frmMainGlobal;
                        var menus = new[] { "MnuCostCenter_Click", "MnuPrivilageCards_Click", "MnuDepartmentsEditAndDelete_Click",
                            global ? "uPIToolStripMenuItem_Click" : "qRPayToolStripMenuItem_Click_1",
                            global ? "bankCardsToolStripMenuItem_Click" : "bankCardsToolStripMenuItem_Click_1", "mnuUsersAndLedgers_Click", "MnuVouchers_Click" };
                        var titles = menus.Select(menu =>
                        {
                            StockTests.Call(main, menu, null, EventArgs.Empty);
                            FormTests.Pump();
                            // The newly opened list is the last master list among the MDI
                            // children. It is closed before the next menu, so each menu's own list
                            // is the last one when it is read.
                            var list = (ZenbeVia.Windows.Forms.frmMasterViewAdvanced)main.MdiChildren.OfType<ZenbeVia.Windows.Forms.frmMasterViewAdvanced>().Last();
                            string title = list.Title;
                            list.Close();
                            return title;
                        }).ToArray();
                        // Titles are compared in menu order; for example, the departments menu
                        // opens "Departments" in the global window and "Department(s)" in the
                        // other.
                        Assert.Equal(global
                            ? new[] { "Cost Centers", "Privilage Cards", "Departments", "Cash Drawers", "Card Departments", "User Ledgers", "Vouchers" }
                            : new[] { "ProjectorCost Centre(s)", "Privilege Card(s)", "Department(s)", "UPI(s)", "Bank Card(s)", "User Accounts", "Voucher(s)" }, titles);
                    }
                    finally
                    {
                        // The window is hidden, not closed or disposed, before the next one is
                        // shown.
                        main.Hide();
                        GC.SuppressFinalize(main);
                    }
                }
                ZenbeVia.General.BRANCHID = 1;
            });
        }

        // The global window's list keeps the layout saved for its code (Save Layout) and restores it as it opens again.
        [Fact]
        public void TheGlobalMasterListRestoresItsSavedLayout()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(2393);
                Func<JalroNia.Accounts.Masters.frmMasterViewAdvancedGlobal> open = () =>
                {
                    // Both opens use the same code FMCST, so the second list reads the layout the
                    // first one saved.
                    var list = new JalroNia.Accounts.Masters.frmMasterViewAdvancedGlobal("FMCST", "Name", 500, 500);
                    list.Show();
                    FormTests.Pump();
                    return list;
                };
                using (var list = open())
                {
                    var grid = (DevExpress.XtraGrid.Views.Grid.GridView)StockTests.Field(list, "dgvMaster");
                    // Column 1 has to exist and be visible at first, so hiding it below is a
                    // change the saved layout must carry.
                    Assert.True(grid.Columns.Count > 1 && grid.Columns[1].Visible);
                    grid.Columns[1].Visible = false;
                    // Saved while the column is hidden, before the list is disposed.
                    list.SaveLayout();
                }
                using (var list = open())
                    Assert.False(((DevExpress.XtraGrid.Views.Grid.GridView)StockTests.Field(list, "dgvMaster")).Columns[1].Visible);
                ZenbeVia.General.BRANCHID = 1;
            });
        }
    }
}
