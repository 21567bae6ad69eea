using System;
using System.Data;
using System.Linq;
using IxdeNex.Transaction;
using Xunit;

namespace JalroNia.Tests
{
    // A sales return against an invoice as frmSalesReturns and frmLoadSalesForReturn join it: the invoice's pending
    // lines found by its number, one line returned, the stock coming back and the line showing what was returned, also
    // once the return is edited or deleted.
    public class SalesReturnTests
    {
        [Fact]
        public void AReturnAgainstAnInvoiceBringsTheStockBackAndShowsOnTheInvoiceLine()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                long cup = SalesInvoiceTests.Product("Cup SR"), jug = SalesInvoiceTests.Product("Jug SR");
                SalesInvoiceTests.Save(0, "SAL", "902", 41, (cup, 5, 3), (jug, 1, 20));

                DataRow[] pending = new InventoryTransactionMaster().SelectPendingTransDeatilsByVoucherNumber("SAL", 902).Tables[0].Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new[] { "Cup SR", "Jug SR" }, pending.Select(r => r["ProductName"].ToString()));
                long cupLine = Convert.ToInt64(pending[0]["InvTransactionDetailID"]);
                long invoice = Convert.ToInt64(pending[0]["InvTransactionMasterID"]);

                long ret = SalesInvoiceTests.Save(0, "SLR", "902", 41, new[] { (cup, 2.0, 3.0, cupLine) });
                Assert.True(ret > 0);
                Assert.Equal((-3.0, -1.0), (SalesInvoiceTests.Stock(cup), SalesInvoiceTests.Stock(jug)));
                DataRow[] after = new InventoryTransactionMaster().SelectPendingTransDeatilsByMasterID(invoice).Tables[0].Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new[] { 2.0, 0.0 }, after.Select(r => Convert.ToDouble(r["ReturnedQty"])));

                // The return edited to one cup, then deleted: the invoice line shows what the return holds, then nothing.
                Assert.Equal(ret, SalesInvoiceTests.Save(ret, "SLR", "902", 41, new[] { (cup, 1.0, 3.0, cupLine) }));
                Assert.Equal(1.0, Returned(invoice));
                Assert.True(new InventoryTransactionMaster { InvTransactionMasterID = ret }.Delete());
                Assert.Equal((0.0, -5.0), (Returned(invoice), SalesInvoiceTests.Stock(cup)));
            }
        }

        static double Returned(long invoice) =>
            Convert.ToDouble(new InventoryTransactionMaster().SelectPendingTransDeatilsByMasterID(invoice).Tables[0].Rows[0]["ReturnedQty"]);
    }
}
