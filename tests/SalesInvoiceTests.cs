/*
 * Exercises a sales invoice's full life: it is saved, reopened by number, printed, edited and
 * deleted, and each step's effect on stock is checked by summing StockIn minus StockOut over the
 * item's detail rows. The static helpers are shared by the other sales test classes. Product adds
 * an item. Save writes one header and then one detail row per line, taking each line's batch from
 * Batch. Stock reads an item's net movement. Each test holds DatabaseTests.Gate for as long as it
 * touches the database, and signs in to branch 1 first.
 */
using System;
using System.Data;
using System.Linq;
using IxdeNex.Transaction;
using Xunit;

namespace JalroNia.Tests
{
    // The sales invoice's data path as frmSalesInvoices joins it: the header through InventoryTransactionMaster.SaveMaster,
    // each grid line through InventoryTransactionsDetails.SaveDetails, reopened by number and edited.
    public class SalesInvoiceTests
    {
        internal static long Product(string name)
        {
            // The product code is the first three characters of the name, so every name passed in
            // must be at least three characters long or Substring throws.
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (1, '" + name.Substring(0, 3) + "', '" + name + "')");
            // The new ID is read back as the highest ProductID. This holds only while no other
            // product insert runs between the two statements, which the shared lock keeps true
            // among the tests that take it.
            return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(ProductID) FROM Master_Products"));
        }

        /// <summary>
        /// Overload for lines taken from no earlier voucher: each tuple gets a source detail ID of
        /// 0, so (pen, 2, 10) becomes (pen, 2, 10, 0).
        /// </summary>
        internal static long Save(long id, string type, string number, long party, params (long product, double qty, double rate)[] lines) =>
            Save(id, type, number, party, lines.Select(l => (l.product, l.qty, l.rate, 0L)).ToArray());

        // A line taken from an earlier voucher names that voucher's line: a return its invoice line
        // (SITransDetailID), an invoice its order line (OrderTransDetailID).
        internal static long Save(long id, string type, string number, long party, (long product, double qty, double rate, long from)[] lines)
        {
            // GrandTotal is the sum of qty × rate, e.g. (2 × 10) + (3 × 5) = 35. IsInvoiced is
            // false only for SOR, GoodsDelivery and SalesBooking.
            var m = new InventoryTransactionMaster
            {
                InvTransactionMasterID = id, VoucherType = type, VoucherForm = "", VoucherPrefix = "", VoucherNumber = number,
                TransactionDate = DateTime.Today, LedgerID = party, PartyName = "Party " + party, InventoryLedgerID = 4,
                FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID, CashOrCredit = "CREDIT",
                GrandTotal = lines.Sum(l => l.qty * l.rate), IsInvoiced = type != "SOR" && type != "GoodsDelivery" && type != "SalesBooking", StockUpdate = true
            };
            // The form's date pickers give every date of the header.
            m.OrderDate = m.QuotationDate = m.DueDate = m.DeliveryDate = m.PurchaseInvoiceDate = m.DespatchDate = DateTime.Today;
            // A non-positive result, such as the 0 returned for a number already taken, is passed
            // back at once, so a refused header gets no lines.
            long master = m.SaveMaster();
            if (master <= 0) return master;
            // One details object serves every line, and each pass overwrites the fields set in the
            // loop before it saves.
            var d = new InventoryTransactionsDetails { InvTransactionMasterID = master, VoucherType = type, StockUpdate = true };
            foreach (var l in lines)
            {
                // The batch is always the item's own, created on first use, so a line never points
                // at another item's batch.
                d.ProductID = l.product; d.ProductBatchID = Batch(l.product);
                d.Quantity = l.qty; d.UnitPrice = l.rate; d.UnitID = 1;
                d.GrossValue = d.NetValue = d.NetAmount = l.qty * l.rate;
                // For a return (SLR) the source goes to SITransDetailID, and for every other type
                // to OrderTransDetailID. With the default 0, neither link names a real line.
                if (type == "SLR") d.SITransDetailID = l.from; else d.OrderTransDetailID = l.from;
                Assert.True(d.SaveDetails() > 0);
            }
            return master;
        }

