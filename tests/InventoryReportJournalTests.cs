/*
 * Saves two stock transfers on consecutive days and a type 205 voucher in the same span. It then
 * opens the stock journal dialog for STJ and checks the grid of the report it opens. Quantity,
 * cost total and sales value are compared line by line, then for each day's subtotal and the grand
 * total.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Inventory > Reports > Stock Journals > Stock Transfer: the branch's stock transfers (STJ) of the period, a day's
    // lines with their quantity, cost and value, the day's subtotal, then the grand total; a damage entry is not listed.
    public class InventoryReportJournalTests
    {
        [Fact]
        public void TheStockJournalReportAddsUpTheDaysTransfers()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = InventoryReportStockTests.Item("Pen SJ", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink SJ", 2, 3);
                DateTime day = new DateTime(2000, 8, 14);   // a period of its own
                // With cost 6 and 2 and price 10 and 3, these lines give cost totals of 24 and 10
                // and sales values of 40 and 15.
                InventoryReportStockTests.Save("STJ", "9421", 0, day, (pen, 4, 6), (ink, 5, 2));
                InventoryReportStockTests.Save("STJ", "9422", 0, day.AddDays(1), (pen, 1, 6));
                // Type 205 is the damage entry, dated inside the range, and it must be left out.
                InventoryReportStockTests.Save("205", "9423", 0, day.AddDays(1), (ink, 3, 2));
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    using (var dialog = new frmStockJournalDialog("STJ"))
                    {
                        dialog.Show();
                        dialog.dtpDateFrom.Value = day;
                        dialog.dtpDateTo.Value = day.AddDays(2);
                        AccountsMasterTests.Click(dialog, "btnShow_Click");
                    }
                    var report = InventoryReportStockTests.Opened<frmStockJournalReport>();
                    var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                    // The first day's subtotal is 4 + 5 = 9, 24 + 10 = 34 and 40 + 15 = 55. The
                    // grand total adds the second day's 1, 6 and 10.
                    Assert.Equal(new[] { "2000-08-14|Pen SJ|4|24|40", "2000-08-14|Ink SJ|5|10|15", "||9|34|55", "2000-08-15|Pen SJ|1|6|10",
                        "||1|6|10", "Total||10|40|65" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => r.Cells["InvoiceDate"].Value + "|" + r.Cells["Product"].Value + "|" + ZenbeVia.General.Val(r.Cells["Qty"].Value)
                            + "|" + ZenbeVia.General.Val(r.Cells["Total"].Value) + "|" + ZenbeVia.General.Val(r.Cells["TotalSalesValue"].Value)));
                    report.Close();
                });
            }
        }
    }
}
