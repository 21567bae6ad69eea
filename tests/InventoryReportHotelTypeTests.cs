/*
 * Bills two POS sales and an order on a day of their own, then sets their service type and tips by
 * SQL and reads three daily-summary layouts. Only rows whose service type, item name or bill
 * number belong to this test are compared, so other tests' data in the shared database stays out.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The toolbar's hotel report (DSR): the bills by the way they were served (dine-in, take-away), the items sold by type
    // and hour, and each bill with the tips taken on it.
    public class InventoryReportHotelTypeTests
    {
        [Fact]
        public void TheDailySummaryAddsUpTheBillsByServiceTypeAndListsTheTips()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                long chai = SalesInvoiceTests.Product("Chai TW"), vada = SalesInvoiceTests.Product("Vada TW");
                DateTime day = new DateTime(2000, 12, 4);   // a day of its own
                ZenbeVia.General.SoftwareDate = day;
                long dine = PosTests.Bill("Sales POS", "9441", 1, 2, 44, (chai, 2, 12), (vada, 1, 20));
                long away = PosTests.Bill("Sales POS", "9442", 1, 2, 12, (chai, 1, 12));
                long order = PosTests.Bill("INVOICE-ORDER", "9443", 1, 2, 0, (chai, 5, 12));   // an order, not a bill
                ZenbeVia.General.SoftwareDate = DateTime.Today;
                // The dine-in bill gets a cash tip of 3 and a card tip of 2, which the summaries
                // report as 5.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET InOut = 'DINE IN TW', Cash_Tip = 3, Card_Tip = 2 WHERE InvTransactionMasterID = " + dine);
                // The order is tagged take-away too, so the take-away figures show that orders are
                // left out: one bill of 12, not two.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET InOut = 'TAKE AWAY TW' WHERE InvTransactionMasterID IN (" + away + ", " + order + ")");
                FormTests.OnUiThread(() =>
                {
                    var report = new JalroNia.Inventory.Reports.GridviewReports.frmRestaurantDailySummaryReport();
                    report.Show();
                    var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                    Func<string, string, string[], string> show = (type, key, cells) =>
                    {
                        // No Show click is made anywhere in this test, so changing the report type
                        // has to load the grid by itself.
                        AccountsMasterTests.Get<ComboBox>(report, "cbReportType").Text = type;
                        return string.Join(",", grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && ("" + r.Cells[key].Value).EndsWith(" TW"))
                            .Select(r => string.Join("|", cells.Select(c => c.StartsWith("#") ? "" + ZenbeVia.General.Val(r.Cells[c.Substring(1)].Value) : "" + r.Cells[c].Value))));
                    };
                    AccountsMasterTests.Get<DateTimePicker>(report, "dtpDateFrom").Value = day;
                    AccountsMasterTests.Get<DateTimePicker>(report, "dtpTo").Value = day;
                    Assert.Equal("DINE IN TW|1|44|44|5,TAKE AWAY TW|1|12|12|0",
                        show("TypeWise Sales Summary", "SERVICE_TYPE", new[] { "SERVICE_TYPE", "#BILLS", "#NET_SALES", "#CASH", "#TIPS" }));
                    // Dine-in sold 2 chai for 24 and 1 vada for 20, and take-away sold 1 chai for
                    // 12.
                    Assert.Equal("DINE IN TW|Chai TW|2|24,DINE IN TW|Vada TW|1|20,TAKE AWAY TW|Chai TW|1|12",
                        show("TypeWise And ProductWise Sales Summary Hourwise", "ITEM_NAME", new[] { "SERVICE_TYPE", "ITEM_NAME", "#QTY", "#NET_VALUE" }));
                    AccountsMasterTests.Get<ComboBox>(report, "cbReportType").Text = "Order And Tip";
                    // Bill 9441 holds 2 + 1 = 3 items for 44 and 5 in tips. The 944 prefix also
                    // matches the order 9443, which must be absent.
                    Assert.Equal("9441|3|44|5,9442|1|12|0", string.Join(",", grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && ("" + r.Cells["BILL_NO"].Value).StartsWith("944"))
                        .Select(r => r.Cells["BILL_NO"].Value + "|" + string.Join("|", new[] { "QTY", "bill_amount", "tip_amount" }.Select(c => ZenbeVia.General.Val(r.Cells[c].Value))))));
                    report.Dispose();
                });
            }
        }
    }
}
