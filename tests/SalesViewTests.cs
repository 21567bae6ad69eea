/*
 * Drives frmSalesView through its private handlers and controls, found by reflection, against
 * sales saved just before for branch 1. Each test holds the shared database gate, runs its steps
 * on the UI thread, shows the form and pumps messages before invoking btnView_Click. The first
 * test reads the list's DataTable. The second clicks a booking and types into the cash and
 * discount boxes to follow the change due.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The sales view (frmSalesView) lists the day's sales bookings that are not invoiced yet when View is pressed.
    public class SalesViewTests
    {
        [Fact]
        public void TheSalesViewListsTheDaysOpenBookings()
        {
            // The gate keeps other database tests from writing while the form reads and lists the
            // day's bookings.
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long pad = SalesInvoiceTests.Product("Pad SV");
                SalesInvoiceTests.Save(0, "SalesBooking", "911", 81, (pad, 2, 15));
                SalesInvoiceTests.Save(0, "SalesBooking", "912", 82, (pad, 1, 15));
                SalesInvoiceTests.Save(0, "SAL", "913", 83, (pad, 1, 15));   // an invoice is no booking

                using (var view = new JalroNia.Inventory.Transactions.frmSalesView())
                {
                    view.Show();
                    FormTests.Pump();
                    // The handler is non-public, so it is invoked directly with a null sender and
                    // EventArgs.Empty.
                    view.GetType().GetMethod("btnView_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { null, EventArgs.Empty });
                    var grid = (DataGridView)view.GetType().GetField("dgvSalesView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                    // Other bookings of the day can be listed as well, so only rows whose Party
                    // starts with "Party 8" are compared.
                    DataRow[] rows = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Where(r => r["Party"].ToString().StartsWith("Party 8")).ToArray();
                    Assert.Equal(new[] { "911", "912" }, rows.Select(r => r["VoucherNo"].ToString()));
                    // Each total is quantity times price: 2 × 15 = 30 for 911 and 1 × 15 = 15 for
                    // 912.
                    Assert.Equal(new[] { 30.0, 15.0 }, rows.Select(r => Convert.ToDouble(r["GrandTotal"])));
                    view.Close();
                }
            });
        }

        // A booking is picked in the list and the cash is typed: a lone decimal point (the first keystroke of ".5") throws
        // no error, and a discount typed after the cash works the change due out again (a stale negative change makes
        // Save do nothing).
        [Fact]
        public void TheChangeDueFollowsTheCashAndTheDiscount()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long cup = SalesInvoiceTests.Product("Cup SV");
                SalesInvoiceTests.Save(0, "SalesBooking", "914", 77, (cup, 2, 15));

                using (var view = new JalroNia.Inventory.Transactions.frmSalesView())
                {
                    view.Show();
                    FormTests.Pump();
                    // These helpers reach private fields and methods by name, so a renamed control
                    // or handler fails here at run time.
                    Func<string, object> field = n => view.GetType().GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                    Action<string, object[]> call = (n, a) => view.GetType().GetMethod(n, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, a);
                    call("btnView_Click", new object[] { null, EventArgs.Empty });
                    var grid = (DataGridView)field("dgvSalesView");
                    int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["VoucherNo"].Value.ToString() == "914").Index;
                    // The current cell and the row's selection are set before the click handler is
                    // invoked, as a real click would leave them.
                    grid.CurrentCell = grid.Rows[row].Cells["VoucherNo"];
                    grid.Rows[row].Selected = true;
                    call("dgvSalesView_CellClick", new object[] { grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row) });
                    var cash = (TextBox)field("txtCashRcvd");
                    var change = (TextBox)field("txtBalanceToPay");
                    cash.Text = ".";              // the first keystroke of ".5"
                    cash.Text = "25";
                    // Booking 914 totals 2 × 15 = 30, so 25 in cash leaves 25 − 30 = −5.00.
                    Assert.Equal("-5.00", change.Text);
                    ((TextBox)field("txtBillDisc")).Text = "5";
                    // A discount of 5 brings the bill to 25, so the same 25 in cash leaves 0.00.
                    Assert.Equal("0.00", change.Text);
                    view.Close();
                }
            });
        }
    }
}
