/*
 * Builds one item with two purchases and two sales, one sale dated before the report's period,
 * then drives the Product Summary window. With no item picked, the purchase grid stays empty. With
 * the item picked, the batch grid, the purchase tab and the sales tab are read and compared as
 * text. The rows helper joins each grid's voucher number, quantity and amount, and skips the blank
 * new-row line a DataGridView adds at its end.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;
using static JalroNia.Tests.InventoryReportStockTests;

namespace JalroNia.Tests
{
    // Inventory > Reports > Product Summary (frmProductSummaryRpt): an item picked and shown, its batch with its stock,
    // and its purchases and sales of the period in their tabs with the totals row.
    public class InventoryReportProductSummaryTests
    {
        [Fact]
        public void TheProductSummaryShowsTheItemsBatchPurchasesAndSales()
        {
            // The shared Gate stops tests that write to the same database from interleaving their
            // inserts and reads.
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = Item("Pen PS", 6, 10);
                Save("PUR", "7961", 41, DateTime.Today.AddDays(-10), (pen, 10, 6));
                Save("PUR", "7962", 41, DateTime.Today.AddDays(-5), (pen, 5, 8));
                Save("SAL", "7961", 42, DateTime.Today, (pen, 4, 10));
                Save("SAL", "7962", 42, DateTime.Today.AddDays(-200), (pen, 1, 10));   // before the period
                WithoutMainWindow(() =>
                {
                    using (var form = new frmProductSummaryRpt())
                    {
                        form.Show();
                        var products = AccountsMasterTests.Get<ComboBox>(form, "cbProducts");
                        var tabs = AccountsMasterTests.Get<TabControl>(form, "tabProducts");
                        // rows reads the named grid as it stands when called, which is why each
                        // tab is selected before its grid is read.
                        Func<string, string> rows = name => string.Join(",", AccountsMasterTests.Get<DataGridView>(form, name).Rows.Cast<DataGridViewRow>()
                            .Where(r => !r.IsNewRow).Select(r => r.Cells["VchNo"].Value + "|" + r.Cells["Quantity"].Value + "|" + r.Cells["Amount"].Value));
                        products.SelectedIndex = -1;   // none picked: no batch, no history
                        AccountsMasterTests.Click(form, "btnShow_Click");
                        tabs.SelectedTab = AccountsMasterTests.Get<TabPage>(form, "tbPurchase");
                        Assert.Equal("", rows("dgvPurchase"));
                        // Back on the first tab before the item is picked and Show is clicked
                        // again.
                        tabs.SelectedIndex = 0;
                        // The cast to int matches the ids the product list holds.
                        products.SelectedValue = (int)pen.product;
                        AccountsMasterTests.Click(form, "btnShow_Click");
                        var batch = AccountsMasterTests.Get<DataGridView>(form, "dgvProductBatch").Rows[0];
                        // Stock 10 is the 15 bought less both sales, 4 and 1. The batch's stock
                        // counts the sale from before the period, while the sales tab below leaves
                        // it out.
                        Assert.Equal("B" + pen.product + "|10", batch.Cells["Batch"].Value + "|" + ZenbeVia.General.Val(batch.Cells["Stock"].Value));
                        tabs.SelectedTab = AccountsMasterTests.Get<TabPage>(form, "tbPurchase");
                        // 10 at 6 is 60 and 5 at 8 is 40, so the totals row reads 15 and 100.
                        Assert.Equal("7961|10|60,7962|5|40,Total|15|100", rows("dgvPurchase"));
                        tabs.SelectedTab = AccountsMasterTests.Get<TabPage>(form, "tbSales");
                        // Only the sale inside the period is listed, 4 at 10, 40.
                        Assert.Equal("7961|4|40,Total|4|40", rows("dgvSales"));
                    }
                });
            }
        }
    }
}
