/*
 * Drives the purchase estimate screen end to end on the UI thread while holding the database gate.
 * Lines are typed straight into the private grid's cells, and the supplier, warehouse, vehicle and
 * quotation number are set on private controls, which StockTests.Field reaches. Then the private
 * save, load and delete handlers are invoked. After the save, the database is queried for the
 * header, detail lines and accounting posting. The first test then reloads the voucher by number
 * and deletes it; the second checks that reloading restores the saved vehicle.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The purchase estimate screen as frmMain's Purchase Estimate menu opens it.
    public class PurchaseEstimateTests
    {
        [Fact]
        public void APurchaseEstimateOfTwoItemsIsSavedWithItsWarehouseAndNumbersReadBackAndDeleted()
        {
            // The lock is held for the whole UI-thread run, so sign-in, inserts and asserts see no
            // other test's writes.
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                // Ledger creates a ledger named as given under the group number passed; the
                // supplier's id is later matched against the header's LedgerID.
                long supplier = PosTests.Ledger("Supplier PE", 13);
                // The purchase account a user chooses in the settings window: the estimate is posted to it.
                ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount = PosTests.Ledger("Purchases PE", 6);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO WareHouses (BranchID, WarehouseName, IsStockWarehouse) VALUES (1, 'Store PE', 1)");
                long warehouse = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(WarehouseID) FROM WareHouses"));
                // Constructed with the arguments frmMain's Purchase Estimate menu passes.
                var form = new JalroNia.Inventory.Transactions.frmPurchaseEstimates("PE", "", "", "PEST", ZenbeVia.FrameworkParams.VoucherTypePurchaseEstimate);
                form.Show();
                FormTests.Pump();
                var grid = (DataGridView)StockTests.Field(form, "dgvInventory");
                // Each item is name, quantity, unit price; their gross values are 20×3 = 60 and
                // 5×7 = 35.
                var items = new[] { ("Paper PE", 20.0, 3.0), ("Glue PE", 5.0, 7.0) };
                for (int i = 0; i < items.Length; i++)
                {
                    // Each item needs its own product and code (PE0, PE1), and MAX(ProductID) just
                    // after the insert is that product's id.
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (1, 'PE" + i + "', '" + items[i].Item1 + "')");
                    long item = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(ProductID) FROM Master_Products"));
                    var row = grid.Rows[i];
                    row.Cells["ProductID"].Value = item;
                    row.Cells["ProductBatchID"].Value = SalesInvoiceTests.Batch(item);
                    row.Cells["Product"].Value = items[i].Item1;
                    row.Cells["UnitID"].Value = 1;
                    row.Cells["Qty"].Value = items[i].Item2;
                    row.Cells["UnitPrice"].Value = items[i].Item3;
                    // Gross is set by hand as quantity times price, since these direct cell writes
                    // do not run the grid's own calculation.
                    row.Cells["Gross"].Value = items[i].Item2 * items[i].Item3;
                }
                ((ComboBox)StockTests.Field(form, "cbParty")).SelectedValue = supplier;
                ((ComboBox)StockTests.Field(form, "cbWarehouse")).SelectedValue = (int)warehouse;
                // The supplier's quotation number is entered, the order number left blank.
                ((Control)StockTests.Field(form, "txtQuotationNo")).Text = "44";
                // Said runs the save and returns the messages it raised. Empty means the save went
                // through without complaint.
                Assert.Empty(PurchaseTests.Said(() => StockTests.Call(form, "btnSave_Click", null, EventArgs.Empty)));

                // The header keeps the numbers as entered (it had saved "10"/"30" before them) and the chosen warehouse;
                // the lines are read from the grid's own columns (the save had read cells of other names and saved nothing).
                DataRow m = ZenbeVia.DB.ExecuteQuery("SELECT * FROM tb_InvTransactionMaster WHERE LedgerID = " + supplier).Tables[0].Rows.Cast<DataRow>().Single();
                // The blank order number is stored as 0, and FromWarehouseID holds the warehouse
                // chosen in cbWarehouse.
                Assert.Equal((44L, 0L, warehouse),
                    (Convert.ToInt64(m["QuotationNumber"]), Convert.ToInt64(m["OrderNumber"]), Convert.ToInt64(m["FromWarehouseID"])));
                // Ordering by Quantity puts Glue (5) before Paper (20), giving a fixed order for
                // the assertion.
                var lines = ZenbeVia.DB.ExecuteQuery("SELECT Quantity, UnitPrice, GrossValue FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = " + m["InvTransactionMasterID"] + " ORDER BY Quantity").Tables[0].Rows.Cast<DataRow>()
                    .Select(r => (Convert.ToDouble(r[0]), Convert.ToDouble(r[1]), Convert.ToDouble(r[2])));
                Assert.Equal(new[] { (5.0, 7.0, 35.0), (20.0, 3.0, 60.0) }, lines.ToArray());
                // Posted: the purchase account debited, the supplier credited.
                DataRow post = ZenbeVia.DB.ExecuteQuery("SELECT D.DebitLedgerID, D.CreditLedgerID FROM tAccTransactionDetails D JOIN tAccTransactionMaster A ON A.AccTransactionMasterID = D.AccTransactionMasterID WHERE A.InvTransactionID = " + m["InvTransactionMasterID"]).Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal((ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount, supplier), (Convert.ToInt64(post[0]), Convert.ToInt64(post[1])));
                // Read back by its number as the screen loads it: the header (its lines go to cells of another screen's grid).
                ((Control)StockTests.Field(form, "txtVrNumber")).Text = m["VoucherNumber"].ToString();
                // LoadInvTransMaster is private and finds the voucher by the number in
                // txtVrNumber. It returns true when the voucher is found and loaded.
                Assert.True((bool)form.GetType().GetMethod("LoadInvTransMaster", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, null));
                // The blank order number comes back as "0", the stored value.
                Assert.Equal(("44", "0"), (((Control)StockTests.Field(form, "txtQuotationNo")).Text, ((Control)StockTests.Field(form, "txtOrderNo")).Text));
                // Deleted from the screen (answered Yes): the voucher is marked deleted, its lines and postings go.
                PurchaseTests.Said(() => StockTests.Call(form, "btnDelete_Click", null, EventArgs.Empty));
                string id = m["InvTransactionMasterID"].ToString();
                // The header survives with Status "D", but no detail rows or accounting masters
                // remain for its id.
                Assert.Equal(("D", 0, 0), (ZenbeVia.DB.ExecuteScalar("SELECT Status FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = " + id).ToString(),
                    Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = " + id)),
                    Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM tAccTransactionMaster WHERE InvTransactionID = " + id))));
                form.Close();
            });
        }

        [Fact]
        public void AnEstimatesVehicleIsShownAgainWhenItIsOpenedByItsNumber()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long supplier = PosTests.Ledger("Supplier PEV", 13);
                ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount = PosTests.Ledger("Purchases PEV", 6);
                // The vehicle is saved through its model, and its id is read back with
                // MAX(VehicleID) for selection in cbVehicle.
                new IxdeNex.Masters.Vehicles { VehicleName = "Van PEV", VehicleNumber = "KL 72" }.Save();
                int van = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT MAX(VehicleID) FROM Vehicles"));
                var form = new JalroNia.Inventory.Transactions.frmPurchaseEstimates("PE", "", "", "PEST", ZenbeVia.FrameworkParams.VoucherTypePurchaseEstimate);
                form.Show();
                FormTests.Pump();
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (1, 'PEV', 'Tape PEV')");
                long item = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(ProductID) FROM Master_Products"));
                var row = ((DataGridView)StockTests.Field(form, "dgvInventory")).Rows[0];
                row.Cells["ProductID"].Value = item;
                row.Cells["ProductBatchID"].Value = SalesInvoiceTests.Batch(item);
                row.Cells["Product"].Value = "Tape PEV";
                row.Cells["UnitID"].Value = 1;
                row.Cells["Qty"].Value = 2.0;
                row.Cells["UnitPrice"].Value = 4.0;
                row.Cells["Gross"].Value = 8.0;
                ((ComboBox)StockTests.Field(form, "cbParty")).SelectedValue = supplier;
                var vehicle = (ComboBox)StockTests.Field(form, "cbVehicle");
                vehicle.SelectedValue = van;
                Assert.Empty(PurchaseTests.Said(() => StockTests.Call(form, "btnSave_Click", null, EventArgs.Empty)));
                // Only one header carries this supplier, so the voucher number read here is this
                // estimate's.
                string number = ZenbeVia.DB.ExecuteScalar("SELECT VoucherNumber FROM tb_InvTransactionMaster WHERE LedgerID = " + supplier).ToString();
                // Opened again by its number: the vehicle it was saved with is selected (it had been left cleared).
                ((Control)StockTests.Field(form, "txtVrNumber")).Text = number;
                Assert.True((bool)form.GetType().GetMethod("LoadInvTransMaster", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, null));
                // The vehicle combo was set before saving; this checks that loading selects the
                // saved vehicle again.
                Assert.Equal(van, Convert.ToInt32(vehicle.SelectedValue));
                form.Close();
            });
        }
    }
}
