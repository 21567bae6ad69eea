/*
 * Follows a sales order into an invoice and a quotation into an invoice, each saved with the
 * shared Save helper and read back through InventoryTransactionMaster's loaders. The pending-order
 * report runs inside PendingOrders, which opens that form on the UI thread and returns the voucher
 * numbers listed for one party. It is read before the conversion is recorded, after it, and after
 * the conversion is deleted, showing the order leave the list and come back. A third test calls
 * RefreshProductInfo on both sales order screens and reads their private purchase and sales grids.
 */
using System;
using System.Data;
using System.Linq;
using IxdeNex.Transaction;
using Xunit;

namespace JalroNia.Tests
{
    // A sales order converted into an invoice as the invoice form's order list joins it: the order moves no stock, its
    // pending lines are taken into the invoice, the invoiced quantity shows on the order line and the order is marked
    // invoiced (and open again when the invoice lets it go).
    public class SalesOrderTests
    {
        [Fact]
        public void AnOrderTurnedIntoAnInvoiceIsMarkedInvoicedAndOnlyTheInvoiceMovesStock()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                long bat = SalesInvoiceTests.Product("Bat SO"), ball = SalesInvoiceTests.Product("Ball SO");
                // SOR makes Save set IsInvoiced to false, and no stock moves for either item.
                long order = SalesInvoiceTests.Save(0, "SOR", "903", 51, (bat, 2, 100), (ball, 6, 4));
                Assert.Equal((0.0, 0.0), (SalesInvoiceTests.Stock(bat), SalesInvoiceTests.Stock(ball)));

                // Each pending order line becomes an invoice line for its pending quantity and
                // price, with its detail ID as the source. Save writes that ID to
                // OrderTransDetailID.
                var lines = new InventoryTransactionMaster().SelectPendingTransDeatilsByMasterID(1, order).Tables[0].Rows.Cast<DataRow>().ToArray();
                long invoice = SalesInvoiceTests.Save(0, "SAL", "904", 51, lines.Select(r => (Convert.ToInt64(r["ProductID"]),
                    Convert.ToDouble(r["PendingQty"]), Convert.ToDouble(r["UnitPrice"]), Convert.ToInt64(r["InvTransactionDetailID"]))).ToArray());
                Assert.True(invoice > 0);
                // Saving the invoice alone leaves the order pending. Only the conversion record
                // written next clears it.
                Assert.Equal(new[] { "903" }, PendingOrders("Party 51"));
                // After this call the order's lines read 0 pending, its header reads invoiced and
                // the report drops it.
                new InventoryTransactionMaster().InsertConvertedSOGDTransactions(1, invoice, order, 1);

