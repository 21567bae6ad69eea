using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The purchase order screen as frmMain's Purchase Order menu opens it.
    public class PurchaseOrderTests
    {
        [Fact]
        public void APurchaseOrderOfTwoItemsPickedByNameAndCodeIsRefusedWithoutASupplierThenSavedReadBackAndPending()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long supplier = PosTests.Ledger("Supplier PX", 13);
                var form = new JalroNia.Inventory.Transactions.frmPurchaseOrders("PO", "", "", "New", "InPOrder");
                form.Show();
                FormTests.Pump();
                var grid = (DataGridView)StockTests.Field(form, "dgvInventory");
                var editor = (TextBox)StockTests.Field(form, "txtData");
                var list = (DataGridView)StockTests.Field(form, "dgvProduct");
                var batches = (DataGridView)StockTests.Field(form, "dgvProductBatches");
                // Quantity, unit price, discount % and VAT %, as typed; each line is worked out as its cell is left.
                var items = new[] { ("Paper PX", 20.0, 5.0, 10.0, 10.0), ("Glue PX", 5.0, 7.0, 0.0, 0.0) };
                for (int i = 0; i < items.Length; i++)
                {
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (1, 'PX" + i + "', '" + items[i].Item1 + "')");
                    long item = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(ProductID) FROM Master_Products"));
                    long batch = SalesInvoiceTests.Batch(item);
                    ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_ProductBatch SET BatchNo = 'BX" + i + "' WHERE ProductBatchID = " + batch);
                    var row = grid.Rows[i];
                    // The first item is looked up by its name, the second by its code; the list offers it, Return takes it
                    // and then its batch. The line's fill from the batch (LoadProductDetailsByAutoBarcode) reads cells by
                    // hidden names and stops, so the test fills the item's ids as it would.
                    grid.CurrentCell = row.Cells[i == 0 ? "Product" : "PCode"];
                    editor.Text = i == 0 ? "Paper PX" : "PX1";
                    Assert.Equal(items[i].Item1, list.Rows.Cast<DataGridViewRow>().Single().Cells["Item Name"].Value);
                    StockTests.Call(form, "dgvProduct_KeyDown", list, new KeyEventArgs(Keys.Return));
                    StockTests.Call(form, "dgvProductBatches_KeyDown", batches, new KeyEventArgs(Keys.Return));
                    Assert.Equal("BX" + i, row.Cells["BatchNumber"].Value);
                    row.Cells["ProductID"].Value = item;
                    row.Cells["ProductBatchID"].Value = batch;
                    row.Cells["Product"].Value = items[i].Item1;
                    row.Cells["UnitID"].Value = 1;
                    row.Cells["Qty"].Value = items[i].Item2;
                    row.Cells["UnitPrice"].Value = items[i].Item3;
                    row.Cells["DiscPerc"].Value = items[i].Item4;
                    row.Cells["VatPerc"].Value = items[i].Item5;
                    grid.CurrentCell = row.Cells["Qty"];
                    StockTests.Call(form, "dgvInventory_CellValidated_1", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, i));
                }
                // 100 less 10% is 90, plus 10% VAT 99; 35 as it is: 134 in all.
                Assert.Equal(new[] { 100.0, 90.0, 9.0, 99.0 }, new[] { "Gross", "NetValue", "VatAmount", "Total" }.Select(c => ZenbeVia.General.Val(grid.Rows[0].Cells[c].FormattedValue.ToString())).ToArray());
                Assert.Equal(35.0, ZenbeVia.General.Val(grid.Rows[1].Cells["Total"].FormattedValue.ToString()));
                Assert.Equal(134.0, ZenbeVia.General.Val(((Control)StockTests.Field(form, "txtNetAmount")).Text));
                var party = (ComboBox)StockTests.Field(form, "cbParty");
                var number = (Control)StockTests.Field(form, "txtVrNumber");
                string vno = number.Text;
                Action save = () => StockTests.Call(form, "btnSave_Click", null, EventArgs.Empty);
                party.SelectedIndex = -1;
                Assert.Contains("Please Select Your Party", PurchaseTests.Said(save));
                party.SelectedValue = supplier;
                Assert.Empty(PurchaseTests.Said(save));
                long id = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(InvTransactionMasterID) FROM tb_InvTransactionMaster WHERE LedgerID = " + supplier));
                Assert.NotEqual(vno, number.Text);   // the next number is proposed
                Assert.Equal(new[] { 35.0, 99.0 }, ZenbeVia.DB.ExecuteQuery("SELECT NetAmount FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = " + id + " ORDER BY NetAmount").Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[0])).ToArray());

                // Read back by its number as the screen loads it, and pending, line by line, for a purchase invoice.
                number.Text = vno;
                bool loaded = false;
                string[] said = PurchaseTests.Said(() => loaded = (bool)form.GetType().GetMethod("LoadInvTransMaster", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { false }));
                Assert.True(loaded);
                // The header is loaded (the test reads the loaded voucher), and its first line up to the load's stop
                // (AddLessInValueOnCostPrice: README), which the screen tells the user.
                Assert.Contains("AddLessInValueOnCostPrice", Assert.Single(said));
                Assert.Equal(id, (long)StockTests.Field(form, "InvTransMasterID"));
                Assert.Equal(new[] { "PX0", "Paper PX", "20", "5", "10", "10", "BX0" }, new[] { "PCode", "Product", "Qty", "UnitPrice", "DiscPerc", "VatPerc", "BatchNumber" }
                    .Select(c => grid.Rows[0].Cells[c].FormattedValue.ToString()).ToArray());
                var pending = new IxdeNex.Transaction.InventoryTransactionMaster().SelectPendingTransDeatilsByMasterID(id).Tables[0].Rows.Cast<DataRow>()
                    .Select(r => (r["ProductName"].ToString(), Convert.ToDouble(r["Quantity"]))).OrderBy(r => r.Item2);
                Assert.Equal(new[] { ("Glue PX", 5.0), ("Paper PX", 20.0) }, pending.ToArray());
                // The purchase invoice's order picker (frmPendingOrderList, "PO") offers it for the supplier.
                var offered = new IxdeNex.Transaction.InventoryTransactionMaster().SelectPendingTransDeatils("PO", DateTime.Today.AddDays(-1), DateTime.Today, supplier);
                Assert.Contains(offered.Tables[0].Rows.Cast<DataRow>(), r => Convert.ToInt64(r["TRANS_MASTER_ID"]) == id);
                form.Close();
            });
        }
    }
}
