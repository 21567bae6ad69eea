/*
 * Saves a sale whose ink line has no scheme, then adds a pen line to the same voucher by hand with
 * a 10% scheme discount. It then reads the Promotional Sales report that the dialog opens for that
 * one day. Only the pen line and the totals row are expected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Transaction;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Sales > Promotional Sales Report: the sales lines a scheme discounted, with their cost, price, discount and profit,
    // and the totals row; a line sold without a scheme is not listed.
    public class InventoryReportPromotionTests
    {
        [Fact]
        public void ThePromotionalSalesReportListsTheSchemeDiscountedLines()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = InventoryReportStockTests.Item("Pen PR", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink PR", 2, 3);
                DateTime day = new DateTime(1995, 5, 2);   // a period of its own
                long sale = InventoryReportStockTests.Save("SAL", "9395", 42, day, (ink, 5, 3));   // no scheme
                // The pen line's gross is 4 at 10, 40; the 10% scheme takes 4, leaving a net of
                // 36. It joins the voucher whose id Save returned.
                var d = new InventoryTransactionsDetails { InvTransactionMasterID = sale, VoucherType = "SAL", StockUpdate = true, ProductID = pen.product,
                    ProductBatchID = pen.batch, Quantity = 4, UnitPrice = 10, UnitID = 1, GrossValue = 40, SchemeDiscountPerc = 10, SchemeDiscount = 4, NetValue = 36, NetAmount = 36 };
                Assert.True(d.SaveDetails() > 0);   // the pen sold under a 10% scheme
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    using (var dialog = new frmPromotionalSalesRprtDialog())
                    {
                        dialog.Show();
                        AccountsMasterTests.Get<DateTimePicker>(dialog, "dtpFromDate").Value = day;
                        AccountsMasterTests.Get<DateTimePicker>(dialog, "dtpToDate").Value = day;
                        AccountsMasterTests.Click(dialog, "btnShow_Click");
                    }
                    // The report stays open after the dialog is disposed and is found among the
                    // open forms.
                    var report = InventoryReportStockTests.Opened<frmPromotionalSalesReport>();
                    // Profit 12 is the net 36 less 4 at the cost price 6. On the totals row an
                    // empty PortionDiscount is kept empty rather than passed through Val, and the
                    // Profit cell holds the Total label, kept as text.
                    Assert.Equal("Pen PR|4|6|10|36|4|12,|4|6|10|36||Total : ", string.Join(",", AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows
                        .Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Product Name"].Value + "|" + string.Join("|", new[] { "Quantity",
                        "Unit Cost", "Unit Price", "Net Amount", "PortionDiscount" }.Select(c => "" + r.Cells[c].Value == "" ? "" : "" + ZenbeVia.General.Val(r.Cells[c].Value)))
                        + "|" + (("" + r.Cells["Profit"].Value).StartsWith("Total") ? r.Cells["Profit"].Value : ZenbeVia.General.Val(r.Cells["Profit"].Value)))));
                    report.Close();
                });
            }
        }
    }
}
