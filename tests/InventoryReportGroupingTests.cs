/*
 * Exercises the sales grouping reports, both the pivot versions and the grid version of the
 * value-based report, against vouchers saved on dates no other test uses. Each test signs in and
 * saves its own items and vouchers under the database lock. Then, on the UI thread, it sets the
 * report's date range, invokes the report's Show handler by name, and compares the rows of its
 * data source or grid to the figures the vouchers give. Purchases, and returns where a report
 * counts only sales, are saved alongside to show they are left out.
 */
using System;
using System.Data;
using System.Linq;
using JalroNia.Inventory.Reports.DevExpressReports;
using Xunit;
using static JalroNia.Tests.InventoryReportStockTests;

namespace JalroNia.Tests
{
    // Sales > Brandwise Sales Report and Itemwise Summary > Brand Wise Sales Report (the grouping pivots): the period's
    // sales and returns line by line under the item's group, brand and month, a return's figures negative; Party MonthWise
    // Summary and Routewise Sales and Collections: the sales (or the returns), one row a voucher.
    public class InventoryReportGroupingTests
    {
        [Fact]
        public void TheGroupingPivotsListTheSalesByGroupBrandAndMonth()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = Item("Pen GP", 6, 10);
                var ink = Item("Ink GP", 2, 3);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductGroups (BranchID, GroupName) VALUES (1, 'Stationery GP')");
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblBrands (BranchID, BrandName) VALUES (1, 'Brand GP')");
                // Both items join the new group, but only the pen's batch gets the brand, so the
                // ink lines show an empty brand.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_Products SET ProductGroupID = (SELECT MAX(ProductGroupID) FROM Master_ProductGroups) WHERE ProductID IN ("
                    + pen.product + ", " + ink.product + ")");
                ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_ProductBatch SET BrandID = (SELECT MAX(BrandID) FROM tblBrands) WHERE ProductBatchID = " + pen.batch);
                DateTime day = new DateTime(1996, 4, 10);   // a period of its own
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO SalesRoutes (BranchID, RouteName) VALUES (1, 'Route GP')");
                // Party 9071 is created with the new route and a state, so its sale shows under
                // Route GP, while party 42's sales have no route.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Parties (LedgerID, PartyName, StateName, SalesRouteID) SELECT 9071, 'Party GP', 'Kerala', MAX(SalesRouteID) FROM SalesRoutes");
                Save("SAL", "7981", 42, day, (pen, 4, 10), (ink, 5, 3));
                Save("SAL", "7982", 9071, day.AddDays(1), (ink, 2, 3));   // a customer on a route
                Save("SLR", "7981", 42, day.AddDays(1), (pen, 1, 10));
                // Saved on day 0 for the same pen, to show purchases stay out of every sales
                // report here.
                Save("PUR", "7981", 41, day, (pen, 10, 6));   // a purchase: not a sale
                FormTests.OnUiThread(() =>
                {
                    using (var report = new frmGroupingSalesSummaryReportValueBased())
                    {
                        report.dtpDateFrom.Value = day; report.dtpTo.Value = day.AddDays(1);
                        AccountsMasterTests.Click(report, "BtnShow_Click");
                        // Value trace: the pen's 4 x 10 = 40 and the ink's 5 x 3 = 15 fall on day
                        // 0, and the ink's 2 x 3 = 6 on day 1. The pen return of 1 x 10 shows as
                        // -10, and the purchase gives no row.
                        Assert.Equal(new[] { "Stationery GP|Brand GP|Pen GP|April|40", "Stationery GP||Ink GP|April|15", "Stationery GP||Ink GP|April|6",
                            "Stationery GP|Brand GP|Pen GP|April|-10" },
                            ((DataTable)report.dGrid.DataSource).Rows.Cast<DataRow>().Select(r => r["GROUPNAME"] + "|" + r["BRANDNAME"] + "|" + r["ITEMNAME"]
                                + "|" + r["Month"] + "|" + ZenbeVia.General.Val(r["SalesValue"])));
                    }
                    using (var report = new frmGroupingSalesSummaryReportQtyBased())
                    {
                        // This range is day 0 only, so the day-1 sale and the return fall outside
                        // it and just voucher 7981's two lines remain.
                        report.dtpDateFrom.Value = day; report.dtpTo.Value = day;
                        AccountsMasterTests.Click(report, "BtnShow_Click");
                        Assert.Equal(new[] { "Sales|Pen GP|Brand GP|4|40", "Sales|Ink GP||5|15" }, ((DataTable)report.dGrid.DataSource).Rows.Cast<DataRow>()
                            .Select(r => r["TransType"] + "|" + r["ItemName"] + "|" + r["BrandName"] + "|" + ZenbeVia.General.Val(r["Qty"]) + "|" + ZenbeVia.General.Val(r["SalesValue"])));
                    }
                    // This report runs over both days, so the route customer's day-1 sale is
                    // included.
                    using (var report = new frmRoutewiseSalesAndCollectionsReport())   // Routewise Sales and Collections
                    {
                        report.dtpDateFrom.Value = day; report.dtpTo.Value = day.AddDays(1);
                        AccountsMasterTests.Click(report, "BtnShow_Click");
                        // Party 42 has no route, so its 40 + 15 = 55 lands on a row with empty
                        // route fields, and the 6 of 7982 lands under Route GP.
                        Assert.Equal("|||55,Route GP|Main|Kerala|6", string.Join(",", ((DataTable)report.dGrid.DataSource).Rows.Cast<DataRow>()
                            .Select(r => r["Route"] + "|" + r["RouteType"] + "|" + r["Region"] + "|" + ZenbeVia.General.Val(r["NetAmt"]))));
                    }
                    // The constructor argument picks sales or returns. Here the return's 10 is
                    // positive, unlike in the value pivot.
                    foreach (var (kind, expected) in new[] { ("SALES INVOICE", "Party 42|7981|April|55,Party 9071|7982|April|6"), ("SALES RETURN", "Party 42|7981|April|10") })
                        using (var report = new frmGroupingPartySalesSummaryReportValueBased(kind))   // Party MonthWise Summary
                        {
                            report.dtpDateFrom.Value = day; report.dtpTo.Value = day.AddDays(1);
                            AccountsMasterTests.Click(report, "BtnShow_Click");
                            Assert.Equal(expected, string.Join(",", ((DataTable)report.dGrid.DataSource).Rows.Cast<DataRow>().Select(r => r["PartyName"] + "|"
                                + r["PartyBillNo"] + "|" + r["Month"] + "|" + ZenbeVia.General.Val(r["NetAmt"]))));
                        }
                });
            }
        }

        // The grid format of the Brandwise Sales Report (ReportMode STL): one row an item with its sales less its returns.
        [Fact]
        public void TheGridFormatAddsUpEachItemsSalesLessReturns()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = Item("Pen GV", 6, 10);
                var ink = Item("Ink GV", 2, 3);
                DateTime day = new DateTime(1996, 5, 13);   // a period of its own
                // The two ink sales on the same day are expected to merge into one item row.
                Save("SAL", "7991", 42, day, (pen, 4, 10), (ink, 5, 3));
                Save("SAL", "7992", 42, day, (ink, 2, 3));
                Save("SLR", "7991", 42, day, (pen, 1, 10));
                Save("PUR", "7991", 41, day, (pen, 10, 6));   // a purchase: not a sale
                FormTests.OnUiThread(() =>
                {
                    // The Gridview namespace is spelt out because the DevExpressReports class of
                    // the same name is imported by the using directive.
                    using (var report = new JalroNia.Inventory.Reports.GridviewReports.frmGroupingSalesSummaryReportValueBased())
                    {
                        report.Show();
                        AccountsMasterTests.Get<System.Windows.Forms.DateTimePicker>(report, "dtpDateFrom").Value = day;
                        AccountsMasterTests.Get<System.Windows.Forms.DateTimePicker>(report, "dtpTo").Value = day;
                        AccountsMasterTests.Click(report, "btnShow_Click");
                        // Grid trace: ink is 5 x 3 + 2 x 3 = 21, and pen is 4 x 10 less the
                        // returned 1 x 10 = 30. The purchase adds nothing.
                        Assert.Equal("Ink GV|21,Pen GV|30", string.Join(",", AccountsMasterTests.Get<System.Windows.Forms.DataGridView>(report, "dgvReport").Rows
                            .Cast<System.Windows.Forms.DataGridViewRow>().Where(r => ("" + r.Cells["ItemName"].Value).EndsWith(" GV"))
                            .Select(r => r.Cells["ItemName"].Value + "|" + ZenbeVia.General.Val(r.Cells["Total"].Value))));
                    }
                });
            }
        }

        // The grid format's filter box over its Total (a figure) keeps the rows whose total starts with the typed text.
        [Fact]
        public void TheGridFormatFiltersByItsTotal()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = Item("Pen GF", 6, 10);
                var ink = Item("Ink GF", 2, 3);
                DateTime day = new DateTime(1996, 6, 17);   // a period of its own
                // Pen totals 4 x 10 = 40 and ink 7 x 3 = 21, so only ink's total starts with 2.
                Save("SAL", "7993", 42, day, (pen, 4, 10), (ink, 7, 3));
                FormTests.OnUiThread(() =>
                {
                    using (var report = new JalroNia.Inventory.Reports.GridviewReports.frmGroupingSalesSummaryReportValueBased())
                    {
                        report.Show();
                        AccountsMasterTests.Get<System.Windows.Forms.DateTimePicker>(report, "dtpDateFrom").Value = day;
                        AccountsMasterTests.Get<System.Windows.Forms.DateTimePicker>(report, "dtpTo").Value = day;
                        AccountsMasterTests.Click(report, "btnShow_Click");
                        var grid = AccountsMasterTests.Get<System.Windows.Forms.DataGridView>(report, "dgvReport");
                        // The search boxes are indexed by column, so this types into the box of
                        // the Total column.
                        report.txtSearchBox[grid.Columns["Total"].Index].Text = "2";
                        // The second, empty entry is a row with no item name that stays through
                        // the filter.
                        Assert.Equal(new[] { "Ink GF", "" }, grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => "" + r.Cells["ItemName"].Value));
                    }
                });
            }
        }

        // Print on the grid format's toolbar (a click on its button part raises ButtonClick and Click) opens one Print Options
        // window, which holds the print options.
        [Fact]
        public void PrintOpensOnePrintOptionsWindow()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                FormTests.OnUiThread(() =>
                {
                    using (var report = new JalroNia.Inventory.Reports.GridviewReports.frmGroupingSalesSummaryReportValueBased())
                    {
                        report.Show();
                        // Both handlers are raised, as one real click on the button part raises
                        // them, to show the pair still opens a single window.
                        foreach (var handler in new[] { "btnPrint_ButtonClick", "btnPrint_Click" })
                            typeof(ZenbeVia.Windows.Forms.GroupReportForm).GetMethod(handler, System.Reflection.BindingFlags.Instance
                                | System.Reflection.BindingFlags.NonPublic).Invoke(report, new object[] { null, EventArgs.Empty });
                        // Windows are found by their exact title, spaces included.
                        var windows = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Text == "  Print Options  ").ToList();
                        // Control counts are taken before closing, and every match is closed so no
                        // window stays open for later tests.
                        var held = windows.Select(f => f.Controls.Count).ToList();
                        windows.ForEach(f => f.Close());
                        // Exactly one window, holding one control, is expected.
                        Assert.Equal(new[] { 1 }, held);
                    }
                });
            }
        }

        // The month-wise sales pivot (shortcut O20, frmMonthwiseReport): the period's sales lines with their party and month.
        [Fact]
        public void TheMonthwisePivotListsTheSalesLinesByPartyAndMonth()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = Item("Pen MW", 6, 10);
                DateTime day = new DateTime(1996, 6, 17);   // a period of its own
                Save("SAL", "7995", 42, day, (pen, 4, 10));
                // Twenty days on, voucher 7996 falls in the month after voucher 7995.
                Save("SAL", "7996", 42, day.AddDays(20), (pen, 1, 10));
                Save("SLR", "7995", 42, day, (pen, 1, 10));   // a return: not a sale
                FormTests.OnUiThread(() =>
                {
                    using (var report = new frmMonthwiseReport())
                    {
                        AccountsMasterTests.Get<System.Windows.Forms.DateTimePicker>(report, "dtpDateFrom").Value = day;
                        AccountsMasterTests.Get<System.Windows.Forms.DateTimePicker>(report, "dtpTo").Value = day.AddDays(20);
                        AccountsMasterTests.Click(report, "btnShow_Click");
                        // The pivot's DataTable is read rather than its cells. The return is
                        // expected to be absent, leaving 4 x 10 = 40 and 1 x 10 = 10.
                        Assert.Equal("Party 42|7995|June|40,Party 42|7996|July|10", string.Join(",", ((DataTable)AccountsMasterTests.Get<DevExpress.XtraPivotGrid.PivotGridControl>(
                            report, "pdgvMonthSummary").DataSource).Rows.Cast<DataRow>().Select(r => r["PartyName"] + "|" + r["VoucherNumber"] + "|" + r["Month"]
                            + "|" + ZenbeVia.General.Val(r["Total"]))));
                    }
                });
            }
        }
    }
}
