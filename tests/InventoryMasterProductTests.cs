using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The item master (frmItems, Inventory > Masters > Products) as its menu opens it, against the catalog made from
    // 002_JalroNia/Database: items saved with their units, read back, and found by the transaction forms' item search.
    public class InventoryMasterProductTests
    {
        internal static T Field<T>(object form, string name)
        {
            for (Type type = form.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(form);
            }
        }

        // Runs the action on a UI thread, closing message boxes as they appear (yes: by their first button); returns their
        // texts.
        internal static List<string> OnUiThreadClosingMessageBoxes(Action action, bool yes = false)
        {
            var texts = new List<string>();
            FormTests.OnUiThread(() =>
            {
                texts = CloseMessageBoxes(yes);
                action();
                FormTests.Pump();
            });
            return texts;
        }

        // Message boxes are closed as they appear on the calling UI thread; their texts are kept. Mono fires a form timer
        // on whichever thread pumps messages, so the timer stops as soon as it fires anywhere but on the thread that made
        // it, or once that thread has no form open: a later test's boxes are not taken.
        internal static List<string> CloseMessageBoxes(bool yes = false)
        {
            var texts = new List<string>();
            var owner = System.Threading.Thread.CurrentThread;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (System.Threading.Thread.CurrentThread != owner) { timer.Stop(); timer.Dispose(); return; }
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    texts.Add(string.Join("|", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                    if (yes) ((Button[])f.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f))[0].PerformClick();
                    else f.Close();
                }
                if (Application.OpenForms.Cast<Form>().All(f => f.InvokeRequired)) { timer.Stop(); timer.Dispose(); }
            };
            timer.Start();
            return texts;
        }

        // The main login's steps after its registration check (JalroNia.frmLogin.btnLogin_Click, as CoreLoginTests runs
        // them; its version migration is left to CoreLoginTests) for the administrator, against the template rows of
        // Database/Data. The settings start each sign-in as a new process holds them, so what an earlier test set is gone,
        // and are loaded as the login loads them.
        static bool firstSettingsSaved;

        internal static void SignIn(int branch)
        {
            foreach (Type type in new[] { typeof(ZenbeVia.Settings) }.Concat(typeof(ZenbeVia.Settings).GetNestedTypes()))
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Where(f => !f.IsLiteral && !f.IsInitOnly))
                    field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
                type.TypeInitializer?.Invoke(null, null);
            }
            DatabaseTests.Connect();
            CoreLoginTests.SetUpLocalFolder();
            ZenbeVia.General.SoftwareDate = DateTime.Today;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser(""));
            ZenbeVia.General.SYSTEMCODE = ProductRegistrations.General.GetSystemCode();
            ZenbeVia.General.SaveSystemLoggedDetails();
            ZenbeVia.General.LOGGED_USERNAME = ZenbeVia.General.LOGGED_PASSWORED = "admin";
            ZenbeVia.General.GetPresetWarehouseID();
            ZenbeVia.General.GetPresetCostCentreID();
            // The branch has no country, so the login opens the settings window: the run's first sign-in saves it as the
            // user does; the window's rows are then loaded as the settings.
            if (!firstSettingsSaved) NewCompanyTests.SaveFirstSettings();
            firstSettingsSaved = true;
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            ZenbeVia.UserRights.LoadUserRightsByUserType();
            ZenbeVia.General.BRANCHID = branch;   // only keeps this test's rows apart from other tests'
        }

        [Fact]
        public void ItemsAreSavedWithTheirUnitsAndFoundByTheItemSearch()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn(31);
                Assert.True(new IxdeNex.Masters.UnitofMeasures { UnitCode = "PCS", UnitName = "Pieces" }.Save() > 0);
                Assert.True(new IxdeNex.Masters.UnitofMeasures { UnitCode = "CTN", UnitName = "Carton" }.Save() > 0);
                Assert.True(new IxdeNex.Masters.ProductGroup { GroupName = "Beverages" }.Save() > 0);
                Assert.True(new IxdeNex.Masters.ProductCategory { ProductCategoryName = "Cold drinks" }.Save() > 0);
                Assert.True(new IxdeNex.Masters.TaxCategory { TaxCategoryName = "VAT 15", SVatPerc = 15, PVatPerc = 15 }.Save() > 0);
                Assert.True(new IxdeNex.Masters.Brands { BrandName = "Fresh" }.Save() > 0);
                var messages = OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmItems();
                    form.Show();
                    foreach (var (name, price, carton) in new[] { ("Mango Juice", "4.5", "24"), ("", "1", ""), ("Apple Juice", "5", "") })
                    {
                        Field<ComboBox>(form, "cbItemName").Text = name;
                        foreach (var combo in new[] { "cbItemGroup", "cbCategory", "cbUnit", "cbTaxCategory", "cbBrands" })
                            Field<ComboBox>(form, combo).SelectedValue = Field<ComboBox>(form, combo).Items.Count > 0 ? ((DataRowView)Field<ComboBox>(form, combo).Items[0])[0] : null;
                        Field<ComboBox>(form, "cbUnit").SelectedIndex = Field<ComboBox>(form, "cbUnit").FindStringExact("PCS");
                        // The unit quantity box shows its hidden-string placeholder: the user types the quantity.
                        if (carton != "")
                        {
                            Field<ComboBox>(form, "cbUnit2").SelectedIndex = Field<ComboBox>(form, "cbUnit2").FindStringExact("CTN");
                            Field<TextBox>(form, "txtUnit2").Text = carton;
                            Field<TextBox>(form, "txtPrice2").Text = "100";
                        }
                        Field<TextBox>(form, "txtUnitQty").Text = "1";
                        Field<TextBox>(form, "txtSalesPrice").Text = price;
                        Field<TextBox>(form, "txtMinSalesPrice").Text = "0";
                        Field<Button>(form, "btnSave").Enabled = true;
                        Field<Button>(form, "btnSave").PerformClick();
                        FormTests.Pump();
                    }
                    form.Close();
                });
                Assert.Contains(messages, m => m.StartsWith("Item Cannot Be Empty"));

                DataTable items = new IxdeNex.Masters.Products().SelectProductsForListForItemSearch(0).Tables[0];
                Assert.Equal(new[] { "APPLE JUICE", "MANGO JUICE" }, items.Rows.Cast<DataRow>().Select(r => (string)r["ProductName"]));
                Assert.Equal(new[] { 5.0, 4.5 }, items.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["SalesPrice"])));
                Assert.Equal("Pieces", items.Rows[1]["UnitName"]);

                long mango = Convert.ToInt64(items.Rows[1]["ProductBatchID"]);
                DataTable units = new IxdeNex.Masters.ProductUnits().GetProductUnits(mango).Tables[0];
                Assert.Equal(new[] { "Pieces|1", "Carton|24" }, units.Rows.Cast<DataRow>().Select(r => r["UnitName"] + "|" + Convert.ToDouble(r["UnitCount"])));

                // A carton's barcode finds the item in the sales line lookup, priced for the carton.
                ZenbeVia.DB.ExecuteQuery("UPDATE Master_ProductUnits SET BarCode = '31999' WHERE ProductBatchID = " + mango + " AND MultiFactor = 24");
                DataTable line = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode("31999", "", 1);
                Assert.Equal("MANGO JUICE|Carton|24|100", line.Rows[0]["ProductName"] + "|" + line.Rows[0]["UnitName"] + "|"
                    + Convert.ToDouble(line.Rows[0]["Qty"]) + "|" + Convert.ToDouble(line.Rows[0]["UnitPrice"]));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // An item whose minimum sales price and carton price the user leaves blank is saved with its carton unit, the blank
        // prices read as 0 as the other price boxes read them.
        [Fact]
        public void AnItemIsSavedWithItsPriceBoxesLeftBlank()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn(8801);
                foreach (var (code, name) in new[] { ("PCS", "Pieces"), ("CTN", "Carton") })
                    Assert.True(new IxdeNex.Masters.UnitofMeasures { UnitCode = code, UnitName = name }.Save() > 0);
                Assert.True(new IxdeNex.Masters.ProductGroup { GroupName = "Savouries" }.Save() > 0);
                Assert.True(new IxdeNex.Masters.ProductCategory { ProductCategoryName = "Dry" }.Save() > 0);
                Assert.True(new IxdeNex.Masters.TaxCategory { TaxCategoryName = "VAT 5", SVatPerc = 5, PVatPerc = 5 }.Save() > 0);
                Assert.True(new IxdeNex.Masters.Brands { BrandName = "Crisp" }.Save() > 0);
                OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmItems();
                    form.Show();
                    Field<ComboBox>(form, "cbItemName").Text = "Chips";
                    foreach (var combo in new[] { "cbItemGroup", "cbCategory", "cbTaxCategory", "cbBrands" })
                        Field<ComboBox>(form, combo).SelectedValue = ((DataRowView)Field<ComboBox>(form, combo).Items[0])[0];
                    Field<ComboBox>(form, "cbUnit").SelectedIndex = Field<ComboBox>(form, "cbUnit").FindStringExact("PCS");
                    Field<ComboBox>(form, "cbUnit2").SelectedIndex = Field<ComboBox>(form, "cbUnit2").FindStringExact("CTN");
                    Field<TextBox>(form, "txtUnit2").Text = "12";
                    Field<TextBox>(form, "txtPrice2").Text = "";
                    Field<TextBox>(form, "txtUnitQty").Text = "1";
                    Field<TextBox>(form, "txtSalesPrice").Text = "2";
                    Field<TextBox>(form, "txtMinSalesPrice").Text = "";
                    Field<Button>(form, "btnSave").Enabled = true;
                    Field<Button>(form, "btnSave").PerformClick();
                    FormTests.Pump();
                    form.Close();
                });
                DataRow item = new IxdeNex.Masters.Products().SelectProductsForListForItemSearch(0).Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal("CHIPS", item["ProductName"]);
                Assert.Equal(new[] { "Pieces|1", "Carton|12" }, new IxdeNex.Masters.ProductUnits().GetProductUnits(Convert.ToInt64(item["ProductBatchID"]))
                    .Tables[0].Rows.Cast<DataRow>().Select(r => r["UnitName"] + "|" + Convert.ToDouble(r["UnitCount"])));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // A second unit's factor typed the other way round (how many of it make one base unit, the box beside the factor)
        // gives the factor its inverse, and the item is saved with it: 4 quarters to the kilogram is a quarter of 0.25.
        [Fact]
        public void AUnitFactorTypedAsItsInverseIsSaved()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn(6271);
                foreach (var (code, name) in new[] { ("KG", "Kilogram"), ("QTR", "Quarter") })
                    Assert.True(new IxdeNex.Masters.UnitofMeasures { UnitCode = code, UnitName = name }.Save() > 0);
                Assert.True(new IxdeNex.Masters.ProductGroup { GroupName = "Grains" }.Save() > 0);
                Assert.True(new IxdeNex.Masters.ProductCategory { ProductCategoryName = "Loose" }.Save() > 0);
                Assert.True(new IxdeNex.Masters.TaxCategory { TaxCategoryName = "VAT 0", SVatPerc = 0, PVatPerc = 0 }.Save() > 0);
                Assert.True(new IxdeNex.Masters.Brands { BrandName = "Farm" }.Save() > 0);
                OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmItems();
                    form.Show();
                    Field<ComboBox>(form, "cbItemName").Text = "Lentils";
                    foreach (var combo in new[] { "cbItemGroup", "cbCategory", "cbTaxCategory", "cbBrands" })
                        Field<ComboBox>(form, combo).SelectedValue = ((DataRowView)Field<ComboBox>(form, combo).Items[0])[0];
                    Field<ComboBox>(form, "cbUnit").SelectedIndex = Field<ComboBox>(form, "cbUnit").FindStringExact("KG");
                    Field<ComboBox>(form, "cbUnit2").SelectedIndex = Field<ComboBox>(form, "cbUnit2").FindStringExact("QTR");
                    Field<TextBox>(form, "txtInvUnit2").Text = "4";
                    form.GetType().GetMethod("txtInvUnit2_KeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, new KeyEventArgs(Keys.D4) });
                    Field<TextBox>(form, "txtUnitQty").Text = "1";
                    Field<TextBox>(form, "txtSalesPrice").Text = "3";
                    Field<TextBox>(form, "txtMinSalesPrice").Text = "0";
                    Field<Button>(form, "btnSave").Enabled = true;
                    Field<Button>(form, "btnSave").PerformClick();
                    FormTests.Pump();
                    form.Close();
                });
                DataRow item = new IxdeNex.Masters.Products().SelectProductsForListForItemSearch(0).Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal(new[] { "Kilogram|1", "Quarter|0.25" }, new IxdeNex.Masters.ProductUnits().GetProductUnits(Convert.ToInt64(item["ProductBatchID"]))
                    .Tables[0].Rows.Cast<DataRow>().Select(r => r["UnitName"] + "|" + Convert.ToDouble(r["UnitCount"])));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // The edit path of the item master (frmItems.Edit): the item and its batch updated, its units and category prices
        // written again and read by the transaction forms' unit lookups; an item that is not in the branch is refused.
        [Fact]
        public void AnItemIsEditedWithItsUnitsAndPrices()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn(32);
                int kg = new IxdeNex.Masters.UnitofMeasures { UnitCode = "KG", UnitName = "Kilogram" }.Save();
                int bag = new IxdeNex.Masters.UnitofMeasures { UnitCode = "BAG", UnitName = "Bag" }.Save();
                int wholesale = new IxdeNex.Masters.PriceCategory { PriceCategoryName = "Wholesale" }.Save();
                var item = new IxdeNex.Masters.Products { ProductCode = "R1", ProductName = "RICE", BasicUnitID = kg, BatchCriteria = "FIFO",
                    StdSalesPrice = 2, MfgDate = DateTime.Today, ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true };
                Assert.True(item.SaveProducts() > 0);

                item.ProductName = "BASMATI RICE";
                item.StdSalesPrice = 2.75;
                Assert.Equal(item.ProductID, item.EditProducts());
                var units = new IxdeNex.Masters.ProductUnits { ProductBatchID = item.ProductBatchID };
                units.DeleteUnit();
                units.UnitID = kg; units.MultiFactor = 1; units.Save();
                units.UnitID = bag; units.MultiFactor = 25; units.SPrice = 65; units.Save();
                var prices = new IxdeNex.Masters.ProductPrices { ProductBatchID = item.ProductBatchID, PriceCategoryID = wholesale, UnitID = bag, SalesPrice = 60 };
                prices.DeleteMultiPrices();
                Assert.True(prices.Save() > 0);

                DataRow row = new IxdeNex.Masters.Products().LoadProductsForList().Tables[0].Rows[0];
                Assert.Equal("BASMATI RICE|2.75", row["ProductName"] + "|" + Convert.ToDouble(row["SalesPrice"]));
                Assert.Equal(new[] { "Kilogram|1|0", "Bag|25|65" }, units.GetProductUnits(item.ProductBatchID).Tables[0].Rows.Cast<DataRow>()
                    .Select(r => r["UnitName"] + "|" + Convert.ToDouble(r["UnitCount"]) + "|" + Convert.ToDouble(r["Price"])));
                DataRow price = prices.LoadProductPrices().Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal("Wholesale|Bag|60", price["PriceCategoryName"] + "|" + price["UnitName"] + "|" + Convert.ToDouble(price["SalesPrice"]));

                // What the transaction forms read for a line in another unit: its factor and its prices.
                Assert.Equal(25, item.GetProductUnitQty(item.ProductBatchID, bag));
                Assert.Equal(25, item.LoadMultiFactor(bag)); // the purchase screens' multi-rate window
                Assert.Equal(60, Convert.ToDouble(item.getUnitPrices(item.ProductBatchID, bag, wholesale).Rows[0]["SPrice"]));
                Assert.Equal(new[] { 2.75, 65 }, units.SelectProductUnitPriceDetailsForTransactions(item.ProductBatchID).Tables[0].Rows
                    .Cast<DataRow>().Select(r => Convert.ToDouble(r["SalesPrice"])));
                Assert.Equal(item.ProductBatchID, Convert.ToInt64(item.GetProductBatches(item.ProductID, 0).Tables[0].Rows.Cast<DataRow>().Single()["ProductBatchID"]));

                ZenbeVia.General.BRANCHID = 33;
                Assert.Equal(-1, item.EditProducts());
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // With branch-wise sales prices and no master entry, the item master's Edit offers only Update Price: the batch's
        // sales and minimum prices and its unit's price are written for the branch.
        [Fact]
        public void TheItemMasterUpdatesTheBranchsPrices()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn(36);
                int piece = new IxdeNex.Masters.UnitofMeasures { UnitCode = "PC", UnitName = "Piece" }.Save();
                var item = new IxdeNex.Masters.Products { ProductName = "GREEN TEA", BasicUnitID = piece, BatchCriteria = "FIFO", StdSalesPrice = 5,
                    MfgDate = DateTime.Today, ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true };
                Assert.True(item.SaveProducts() > 0);
                long batchID = item.ProductBatchID; // the form clears the item it was given once it has updated
                // The settings window's choices that this test exercises: a branch with its own prices that keeps no masters.
                ZenbeVia.Settings.MainSettings.UseBranchWiseSalesPrice = true;
                ZenbeVia.Settings.MainSettings.MaintainMasterEntry = false;
                bool offered = false;
                try
                {
                    OnUiThreadClosingMessageBoxes(() =>
                    {
                        var form = new JalroNia.Inventory.Masters.frmItems(item, true);
                        form.Show();
                        FormTests.Pump();
                        form.GetType().GetMethod("btnEdit_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                        offered = Field<Control>(form, "btnUpdatePrice").Visible && !Field<Control>(form, "btnSave").Visible;
                        Field<Control>(form, "txtSalesPrice").Text = "6.5";
                        Field<Control>(form, "txtMinSalesPrice").Text = "6";
                        form.GetType().GetMethod("btnUpdatePrice_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                        form.Close();
                    });
                }
                finally
                {
                    ZenbeVia.Settings.MainSettings.UseBranchWiseSalesPrice = false;
                    ZenbeVia.Settings.MainSettings.MaintainMasterEntry = true;
                }
                Assert.True(offered);
                DataRow batch = ZenbeVia.DB.ExecuteQuery("SELECT StdSalesPrice, MinSalePrice FROM Master_ProductBatch WHERE ProductBatchID = "
                    + batchID).Tables[0].Rows[0];
                Assert.Equal("6.5|6", Convert.ToDouble(batch[0]) + "|" + Convert.ToDouble(batch[1]));
                Assert.Equal(6.5, Convert.ToDouble(new IxdeNex.Masters.ProductUnits().GetProductUnits(batchID).Tables[0].Rows[0]["Price"]));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // An item opened from the item list (its Edit: frmItems with the item) comes up ready to edit: its Edit is clicked as
        // it is first shown, so its details are open and Save is on.
        [Fact]
        public void AnItemOpenedFromTheListIsReadyToEdit()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn(2261);
                int piece = new IxdeNex.Masters.UnitofMeasures { UnitCode = "PC", UnitName = "Piece" }.Save();
                var item = new IxdeNex.Masters.Products { ProductName = "LENTILS", BasicUnitID = piece, BatchCriteria = "FIFO", StdSalesPrice = 3,
                    MfgDate = DateTime.Today, ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true };
                Assert.True(item.SaveProducts() > 0);
                bool ready = false;
                OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmItems(item, true);
                    form.Show();
                    FormTests.Pump();
                    ready = Field<Control>(form, "btnSave").Enabled && Field<Control>(form, "groupBox1").Enabled;
                    form.Close();
                });
                Assert.True(ready);
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // The item master of the global main window (frmItemsGlobal) saves an item as it opens, with its unit quantity 1,
        // and its picture in the database (setting UseProductImages, no image folder), which the master reads back.
        [Fact]
        public void TheGlobalItemMasterSavesAnItem()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn(34);
                ZenbeVia.Settings.InventorySettings.UseProductImages = true;   // the settings window's choice that this test exercises
                ZenbeVia.Settings.InventorySettings.ProductImagePath = "";
                byte[] picture = null;
                Assert.True(new IxdeNex.Masters.UnitofMeasures { UnitCode = "BTL", UnitName = "Bottle" }.Save() > 0);
                Assert.True(new IxdeNex.Masters.ProductCategory { ProductCategoryName = "Oils" }.Save() > 0);
                Assert.True(new IxdeNex.Masters.TaxCategory { TaxCategoryName = "Zero", SVatPerc = 0 }.Save() > 0);
                Assert.True(new IxdeNex.Masters.Brands { BrandName = "Olive" }.Save() > 0);
                var messages = OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmItemsGlobal();
                    form.Show();
                    Field<ComboBox>(form, "cbItemName").Text = "Olive Oil";
                    foreach (var combo in new[] { "cbItemGroup", "cbCategory", "cbUnit", "cbTaxCategory", "cbBrands" })
                        Field<ComboBox>(form, combo).SelectedIndex = 0;
                    // The stock boxes show their hidden-string placeholders under the stand-in: the user types 0.
                    foreach (var box in new[] { "txtNetWt", "txtReOrderQty", "txtMaximumStock", "txtMinimumStock" }) Field<TextBox>(form, box).Text = "0";
                    Field<TextBox>(form, "txtSalesPrice").Text = "9.25";
                    Field<PictureBox>(form, "itemimage").Image = new System.Drawing.Bitmap(8, 8);
                    Field<Button>(form, "btnSave").Enabled = true;
                    Field<Button>(form, "btnSave").PerformClick();
                    FormTests.Pump();
                    form.Close();
                    var again = new JalroNia.Inventory.Masters.frmItemsGlobal();
                    picture = (byte[])again.GetType().GetMethod("FetchImage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(again,
                        new object[] { Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT ProductID FROM Master_Products WHERE BranchID = 34").Tables[0].Rows[0][0]) });
                    again.Dispose();
                });
                ZenbeVia.Settings.InventorySettings.UseProductImages = false;
                Assert.Contains("Your Records Saved!||", messages);
                DataRow item = new IxdeNex.Masters.Products().SelectProductsForListForItemSearch(0).Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal("OLIVE OIL|9.25|Bottle", item["ProductName"] + "|" + Convert.ToDouble(item["SalesPrice"]) + "|" + item["UnitName"]);
                Assert.True(picture != null && picture.Length > 0);
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // An inactive item opened from the item list in the global item master (its Edit: frmItemsGlobal with the item)
        // shows as inactive, so a save does not make it active again.
        [Fact]
        public void TheGlobalItemMasterShowsAnInactiveItemAsInactive()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn(2262);
                int piece = new IxdeNex.Masters.UnitofMeasures { UnitCode = "PC", UnitName = "Piece" }.Save();
                var item = new IxdeNex.Masters.Products { ProductName = "OLD SOAP", BasicUnitID = piece, BatchCriteria = "FIFO", StdSalesPrice = 2,
                    MfgDate = DateTime.Today, ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = false };
                Assert.True(item.SaveProducts() > 0);
                bool active = true;
                OnUiThreadClosingMessageBoxes(() =>
                {
                    // The item is loaded as the form is made; the form is not shown (its Edit is clicked once it is).
                    var form = new JalroNia.Inventory.Masters.frmItemsGlobal(item, true);
                    active = Field<CheckBox>(form, "chkIsActive").Checked;
                    form.Dispose();
                });
                Assert.False(active);
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // Extra barcodes of an item (frmProductBarcodes from the item master): one added, the same one again and another
        // item's barcode refused; the sales lookup finds the item by it in its unit.
        [Fact]
        public void AnItemTakesExtraBarcodesForItsUnits()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn(35);
                int box = new IxdeNex.Masters.UnitofMeasures { UnitCode = "BX", UnitName = "Box of ten" }.Save();
                var items = new List<IxdeNex.Masters.Products>();
                foreach (string name in new[] { "PENCIL", "ERASER" })
                {
                    var item = new IxdeNex.Masters.Products { ProductName = name, BatchCriteria = "FIFO", StdSalesPrice = 1,
                        MfgDate = DateTime.Today, ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true };
                    Assert.True(item.SaveProducts() > 0);
                    items.Add(item);
                }
                Assert.True(new IxdeNex.Masters.ProductUnits { ProductBatchID = items[0].ProductBatchID, UnitID = box, MultiFactor = 10, SPrice = 9 }.Save() > 0);
                var messages = OnUiThreadClosingMessageBoxes(() =>
                {
                    var keep = new Form(); // message boxes are closed while the thread has a form open
                    keep.Show();
                    var form = new JalroNia.Inventory.Masters.frmProductBarcodes(items[0].ProductBatchID, "PENCIL", box.ToString());
                    form.Show();
                    Field<ComboBox>(form, "cbUnit").SelectedIndex = 0;
                    MethodInfo add = form.GetType().GetMethod("btnAdd_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                    foreach (string barcode in new[] { "P-10", "P-10", items[1].AutoBarcode.ToString() })
                    {
                        Field<TextBox>(form, "txtBarcode").Text = barcode;
                        add.Invoke(form, new object[] { null, EventArgs.Empty });
                        FormTests.Pump();
                    }
                    form.GetType().GetMethod("saveButton1_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    FormTests.Pump();
                    // Opened again with the barcode saved and saved again: the barcodes are written over, not added twice.
                    form = new JalroNia.Inventory.Masters.frmProductBarcodes(items[0].ProductBatchID, "PENCIL", box.ToString());
                    form.Show();
                    form.GetType().GetMethod("saveButton1_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    FormTests.Pump();
                    keep.Close();
                });
                Assert.Equal(new[] { "This Barcode Exists!", "Same Barcode Already Defined for -ERASER", "Saved", "Saved" },
                    messages.Select(m => m.Split(new[] { "Please", "Two", "||" }, StringSplitOptions.None)[0].Trim()));
                DataRow line = new IxdeNex.Masters.Products().GetProductsUnitsByMultiBarcode("P-10", "1").Rows.Cast<DataRow>().Single();
                Assert.Equal("PENCIL|Box of ten|9", line["ProductName"] + "|" + line["UnitName"] + "|" + Convert.ToDouble(line["UnitPrice"]));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // The item master's search (Item Name, Code) opens the one item it finds, as do its code and barcode boxes (an
        // unknown barcode opens none); its stock summary shows the batch's stock in each warehouse of the branch: what came
        // in by purchase, what went out, the balance (then the totals row); its warehouse-wise panel the balances.
        [Fact]
        public void TheItemMasterFindsAnItemAndShowsItsStock()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn(2206);
                long[] ids = new[] { "BOLT", "NUT", "BOLT CUTTER" }.Select(name => new IxdeNex.Masters.Products { ProductName = name, ProductCode = name.Substring(0, 3) + name.Length,
                    BatchCriteria = "FIFO", MfgDate = DateTime.Today, ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true })
                    .Select(p => { Assert.True(p.SaveProducts() > 0); return p.ProductBatchID; }).ToArray();
                long[] stores = new[] { "Yard", "Shop" }.Select(w => (long)new IxdeNex.Masters.Warehouse { WarehouseName = w }.Save()).ToArray();
                foreach (var (type, store, qtyIn, qtyOut) in new[] { ("PUR", stores[0], 10, 0), ("SAL", stores[0], 0, 3), ("PUR", stores[1], 4, 0) })
                    ZenbeVia.DB.ExecuteQuery("INSERT INTO tb_InvTransactionMaster (BranchID, VoucherType, VoucherNumber, TransactionDate) VALUES (2206, '" + type
                        + "', '1', GETDATE()); INSERT INTO tb_InvTransactionDetails (BranchID, InvTransactionMasterID, ProductBatchID, StockIn, StockOut, WareHouseID) "
                        + "SELECT 2206, MAX(InvTransactionMasterID), " + ids[1] + ", " + qtyIn + ", " + qtyOut + ", " + store + " FROM tb_InvTransactionMaster");
                var found = new List<string>();
                string stock = null, barcode = ZenbeVia.DB.ExecuteQuery("SELECT AutoBarcode FROM Master_ProductBatch WHERE ProductBatchID = " + ids[1]).Tables[0].Rows[0][0].ToString();
                OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmItems();
                    form.Show();
                    var search = Field<TextBox>(form, "txtSearch");
                    foreach (var (type, text) in new[] { ("Item Name", "BOLT"), ("Item Code", "NUT3") })
                    {
                        Field<ComboBox>(form, "cbSearchItem").Text = type;
                        search.Text = text;
                        form.GetType().GetMethod("txtSearch_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { search, new KeyEventArgs(Keys.Return) });
                        found.Add(Field<ComboBox>(form, "cbItemName").Text + ":" + string.Join(",", Field<DataGridView>(form, "dgvSearch").Rows.Cast<DataGridViewRow>()
                            .Select(r => r.Cells["ProductName"].Value)));
                    }
                    // The edit lookups: by a barcode no item has, by an item code, by a batch's barcode.
                    foreach (var (box, text) in new[] { ("txtBarcodeForEdit", "999999"), ("txtCode", "BOL4"), ("txtBarcodeForEdit", barcode) })
                    {
                        Field<TextBox>(form, box).Text = text;
                        form.GetType().GetMethod(box + "_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, new KeyEventArgs(Keys.Return) });
                        found.Add(Field<ComboBox>(form, "cbItemName").Text);
                    }
                    Field<TabControl>(form, "tabItems").SelectedTab = Field<TabPage>(form, "tabStock");
                    Field<Button>(form, "btnShowStock").PerformClick();
                    stock = string.Join("|", Field<DataGridView>(form, "dgvStock").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["WarehouseName"].Value + " "
                        + ZenbeVia.General.Val(r.Cells["Purchased"].Value) + " " + ZenbeVia.General.Val(r.Cells["Issued"].Value) + " " + ZenbeVia.General.Val(r.Cells["Balance"].Value)));
                    Field<Button>(form, "btnWarehouseSingleShort").PerformClick();
                    stock += "/" + string.Join("|", Field<DataGridView>(form, "dgvWarehouseWiseStock").Rows.Cast<DataGridViewRow>()
                        .Where(r => ZenbeVia.General.Val(r.Cells["Stock"].Value) != 0).Select(r => r.Cells["WarehouseName"].Value + " " + ZenbeVia.General.Val(r.Cells["Stock"].Value)));
                    form.Close();
                });
                Assert.Equal(new[] { ":BOLT,BOLT CUTTER", "NUT:", "", "BOLT", "NUT" }, found);
                Assert.Contains("Yard 10 3 7|Shop 4 0 4|", stock);
                Assert.EndsWith("/Yard 7|Shop 4", stock);
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // The item list that Shift+F2 opens on a line's cell (frmItemListSearch(txtData, column)): a double-clicked item
        // gives its code to a code column (frmPurchaseEstimates' ProductCode) and its barcode to a barcode column
        // (frmPurchaseReturnGlobal's BarCode).
        [Fact]
        public void TheItemListGivesACodeColumnTheCodeAndABarcodeColumnTheBarcode()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn(7231);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (7231, 'RICE7', 'Rice ItemList'); "
                    + "INSERT INTO Master_ProductBatch (ProductID, BranchID, UnitID, StdSalesPrice, MannualBarcode) SELECT MAX(ProductID), 7231, 1, 5, '7231001' FROM Master_Products");
                var typed = new List<string>();
                try
                {
                    FormTests.OnUiThread(() =>
                    {
                        foreach (string column in new[] { "ProductCode", "BarCode" })
                        {
                            var cell = new TextBox();
                            var search = new JalroNia.Inventory.Masters.frmItemListSearch(cell, column);
                            search.Show();
                            FormTests.Pump();
                            var grid = AccountsMasterTests.Get<DataGridView>(search, "dgvReport");
                            grid.CurrentCell = grid.Rows[0].Cells["ProductName"];
                            StockTests.Call(search, "dgvReport_MouseDoubleClick", grid, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                            typed.Add(cell.Text);
                        }
                    });
                }
                finally { ZenbeVia.General.BRANCHID = 1; }
                Assert.Equal(new[] { "RICE7", "7231001" }, typed);
            }
        }

        // An item's flavours (frmProductFlavor, as the item master's Flavour button opens it): one entered and saved (the
        // grid's blank new line skipped), a second added and saved (the list written again, not doubled); the sales screens'
        // choice lists them. (Under Mono a bound grid keeps only the first line typed before a save.)
        [Fact]
        public void AnItemsFlavoursAreKept()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn(2207);
                var shake = new IxdeNex.Masters.Products { ProductName = "SHAKE", BatchCriteria = "FIFO", MfgDate = DateTime.Today, ExpiryDate = DateTime.Today,
                    OpeningDate = DateTime.Today, IsActive = true };
                Assert.True(shake.SaveProducts() > 0);
                var lists = new List<string>();
                var messages = OnUiThreadClosingMessageBoxes(() =>
                {
                    foreach (string flavour in new[] { "Mango", "Vanilla", null })
                    {
                        var form = new JalroNia.Inventory.Masters.frmProductFlavor(shake.ProductID, "SHAKE");
                        form.Show();
                        var grid = Field<DataGridView>(form, "dgvFlavor");
                        lists.Add(string.Join(",", ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r["Flavours"])));
                        if (flavour != null)
                        {
                            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["Flavours"];
                            grid.BeginEdit(true);
                            grid.EditingControl.Text = flavour;
                            grid.EndEdit();
                            Field<Button>(form, "saveButton1").PerformClick();
                        }
                        form.Close();
                    }
                });
                Assert.Equal(new[] { "", "Mango", "Mango,Vanilla" }, lists);
                Assert.Equal(2, messages.Count(m => m.StartsWith("Data Saved Successfully")));
                Assert.Equal("Mango,Vanilla", string.Join(",", new IxdeNex.Masters.Products().LoadFlavors(shake.ProductID).Tables[0].Rows
                    .Cast<DataRow>().Select(r => r["Description"])));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // An item's batches (frmProductBatch, as the item master's Batch button opens it for the item found): two batches
        // with their prices and stock; the button with no item found lists none.
        [Fact]
        public void AnItemsBatchesAreListed()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn(2209);
                var ink = new IxdeNex.Masters.Products { ProductName = "INK", BatchNo = "B1", StdSalesPrice = 30, BatchCriteria = "FIFO", MfgDate = DateTime.Today,
                    ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true };
                Assert.True(ink.SaveProducts() > 0);
                ink.BatchNo = "B2";
                ink.StdSalesPrice = 32;
                Assert.True(ink.SaveBatch() > 0);
                ZenbeVia.DB.ExecuteQuery("INSERT INTO tb_InvTransactionDetails (BranchID, InvTransactionMasterID, ProductBatchID, StockIn, WareHouseID) VALUES (2209, 0, "
                    + ink.ProductBatchID + ", 6, 1)");
                var lists = new List<string>();
                FormTests.OnUiThread(() =>
                {
                    foreach (long id in new[] { ink.ProductID, -1 })
                    {
                        var form = new JalroNia.Inventory.Masters.frmProductBatch { ProductID = id };
                        form.Show();
                        lists.Add(string.Join("|", Field<DataGridView>(form, "dgvBatches").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                            .Select(r => r.Cells["Batch"].Value + " " + ZenbeVia.General.Val(r.Cells["Sales Price"].Value) + " " + ZenbeVia.General.Val(r.Cells["Stock"].Value))));
                        form.Close();
                    }
                });
                Assert.Equal(new[] { "B1 30 0|B2 32 6", "" }, lists);
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // The item master's edit check (frmItems' validation, through IxdeNex.Masters.ProductUnits as it calls it): a unit an
        // item was sold in cannot be taken off it; keeping it, or taking off a unit never used, passes.
        [Fact]
        public void AUnitUsedInATransactionCannotBeRemoved()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn(2210);
                int pcs = new IxdeNex.Masters.UnitofMeasures { UnitCode = "PCE", UnitName = "Piece" }.Save();
                int box = new IxdeNex.Masters.UnitofMeasures { UnitCode = "BOX", UnitName = "Box" }.Save();
                int pack = new IxdeNex.Masters.UnitofMeasures { UnitCode = "PK", UnitName = "Pack" }.Save();
                var tile = new IxdeNex.Masters.Products { ProductName = "TILE", BasicUnitID = pcs, BatchCriteria = "FIFO", MfgDate = DateTime.Today,
                    ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true };
                Assert.True(tile.SaveProducts() > 0);
                ZenbeVia.DB.ExecuteQuery("INSERT INTO tb_InvTransactionDetails (BranchID, InvTransactionMasterID, ProductBatchID, UnitID, StockOut) VALUES (2210, 0, "
                    + tile.ProductBatchID + ", " + box + ", 1)");
                Func<int[], string> used = units => string.Join(",", new IxdeNex.Masters.ProductUnits().IsOtherUnitExistsInPrevTransaction(tile.ProductBatchID, units[0],
                    units.Length > 1 ? units[1] : 0).Tables[0].Rows.Cast<DataRow>().Select(r => r["unitName"]));
                Assert.Equal(new[] { "Box", "", "" }, new[] { new[] { pcs, pack }, new[] { pcs, box }, new[] { box } }.Select(used));
                // The global item master's check of one unit (an item being added has none used).
                Assert.Equal(new[] { true, false, false }, new[] { (box, true), (pack, true), (box, false) }.Select(u => tile.CheckUnitUsedOrNot(u.Item1, u.Item2)));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // The global item master refuses a unit barcode that another item has (its manual barcode), clearing the box; a new
        // barcode stays.
        [Fact]
        public void TheGlobalItemMasterRefusesABarcodeAnotherItemHas()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn(2211);
                Assert.True(new IxdeNex.Masters.Products { ProductName = "CHALK", MannualBarcode = "55501", BatchCriteria = "FIFO", MfgDate = DateTime.Today,
                    ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true }.SaveProducts() > 0);
                var kept = new List<string>();
                var messages = OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmItemsGlobal();
                    form.Show();
                    var box = Field<TextBox>(form, "txtBarcode2");
                    foreach (string code in new[] { "55501", "55502" })
                    {
                        box.Text = code;
                        form.GetType().GetMethod("txtBarcode2_Validating", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(form, new object[] { box, new System.ComponentModel.CancelEventArgs() });
                        kept.Add(box.Text);
                    }
                    form.Close();
                });
                Assert.Equal(new[] { "", "55502" }, kept);
                Assert.Contains(messages, m => m.Contains("Barcode Already Exists for Another Product"));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // The item search popup's Save Layout keeps the grid's column widths for the branch, the next popup opens with them,
        // and Reset Layout drops them.
        [Fact]
        public void TheItemPopupKeepsItsSavedLayoutUntilReset()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn(2213);
                var (all, sales) = (ZenbeVia.General.DT_Active_Items, ZenbeVia.General.DT_Active_Items_Sales);
                var items = new DataTable();
                foreach (var column in new[] { "ID", "ProductBatchID", "ProductName", "ArabicName", "UnitName", "Cost", "HSN_Code", "ManufacturerID",
                    "PrefixUnitwithQty", "Sales_LedgerID", "UnitConversion", "WarehouseID", "WarehouseName", "systemID" }) items.Columns.Add(column);
                items.Rows.Add("1", "11", "Tea", "", "Nos", "10", "0901", "0", "", "0", "1", "1", "Main", "1");
                ZenbeVia.General.DT_Active_Items = ZenbeVia.General.DT_Active_Items_Sales = items;
                ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch = 0;
                var widths = new List<int>();
                foreach (string step in new[] { "saveLayoutToolStripMenuItem_Click", "resetLayoutToolStripMenuItem_Click", null })
                    FormTests.OnUiThread(() =>
                    {
                        var popup = new JalroNia.Inventory.Masters.frmItemPopupSelection();
                        popup.Show();
                        var name = popup.dgvMaster.Columns["ProductName"];
                        widths.Add(name.Width);
                        if (step == "saveLayoutToolStripMenuItem_Click") name.Width = 333;
                        if (step != null) popup.GetType().GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(popup, new object[] { null, EventArgs.Empty });
                        popup.Close();
                    });
                Assert.NotEqual(333, widths[0]);
                Assert.Equal(new[] { 333, widths[0] }, widths.Skip(1));
                (ZenbeVia.General.DT_Active_Items, ZenbeVia.General.DT_Active_Items_Sales) = (all, sales);
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // With Show Non-Stock Items in Sales on (set by hand: this test tries that setting's branch), a sales form's item
        // search popup, reading the items afresh, lists the branch's items.
        [Fact]
        public void TheSalesItemPopupListsTheItemsWithNonStockItemsShown()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn(8803);
                foreach (string name in new[] { "SALT", "SUGAR" })
                    Assert.True(new IxdeNex.Masters.Products { ProductName = name, BatchCriteria = "FIFO", MfgDate = DateTime.Today, ExpiryDate = DateTime.Today,
                        OpeningDate = DateTime.Today, IsActive = true }.SaveProducts() > 0);
                var (all, sales, purchase) = (ZenbeVia.General.DT_Active_Items, ZenbeVia.General.DT_Active_Items_Sales, ZenbeVia.General.DT_Active_Items_Purchase);
                ZenbeVia.General.DT_Active_Items = new DataTable();   // as a new start has it: no item read yet
                ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales = true;
                int listed = -1;
                try
                {
                    OnUiThreadClosingMessageBoxes(() =>
                    {
                        var popup = new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", "", "SALES", 0);
                        popup.Show();
                        listed = popup.dgvMaster.RowCount;
                        popup.Close();
                    });
                }
                finally
                {
                    ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales = false;
                    (ZenbeVia.General.DT_Active_Items, ZenbeVia.General.DT_Active_Items_Sales, ZenbeVia.General.DT_Active_Items_Purchase) = (all, sales, purchase);
                    ZenbeVia.General.BRANCHID = 1;
                }
                Assert.Equal(2, listed);
            }
        }

        // The colour, location and warranty combos list the entries of their own key for the branch.
        [Fact]
        public void TheItemDetailCombosListTheirOwnKeysEntries()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                SignIn(2231);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO ProductKeys (BranchID, KeyType, KeyName) VALUES (2231, 'Colour', 'Red'), (2231, 'Colour', 'Blue'), "
                    + "(2231, 'Locations', 'Rack A'), (2232, 'Colour', 'Green')");
                using (var colours = new ZenleTo.ColourCombo())
                using (var locations = new ZenleTo.LocationCombo())
                {
                    Func<System.Windows.Forms.ComboBox, string> names = c => string.Join(",", ((System.Data.DataTable)c.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r["KeyName"]));
                    Assert.Equal(("Blue,Red", "Rack A"), (names(colours), names(locations)));
                }
                ZenbeVia.General.BRANCHID = 1;
            });
        }
    }
}