                // Only the invoice took stock out: 2 bats and 6 balls.
                Assert.Equal((-2.0, -6.0), (SalesInvoiceTests.Stock(bat), SalesInvoiceTests.Stock(ball)));
                lines = new InventoryTransactionMaster().SelectPendingTransDeatilsByMasterID(1, order).Tables[0].Rows.Cast<DataRow>().ToArray();
                // Each line is fully invoiced: 2 − 2 and 6 − 6 leave 0 pending.
                Assert.Equal(new[] { 0.0, 0.0 }, lines.Select(r => Convert.ToDouble(r["PendingQty"])));
                DataRow head = new InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(order).Tables[0].Rows[0];
                Assert.True(Convert.ToBoolean(head["IsInvoiced"]));
                Assert.Empty(PendingOrders("Party 51"));
                FormTests.OnUiThread(() =>
                {
                    // The converted-transactions view for the invoice lists its source vouchers,
                    // and the first of them is order 903.
                    using (var sources = new JalroNia.Inventory.Reports.DevExpressReports.frmConvertedTransactions(invoice, 1))
                        Assert.Equal("903", ((DataTable)SalesSearchTests.Find<System.Windows.Forms.DataGridView>(sources).DataSource).Rows[0]["Voucher No"]);
                });
                // Deleting the conversion record is enough to bring the order back to the pending
                // list.
                Assert.True(new InventoryTransactionMaster().DeleteConvertedTransactions(invoice));   // the invoice edited: the order is open again
                Assert.Equal(new[] { "903" }, PendingOrders("Party 51"));
            }
        }

        // A quotation taken into an invoice by its number, as the invoice form's quotation box reads it: its party and
        // lines come over; the quotation itself moves no stock.
        [Fact]
        public void AQuotationIsTakenIntoAnInvoiceByItsNumber()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                long mug = SalesInvoiceTests.Product("Mug SQ"), cap = SalesInvoiceTests.Product("Cap SQ");
                // Save marks SQ as invoiced and asks for stock update, yet the checks below show
                // the quotation moves no stock.
                SalesInvoiceTests.Save(0, "SQ", "908", 71, (mug, 4, 6), (cap, 2, 9));
                // The loaders are given the prefix and number as arguments, so only VoucherPrefix
                // is set on the object.
                var quote = new InventoryTransactionMaster { VoucherPrefix = "" };
                Assert.Equal("Party 71", quote.LoadQuatationMasterByQuoteNumber("", "908").Tables[0].Rows[0]["PartyName"]);
                var lines = quote.LoadQuatationDetailsByQuoteNumber("", "908").Tables[0].Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new[] { "Mug SQ", "Cap SQ" }, lines.Select(r => r["ItemName"].ToString()));
                // Number 909 has no quotation yet, so it yields no lines.
                Assert.Empty(quote.LoadQuatationDetailsByQuoteNumber("", "909").Tables[0].Rows);
                Assert.Equal(0.0, SalesInvoiceTests.Stock(mug));

                // The quotation's ItemMId, Quantity and Rate columns feed the invoice lines. The
                // source 0 leaves them unlinked to the quotation.
                SalesInvoiceTests.Save(0, "SAL", "909", 71, lines.Select(r => (Convert.ToInt64(r["ItemMId"]), Convert.ToDouble(r["Quantity"]),
                    Convert.ToDouble(r["Rate"]), 0L)).ToArray());
                Assert.Equal((-4.0, -2.0), (SalesInvoiceTests.Stock(mug), SalesInvoiceTests.Stock(cap)));
            }
        }

        // The product information panel of both sales order screens (frmMain's frmSalesOrder, frmMainGlobal's
        // frmSalesOrderGlobal) lists the line's product's purchases and sales.
        [Fact]
        public void BothOrderScreensShowTheProductsPurchasesAndSales()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long rope = SalesInvoiceTests.Product("Rope SO");
                SalesInvoiceTests.Save(0, "PUR", "9951", 97, (rope, 8, 3));
                SalesInvoiceTests.Save(0, "SAL", "9952", 98, (rope, 2, 6));
                var screens = new System.Windows.Forms.Form[] { new JalroNia.Inventory.Transactions.frmSalesOrder("SOR", "", "", "New", "InSOrder"),
                    new JalroNia.Inventory.Transactions.frmSalesOrderGlobal("SOR", "", "", "10012", "20017") };
                foreach (var screen in screens)
                    using (screen)
                    {
                        // RefreshProductInfo is public and takes the product ID as a string.
                        screen.GetType().GetMethod("RefreshProductInfo").Invoke(screen, new object[] { rope.ToString() });
                        // Reads a private grid field by name and takes its DataSource as a
                        // DataTable.
                        DataTable Grid(string name) => (DataTable)((System.Windows.Forms.DataGridView)screen.GetType().GetField(name,
                            System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(screen)).DataSource;
                        // Purchase 9951 of 8 ropes is the first purchase row.
                        Assert.Equal(("9951", 8.0), (Grid("dgvPurchaseDetails").Rows[0]["Voucher No"].ToString(), Convert.ToDouble(Grid("dgvPurchaseDetails").Rows[0]["Qty"])));
                        // Exactly one sale row is expected, the one to Party 98.
                        Assert.Equal(new[] { "Party 98" }, Grid("dgvSalesDetails").Rows.Cast<DataRow>().Select(r => r["Party"].ToString()));
                    }
            });
        }

        // The non-invoiced sales order report as the POS opens it (for the software date).
        static string[] PendingOrders(string party)
        {
            // Filled inside the UI-thread delegate and returned after the call.
            string[] numbers = null;
            FormTests.OnUiThread(() =>
            {
                // The report opens for the software date, so that date is set to today, when every
                // voucher here is dated.
                ZenbeVia.General.SoftwareDate = DateTime.Today;
                using (var report = new JalroNia.Inventory.Reports.GridviewReports.frmNonInvoicedSalesOrder())
                {
                    report.Show();
                    FormTests.Pump();
                    var grid = SalesSearchTests.Find<System.Windows.Forms.DataGridView>(report);
                    // The report's columns are upper case (PARTY, VOUCHER NO). Rows are matched by
                    // party name.
                    numbers = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Where(r => r["PARTY"].ToString() == party)
                        .Select(r => r["VOUCHER NO"].ToString()).ToArray();
                    report.Close();
                }
            });
            return numbers;
        }
    }
}
