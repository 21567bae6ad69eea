using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Inventory > Reports > Sales > Day-wise Summary With Profit: each day's sales less its returns, their cost at the
    // batches' purchase prices and the profit; with the returns apart, the sales, the returns and their difference.
    // Groupwise Sales Summary: the sales lines in the pivot (standard format), and customer-wise the sales, profit and
    // returns.
    public class InventoryReportProfitTests
    {
        [Fact]
        public void TheDaywiseProfitFollowsTheSalesAndReturns()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.General.IS_APP_GLOBAL = false;   // frmMain's menus (a main-window test may leave the global edition on)
                var pen = InventoryReportStockTests.Item("Pen PF", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink PF", 2, 3);
                DateTime day = new DateTime(2000, 5, 1);   // a period of its own
                InventoryReportStockTests.Save("SAL", "7401", 71, day, (pen, 4, 10), (ink, 5, 3));
                InventoryReportStockTests.Save("SAL", "7402", 71, day.AddDays(1), (pen, 1, 10));
                InventoryReportStockTests.Save("SLR", "7401", 71, day.AddDays(1), (pen, 1, 10));
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    Func<bool, string[]> report = returnsApart =>
                    {
                        var dialog = new frmDaywiseSummaryProfitDialog();
                        dialog.Show();
                        dialog.dtpFromDate.Value = day.AddHours(9);   // a picker keeps the time of day it was opened at
                        dialog.dtpToDate.Value = day.AddDays(2);
                        dialog.chkShowSalesreturn.Checked = returnsApart;
                        string shown = AccountsMasterTests.Answering(() => AccountsMasterTests.Click(dialog, "btnShow_Click"));
                        Assert.True(shown == "", shown);
                        var summary = InventoryReportStockTests.Opened<frmDaywiseSalesSummary>();
                        var grid = AccountsMasterTests.Get<DataGridView>(summary, "dgvReport");
                        var rows = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Date"].Value + "|" + string.Join("|",
                            new[] { "Qty", "RQty", "NetAmount", "CostPrice", "Profit" }.Select(c => ZenbeVia.General.Val(r.Cells[c].Value)))).ToArray();
                        summary.Close();
                        return rows;
                    };
                    Assert.Equal(new[] { "2000-05-01|9|0|55|34|21", "2000-05-02|1|1|0|0|0", "|10|1|55|34|21" }, report(false));
                    Assert.Equal(new[] { "SALES|0|0|0|0|0", "2000-05-01|9|0|55|34|21", "2000-05-02|1|0|10|6|4", "Total|10|0|65|40|25",
                        "PURCHASE RETURN|0|0|0|0|0", "2000-05-02|1|0|10|6|4", "Total|1|0|10|6|4", "|0|0|0|0|0", "Difference|9|0|55|34|21" }, report(true));
                });
            }
        }

        [Fact]
        public void TheGroupwiseSalesSummaryFollowsTheSales()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.General.IS_APP_GLOBAL = false;   // frmMain's menus (a main-window test may leave the global edition on)
                var pen = InventoryReportStockTests.Item("Pen GW", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink GW", 2, 3);
                DateTime day = new DateTime(2000, 6, 1);   // a period of its own
                InventoryReportStockTests.Save("SAL", "7501", 81, day, (pen, 4, 10), (ink, 5, 3));
                InventoryReportStockTests.Save("SAL", "7502", 82, day, (pen, 1, 10));
                InventoryReportStockTests.Save("SLR", "7501", 82, day.AddDays(1), (pen, 1, 10));
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    Func<bool, Form> open = standard =>
                    {
                        var dialog = new frmGroupwiseSalesReportDialog();
                        dialog.Show();
                        dialog.dtpFromDate.Value = day;
                        dialog.dtpToDate.Value = day.AddDays(2);
                        dialog.chkStdFormat.Checked = standard;
                        dialog.rbCategorywise.Checked = true;
                        AccountsMasterTests.Click(dialog, "btnShow_Click");
                        return Application.OpenForms.Cast<Form>().Single(f => f is JalroNia.Inventory.Reports.DevExpressReports.frmGroupedSalesSummary || f is frmGroupwiseSalesReport);
                    };
                    var pivot = open(true);
                    var lines = (System.Data.DataTable)AccountsMasterTests.Get<DevExpress.XtraPivotGrid.PivotGridControl>(pivot, "dGrid").DataSource;
                    Assert.Equal(new[] { "Pen GW|4|40|24|June", "Ink GW|5|15|10|June", "Pen GW|1|10|6|June" }, lines.Rows.Cast<System.Data.DataRow>()
                        .Select(r => r["ProductName"] + "|" + string.Join("|", new[] { "Quantity", "Net Amt", "Cost" }.Select(c => ZenbeVia.General.Val(r[c]))) + "|" + r["Month"]));
                    pivot.Close();
                    var report = open(false);
                    var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                    Assert.Equal(new[] { "Party 81|1|55|21|0|55", "Party 82|1|10|4|10|0", "|2|65|25|10|55" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => r.Cells["Customer Name"].Value + "|" + string.Join("|", new[] { "Bills", "Sale Value", "Profit Value", "Return", "Net Sale" }
                        .Select(c => ZenbeVia.General.Val(r.Cells[c].Value)))));
                    // The shares: of all returns (QTY), the tax over the party's own returns (VAT: none returned, 0) and of the
                    // tax column's total (Landed Cost: no tax in the period, 0).
                    Assert.Equal(new[] { "Party 81|0|0|0", "Party 82|100|0|0" }, grid.Rows.Cast<DataGridViewRow>().Where(r => ("" + r.Cells["Customer Name"].Value).StartsWith("Party"))
                        .Select(r => r.Cells["Customer Name"].Value + "|" + string.Join("|", new[] { "QTY", "VAT", "Landed Cost" }.Select(c => ZenbeVia.General.Val(r.Cells[c].Value)))));
                    report.Close();
                });
            }
        }
    }
}
