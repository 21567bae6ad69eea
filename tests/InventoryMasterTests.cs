/*
 * Tests the product-side master forms by driving them as a user would, then reading the stored
 * rows back through each master's model. SaveThree opens a fresh form for each name, fills it and
 * clicks Save, collecting the message boxes it closes. Check wraps this under DatabaseTests.Gate
 * for one branch. It asserts the refusal text for the repeated third name and that each name is
 * stored exactly once. The remaining tests cover masters that need related records first: units
 * with a second unit, item holds, POS buttons, schemes, salesman routes and warehouse staff. Each
 * test resets the global branch to 1 when it finishes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The product-side masters (Inventory > Masters) through their forms as the menus open them: two records saved,
    // a third with a name already taken refused with the form's message, the records read back through the model that
    // the master view lists them with.
    public class InventoryMasterTests
    {
        /// <summary>
        /// A new form is opened for every name, so each save starts from the form's initial state.
        /// Save is forced enabled before the click because some forms keep it disabled until an
        /// edit. Pumping lets any posted work finish. The form is closed only if the save did not
        /// already dispose it.
        /// </summary>
        static List<string> SaveThree(Func<Form> open, string nameBox, string[] names, Action<Form> fill = null)
        {
            var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
            {
                foreach (string name in names)
                {
                    Form form = open();
                    form.Show();
                    InventoryMasterProductTests.Field<Control>(form, nameBox).Text = name;
                    fill?.Invoke(form);
                    InventoryMasterProductTests.Field<Button>(form, "btnSave").Enabled = true;
                    InventoryMasterProductTests.Field<Button>(form, "btnSave").PerformClick();
                    FormTests.Pump();
                    if (!form.IsDisposed) form.Close();
                }
            });
            return messages;
        }

        /// <summary>
        /// Signs in to the test's branch and saves the names in order. It then asserts two things:
        /// some message contains the refusal text, and the listed column holds each name exactly
        /// once. For example, Snacks, Dairy, Snacks must list exactly Dairy and Snacks. Rows with
        /// other names are ignored.
        /// </summary>
        static void Check(int branch, Func<Form> open, string nameBox, string[] names, Func<DataSet> list, string column,
            string refused, Action<Form> fill = null)
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(branch);
                List<string> messages = SaveThree(open, nameBox, names, fill);
                Assert.Contains(messages, m => m.Contains(refused));
                Assert.Equal(names.Distinct().OrderBy(n => n), list().Tables[0].Rows.Cast<DataRow>().Select(r => r[column].ToString())
                    .Where(n => names.Contains(n)).OrderBy(n => n));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        static readonly string[] Twice = { "First", "Second", "First" };

        /// <summary>
        /// The fill picks the first parent group in the box. Under this test's name, that is the
        /// root group.
        /// </summary>
        [Fact]
        public void ProductGroupsAreSavedUnderTheRootGroup() => Check(41, () => new JalroNia.Inventory.Masters.frmProductGroup(), "txtGName",
            new[] { "Snacks", "Dairy", "Snacks" }, () => new IxdeNex.Masters.ProductGroup().LoadProductGroup(), "GroupName", "SAVE_FAILED",
            f => InventoryMasterProductTests.Field<ComboBox>(f, "cmbPRGroup").SelectedIndex = 0);

        [Fact]
        public void ProductCategoriesAreSaved() => Check(42, () => new JalroNia.Inventory.Masters.frmProductCategory(), "txtProductCategoryName",
            new[] { "Local", "Imported", "Local" }, () => new IxdeNex.Masters.ProductCategory().LoadProductCategory(), "ProductCategoryName", "Not saved");

        [Fact]
        public void BrandsAreSaved() => Check(43, () => new JalroNia.Inventory.Masters.frmBrands(), "txtName",
            new[] { "Nestle", "Amul", "Nestle" }, () => new IxdeNex.Masters.Brands().LoadBrandsWind(), "BrandName", "SaveFailed");

        /// <summary>
        /// Units also need a code, which the fill takes as the first three letters of the name.
        /// "Dozen" gives "Doz" and "Litre" gives "Lit", and the repeated "Dozen" gets the same
        /// code.
        /// </summary>
        [Fact]
        public void UnitsOfMeasureAreSaved() => Check(44, () => new JalroNia.Inventory.Masters.frmUnitofMeasure(), "txtName",
            new[] { "Dozen", "Litre", "Dozen" }, () => new IxdeNex.Masters.UnitofMeasures().LoadUnit(), "UnitName", "Failed to Save",
            f => InventoryMasterProductTests.Field<Control>(f, "txtCode").Text = InventoryMasterProductTests.Field<Control>(f, "txtName").Text.Substring(0, 3));

        // The global edition's unit (frmUnitofMeasureGlobal, as the master list's New opens it): the code picked from its
        // list is what is stored, and a Single unit's total in base units follows its factor and second unit.
        [Fact]
        public void GlobalUnitsKeepTheirCodeAndTotal()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(40);
                // BOWL is saved directly with one base unit per unit, so that the form's
                // second-unit list has it to offer.
                Assert.True(new IxdeNex.Masters.UnitofMeasures { UnitCode = "BOWL", UnitName = "Bowl", TotalUnitinBaseUnit = 1 }.Save() > 0);
                var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmUnitofMeasureGlobal();
                    form.Show();
                    var code = InventoryMasterProductTests.Field<ComboBox>(form, "txtCode");
                    // The list entry holds both code and name. The assertion below expects
                    // "BOX(PS)" as the code and the text after the dash as the name.
                    code.SelectedIndex = code.FindStringExact("BOX(PS)-CASES OF 36 SMALL BOWLS");
                    InventoryMasterProductTests.Field<ComboBox>(form, "cmbType").Text = "Single";
                    InventoryMasterProductTests.Field<Control>(form, "txtMulFactor").Text = "36";
                    var second = InventoryMasterProductTests.Field<ComboBox>(form, "cmbSUnit");
                    second.SelectedIndex = second.FindStringExact("BOWL");
                    InventoryMasterProductTests.Field<Button>(form, "btnSave").PerformClick();
                    form.Close();
                });
                Assert.Contains(messages, m => m.Contains("Units of Measure Added Successfully"));
                // The total is the factor times the second unit's own total: 36 × 1 = 36. BOWL's
                // own row is excluded, leaving only the unit saved by the form.
                Assert.Equal(new[] { "BOX(PS)|CASES OF 36 SMALL BOWLS|36" }, new IxdeNex.Masters.UnitofMeasures().LoadUnit().Tables[0].Rows.Cast<DataRow>()
                    .Where(r => r["UnitName"].ToString() != "Bowl").Select(r => r["UnitCode"] + "|" + r["UnitName"] + "|" + ZenbeVia.General.Val(r["TotalUnitinBaseUnit"])));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        [Fact]
        public void WarehousesAreSaved() => Check(45, () => new JalroNia.Inventory.Masters.frmWarehouse(), "txtName",
            new[] { "Store A", "Store B", "Store A" }, () => new IxdeNex.Masters.Warehouse().LoadWarehouse(), "WarehouseName", "Error");

        [Fact]
        public void TaxCategoriesAreSavedWithTheirRates()
        {
            // The fill copies the rate from the name, taking everything after the first four
            // characters: "GST 12" gives "12". This way each category carries a different rate.
            Check(46, () => new JalroNia.Inventory.Masters.TaxCategory(), "txtName", new[] { "GST 5", "GST 12", "GST 5" },
                () => new IxdeNex.Masters.TaxCategory().LoadGrid(), "TaxCategoryName", "TechInfo",
                f => InventoryMasterProductTests.Field<Control>(f, "txtSVatPerc").Text = InventoryMasterProductTests.Field<Control>(f, "txtName").Text.Substring(4));
            // Check has already released the gate and reset the branch. The branch is set to 46
            // again, under the gate, to read the saved rates in order.
            lock (DatabaseTests.Gate)
            {
                ZenbeVia.General.BRANCHID = 46;
                Assert.Equal(new[] { 5.0, 12.0 }, new IxdeNex.Masters.TaxCategory().LoadGrid().Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["SVatPerc"])));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        [Fact]
        public void PriceCategoriesAreSaved() => Check(47, () => new JalroNia.Inventory.Masters.frmPriceCategory(), "txtName",
            new[] { "Retail", "Dealer", "Retail" }, () => new IxdeNex.Masters.PriceCategory().LoadPriceCategory(), "PriceCategoryName", "TechInfo");

        [Fact]
        public void VehiclesAreSaved() => Check(48, () => new JalroNia.Inventory.Masters.frmVehicle(), "txtVName",
            new[] { "Van 1", "Truck", "Van 1" }, () => new IxdeNex.Masters.Vehicles().LoadVehicle(), "VehicleName", "TechInfo");

        [Fact]
        public void ShelvesAreSavedInAWarehouse()
        {
            // A shelf must belong to a warehouse, so one is saved first under the same branch.
            // Check signs in to that branch again and picks the first warehouse in the box.
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(49);
                Assert.True(new IxdeNex.Masters.Warehouse { WarehouseName = "Back store" }.Save() > 0);
            }
            Check(49, () => new JalroNia.Inventory.Masters.frmShelf(), "txtName", new[] { "Rack A", "Rack B", "Rack A" },
                () => new IxdeNex.Masters.Shelf().LoadShelf(), "ShelfName", "TechInfo",
                f => InventoryMasterProductTests.Field<ComboBox>(f, "cmb_Warehouse").SelectedIndex = 0);
        }

        [Fact]
        public void GroupCategoriesAreSaved() => Check(50, () => new JalroNia.Inventory.Masters.frmGroupCategory(), "txtGroupCategoryName",
            new[] { "Food", "Non food", "Food" }, () => new IxdeNex.Masters.GroupCategory().LoadGroupCategory(), "GroupCategoryName", "Not saved");

        [Fact]
        public void SalesRoutesAreSaved() => Check(51, () => new JalroNia.Inventory.Masters.frmSalesRoute(), "txtRouteName",
            new[] { "North", "South", "North" }, () => new IxdeNex.Masters.SalesRoutes().LoadSalesRoutes(), "RouteName", "Not saved");

        /// <summary>
        /// A table also needs a location, which the fill types in.
        /// </summary>
        [Fact]
        public void RestaurantTablesAreSaved() => Check(52, () => new JalroNia.Inventory.Masters.frmSittingTables(), "txtTableNo",
            new[] { "T1", "T2", "T1" }, () => new IxdeNex.Masters.SittingTables().LoadTablesToGrid(), "TableNo", "Not saved",
            f => InventoryMasterProductTests.Field<Control>(f, "cbLocation").Text = "Hall");

        [Fact]
        public void GstCategoriesAreSavedWithTheirRates()
        {
            // As with tax categories, the name's number becomes the rate: "GST 18" gives "18".
            Check(53, () => new JalroNia.Inventory.Masters.frmGSTCategory(), "txtTaxCategoryName", new[] { "GST 18", "GST 28", "GST 18" },
                () => new IxdeNex.Masters.GSTCategory().LoadGrid(), "TaxCategoryName", "Not saved",
                f => InventoryMasterProductTests.Field<Control>(f, "txtSIGSTPerc").Text = InventoryMasterProductTests.Field<Control>(f, "txtTaxCategoryName").Text.Substring(4));
            lock (DatabaseTests.Gate)
            {
                ZenbeVia.General.BRANCHID = 53;
                Assert.Equal(new[] { 18.0, 28.0 }, new IxdeNex.Masters.GSTCategory().LoadGrid().Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["SIGSTPercentage"])));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        [Fact]
        public void TcsCategoriesAreSaved() => Check(54, () => new JalroNia.Inventory.Masters.frmTCSCategory(), "txtTCSCategoryName",
            new[] { "Scrap", "Timber", "Scrap" }, () => new IxdeNex.Masters.TCSCategory().LoadTCSToGrid(), "vTCSCategoryName", "Not saved");

        // A group's items put on hold all at once, then an item by its barcode (once only); the sales forms' check
        // then finds them on hold, as does the global sales screen's (a batch never held is not).
        [Fact]
        public void ItemsArePutOnHold()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(55);
                // MANGO and LYCHEE go in this group and PLUM goes in none. So the group hold must
                // cover only the first two, and PLUM must be held through its barcode. Because
                // PLUM is saved last, plum ends up holding its ID.
                int group = new IxdeNex.Masters.ProductGroup { GroupName = "Seasonal" }.Save();
                var batches = new List<long>();
                long plum = 0;
                bool held = false;
                foreach (string name in new[] { "MANGO", "LYCHEE", "PLUM" })
                {
                    var item = new IxdeNex.Masters.Products { ProductName = name, ProductGroupID = name == "PLUM" ? 0 : group, BatchCriteria = "FIFO",
                        MfgDate = DateTime.Today, ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true };
                    Assert.True(item.SaveProducts() > 0);
                    batches.Add(item.ProductBatchID);
                    plum = item.ProductID;
                }
                // PLUM's barcode is read from the item-search list, since it is only assigned when
                // the item is saved.
                string plumBarcode = new IxdeNex.Masters.Products().SelectProductsForListForItemSearch(0).Tables[0].Rows.Cast<DataRow>()
                    .Single(r => (string)r["ProductName"] == "PLUM")["BarCode"].ToString();
                var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmHoldItems();
                    form.Show();
                    var barcode = InventoryMasterProductTests.Field<TextBox>(form, "txtBarcode");
                    MethodInfo enter = form.GetType().GetMethod("txtBarcode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
                    MethodInfo add = form.GetType().GetMethod("btnAdd_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                    // In group mode, Add holds every item of the selected group in one step.
                    InventoryMasterProductTests.Field<CheckBox>(form, "chkGroup").Checked = true;
                    InventoryMasterProductTests.Field<ComboBox>(form, "cbProductGroup").SelectedValue = group;
                    add.Invoke(form, new object[] { null, EventArgs.Empty });
                    FormTests.Pump();
                    InventoryMasterProductTests.Field<CheckBox>(form, "chkGroup").Checked = false;
                    // The barcode is entered and added twice. The second time must produce the
                    // "Item Already added!" message rather than a second hold.
                    for (int i = 0; i < 2; i++)
                    {
                        barcode.Text = plumBarcode;
                        enter.Invoke(form, new object[] { barcode, new KeyEventArgs(Keys.Return) });
                        add.Invoke(form, new object[] { null, EventArgs.Empty });
                        FormTests.Pump();
                    }
                    form.Close();
                    // The item master's hold box on the held item's batch.
                    var items = new JalroNia.Inventory.Masters.frmItems();
                    items.Show();
                    // The batch list is loaded for this ProductID before the hold status is read,
                    // so the hold box reflects the batch of the held item.
                    InventoryMasterProductTests.Field<IxdeNex.Masters.Products>(items, "obj").ProductID = plum;
                    foreach (string step in new[] { "LoadProductBatches", "GetHoldSatusofSelectedItem" })
                        items.GetType().GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(items, null);
                    held = InventoryMasterProductTests.Field<CheckBox>(items, "chkHold").Checked;
                    items.Close();
                });
                Assert.True(held);
                Assert.Contains("Item Already added!||", messages);
                // The hold check is run on the stored procedure directly for all three batches and
                // must report 1 for each.
                Assert.All(batches, b => Assert.Equal(1, Convert.ToInt32(ZenbeVia.DB.ExecuteQuery_SP("InvCheckHoldItems",
                    new object[,] { { "@BranchID", 55 }, { "@ProductBatchID", b } }).Tables[0].Rows[0]["ItemsOnHold"])));
                // The global sales screen's check: a held batch, one never held.
                var sales = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(JalroNia.Inventory.Transactions.frmSalesinvoicesGlobal));
                GC.SuppressFinalize(sales);
                // PLUM's batch is held and gives 1. Batch −1 was never held and gives 0.
                Assert.Equal(new[] { 1, 0 }, new[] { batches[2], -1 }.Select(b => (int)sales.GetType().GetMethod("CheckHoldItems",
                    BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sales, new object[] { b })));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // An item found in the hold window's barcode box by its manual barcode of letters and digits and put on hold; Load
        // after a search of the hold list lists the held item again.
        [Fact]
        public void AnItemIsHeldByItsManualBarcode()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(8802);
                var batches = new Dictionary<string, long>();
                foreach (var (name, code) in new[] { ("COFFEE", "CF-200"), ("TEA", "TX-100") })
                {
                    var item = new IxdeNex.Masters.Products { ProductName = name, MannualBarcode = code, BatchCriteria = "FIFO", MfgDate = DateTime.Today,
                        ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true };
                    Assert.True(item.SaveProducts() > 0);
                    batches[name] = item.ProductBatchID;
                }
                string listed = null;
                InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmHoldItems();
                    form.Show();
                    var barcode = InventoryMasterProductTests.Field<TextBox>(form, "txtBarcode");
                    // Only TEA's manual barcode is entered. COFFEE is saved too so that the lookup
                    // must tell the two apart.
                    barcode.Text = "TX-100";
                    form.GetType().GetMethod("txtBarcode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { barcode, new KeyEventArgs(Keys.Return) });
                    InventoryMasterProductTests.Field<Button>(form, "btnAdd").PerformClick();
                    InventoryMasterProductTests.Field<TextBox>(form, "txtSearchItem").Text = "TEA";
                    // A search for TEA comes first. Load must then list the held item again,
                    // starting with its first row.
                    InventoryMasterProductTests.Field<Button>(form, "btnLoad").PerformClick();
                    listed = InventoryMasterProductTests.Field<DataGridView>(form, "dgvHoldItems").Rows[0].Cells["ProductName"].Value + "";
                    form.Close();
                });
                // COFFEE must not be held and TEA must be.
                Assert.Equal(new[] { 0, 1 }, new[] { batches["COFFEE"], batches["TEA"] }.Select(b => Convert.ToInt32(ZenbeVia.DB.ExecuteQuery_SP("InvCheckHoldItems",
                    new object[,] { { "@BranchID", 8802 }, { "@ProductBatchID", b } }).Tables[0].Rows[0]["ItemsOnHold"])));
                Assert.Equal("TEA", listed);
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // Two items put on buttons of the POS fast-moving group A by their barcodes, one unknown barcode refused; the POS
        // screens' load of the group lists them in button order.
        [Fact]
        public void FastMovingItemsArePutOnPosButtons()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(56);
                var barcodes = new List<string>();
                foreach (string name in new[] { "COLA", "SODA" })
                {
                    var item = new IxdeNex.Masters.Products { ProductName = name, BatchCriteria = "FIFO", MfgDate = DateTime.Today,
                        ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true };
                    Assert.True(item.SaveProducts() > 0);
                    // Each item's automatic barcode is what the POS form looks items up by.
                    barcodes.Add(item.AutoBarcode.ToString());
                }
                var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmPOSFastMovingItems();
                    form.Show();
                    // SODA is saved to slot 2 first, then the unknown barcode is refused, and COLA
                    // is saved to slot 1 last. The listing must follow slot order, not the order
                    // the items were saved in.
                    foreach (var (barcode, order) in new[] { (barcodes[1], "2"), ("no such", "3"), (barcodes[0], "1") })
                    {
                        InventoryMasterProductTests.Field<TextBox>(form, "txtBarcode").Text = barcode;
                        InventoryMasterProductTests.Field<TextBox>(form, "txtDisplayOrder").Text = order;
                        InventoryMasterProductTests.Field<Button>(form, "btnSave").PerformClick();
                        FormTests.Pump();
                    }
                    form.Close();
                });
                Assert.Contains("The product could not be saved||", messages);
                // Group A's load gives each button's slot and text, expected in slot order: 1
                // COLA, then 2 SODA.
                Assert.Equal(new[] { "1 COLA", "2 SODA" }, new IxdeNex.Masters.Products().SelectFastMoovingKeyboardProducts("A").Tables[0].Rows
                    .Cast<DataRow>().Select(r => r["ButtonSlot"] + " " + r["ButtonText"]));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // Schemes on an item (frmSchemes): the form numbers each new scheme; a second scheme of the same name is refused.
        [Fact]
        public void SchemesAreSavedOnAnItem()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(57);
                // The product is saved first so that the scheme form's product box has an item to
                // pick.
                Assert.True(new IxdeNex.Masters.Products { ProductName = "BISCUIT", BatchCriteria = "FIFO", MfgDate = DateTime.Today,
                    ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true }.SaveProducts() > 0);
            }
            Check(57, () => new JalroNia.Inventory.Masters.frmSchemes(), "txtSchemeName", new[] { "Diwali", "Eid", "Diwali" },
                () => new IxdeNex.Masters.Schems().LoadScheme(), "SchemeName", "Insertion Failed!!!",
                f =>
                {
                    InventoryMasterProductTests.Field<ComboBox>(f, "cbProduct").SelectedIndex = 0;
                    // The form reads its dd/MM/yyyy pickers back through the en-US culture that Program sets: a period
                    // within the first twelve days of a month is read (day and month swapped) where a later day fails.
                    InventoryMasterProductTests.Field<DateTimePicker>(f, "dtpFromDate").Value = new DateTime(2026, 1, 1);
                    InventoryMasterProductTests.Field<DateTimePicker>(f, "dtpToDate").Value = new DateTime(2026, 12, 12);
                });
            lock (DatabaseTests.Gate)
            {
                ZenbeVia.General.BRANCHID = 57;
                // The two schemes that were saved both belong to the only product. Each must have
                // its own code, since the form numbers every new scheme.
                DataTable schemes = new IxdeNex.Masters.Schems().LoadScheme().Tables[0];
                Assert.Equal(new[] { "BISCUIT", "BISCUIT" }, schemes.Rows.Cast<DataRow>().Select(r => r["ItemName"].ToString()));
                Assert.Equal(2, schemes.Rows.Cast<DataRow>().Select(r => r["SchemeCode"]).Distinct().Count());
                // Clear, then a new scheme: the form numbers it again and saves it.
                var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmSchemes();
                    form.Show();
                    // Clear resets the form, including its scheme number. The new scheme must
                    // still get a number and be saved.
                    InventoryMasterProductTests.Field<Button>(form, "btnClear").PerformClick();
                    InventoryMasterProductTests.Field<Control>(form, "txtSchemeName").Text = "Onam";
                    InventoryMasterProductTests.Field<ComboBox>(form, "cbProduct").SelectedIndex = 0;
                    InventoryMasterProductTests.Field<DateTimePicker>(form, "dtpFromDate").Value = new DateTime(2026, 1, 1);
                    InventoryMasterProductTests.Field<DateTimePicker>(form, "dtpToDate").Value = new DateTime(2026, 12, 12);
                    InventoryMasterProductTests.Field<Button>(form, "btnSave").PerformClick();
                    form.Close();
                });
                Assert.Contains(messages, m => m.Contains("Saved Successfully"));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // A route given to a salesman (an employee) on a day (frmSalesManRoute); the same route again is refused.
        [Fact]
        public void SalesmenAreGivenRoutes()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(58);
                Assert.True(new IxdeNex.Masters.SalesRoutes { RouteName = "Harbour", isActive = true }.save() > 0);
                // The salesman list comes from Employees, so one employee is inserted directly for
                // this branch.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Employees (BranchID, EmployeeCode, EmployeeName) VALUES (58, 'S58', 'Ravi')");
                var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    // The same salesman, route and day are saved twice. The second save must be
                    // refused, which leaves a single stored row.
                    for (int i = 0; i < 2; i++)
                    {
                        var form = new JalroNia.Inventory.Masters.frmSalesManRoute();
                        form.Show();
                        InventoryMasterProductTests.Field<ComboBox>(form, "cbSalesMan").SelectedIndex = 0;
                        InventoryMasterProductTests.Field<ComboBox>(form, "cbSalesRoute").SelectedIndex = 0;
                        InventoryMasterProductTests.Field<CheckedListBox>(form, "chlSDay").SetItemChecked(1, true);
                        InventoryMasterProductTests.Field<Button>(form, "btnSave").Enabled = true;
                        InventoryMasterProductTests.Field<Button>(form, "btnSave").PerformClick();
                        FormTests.Pump();
                        if (!form.IsDisposed) form.Close();
                    }
                });
                Assert.Contains(messages, m => m.Contains("Same Sales Route Can Not Be Added Again"));
                // Single fails the test if the repeated route was stored a second time.
                DataRow route = new IxdeNex.Masters.SalesmanRote().LoadSalesManRoutes().Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal("Ravi|Harbour", route["SalesMan"] + "|" + route["RouteName"]);
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // An employee put at a warehouse (frmWarehousesAndEmployees) once; the same pair again is not added; Load lists it.
        [Fact]
        public void EmployeesArePutAtWarehouses()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(59);
                Assert.True(new IxdeNex.Masters.Warehouse { WarehouseName = "Cold room" }.Save() > 0);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Employees (BranchID, EmployeeCode, EmployeeName) VALUES (59, 'S59', 'Meena')");
                FormTests.OnUiThread(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmWarehousesAndEmployees();
                    form.Show();
                    InventoryMasterProductTests.Field<ComboBox>(form, "cbEmployees").SelectedIndex = 0;
                    var warehouses = InventoryMasterProductTests.Field<ComboBox>(form, "cbWarehouses");
                    warehouses.SelectedIndex = warehouses.FindStringExact("Cold room");
                    MethodInfo add = form.GetType().GetMethod("btnAdd_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                    // Adding the same employee and warehouse twice must still store one pair.
                    add.Invoke(form, new object[] { null, EventArgs.Empty });
                    add.Invoke(form, new object[] { null, EventArgs.Empty });
                    form.GetType().GetMethod("btnLoad_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    var grid = InventoryMasterProductTests.Field<DataGridView>(form, "dgvWarehousesAndEmployees");
                    // Row 0 holds the pair. Row 1's first cell must be empty: a null value joined
                    // with "" gives an empty string, which shows that no second pair was listed.
                    Assert.Equal("Meena|Cold room|", grid.Rows[0].Cells[0].Value + "|" + grid.Rows[0].Cells[1].Value + "|" + grid.Rows[1].Cells[0].Value);
                    form.Close();
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
