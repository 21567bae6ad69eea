using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Transaction;
using Xunit;

namespace JalroNia.Tests
{
    // Goods delivery as frmGoodsDelivery saves it (voucher type GoodsDelivery, lines with stock): the goods go out, the
    // delivery shows in the non-invoiced deliveries report (frmNonInvoicedGoodsDelivery) until invoices take all its
    // lines (GDTransDetailID, the invoice's lines without stock), and a delivery return (GoodsDeliveryReturn) brings
    // the goods back.
    public class SalesDeliveryTests
    {
        [Fact]
        public void ADeliveryTakesStockOutAndIsListedUntilInvoiced()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long bag = SalesInvoiceTests.Product("Bag GD"), box = SalesInvoiceTests.Product("Box GD");
                long gd = SalesInvoiceTests.Save(0, "GoodsDelivery", "931", 71, (bag, 4, 6), (box, 2, 9));
                Assert.Equal((-4.0, -2.0), (SalesInvoiceTests.Stock(bag), SalesInvoiceTests.Stock(box)));
                Assert.Equal(new[] { "931" }, Pending());

                // The invoice takes all of the bags and one box; the box left keeps the delivery listed.
                long[] lines = new InventoryTransactionMaster().SelectPendingTransDeatilsByMasterID(gd).Tables[0].Rows
                    .Cast<DataRow>().Select(r => Convert.ToInt64(r["InvTransactionDetailID"])).ToArray();
                Invoice("932", (bag, 4, lines[0]), (box, 1, lines[1]));
                Assert.Equal((-4.0, -2.0), (SalesInvoiceTests.Stock(bag), SalesInvoiceTests.Stock(box)));
                Assert.Equal(new[] { "931" }, Pending());
                Invoice("933", (box, 1, lines[1]));
                Assert.Empty(Pending());

                SalesInvoiceTests.Save(0, "GoodsDeliveryReturn", "934", 71, (bag, 1, 6));
                Assert.Equal(-3.0, SalesInvoiceTests.Stock(bag));
            });
        }

        static long Invoice(string number, params (long product, double qty, long gdLine)[] lines)
        {
            // The invoice made from deliveries saves its header and lines without stock (AllowStockUpdate false).
            var m = new InventoryTransactionMaster
            {
                VoucherType = "SAL", VoucherForm = "", VoucherPrefix = "", VoucherNumber = number, TransactionDate = DateTime.Today,
                LedgerID = 71, PartyName = "Party 71", InventoryLedgerID = 4, FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID,
                CashOrCredit = "CREDIT", IsInvoiced = true, StockUpdate = false
            };
            m.OrderDate = m.QuotationDate = m.DueDate = m.DeliveryDate = m.PurchaseInvoiceDate = m.DespatchDate = DateTime.Today;
            long master = m.SaveMaster();
            var d = new InventoryTransactionsDetails { InvTransactionMasterID = master, VoucherType = "SAL", StockUpdate = false };
            foreach (var l in lines)
            {
                d.ProductID = l.product; d.ProductBatchID = SalesInvoiceTests.Batch(l.product); d.Quantity = l.qty; d.UnitID = 1; d.GDTransDetailID = l.gdLine;
                Assert.True(d.SaveDetails() > 0);
            }
            return master;
        }

        static string[] Pending()
        {
            using (var report = new JalroNia.Inventory.Reports.GridviewReports.frmNonInvoicedGoodsDelivery())
            {
                report.Show();
                FormTests.Pump();
                var grid = SalesSearchTests.Find<DataGridView>(report);
                return grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["Vch Type"].Value?.ToString() == "GoodsDelivery"
                    && r.Cells["PARTY"].Value?.ToString() == "Party 71").Select(r => r.Cells["Vch No"].Value.ToString()).ToArray();
            }
        }
    }
}
