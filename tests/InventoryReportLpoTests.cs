/*
 * Saves two purchase orders under different voucher types and a purchase invoice for the same pen.
 * It then opens the LPO report and reads only this test's products.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Advanced Reports > LPO Report: the purchase orders line by line with their quantity, rate and amount; an invoice is
    // not an order.
    public class InventoryReportLpoTests
    {
        [Fact]
        public void TheLpoReportListsThePurchaseOrderLines()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = InventoryReportStockTests.Item("Pen LR", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink LR", 2, 3);
                DateTime day = new DateTime(1995, 6, 5);
                InventoryReportStockTests.Save("Purchase Order", "9497", 41, day, (pen, 10, 6));   // as Generate LPO saves one
                InventoryReportStockTests.Save("PO", "9496", 41, day, (ink, 20, 2));   // as the purchase order screen does
                // This invoice repeats the first order's pen, quantity and rate, yet it must not
                // appear.
                InventoryReportStockTests.Save("PUR", "9498", 41, day, (pen, 10, 6));
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    using (var dialog = new frmLPOReportDialog())
                    {
                        dialog.Show();
                        // No dates are set, so the dialog's own range has to take in this day for
                        // the rows to appear.
                        AccountsMasterTests.Click(dialog, "btnShow_Click");
                    }
                    var report = InventoryReportStockTests.Opened<frmLPOReport>();
                    // Each row shows the LPO number, the product and quantity × rate: 10 × 6 = 60
                    // and 20 × 2 = 40. The LR suffix keeps other tests' products out.
                    Assert.Equal("9497|Pen LR|10|6|60,9496|Ink LR|20|2|40", string.Join(",", AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows
                        .Cast<DataGridViewRow>().Where(r => ("" + r.Cells["ProductDescription"].Value).EndsWith(" LR")).Select(r => r.Cells["LPO Number"].Value + "|"
                        + r.Cells["ProductDescription"].Value + "|" + string.Join("|", new[] { "LPOQty", "LPORate", "LPOAmount" }.Select(c => ZenbeVia.General.Val(r.Cells[c].Value))))));
                    report.Close();
                });
            }
        }
    }
}
