using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Inventory > Reports > Advanced Reports: Fast Moving Products (the items sold in the period, the most sold first,
    // with their value and profit) and Unsold Products (the items received in the period and not sold in the sales
    // period, with their stock, last supplier and cost), through their shared dialog as the menu opens it.
    public class InventoryReportAdvancedTests
    {
        [Fact]
        public void FastMovingAndUnsoldProductsFollowThePurchasesAndSales()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = InventoryReportStockTests.Item("Pen AD", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink AD", 2, 3);
                var cap = InventoryReportStockTests.Item("Cap AD", 1, 2);
                DateTime day = new DateTime(2000, 8, 1);   // a period of its own
                InventoryReportStockTests.Save("PUR", "7701", 91, day, (pen, 10, 6), (ink, 20, 2), (cap, 7, 1));
                InventoryReportStockTests.Save("SAL", "7701", 92, day.AddDays(1), (pen, 4, 10), (ink, 6, 3));
                InventoryReportStockTests.Save("SAL", "7702", 92, day.AddDays(5), (pen, 1, 10));   // sold after the sales period
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    Func<string, Form> open = type =>
                    {
                        var dialog = new frmUnsoldProductsDialog { Type = type };
                        dialog.Show();
                        dialog.FromDate = dialog.dtpFromSales.Value = day;
                        dialog.ToDate = day.AddDays(5);
                        dialog.dtpToSales.Value = day.AddDays(2);
                        AccountsMasterTests.Click(dialog, "btnShow_Click");
                        return Application.OpenForms.Cast<Form>().Single(f => f is frmFastMovingProducts || f is frmUnsoldProducts);
                    };
                    var report = open("FASTMOVING");
                    var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                    Assert.Equal(new[] { "Ink AD|6|1|18|6", "Pen AD|5|2|50|20", "TOTALS|0|0|68|26" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => r.Cells["ProductName"].Value + "|" + string.Join("|", new[] { "QuantityDesc", "Bills", "NetAmount", "AverageProfit" }
                        .Select(c => ZenbeVia.General.Val(r.Cells[c].Value)))));
                    report.Close();
                    report = open("UNSOLD");   // the pen and the ink were sold in the sales period
                    grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                    Assert.Equal(new[] { "Cap AD|7|7.00||Party 91|1.00", "Total Qty:|7||||" }, grid.Rows.Cast<DataGridViewRow>()
                        .Where(r => !r.IsNewRow).Select(r => string.Join("|", Enumerable.Range(1, 6).Select(c => "" + r.Cells[c].Value))));
                    InventoryReportStockTests.Save("SAL", "7703", 92, day.AddDays(2), (cap, 7, 2));   // the cap sells too: nothing is left unsold
                    ((frmUnsoldProducts)report).btnRefresh.PerformClick();
                    Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow);
                    report.Close();
                });
            }
        }

        // Inventory > Reports > Product List: each item's batch with its prices, for a demo with days left; without a
        // valid licence (a demo whose days are over) the list does not open.
        [Fact]
        public void TheProductListShowsTheItemsPricesWhileTheLicenceIsValid()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                InventoryReportStockTests.Item("Pen PL", 6, 10);
                InventoryReportStockTests.Item("Ink PL", 2, 3);
                bool demo = ZenbeVia.General.IsDemoVersion; int days = ZenbeVia.General.DemoReminingDays;
                try
                {
                    InventoryReportStockTests.WithoutMainWindow(() =>
                    {
                        Func<Form> open = () =>
                        {
                            using (var dialog = new frmPriceListDialog())
                            {
                                dialog.Show();
                                AccountsMasterTests.Click(dialog, "btnShow_Click");
                            }
                            return InventoryReportStockTests.Opened<frmPriceList>();
                        };
                        ZenbeVia.General.IsDemoVersion = true;   // as the login's registration check leaves a demo
                        ZenbeVia.General.DemoReminingDays = 0;
                        Assert.IsType<UnauthorizedAccessException>(Assert.ThrowsAny<Exception>(() => open()).GetBaseException());
                        ZenbeVia.General.DemoReminingDays = 30;
                        var report = open();
                        var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                        Assert.Equal(new[] { "Ink PL|2|3", "Pen PL|6|10" }, grid.Rows.Cast<DataGridViewRow>().Where(r => ("" + r.Cells["Item Name"].Value).EndsWith(" PL"))
                            .Select(r => r.Cells["Item Name"].Value + "|" + ZenbeVia.General.Val(r.Cells["Purchase Price"].Value) + "|" + ZenbeVia.General.Val(r.Cells["Sales Price"].Value)));
                        report.Close();
                    });
                }
                finally { ZenbeVia.General.IsDemoVersion = demo; ZenbeVia.General.DemoReminingDays = days; }
            }
        }
    }
}
