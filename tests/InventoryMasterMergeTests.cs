/*
 * Exercises the item masters through the same calls their forms make. The Products class handles
 * batch merges and notes, while frmItems, frmItemsGlobal and frmMainGlobal are opened on a UI
 * thread with their private handlers and fields reached by reflection. Each test holds
 * DatabaseTests.Gate, signs in under its own branch number, which its SQL inserts repeat as
 * BranchID, and sets ZenbeVia.General.BRANCHID back to 1 at the end. Rows that use of the forms
 * would write are inserted with plain SQL, and results are read back with SELECT through Scalar.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The item masters' batch merge, supplier-wise item codes and edit check, through the code the forms run.
    public class InventoryMasterMergeTests
    {
        /// <summary>
        /// Saves an item and returns it with ProductID and ProductBatchID filled in for later use;
        /// the test stops if the save does not return more than zero.
        /// </summary>
        static IxdeNex.Masters.Products Item(string name, string code = null, long supplier = 0)
        {
            var item = new IxdeNex.Masters.Products { ProductName = name, ProductCode = code, SupplierID = supplier, BatchCriteria = "FIFO",
                MfgDate = DateTime.Today, ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true };
            Assert.True(item.SaveProducts() > 0);
            return item;
        }

        /// <summary>
        /// First column of the first row of the query's first table; it throws when the query
        /// returns no row.
        /// </summary>
        static object Scalar(string sql) => ZenbeVia.DB.ExecuteQuery(sql).Tables[0].Rows[0][0];

        // Master Merge > Product Batch Merging (Products.ProductBatchMerge): a batch merged into another of its item takes
        // its lines and extra barcodes along and goes; a batch into itself or into another item's batch is not merged.
        [Fact]
        public void ABatchMergedIntoAnotherOfItsItemPassesOnItsLinesAndGoes()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2241);
                var rice = Item("MERGE RICE");
                var other = Item("MERGE DHAL");
                var batch = new IxdeNex.Masters.Products { ProductID = rice.ProductID, StdSalesPrice = 2, MfgDate = DateTime.Today,
                    ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true };
                Assert.True(batch.SaveBatch() > 0);
                // from is the batch just added to rice and to is the batch rice got when saved;
                // they must differ for the merge to mean anything.
                long from = batch.ProductBatchID, to = rice.ProductBatchID;
                Assert.NotEqual(from, to);
                // Stock lines of 5 in from and 3 in to, so a merge that moves from's lines gives
                // to a total of 8.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tb_InvTransactionDetails (InvTransactionMasterID, BranchID, ProductID, ProductBatchID, WareHouseID, StockIn) VALUES "
                    + $"(0, 2241, {rice.ProductID}, {from}, 1, 5), (0, 2241, {rice.ProductID}, {to}, 1, 3)");
                // An extra barcode on from, which must follow the merge to to.
                ZenbeVia.DB.ExecuteNonQuery($"INSERT INTO ProductMultiBarcodes (BranchID, ProductBatchID, UnitID, Barcode) VALUES (2241, {from}, 0, 'MRG-1')");
                var products = new IxdeNex.Masters.Products();
                // ProductBatchMerge gives 1 when it refuses a batch into itself or into another
                // item's batch. Both refusals leave from in place for the real merge that follows,
                // which gives 0.
                Assert.Equal(1, products.ProductBatchMerge(to, to));
                Assert.Equal(1, products.ProductBatchMerge(from, other.ProductBatchID));
                Assert.Equal(0, products.ProductBatchMerge(from, to));
                // After the merge from's batch row is gone, to's lines add up to 5 + 3 = 8, and
                // the barcode names to.
                Assert.Equal(0L, Convert.ToInt64(Scalar($"SELECT COUNT(*) FROM Master_ProductBatch WHERE ProductBatchID = {from}")));
                Assert.Equal(8.0, Convert.ToDouble(Scalar($"SELECT SUM(StockIn) FROM tb_InvTransactionDetails WHERE ProductBatchID = {to}")));
                Assert.Equal(to, Convert.ToInt64(Scalar("SELECT ProductBatchID FROM ProductMultiBarcodes WHERE Barcode = 'MRG-1'")));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // With supplier-wise item codes, choosing the item's default supplier in frmItems gives the code after the highest
        // one of that supplier's items; the global item master's edit check counts the item's lines in its unit.
        [Fact]
        public void TheItemMastersSuggestASuppliersNextCodeAndFindAnItemsLines()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2243);
                // A unit is saved so that the global master's unit combo has an entry to select.
                Assert.True(new IxdeNex.Masters.UnitofMeasures { UnitCode = "SWC", UnitName = "Sack" }.Save() > 0);
                // Supplier 7001 has codes 12 and 120004 and supplier 7002 has 990000. 7001's next
                // code is its own highest plus one, 120004 + 1 = 120005, and 7002's larger code is
                // not counted.
                Item("SUPPLIED ONE", "12", 7001);
                var traded = Item("SUPPLIED TWO", "120004", 7001);
                Item("OTHER SUPPLIER", "990000", 7002);
                // The setting is global, so its previous value is kept and put back once the forms
                // are closed.
                bool supplierWise = ZenbeVia.Settings.InventorySettings.EnableSupplierWiseItemCode;
                ZenbeVia.Settings.InventorySettings.EnableSupplierWiseItemCode = true;   // the settings window's choice that this test exercises
                string code = null;
                var history = new bool[2];
                InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmItems();
                    form.Show();
                    var suppliers = InventoryMasterProductTests.Field<ComboBox>(form, "cbDefaultSupplier");
                    // The supplier combo is bound to a one-row table holding 7001 alone, so index
                    // 0 selects that supplier whatever the form loaded into it.
                    var table = new DataTable();
                    table.Columns.Add("LedgerID", typeof(int));
                    table.Columns.Add("LedgerName");
                    table.Rows.Add(7001, "Supplier A");
                    suppliers.DisplayMember = "LedgerName";
                    suppliers.ValueMember = "LedgerID";
                    suppliers.DataSource = table;
                    suppliers.SelectedIndex = 0;
                    // Invoked directly, with null sender and arguments, to run the code suggestion
                    // the form makes on a change of supplier.
                    form.GetType().GetMethod("cbDefaultSupplier_SelectedIndexChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                    code = InventoryMasterProductTests.Field<TextBox>(form, "txtCode").Text;
                    form.Close();
                    var global = new JalroNia.Inventory.Masters.frmItemsGlobal();
                    global.Show();
                    // A line of the item in the unit the master shows.
                    InventoryMasterProductTests.Field<ComboBox>(global, "cbUnit").SelectedIndex = 0;
                    // Inserted after the combo is set, with the unit now selected, so the line is
                    // one of traded in the unit the master shows.
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tb_InvTransactionDetails (InvTransactionMasterID, BranchID, ProductID, ProductBatchID, UnitID, StockIn) "
                        + $"VALUES (0, 2243, {traded.ProductID}, {traded.ProductBatchID}, {InventoryMasterProductTests.Field<ComboBox>(global, "cbUnit").SelectedValue}, 1)");
                    var obj = InventoryMasterProductTests.Field<IxdeNex.Masters.Products>(global, "obj");
                    var check = global.GetType().GetMethod("checkItemHasHistory", BindingFlags.Instance | BindingFlags.NonPublic);
                    // The check reads the product number from the form's private obj. It gives
                    // true for traded, which has the line, and false for the next product number,
                    // which has none in that unit.
                    for (int i = 0; i < 2; i++)
                    {
                        obj.ProductID = i == 0 ? traded.ProductID : traded.ProductID + 1;
                        history[i] = (bool)check.Invoke(global, null);
                    }
                    global.Close();
                });
                ZenbeVia.Settings.InventorySettings.EnableSupplierWiseItemCode = supplierWise;
                Assert.Equal("120005", code);
                Assert.Equal(new[] { true, false }, history);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    

        // frmMainGlobal's Edit Shelfs opens the shelf list with the branch's shelves.
        [Fact]
        public void TheGlobalEditShelfsMenuListsTheShelves()
        {
            // The lock covers the whole UI-thread run, sign-in included.
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(2245);
                var warehouse = new IxdeNex.Masters.Warehouse { WarehouseName = "Shelf store" };
                Assert.True(warehouse.Save() > 0);
                Assert.True(new IxdeNex.Masters.Shelf { ShelfName = "Rack 2245", WarehouseID = warehouse.WarehouseID }.Save() > 0);
                // The full main window is built and shown so that its own menu handler opens the
                // list as one of its children.
                var main = new JalroNia.frmMainGlobal("admin", true);
                try
                {
                    main.Show();
                    FormTests.Pump();
                    ZenbeVia.General.BRANCHID = 2245; // the main window takes the branch its settings name
                    StockTests.Call(main, "EditDeleteShelfs_Click", null, EventArgs.Empty);
                    FormTests.Pump();
                    // The shelf list must be the only frmMasterViewAdvanced among the main
                    // window's MDI children, and its grid must show the shelf saved for this
                    // branch.
                    var list = main.MdiChildren.OfType<JalroNia.Inventory.Masters.frmMasterViewAdvanced>().Single();
                    var rows = (DataTable)InventoryMasterProductTests.Field<DevExpress.XtraGrid.GridControl>(list, "gdMaster").DataSource;
                    Assert.Contains(rows.Rows.Cast<DataRow>(), r => r["ShelfName"].ToString() == "Rack 2245");
                    list.Close();
                }
                finally
                {
                    main.Hide();
                    GC.SuppressFinalize(main);
                }
                ZenbeVia.General.BRANCHID = 1;
            });
        }
    

        // An item's notes (the item master's note boxes) saved with an edit are read back as the master opens the item, and
        // an edit that leaves them all empty removes them.
        [Fact]
        public void AnItemsNotesAreReadBackAndRemovedWhenEmptied()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2247);
                var item = Item("NOTED ITEM");
                item.Notes1 = "Keep dry";
                item.Notes2 = "Fragile";
                item.EditProducts();
                // Both notes come back in a single row of the notes table, not one row per note.
                DataRow row = new IxdeNex.Masters.Products().SelectProductNotes(item.ProductID).Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal("Keep dry|Fragile", row["Notes1"] + "|" + row["Notes2"]);
                // Emptying every note and editing again must delete that row rather than keep one
                // with empty notes.
                item.Notes1 = item.Notes2 = null;
                item.EditProducts();
                Assert.Empty(new IxdeNex.Masters.Products().SelectProductNotes(item.ProductID).Tables[0].Rows);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    

        // Choosing a product group in the global item master gives the group's group category and section to their combos,
        // which it empties first (their lists are checked).
        [Fact]
        public void TheGlobalItemMasterTakesAGroupsCategoryAndSection()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2249);
                // The group carries the new group category and section numbers; all three saves
                // must give positive numbers.
                int category = new IxdeNex.Masters.GroupCategory { GroupCategoryName = "Grouping 2249" }.Save();
                int section = new IxdeNex.Masters.Sections { SectionName = "Lot 2249" }.Save();
                long group = new IxdeNex.Masters.ProductGroup { GroupName = "Sorted 2249", GroupCategoryID = category, SectionID = section,
                    IsEditable = true, IsDeletable = true }.Save();
                Assert.True(category > 0 && section > 0 && group > 0);
                int[] listed = null;
                InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmItemsGlobal();
                    form.Show();
                    var groups = InventoryMasterProductTests.Field<ComboBox>(form, "cbItemGroup");
                    // The group is picked by its shown text; FindIndex gives -1 when the text is
                    // absent, which clears the selection.
                    groups.SelectedIndex = groups.Items.Cast<object>().ToList().FindIndex(g => groups.GetItemText(g) == "Sorted 2249");
                    FormTests.Pump();
                    // The pump lets the group's selection handler refill the two combos, and each
                    // must then list at least one entry.
                    listed = new[] { "cbGroupCategory", "cbSection" }.Select(c => InventoryMasterProductTests.Field<ComboBox>(form, c).Items.Count).ToArray();
                    form.Close();
                });
                Assert.All(listed, count => Assert.True(count > 0));
                // The CATEGORY_NAME column holds the group category's number and is compared with
                // the number saved above.
                DataRow row = new IxdeNex.Masters.Products().SelectCategoryAndSectionBySubCat((int)group).Rows.Cast<DataRow>().Single();
                Assert.Equal(category + "|" + section, row["CATEGORY_NAME"] + "|" + row["Section_Id"]);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
