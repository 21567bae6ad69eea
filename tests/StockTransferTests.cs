/*
 * Drives the stock journal screen through its private save handler, as a user filling the grid
 * would. It adds two stock warehouses and two products, writes the grid cells by column name and
 * saves with both combos on one warehouse, which must give exactly one refusal. It then switches
 * the destination and saves again, which must give no message. The saved detail rows, joined to
 * their master, are read back by product id to check each quantity and both warehouse ids. A
 * second instance opened as voucher type 205 saves one damaged line, which must be booked as stock
 * out of the source warehouse.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The stock journal screen (frmStockTransaction) as frmMain's Stock Transfer ("STJ") and Damage Entry ("205") menus open it.
    public class StockTransferTests
    {
        [Fact]
        public void AStockTransferOfTwoItemsIsRefusedWithinOneWarehouseThenSavedAndADamageEntryTakesStockOut()
        {
            // The gate stays held for the whole test so no other test inserts warehouses or
            // products between an insert and its MAX(...) read-back, which would otherwise return
            // that test's id.
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                // Signs in as branch 1, matching the BranchID 1 written by the inserts below.
                InventoryMasterProductTests.SignIn(1);
                long[] stores = new long[2];
                for (int i = 0; i < 2; i++)
                {
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO WareHouses (BranchID, WarehouseName, IsStockWarehouse) VALUES (1, 'Store ST" + i + "', 1)");
                    // MAX(WarehouseID) is read straight after each insert, so stores[i] is the row
                    // just added while the gate keeps other writers out.
                    stores[i] = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(WarehouseID) FROM WareHouses"));
                }
                var form = new JalroNia.Inventory.Transactions.frmStockTransaction("STJ", "", "2106", "60095");
                form.Show();
                // Pumps pending window messages so the shown form has finished loading before its
                // grid and combos are touched.
                FormTests.Pump();
                var grid = (DataGridView)StockTests.Field(form, "dgvInventory");
                // Each tuple is name, quantity and unit price; the net values written below are 20
                // × 3 = 60 and 5 × 7 = 35.
                var items = new[] { ("Nail ST", 20.0, 3.0), ("Screw ST", 5.0, 7.0) };
                long[] ids = new long[2];
                for (int i = 0; i < items.Length; i++)
                {
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (1, 'ST" + i + "', '" + items[i].Item1 + "')");
                    ids[i] = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(ProductID) FROM Master_Products"));
                    // Writes into rows 0 and 1 by index, so the shown grid must already offer two
                    // rows.
                    var row = grid.Rows[i];
                    row.Cells["ProductID"].Value = ids[i];
                    // The batch id for each new product goes into ProductBatchID along with the
                    // product id.
                    row.Cells["ProductBatchID"].Value = SalesInvoiceTests.Batch(ids[i]);
                    row.Cells["Product"].Value = items[i].Item1;
                    row.Cells["UnitID"].Value = 1;
                    row.Cells["Qty"].Value = items[i].Item2;
                    row.Cells["UnitPrice"].Value = items[i].Item3;
                    row.Cells["NetValue"].Value = items[i].Item2 * items[i].Item3;
                }
                var from = (ComboBox)StockTests.Field(form, "cbFromGoDown");
                var to = (ComboBox)StockTests.Field(form, "cbToGoDown");
                // Both combos name the same warehouse first, so the first save meets the
                // same-warehouse check.
                from.SelectedValue = (int)stores[0]; to.SelectedValue = (int)stores[0];
                // Calls the private click handler directly with a null sender, so each save runs
                // without a real button click.
                Action save = () => StockTests.Call(form, "btnSave_Click", null, EventArgs.Empty);
                // The refused save must give exactly this one message and no other.
                Assert.Equal(new[] { "To go down and from godown same" }, PurchaseTests.Said(save));
                to.SelectedValue = (int)stores[1];
                // With two different warehouses the save must give no message at all.
                Assert.Empty(PurchaseTests.Said(save));
                // Saved from the first store to the second, its lines read from the grid's own columns (the screen
                // had thrown as it opened, naming CProduct, CQty, ... that its grid lacks, and saved cells of other names).
                var lines = ZenbeVia.DB.ExecuteQuery("SELECT D.ProductID, D.Quantity, M.FromWarehouseID, M.ToWarehouseID FROM tb_InvTransactionDetails D JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID WHERE M.VoucherType = 'STJ' AND D.ProductID IN (" + ids[0] + "," + ids[1] + ") ORDER BY D.ProductID").Tables[0].Rows.Cast<DataRow>()
                    .Select(r => (Convert.ToInt64(r[0]), Convert.ToDouble(r[1]), Convert.ToInt64(r[2]), Convert.ToInt64(r[3])));
                // The query orders by ProductID, and ids[0] is lower than ids[1] because MAX was
                // read after each insert, so Nail comes before Screw.
                Assert.Equal(new[] { (ids[0], 20.0, stores[0], stores[1]), (ids[1], 5.0, stores[0], stores[1]) }, lines.ToArray());
                form.Close();

                // The damage entry (205) on the same screen takes the damaged items out of stock.
                var damage = new JalroNia.Inventory.Transactions.frmStockTransaction("205", "", "61270", "41323");
                damage.Show();
                FormTests.Pump();
                var dgrid = (DataGridView)StockTests.Field(damage, "dgvInventory");
                dgrid.Rows[0].Cells["ProductID"].Value = ids[0];
                dgrid.Rows[0].Cells["ProductBatchID"].Value = SalesInvoiceTests.Batch(ids[0]);
                dgrid.Rows[0].Cells["Product"].Value = items[0].Item1;
                dgrid.Rows[0].Cells["UnitID"].Value = 1;
                // Two of the 20 moved nails are marked damaged; unlike the transfer lines, no
                // price or net value is set.
                dgrid.Rows[0].Cells["Qty"].Value = 2;
                ((ComboBox)StockTests.Field(damage, "cbFromGoDown")).SelectedValue = (int)stores[0];
                ((ComboBox)StockTests.Field(damage, "cbToGoDown")).SelectedValue = (int)stores[1];
                // The damage save must pass silently even though a destination warehouse is also
                // chosen.
                Assert.Empty(PurchaseTests.Said(() => StockTests.Call(damage, "btnSave_Click", null, EventArgs.Empty)));
                // Single() fails the test if the damage save wrote no line, or more than one, for
                // the product.
                DataRow dl = ZenbeVia.DB.ExecuteQuery("SELECT D.Quantity, D.WareHouseID, D.StockIn, D.StockOut FROM tb_InvTransactionDetails D JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID WHERE M.VoucherType = '205' AND D.ProductID = " + ids[0]).Tables[0].Rows.Cast<DataRow>().Single();
                // The line is booked against the From warehouse with 0 in and 2 out, so its
                // quantity equals its StockOut.
                Assert.Equal((2.0, stores[0], 0.0, 2.0), (Convert.ToDouble(dl[0]), Convert.ToInt64(dl[1]), Convert.ToDouble(dl[2]), Convert.ToDouble(dl[3])));
                damage.Close();
            });
        }
    }
}
