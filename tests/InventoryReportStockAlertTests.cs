/*
 * Creates two items with a minimum stock of 5, buys 2 of one and 8 of the other, then opens the
 * warehouse stock alert. It checks which of the two rows are ticked and saves. The StockAlert
 * table is then read after the UI step to see which batch's level was kept.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Godown Stock Alert (Product Stocks): the branch's batches with their stock and minimum level, those at or under it
    // flagged; the save keeps the flagged batches' levels, a batch above its minimum is not kept.
    public class InventoryReportStockAlertTests
    {
        [Fact]
        public void TheStockAlertFlagsAndKeepsTheBatchesUnderTheirMinimum()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var low = InventoryReportStockTests.Item("Glue WSA", 3, 5);
                var full = InventoryReportStockTests.Item("Tape WSA", 1, 2);
                ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_Products SET StockMin = 5 WHERE ProductID IN (" + low.product + ", " + full.product + ")");
                InventoryReportStockTests.Save("PUR", "9411", 0, new DateTime(2000, 9, 1), (low, 2, 3), (full, 8, 1));
                FormTests.OnUiThread(() =>
                {
                    using (var form = new frmWarehouseStockAlert())
                    {
                        form.Show();
                        var grid = AccountsMasterTests.Get<DataGridView>(form, "dgvProductList");
                        // Glue at 2 is at or under its minimum 5 and is ticked TRUE; Tape at 8 is
                        // above it and its Select cell stays empty. Only rows ending in WSA are
                        // read, as the list holds every batch of the branch.
                        Assert.Equal(new[] { "TRUE|Glue WSA|2|5", "|Tape WSA|8|5" }, grid.Rows.Cast<DataGridViewRow>()
                            .Where(r => !r.IsNewRow && ("" + r.Cells["ProductName"].Value).EndsWith(" WSA"))
                            .Select(r => r.Cells["Select"].Value + "|" + r.Cells["ProductName"].Value + "|" + ZenbeVia.General.Val(r.Cells["Stock"].Value)
                                + "|" + ZenbeVia.General.Val(r.Cells["MinStockLevel"].Value)));
                        AccountsMasterTests.Click(form, "btnSave_Click");
                    }
                });
                // The ticked Glue batch is stored with its level 5; Tape's batch gets no row.
                Assert.Equal("5", "" + ZenbeVia.DB.ExecuteScalar("SELECT MinStockLevel FROM StockAlert WHERE ProductBatchID = " + low.batch));
                Assert.Equal(0L, Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM StockAlert WHERE ProductBatchID = " + full.batch)));
            }
        }
    }
}
