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
                    view.GetType().GetMethod("btnView_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { null, EventArgs.Empty });
                    var grid = (DataGridView)view.GetType().GetField("dgvSalesView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                    DataRow[] rows = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Where(r => r["Party"].ToString().StartsWith("Party 8")).ToArray();
                    Assert.Equal(new[] { "911", "912" }, rows.Select(r => r["VoucherNo"].ToString()));
                    Assert.Equal(new[] { 30.0, 15.0 }, rows.Select(r => Convert.ToDouble(r["GrandTotal"])));
                    view.Close();
                }
            });
        }
    }
}
