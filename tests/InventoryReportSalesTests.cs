using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Inventory > Reports > Sales (Purchase) Invoice Summary: the vouchers saved in the period, one row each, figures
    // from their lines; the menu's SI/PI pick the sales and purchase vouchers.
    public class InventoryReportSalesTests
    {
        [Fact]
        public void TheSalesAndPurchaseSummariesListTheVouchersOfThePeriod()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                ZenbeVia.General.BRANCHID = 1;
                ZenbeVia.General.SoftwareDate = DateTime.Today;
                var pen = InventoryReportStockTests.Item("Pen SS", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink SS", 2, 3);
                DateTime day = new DateTime(2000, 3, 1);   // a period of its own
                InventoryReportStockTests.Save("PUR", "7201", 9051, day, (pen, 10, 6), (ink, 20, 2));
                InventoryReportStockTests.Save("SAL", "7201", 9052, day, (pen, 4, 10), (ink, 5, 3));
                InventoryReportStockTests.Save("SAL", "7202", 9053, day.AddDays(1), (pen, 1, 10));
                InventoryReportStockTests.Save("SAL", "7203", 9052, day.AddDays(5), (ink, 1, 3));   // after the period
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    Func<string, string[]> summary = type =>
                    {
                        using (var dialog = new frmSummaryReportDialog(false) { VoucherType = type })
                        {
                            dialog.Show();
                            dialog.dtpFromDate.Value = day;
                            dialog.dtpToDate.Value = day.AddDays(2);
                            string shown = AccountsMasterTests.Answering(() => AccountsMasterTests.Click(dialog, "btnShow_Click"));
                            Assert.True(shown == "", shown);
                        }
                        var report = InventoryReportStockTests.Opened<frmSummaryReport>();
                        var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                        var rows = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["VoucherNo"].Value + "|" + r.Cells["Name"].Value
                            + "|" + ZenbeVia.General.Val(r.Cells["Gross Amount"].Value) + "|" + ZenbeVia.General.Val(r.Cells["Total Pieces"].Value)).ToArray();
                        report.Close();
                        return rows;
                    };
                    Assert.Equal(new[] { "7201|Party 9052|55|9", "7202|Party 9053|10|1", "||65|10" }, summary("SI"));   // and the total row
                    Assert.Equal("7201|Party 9051|100|30", summary("PI")[0]);
                });
            }
        }
    }
}
