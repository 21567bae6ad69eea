using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Inventory > Reports > Sales Register (and the Inventory Register with Sales picked) and Party Wise Sales: the lines
    // and vouchers of the period read off the grids the dialogs open, figures from the saved lines, with their totals rows.
    public class InventoryReportRegisterTests
    {
        static string[] Rows(Form report, params string[] columns)
        {
            var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join("|", columns.Select(c => "" + r.Cells[c].Value))).ToArray();
        }

        [Fact]
        public void TheSalesRegisterFollowsTheSales()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.General.IS_APP_GLOBAL = false;   // frmMain's menus (a main-window test may leave the global edition on)
                var pen = InventoryReportStockTests.Item("Pen RG", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink RG", 2, 3);
                DateTime day = new DateTime(2000, 4, 1);   // a period of its own
                InventoryReportStockTests.Save("PUR", "7301", 61, day, (pen, 10, 6), (ink, 20, 2));
                InventoryReportStockTests.Save("SAL", "7301", 9063, day, (pen, 4, 10), (ink, 5, 3));
                InventoryReportStockTests.Save("SAL", "7302", 9062, day.AddDays(1), (pen, 1, 5));   // under cost
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    Func<Action<frmInventoryRegisterReportDialog>, string[]> register = set =>
                    {
                        var dialog = new frmInventoryRegisterReportDialog { VoucherType = set == null ? "" : "SI" };   // "": Inventory Register
                        dialog.Show();
                        dialog.dtpFromDate.Value = day;
                        dialog.dtpToDate.Value = day.AddDays(2);
                        if (set == null) AccountsMasterTests.Get<ComboBox>(dialog, "cbTransactionType").SelectedItem = "Sales";   // the type picked
                        else set(dialog);
                        string shown = AccountsMasterTests.Answering(() => AccountsMasterTests.Click(dialog, "btnShow_Click"));
                        Assert.True(shown == "", shown);
                        dialog.Close();
                        var report = InventoryReportStockTests.Opened<frmInventoryRegisterReport>();
                        var rows = Rows(report, "VNO", "DESCRIPTION", "QUANTITY", "SALES_RATE", "VALUE", "NAVCOST");
                        report.Close();
                        return rows;
                    };
                    var lines = new[] { " 7301|Pen RG|4|10|40|24.00", " 7301|Ink RG|5|3|15|10.00", " 7302|Pen RG|1|5|5|6.00", "Total : ||10||60|40" };
                    Assert.Equal(lines, register(d => { }));
                    Assert.Equal(" 7302|Pen RG|1|5|5|6.00", register(d => d.cbReportofMode.Text = "Below Cost")[0]);   // sold under cost
                    Assert.Equal(lines, register(null));
                });
            }
        }

        [Fact]
        public void PartyWiseSalesFollowTheSales()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                var pen = InventoryReportStockTests.Item("Pen PW", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink PW", 2, 3);
                DateTime day = new DateTime(2000, 9, 1);   // a period of its own
                InventoryReportStockTests.Save("SAL", "7801", 9063, day, (pen, 4, 10), (ink, 5, 3));
                InventoryReportStockTests.Save("SAL", "7802", 9062, day.AddDays(1), (pen, 1, 5));
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    // As the dialog's Show passes its choices (its item combo is left out: under the whole suite's item list
                    // Mono's combo can stall).
                    Func<long, string[]> partyWise = product =>
                    {
                        var report = new frmPartyWiseSummaryReport { VoucherType = "SI", FromDate = day, ToDate = day.AddDays(2), ProductID = product };
                        report.Show();
                        var rows = Rows(report, "VOUCHER NO", "PARTY", "CASH / CREDIT", "TAX AMOUNT", "NET AMOUNT");
                        report.Close();
                        return rows;
                    };
                    // Party 9062 before Party 9063, then the totals row.
                    Assert.Equal(new[] { " 7802|Party 9062|CREDIT|0.00|5.00", " 7801|Party 9063|CREDIT|0.00|55.00", "||SUM :=|0|60" }, partyWise(-1));
                    Assert.Equal(" 7801|Party 9063|CREDIT|0.00|40.00", partyWise(pen.product)[1]);   // only the pen's lines
                });
            }
        }

        // The register's Standard Format (the dialog's tick, frmRegisterDevReport): the lines with their rate and cost, and
        // in the below-cost mode the lines sold at or under cost.
        [Fact]
        public void TheStandardFormatRegisterSetsTheRatesAgainstTheCost()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                var pen = InventoryReportStockTests.Item("Pen RD", 6, 10);
                DateTime day = new DateTime(2000, 4, 11);   // a period of its own
                InventoryReportStockTests.Save("SAL", "9711", 9063, day, (pen, 4, 10));
                InventoryReportStockTests.Save("SAL", "9712", 9062, day, (pen, 1, 5));   // under cost
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    Func<string, string> register = mode =>
                    {
                        var dialog = new frmInventoryRegisterReportDialog { VoucherType = "SI" };
                        dialog.Show();
                        dialog.dtpFromDate.Value = day; dialog.dtpToDate.Value = day;
                        AccountsMasterTests.Get<CheckBox>(dialog, "chkStdFormat").Checked = true;
                        dialog.cbReportofMode.Text = mode;
                        string shown = AccountsMasterTests.Answering(() => AccountsMasterTests.Click(dialog, "btnShow_Click"));
                        Assert.True(shown == "", shown);
                        dialog.Close();
                        using (var report = InventoryReportStockTests.Opened<frmRegisterDevReport>())
                            return string.Join(",", ((System.Data.DataTable)report.gdMaster.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r["VoucherNo"]
                                + "|" + r["ItemName"] + "|" + ZenbeVia.General.Val(r["Rate"]) + "|" + ZenbeVia.General.Val(r["CostPrice"]) + "|" + ZenbeVia.General.Val(r["Amount"])));
                    };
                    Assert.Equal(" 9711|Pen RD|10|6|16, 9712|Pen RD|5|6|-1", register(""));
                    Assert.Equal(" 9712|Pen RD|5|6|-1", register("Below Cost"));
                });
            }
        }
    }
}
