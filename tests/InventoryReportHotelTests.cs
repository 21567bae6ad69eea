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
                DatabaseTests.Connect();
                ZenbeVia.General.BRANCHID = 1; ZenbeVia.General.USERID = 1;
                long cash = 1, sales = 2;   // the template's Cash and Suspense ledgers
                long chai = SalesInvoiceTests.Product("Chai HR"), vada = SalesInvoiceTests.Product("Vada HR");
                DateTime day = new DateTime(2000, 11, 20);   // a day of its own
                ZenbeVia.General.SoftwareDate = day;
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
                    Assert.Equal(new[] { "Chai HR|3|36", "Vada HR|1|20", "|0|0", "Total|4|56" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => r.Cells["ITEM_NAME"].Value + "|" + ZenbeVia.General.Val(r.Cells["QTY"].Value) + "|" + ZenbeVia.General.Val(r.Cells["NET_VALUE"].Value)));
                    AccountsMasterTests.Get<ComboBox>(report, "cbReportType").Text = "Mode Of Payment Summary Vs ADV";   // the bills by counter and payment
                    Assert.Equal(new[] { "|2|56|56|0", "|0|0|0|0", "Total|0|0|56|0" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => r.Cells["COUNTER_NAME"].Value + "|" + ZenbeVia.General.Val(r.Cells["BILLS"].Value) + "|" + ZenbeVia.General.Val(r.Cells["NET_SALES"].Value)
                            + "|" + ZenbeVia.General.Val(r.Cells["CASH"].Value) + "|" + ZenbeVia.General.Val(r.Cells["CARD"].Value)));
                    AccountsMasterTests.Get<ComboBox>(report, "cbReportType").Text = "Mode Of Payment Details Vs ADV";   // bill by bill
                    Assert.Equal(new[] { "9431|Cash|44|44", "9432|Cash|12|12", "||0|0", "|Total|0|56" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => r.Cells["BILL_NO"].Value + "|" + r.Cells["PAY_MODE"].Value + "|" + ZenbeVia.General.Val(r.Cells["NET_SALES"].Value)
                            + "|" + ZenbeVia.General.Val(r.Cells["CASH"].Value)));
                    AccountsMasterTests.Get<ComboBox>(report, "cbReportType").Text = "PayType Summary";
                    Assert.Equal("Cash|56,Card|0,UPI|0,Credit|0,|0,|56", string.Join(",", grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => r.Cells["PAY_TYPE"].Value + "|" + ZenbeVia.General.Val(r.Cells["BILL_AMOUNT"].Value))));
                    AccountsMasterTests.Get<ComboBox>(report, "cbReportType").Text = "ProductWise Order Summary";
                    Assert.Equal(new[] { "Chai HR|4|48", "|0|0", "Total|4|48" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => r.Cells["ITEM_NAME"].Value + "|" + ZenbeVia.General.Val(r.Cells["QTY"].Value) + "|" + ZenbeVia.General.Val(r.Cells["NET_VALUE"].Value)));
                    report.Dispose();
                });
            }
        }
    }
}
