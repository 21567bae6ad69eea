/*
 * Bills POS sales, a return and orders on a day of their own, then opens the restaurant daily
 * summary form and switches its report type to read each grid. The software date is set to that
 * day before billing and put back to today right after, so the bills carry the test's day and
 * later code sees the real date. Some figures, such as guests, currency and reprints, are written
 * afterwards with direct SQL or the reprint procedure. Rows are compared as pipe-joined strings,
 * with numbers passed through Val so their formatting does not matter.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The toolbar's hotel report (DSR, frmRestaurantDailySummaryReport, also opened by the POS and KOT menus), its
    // product-wise sales summary, the payments by counter and the orders by item: each item sold on the period's POS bills with its quantity and value, and the totals
    // row (after the blank row that both the report and its base form append); a return is not a sale.
    public class InventoryReportHotelTests
    {
        [Fact]
        public void TheDailySummaryAddsUpTheItemsSoldOnTheBills()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                long cash = 1, sales = 2;   // the template's Cash and Suspense ledgers
                long chai = SalesInvoiceTests.Product("Chai HR"), vada = SalesInvoiceTests.Product("Vada HR");
                DateTime day = new DateTime(2000, 11, 20);   // a day of its own
                ZenbeVia.General.SoftwareDate = day;
                // The fifth argument matches the bill total: 2 × 12 + 20 = 44 here and 12 on the
                // next bill. These two bills are the only sales the summaries count.
                PosTests.Bill("Sales POS", "9431", cash, sales, 44, (chai, 2, 12), (vada, 1, 20));
                PosTests.Bill("Sales POS", "9432", cash, sales, 12, (chai, 1, 12));
                PosTests.Bill("Sales Return", "9433", cash, sales, 0, (vada, 1, 20));
                PosTests.Bill("INVOICE-ORDER", "9434", cash, sales, 0, (chai, 4, 12));   // an order, not yet a sale
                ZenbeVia.General.SoftwareDate = DateTime.Today;
                FormTests.OnUiThread(() =>
                {
                    var report = new JalroNia.Inventory.Reports.GridviewReports.frmRestaurantDailySummaryReport();
                    report.Show();
                    AccountsMasterTests.Get<DateTimePicker>(report, "dtpDateFrom").Value = day;
                    AccountsMasterTests.Get<DateTimePicker>(report, "dtpTo").Value = day;
                    AccountsMasterTests.Get<ComboBox>(report, "cbReportType").Text = "ProductWise Sales Summary";
                    AccountsMasterTests.Click(report, "btnShow_Click");
                    var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                    // Chai sums both bills, 2 + 1 = 3 for 36, while Vada's returned unit and the
                    // order's 4 chai stay out. After the blank row the total is 4 items for 56,
                    // and IsNewRow skips the grid's editable last row.
                    Assert.Equal(new[] { "Chai HR|3|36", "Vada HR|1|20", "|0|0", "Total|4|56" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => r.Cells["ITEM_NAME"].Value + "|" + ZenbeVia.General.Val(r.Cells["QTY"].Value) + "|" + ZenbeVia.General.Val(r.Cells["NET_VALUE"].Value)));
                    // Setting the report type alone has to rebuild the grid, since no further Show
                    // click follows. Both bills fall under one counter with an empty name, paid 56
                    // in cash, and the totals row carries only the cash and card sums.
                    AccountsMasterTests.Get<ComboBox>(report, "cbReportType").Text = "Mode Of Payment Summary Vs ADV";   // the bills by counter and payment
                    Assert.Equal(new[] { "|2|56|56|0", "|0|0|0|0", "Total|0|0|56|0" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => r.Cells["COUNTER_NAME"].Value + "|" + ZenbeVia.General.Val(r.Cells["BILLS"].Value) + "|" + ZenbeVia.General.Val(r.Cells["NET_SALES"].Value)
                            + "|" + ZenbeVia.General.Val(r.Cells["CASH"].Value) + "|" + ZenbeVia.General.Val(r.Cells["CARD"].Value)));
                    // Each bill lists its net sales paid in cash, 44 and 12. The totals row puts
                    // Total under the pay mode, with the cash sum 56.
                    AccountsMasterTests.Get<ComboBox>(report, "cbReportType").Text = "Mode Of Payment Details Vs ADV";   // bill by bill
                    Assert.Equal(new[] { "9431|Cash|44|44", "9432|Cash|12|12", "||0|0", "|Total|0|56" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => r.Cells["BILL_NO"].Value + "|" + r.Cells["PAY_MODE"].Value + "|" + ZenbeVia.General.Val(r.Cells["NET_SALES"].Value)
                            + "|" + ZenbeVia.General.Val(r.Cells["CASH"].Value)));
                    // There is one row per pay type, even one nothing was paid by, then a blank
                    // row and an unnamed total of 56.
                    AccountsMasterTests.Get<ComboBox>(report, "cbReportType").Text = "PayType Summary";
                    Assert.Equal("Cash|56,Card|0,UPI|0,Credit|0,|0,|56", string.Join(",", grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => r.Cells["PAY_TYPE"].Value + "|" + ZenbeVia.General.Val(r.Cells["BILL_AMOUNT"].Value))));
                    // Only the order counts here: 4 chai at 12 gives 48.
                    AccountsMasterTests.Get<ComboBox>(report, "cbReportType").Text = "ProductWise Order Summary";
                    Assert.Equal(new[] { "Chai HR|4|48", "|0|0", "Total|4|48" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => r.Cells["ITEM_NAME"].Value + "|" + ZenbeVia.General.Val(r.Cells["QTY"].Value) + "|" + ZenbeVia.General.Val(r.Cells["NET_VALUE"].Value)));
                    report.Dispose();
                });
            }
        }

        // The DSR's order history (the period's orders with their guests and items), the bills taken in another currency by
        // counter, and the reprints of the day.
        [Fact]
        public void TheDailySummaryListsTheOrdersForeignCurrencyBillsAndReprints()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                long chai = SalesInvoiceTests.Product("Chai OH");
                DateTime day = new DateTime(2000, 11, 27);   // a day of its own
                ZenbeVia.General.SoftwareDate = day;
                // Bill returns the master ID, and the SQL below needs it to edit the order and the
                // bill.
                long order = PosTests.Bill("INVOICE-ORDER", "9436", 1, 2, 0, (chai, 4, 12));
                long bill = PosTests.Bill("Sales POS", "9437", 1, 2, 12, (chai, 1, 12));
                ZenbeVia.General.SoftwareDate = DateTime.Today;
                // The three guests written on the order become its pax in the order history.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET NoofGuest = 3 WHERE InvTransactionMasterID = " + order);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Currencies (CurrencyName) VALUES ('Riyal OH')");
                // An exchange rate of 4 on a bill of 12 should show 12 / 4 = 3 in the foreign
                // currency. MAX picks the newest currency, the one inserted just above.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET ExchangeRate = 4, CurrencyID = (SELECT MAX(CurrencyID) FROM Currencies) WHERE InvTransactionMasterID = " + bill);
                ZenbeVia.DB.ExecuteNonQuery_SP("SPRePrintLogInsert", new object[,] { { "@TransmasterID", bill }, { "@Branchid", 1 }, { "@UserID", 1 },
                    { "@HostName", "TILL-OH" }, { "@Remarks", "Paper jam OH" } });   // as the KOT screen logs a reprint
                FormTests.OnUiThread(() =>
                {
                    var report = new JalroNia.Inventory.Reports.GridviewReports.frmRestaurantDailySummaryReport();
                    report.Show();
                    var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                    // The rows whose key cell holds the value, their cells (a number as its value).
                    Func<string, string, string, string[], string> show = (type, key, value, cells) =>
                    {
                        // Unlike the first test, each call clicks Show after changing the type, so
                        // the grid is rebuilt for that report before it is filtered. A cell name
                        // with a leading # is read as a number.
                        AccountsMasterTests.Get<ComboBox>(report, "cbReportType").Text = type;
                        AccountsMasterTests.Click(report, "btnShow_Click");
                        return string.Join(",", grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && "" + r.Cells[key].Value == value)
                            .Select(r => string.Join("|", cells.Select(c => c.StartsWith("#") ? "" + ZenbeVia.General.Val(r.Cells[c.Substring(1)].Value) : "" + r.Cells[c].Value))));
                    };
                    AccountsMasterTests.Get<DateTimePicker>(report, "dtpDateFrom").Value = day;
                    AccountsMasterTests.Get<DateTimePicker>(report, "dtpTo").Value = day;
                    // The order history row holds the order number, the three guests set above and
                    // the 4 chai ordered.
                    Assert.Equal("9436|3|4", show("Order History", "ORDER_NO", "9436", new[] { "ORDER_NO", "pax", "#QTY" }));
                    // The one foreign-currency bill gives 12 / 4 = 3 in the summary. Its detail
                    // row repeats the rate 4 next to the same foreign amount.
                    Assert.Equal("1|3", show("CounterWise AmountFC Summary", "CURRENCY", "Riyal OH", new[] { "BILLS", "#AMOUNT_FC" }));
                    Assert.Equal("4|3", show("CounterWise AmountFC Detail", "CURRENCY", "Riyal OH", new[] { "#EXCHANGE_RATE", "#AMOUNT_FC" }));
                    AccountsMasterTests.Get<DateTimePicker>(report, "dtpDateFrom").Value = DateTime.Today;   // the reprint is logged today
                    AccountsMasterTests.Get<DateTimePicker>(report, "dtpTo").Value = DateTime.Today;
                    // The reprint row names the bill and the host name passed to the procedure.
                    Assert.Equal("9437|TILL-OH", show("Reprint Details", "REMARKS", "Paper jam OH", new[] { "BILL_NO", "MACHINE" }));
                    report.Dispose();
                });
            }
        }

        // The DSR's food menu classification: each item's food cost, profit, share of the items sold and class.
        [Fact]
        public void TheMenuClassificationRanksTheItemsByShareAndProfit()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = InventoryReportStockTests.Item("Pen ME", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink ME", 2, 3);
                DateTime day = new DateTime(1994, 3, 8);   // a day of its own
                // Selling 4 pens and 1 ink shows that Item's two numbers act as cost and price.
                // Pen's food cost is 4 × 6 = 24 and its profit 40 − 24 = 16.
                InventoryReportStockTests.Save("SAL", "9438", 42, day, (pen, 4, 10), (ink, 1, 3));
                FormTests.OnUiThread(() =>
                {
                    var report = new JalroNia.Inventory.Reports.GridviewReports.frmRestaurantDailySummaryReport();
                    report.Show();
                    AccountsMasterTests.Get<DateTimePicker>(report, "dtpDateFrom").Value = day;
                    AccountsMasterTests.Get<DateTimePicker>(report, "dtpTo").Value = day;
                    AccountsMasterTests.Get<ComboBox>(report, "cbReportType").Text = "Food Menu Classification";
                    AccountsMasterTests.Click(report, "btnShow_Click");
                    // Ink has cost 2 and profit 3 − 2 = 1, and 1 of 5 items sold is 20%, so its
                    // class is Dog. Pen has 4 of 5, or 80%, with the higher profit, so its class
                    // is Star. The ME suffix keeps other tests' items in the shared database out
                    // of the comparison.
                    Assert.Equal("Ink ME|2|1|20|Dog,Pen ME|24|16|80|Star", string.Join(",", AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows
                        .Cast<DataGridViewRow>().Where(r => ("" + r.Cells["ITEM_NAME"].Value).EndsWith(" ME")).Select(r => r.Cells["ITEM_NAME"].Value + "|"
                        + string.Join("|", new[] { "FOOD_COST", "GROSS_PROFIT", "RPRECENTAGE" }.Select(c => ZenbeVia.General.Val(r.Cells[c].Value))) + "|" + r.Cells["CLASS"].Value)));
                    report.Dispose();
                });
            }
        }
    }
}