        // The item's batch (made as the item master makes one): a line names a real batch, never another item's.
        internal static long Batch(long product)
        {
            // A batch is inserted only when the item has none, so repeated calls for one item
            // reuse the same batch. MIN picks the lowest ID if there are several.
            if (Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM Master_ProductBatch WHERE ProductID = " + product)) == 0)
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductBatch (ProductID, BranchID) VALUES (" + product + ", 1)");
            return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MIN(ProductBatchID) FROM Master_ProductBatch WHERE ProductID = " + product));
        }

        /// <summary>
        /// ISNULL makes an item with no detail rows read 0.0 instead of a null that Convert would
        /// turn into 0 anyway only by chance of the provider.
        /// </summary>
        internal static double Stock(long product) =>
            Convert.ToDouble(ZenbeVia.DB.ExecuteScalar("SELECT ISNULL(SUM(StockIn - StockOut), 0) FROM tb_InvTransactionDetails WHERE ProductID = " + product));

        [Fact]
        public void AnInvoiceIsSavedReopenedByNumberAndEditedAndItsStockGoesOut()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                long pen = Product("Pen SI"), ink = Product("Ink SI");
                long id = Save(0, "SAL", "901", 31, (pen, 2, 10), (ink, 3, 5));
                Assert.True(id > 0);
                // A second SAL under 901 is refused with 0. Because of Save's early return, it
                // leaves no lines and no stock movement behind.
                Assert.Equal(0, Save(0, "SAL", "901", 32, (pen, 1, 10)));   // the number is taken
                Assert.True(ZenbeVia.General.getNextVoucherNumber("", "SAL", "") > 901);   // the form's next number

                // Only type, form, prefix and number are set, which is all the by-number lookup is
                // given here.
                var open = new InventoryTransactionMaster { VoucherType = "SAL", VoucherForm = "", VoucherPrefix = "", VoucherNumber = "901" };
                DataRow head = open.LoadInvTransactionMasterByVouchNo().Tables[0].Rows[0];
                Assert.Equal(id, Convert.ToInt64(head["InventoryTransactionMasterID"]));
                // The flag is global, so finally resets it even if the assert fails. Under it the
                // ID column is named InvTransactionMasterID instead of
                // InventoryTransactionMasterID.
                ZenbeVia.General.IS_APP_GLOBAL = true;   // the global edition's lookup finds it too
                try { Assert.Equal(id, Convert.ToInt64(open.LoadInvTransactionMasterByVouchNo().Tables[0].Rows[0]["InvTransactionMasterID"])); }
                finally { ZenbeVia.General.IS_APP_GLOBAL = false; }
                // NetAmount 35 is 2 × 10 for the pen plus 3 × 5 for the ink.
                Assert.Equal(("31", "Party 31", 35.0), (head["LedgerID"].ToString(), head["LedgerName"].ToString(), Convert.ToDouble(head["NetAmount"])));
                open.InvTransactionMasterID = id;
                var lines = open.LoadInvTransactionDetailsInvTransactionMasterID().Tables[0].Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new[] { "Pen SI", "Ink SI" }, lines.Select(r => r["ProductName"].ToString()));
                Assert.Equal(new[] { 2.0, 3.0 }, lines.Select(r => Convert.ToDouble(r["Qty"])));
                // No purchase was saved, so the sale alone drives stock below zero: -2 and -3.
                Assert.Equal((-2.0, -3.0), (Stock(pen), Stock(ink)));
                FormTests.OnUiThread(() =>   // printed as the invoice form sends it (PDF)
                {
                    using (var print = new JalroNia.General.frmInvoicePrintDevExpress())
                        print.PdfPrintVoucher_Std(id, "SAL", "", "", "", "901", false);
                    // The print call leaves the PDF bytes in the global
                    // INV_TO_SMS_PDF_FILE_CONTENT. They are read as ASCII to search for the item
                    // and the party.
                    string pdf = System.Text.Encoding.ASCII.GetString(ZenbeVia.General.INV_TO_SMS_PDF_FILE_CONTENT);
                    Assert.Contains("Ink SI", pdf);
                    Assert.Contains("Party 31", pdf);
                });

                // Saving with the existing ID replaces the lines. The pen goes from -2 to -4 and
                // the ink returns to 0, so the old lines' movements do not remain.
                Assert.Equal(id, Save(id, "SAL", "901", 31, (pen, 4, 10)));   // edited: the lines are saved again
                Assert.Equal((-4.0, 0.0), (Stock(pen), Stock(ink)));

                // Its accounts voucher, as the form posts it (SaveAccMaster), goes when the invoice is deleted.
                DateTime today = DateTime.Today;
                // The accounts voucher is tied to the invoice by InvTransactionID. Its
                // VoucherNumber is an int, while the invoice's number is a string.
                Assert.True(new CydaVo.Transactions.AccTransactionMaster { BranchID = 1, InvTransactionID = id, VoucherType = "SAL", VoucherNumber = 901,
                    VoucherPrefix = "", TotalDebit = 40, DrCr = "Dr", IsPosted = true, Particulars = "Party 31", TransactionDate = today,
                    BankDate = today, ReferenceDate = today, DueDate = today, CheckBouncedDate = today, CurrencyID = 1, CurrencyRate = 1 }.Save() > 0);
                // One Delete removes the stock rows, the linked accounts voucher and the header,
                // as the three checks after it show.
                Assert.True(new InventoryTransactionMaster { InvTransactionMasterID = id }.Delete());
                Assert.Equal(0.0, Stock(pen));
                Assert.Equal(0, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM tAccTransactionMaster WHERE InvTransactionID = " + id)));
                Assert.Empty(open.LoadInvTransactionMasterByVouchNo().Tables[0].Rows);
            }
        }
    }
}
