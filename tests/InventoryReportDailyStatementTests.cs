using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Inventory > Reports > Daily Statements > All: the day's vouchers kind by kind (sales, purchases) with their figures
    // and a total a kind.
    public class InventoryReportDailyStatementTests
    {
        [Fact]
        public void TheDailyStatementListsTheDaysVouchersByKind()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = InventoryReportStockTests.Item("Pen DS", 6, 10);
                DateTime day = new DateTime(1994, 7, 11);   // a day of its own
                InventoryReportStockTests.Save("PUR", "9499", 41, day, (pen, 10, 6));
                InventoryReportStockTests.Save("SAL", "9499", 42, day, (pen, 4, 10));
                InventoryReportStockTests.Save("SAL", "9500", 42, day.AddDays(1), (pen, 1, 10));   // the next day
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    using (var report = new frmDailyStatementAllReport { DateFrom = day, DateTo = day })
                    {
                        report.Show();
                        var rows = AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                            .Select(r => r.Cells["dgvcmbxGrid3Particulars"].Value + "|" + r.Cells["dgvtxtGrid3VoucherNumber"].Value + "|"
                                + ZenbeVia.General.Val(r.Cells["dgvtxtGrid3GrossAmount"].Value)).ToList();
                        Assert.Equal(new[] { "SALES||0", "Party 42| 9499|40", "Total :||40", "PURCHASE||0", "Party 41| 9499|60", "Total :||60" }, rows.Take(6));
                        // Each kind's total row: its net total under Net Amount; the last two rows: the cash before and after the
                        // period, each with its amount.
                        var all = AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
                        Assert.Equal(new[] { 40.0, 60 }, all.Where(r => "" + r.Cells["dgvcmbxGrid3Particulars"].Value == "Total :").Take(2)
                            .Select(r => ZenbeVia.General.Val(r.Cells["dgvtxtGrid3NetAmount"].Value)));
                        Assert.Equal(new[] { "Opening Balance|True", "Balance|True" }, all.Skip(all.Count - 2).Select(r => r.Cells["dgvcmbxGrid3Particulars"].Value + "|"
                            + ("" + r.Cells["dgvtxtGrid3Debit"].Value + r.Cells["dgvtxtGrid3Credit"].Value != "")));
                    }
                });
            }
        }
    }
}
