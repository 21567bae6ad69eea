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
    // Summary: the sales or the returns, one row a voucher.
    public class InventoryReportGroupingTests
    {
        [Fact]
        public void TheGroupingPivotsListTheSalesByGroupBrandAndMonth()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                ZenbeVia.General.BRANCHID = 1;
                var pen = Item("Pen GP", 6, 10);
                var ink = Item("Ink GP", 2, 3);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductGroups (BranchID, GroupName) VALUES (1, 'Stationery GP')");
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblBrands (BranchID, BrandName) VALUES (1, 'Brand GP')");
                ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_Products SET ProductGroupID = (SELECT MAX(ProductGroupID) FROM Master_ProductGroups) WHERE ProductID IN ("
                    + pen.product + ", " + ink.product + ")");
                ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_ProductBatch SET BrandID = (SELECT MAX(BrandID) FROM tblBrands) WHERE ProductBatchID = " + pen.batch);
                DateTime day = new DateTime(1996, 4, 10);   // a period of its own
                Save("SAL", "7981", 42, day, (pen, 4, 10), (ink, 5, 3));
                Save("SLR", "7981", 42, day.AddDays(1), (pen, 1, 10));
                Save("PUR", "7981", 41, day, (pen, 10, 6));   // a purchase: not a sale
                FormTests.OnUiThread(() =>
                {
                    using (var report = new frmGroupingSalesSummaryReportValueBased())
                    {
                        report.dtpDateFrom.Value = day; report.dtpTo.Value = day.AddDays(1);
                        AccountsMasterTests.Click(report, "BtnShow_Click");
                        Assert.Equal(new[] { "Stationery GP|Brand GP|Pen GP|April|40", "Stationery GP||Ink GP|April|15", "Stationery GP|Brand GP|Pen GP|April|-10" },
                            ((DataTable)report.dGrid.DataSource).Rows.Cast<DataRow>().Select(r => r["GROUPNAME"] + "|" + r["BRANDNAME"] + "|" + r["ITEMNAME"]
                                + "|" + r["Month"] + "|" + ZenbeVia.General.Val(r["SalesValue"])));
                    }
                    using (var report = new frmGroupingSalesSummaryReportQtyBased())
                    {
                        report.dtpDateFrom.Value = day; report.dtpTo.Value = day;
                        AccountsMasterTests.Click(report, "BtnShow_Click");
                        Assert.Equal(new[] { "Sales|Pen GP|Brand GP|4|40", "Sales|Ink GP||5|15" }, ((DataTable)report.dGrid.DataSource).Rows.Cast<DataRow>()
                            .Select(r => r["TransType"] + "|" + r["ItemName"] + "|" + r["BrandName"] + "|" + ZenbeVia.General.Val(r["Qty"]) + "|" + ZenbeVia.General.Val(r["SalesValue"])));
                    }
                    foreach (var (kind, expected) in new[] { ("SALES INVOICE", "Party 42|7981|April|55"), ("SALES RETURN", "Party 42|7981|April|10") })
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
    }
}
