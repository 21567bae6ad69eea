/*
 * Builds goods receipts directly in the inventory tables, opens frmGRConsolidate on the UI thread,
 * ticks rows in its grid, presses Generate, and then reads the MRS vouchers it saved. The receipt
 * header comes from StockTests.SaveMaster and is then assigned to a supplier ledger; products,
 * batches and lines are inserted with plain SQL. PurchaseTests.Said runs a call and returns the
 * messages it raised. The grid, its data source and the dataset are private fields reached through
 * StockTests.Field, and the button handler is called through StockTests.Call.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace JalroNia.Tests
{
    // GR consolidation as frmMainGlobal's menu opens it (frmGRConsolidate): a supplier's pending goods receipt lines
    // are listed and, ticked, saved as one consolidated voucher.
    public class GRConsolidateTests
    {
        [Fact]
        public void ASuppliersTwoReceivedLinesAreListedThenConsolidatedIntoOneVoucherAndLeaveTheList()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long supplier = PosTests.Ledger("Supplier GRX", 13);
                // A receipt of two items from the supplier (as the global goods receipt note saves it).
                long grn = StockTests.SaveMaster("GoodsReceiptNote", "6601", 0, 124);
                // The receipt, numbered 6601, is assigned to the new supplier, which the list then
                // shows as its party.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET LedgerID = " + supplier + " WHERE InvTransactionMasterID = " + grn);
                // Each tuple is name, quantity, unit price and tax: Rice is 10 at 8 with 4 of tax,
                // and Salt is 4 at 5 with no tax.
                var items = new[] { ("Rice GRX", 10.0, 8.0, 4.0), ("Salt GRX", 4.0, 5.0, 0.0) };
                var batches = new long[2];
                for (int i = 0; i < 2; i++)
                {
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (1, 'GRX" + i + "', '" + items[i].Item1 + "')");
                    // The new product's id is read back as the highest ProductID, and the product
                    // is then given its own batch.
                    long item = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(ProductID) FROM Master_Products"));
                    batches[i] = SalesInvoiceTests.Batch(item);
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tb_InvTransactionDetails (InvTransactionMasterID, ProductID, ProductBatchID, UnitID, Quantity, UnitPrice, TotalVatAmount) VALUES ("
                        + grn + ", " + item + ", " + batches[i] + ", 1, " + items[i].Item2 + ", " + items[i].Item3 + ", " + items[i].Item4 + ")");
                }

                JalroNia.Inventory.Transactions.frmGRConsolidate form = null;
                // Opening the form must raise no message.
                Assert.Empty(PurchaseTests.Said(() => form = new JalroNia.Inventory.Transactions.frmGRConsolidate()));
                form.Show();
                FormTests.Pump();
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)StockTests.Field(form, "dgvMaster");
                var list = (DataTable)((DevExpress.XtraGrid.GridControl)StockTests.Field(form, "gdMaster")).DataSource;
                // The list holds every pending line, so only this supplier's rows are compared.
                // Each shows the product, the receipt number and the party name.
                var mine = list.Rows.Cast<DataRow>().Where(r => Convert.ToInt64(r["LedgerID"]) == supplier).ToArray();
                Assert.Equal(new[] { ("Rice GRX", "6601", "Supplier GRX"), ("Salt GRX", "6601", "Supplier GRX") },
                    mine.Select(r => (r["ProductName"].ToString(), r["VoucherNumber"].ToString(), r["Party"].ToString())).OrderBy(r => r.Item1).ToArray());

                // Only the supplier's line ticked (the stand-in's grid starts with its first row selected).
                foreach (int r in view.GetSelectedRows()) view.UnselectRow(r);
                // Every selection is cleared first, so only this one row of the supplier is
                // ticked. The voucher checked below still carries both lines of the receipt.
                view.SelectRow(list.Rows.IndexOf(mine[0]));
                // (With no other receipt pending, the list it reloads says "No data found".)
                PurchaseTests.Said(() => StockTests.Call(form, "btnGenerate_Click", null, EventArgs.Empty));

                // One MRS voucher to the supplier: 80 + 20 gross, 104 with the 4 of tax; its lines take the receipt's batches.
                var mrs = ZenbeVia.DB.ExecuteQuery("SELECT InvTransactionMasterID, TotalGross, GrandTotal FROM tb_InvTransactionMaster WHERE VoucherType = 'MRS' AND LedgerID = " + supplier).Tables[0];
                // Exactly one MRS voucher is saved for the supplier.
                Assert.Single(mrs.Rows);
                // The gross is 10×8 + 4×5 = 80 + 20 = 100, and adding Rice's 4 of tax gives a
                // grand total of 104.
                Assert.Equal((100.0, 104.0), (Convert.ToDouble(mrs.Rows[0]["TotalGross"]), Convert.ToDouble(mrs.Rows[0]["GrandTotal"])));
                var lines = ZenbeVia.DB.ExecuteQuery("SELECT ProductBatchID, Quantity, GrossValue, NetAmount FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = "
                    + mrs.Rows[0]["InvTransactionMasterID"] + " ORDER BY Quantity").Tables[0].Rows.Cast<DataRow>()
                    .Select(r => (Convert.ToInt64(r[0]), Convert.ToDouble(r[1]), Convert.ToDouble(r[2]), Convert.ToDouble(r[3])));
                // Ordered by quantity, Salt's line comes first with 4 units, 20 gross and 20 net.
                // Rice's line follows with 10 units, 80 gross and 84 net including its tax. Each
                // line takes the batch of its receipt line.
                Assert.Equal(new[] { (batches[1], 4.0, 20.0, 20.0), (batches[0], 10.0, 80.0, 84.0) }, lines.ToArray());
                // Taken, the lines leave the list the screen reloads.
                var after = ((DataSet)StockTests.Field(form, "ds")).Tables[0];
                // The dataset the screen reloaded after saving no longer holds any line of this
                // supplier.
                Assert.DoesNotContain(after.Rows.Cast<DataRow>(), r => Convert.ToInt64(r["LedgerID"]) == supplier);
                form.Close();
            });
        }

        // Two suppliers' lines ticked together: each gets its own voucher, though the list reloads once the first is taken.
        [Fact]
        public void TwoSuppliersTickedTogetherAreEachConsolidated()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                var suppliers = new long[2];
                for (int i = 0; i < 2; i++)
                {
                    // Each supplier gets its own receipt, numbered 6700 or 6701, with one product
                    // line of 3 at 10 and no tax.
                    suppliers[i] = PosTests.Ledger("Supplier GRT" + i, 13);
                    long grn = StockTests.SaveMaster("GoodsReceiptNote", "670" + i, 0, 30);
                    ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET LedgerID = " + suppliers[i] + " WHERE InvTransactionMasterID = " + grn);
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (1, 'GRT" + i + "', 'Oil GRT" + i + "')");
                    long item = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(ProductID) FROM Master_Products"));
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tb_InvTransactionDetails (InvTransactionMasterID, ProductID, ProductBatchID, UnitID, Quantity, UnitPrice, TotalVatAmount) VALUES ("
                        + grn + ", " + item + ", " + SalesInvoiceTests.Batch(item) + ", 1, 3, 10, 0)");
                }

                JalroNia.Inventory.Transactions.frmGRConsolidate form = null;
                PurchaseTests.Said(() => form = new JalroNia.Inventory.Transactions.frmGRConsolidate());
                form.Show();
                FormTests.Pump();
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)StockTests.Field(form, "dgvMaster");
                var list = (DataTable)((DevExpress.XtraGrid.GridControl)StockTests.Field(form, "gdMaster")).DataSource;
                foreach (int r in view.GetSelectedRows()) view.UnselectRow(r);
                // Both suppliers' rows are ticked before Generate is pressed once.
                foreach (long supplier in suppliers)
                    view.SelectRow(list.Rows.IndexOf(list.Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["LedgerID"]) == supplier)));
                PurchaseTests.Said(() => StockTests.Call(form, "btnGenerate_Click", null, EventArgs.Empty));

                // Each supplier's MRS gross adds up to 3 × 10 = 30, so neither supplier is left
                // out or counted twice.
                Assert.Equal(new[] { 30.0, 30.0 }, suppliers.Select(supplier => Convert.ToDouble(ZenbeVia.DB.ExecuteScalar(
                    "SELECT ISNULL(SUM(TotalGross), 0) FROM tb_InvTransactionMaster WHERE VoucherType = 'MRS' AND LedgerID = " + supplier))));
                form.Close();
            });
        }
    }
}
