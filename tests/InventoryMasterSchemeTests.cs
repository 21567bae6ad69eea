/*
 * Drives the promotion and price forms of the inventory masters on a UI thread. It sets their
 * combos, text boxes, grids and check boxes through InventoryMasterProductTests.Field and calls
 * their private handlers by reflection with the local Call. Items, groups, schemes, units and
 * price categories are saved first through the master classes. The forms' results are then read
 * from their own grids after a reload, from the scheme lookup procedure, or by counting rows in
 * Master_ProductPrices, and the texts of the message boxes closed meanwhile are checked for the
 * refusals each form must give.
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
    // Inventory > Masters > Promotion: the discount scheme settings and the special price schemes, through their forms as
    // the menus open them.
    public class InventoryMasterSchemeTests
    {
        /// <summary>
        /// Invokes a non-public instance method of the form by name with args as its parameters;
        /// for a handler the caller writes out the sender and EventArgs pair.
        /// </summary>
        static void Call(Form form, string handler, params object[] args) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);

        /// <summary>
        /// Saves an item in the given group and returns its number as an int, the type the combos
        /// and the scheme lookup are keyed by; group 0 is passed for items outside the test's
        /// groups.
        /// </summary>
        static int NewItem(string name, int group)
        {
            var item = new IxdeNex.Masters.Products { ProductName = name, ProductGroupID = group, BatchCriteria = "FIFO", MfgDate = DateTime.Today,
                ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true };
            Assert.True(item.SaveProducts() > 0);
            return (int)item.ProductID;
        }

        // Two of a group's three items put under a discount scheme (frmSchemeSettings), one taken out again through the global
        // edition's form (frmSchemeSettingsGlobal), whose save with no item listed is refused; the item's schemes are
        // what the sales lookup finds.
        [Fact]
        public void DiscountSchemesAreGivenToAGroupsItems()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(63);
                // The group's three items, all of which the settings grid must list; items holds
                // LUX then DOVE, and other is PEARS.
                int group = new IxdeNex.Masters.ProductGroup { GroupName = "Soaps" }.Save();
                int[] items = { NewItem("LUX", group), NewItem("DOVE", group) };
                int other = NewItem("PEARS", group);
                long scheme = new IxdeNex.Masters.Schems { SchemeCode = "S1", SchemeName = "Summer", DateFrom = "2026-01-01", DateTo = "2099-12-31",
                    DiscPerc = 5 }.Save();
                Assert.True(scheme > 0);
                var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmSchemeSettings();
                    form.Show();
                    // Setting group and scheme fills dgvSchemeAdd with the group's items in name
                    // order: DOVE, LUX, PEARS.
                    InventoryMasterProductTests.Field<ComboBox>(form, "cbProductGroup").SelectedValue = group;
                    InventoryMasterProductTests.Field<ComboBox>(form, "cbSchemes").SelectedValue = (int)scheme;
                    var add = InventoryMasterProductTests.Field<DataGridView>(form, "dgvSchemeAdd");
                    Assert.Equal(new[] { "DOVE", "LUX", "PEARS" }, add.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ProductName"].Value.ToString()));
                    // Rows 0 and 1, DOVE and LUX, are ticked, so PEARS stays out.
                    add.Rows[0].Cells["Add"].Value = add.Rows[1].Cells["Add"].Value = true;
                    InventoryMasterProductTests.Field<Button>(form, "btnSave").PerformClick();
                    form.Close();

                    var global = new JalroNia.Inventory.Masters.frmSchemeSettingsGlobal();
                    global.Show();
                    // Saved with no group or scheme chosen, the global form must refuse with the
                    // 'Select Atleast One Item' message checked after the run.
                    Call(global, "btnSave_Click", null, EventArgs.Empty);
                    InventoryMasterProductTests.Field<ComboBox>(global, "cbProductGroup").SelectedValue = group;
                    InventoryMasterProductTests.Field<ComboBox>(global, "cbSchemes").SelectedValue = (int)scheme;
                    // The removal grid lists the two items now under the scheme; row 0, DOVE, is
                    // ticked for removal.
                    var remove = InventoryMasterProductTests.Field<DataGridView>(global, "dgvSchemeRemove");
                    Assert.Equal(new[] { "DOVE", "LUX" }, remove.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name1"].Value.ToString()));
                    remove.Rows[0].Cells["Remove"].Value = true;
                    Call(global, "btnSave_Click", null, EventArgs.Empty);
                    global.Close();
                });
                Assert.Contains(messages, m => m.Contains("Select Atleast One Item"));
                // Counts the rows the lookup procedure finds for an item in branch 63 with batch
                // 0; an item under the scheme gives 1.
                Func<int, int> schemes = id => ZenbeVia.DB.ExecuteQuery_SP("Scheme_Select_ProductID", new object[,] { { "@BranchID", 63 },
                    { "@ItemBachNo", 0 }, { "@ItemProductID", id } }).Tables[0].Rows.Count;
                // LUX keeps the scheme, DOVE lost it and PEARS never had it: 1, 0, 0.
                Assert.Equal(new[] { 1, 0, 0 }, new[] { items[0], items[1], other }.Select(schemes));
                // Every item of the group put under the scheme, so nothing is left to add: a removal is still saved.
                InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    var global = new JalroNia.Inventory.Masters.frmSchemeSettingsGlobal();
                    global.Show();
                    // choose is run again after the save so that both grids are refilled from what
                    // was stored.
                    Action choose = () =>
                    {
                        InventoryMasterProductTests.Field<ComboBox>(global, "cbProductGroup").SelectedValue = group;
                        InventoryMasterProductTests.Field<ComboBox>(global, "cbSchemes").SelectedValue = (int)scheme;
                    };
                    choose();
                    // Select All ticks every addable item, DOVE and PEARS, and the save puts both
                    // under the scheme. The add grid is then empty, yet the PEARS removal ticked
                    // next must still be saved.
                    InventoryMasterProductTests.Field<CheckBox>(global, "ckbSelectAllAdd").Checked = true;
                    Call(global, "btnSave_Click", null, EventArgs.Empty);
                    choose();
                    Assert.Equal(0, InventoryMasterProductTests.Field<DataGridView>(global, "dgvSchemeAdd").Rows.Count);
                    InventoryMasterProductTests.Field<DataGridView>(global, "dgvSchemeRemove").Rows.Cast<DataGridViewRow>()
                        .Single(r => r.Cells["Name1"].Value.ToString() == "PEARS").Cells["Remove"].Value = true;
                    Call(global, "btnSave_Click", null, EventArgs.Empty);
                    global.Close();
                });
                // LUX and DOVE are under the scheme and PEARS was taken out again: 1, 1, 0.
                Assert.Equal(new[] { 1, 1, 0 }, new[] { items[0], items[1], other }.Select(schemes));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // Special prices under a price scheme: one item by its barcode (refused before a scheme is chosen, and a second time
        // under the same scheme), then its group at a group price (the item already priced keeps its price); a buy-two-
        // get-one line of a quantity scheme by barcode. Both lists reload from the scheme.
        [Fact]
        public void SpecialPricesAndFreeQuantitiesAreSetUnderSchemes()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(64);
                int beverages = new IxdeNex.Masters.ProductGroup { GroupName = "Beverages" }.Save();
                NewItem("TEA", beverages);
                NewItem("COFFEE", beverages);
                NewItem("MILO", 0);
                // Finds an item's barcode in the item search list by exact name; Single fails if
                // the name is listed twice or not at all.
                Func<string, string> barcode = name => new IxdeNex.Masters.Products().SelectProductsForListForItemSearch(0).Tables[0].Rows
                    .Cast<DataRow>().Single(r => (string)r["ProductName"] == name)["BarCode"].ToString();
                // festive is a price scheme; buyTwo carries a quantity limit of 2 and a free
                // quantity of 1, which its line must show.
                long festive = new IxdeNex.Masters.Schems { SchemeCode = "F1", SchemeName = "Festive", DateFrom = "2026-01-01", DateTo = "2099-12-31" }.Save();
                long buyTwo = new IxdeNex.Masters.Schems { SchemeCode = "B2", SchemeName = "Buy 2 get 1", DateFrom = "2026-01-01", DateTo = "2099-12-31",
                    QtyLimit = 2, FreeQty = 1 }.Save();
                var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmSpecialPriceScheme();
                    form.Show();
                    var code = InventoryMasterProductTests.Field<TextBox>(form, "txtBarcode");
                    var schemes = InventoryMasterProductTests.Field<ComboBox>(form, "cbScheme");
                    var group = InventoryMasterProductTests.Field<CheckBox>(form, "chkGroup");
                    // Four passes over the same inputs. Pass 0 has no scheme and is refused; pass
                    // 1 adds TEA by barcode at 45 under festive; pass 2 adds the Beverages group
                    // at 40 with the group box ticked; the last pass adds TEA again and is refused
                    // as already there.
                    foreach (int step in new[] { 0, 1, 2, 1 })
                    {
                        if (step == 1) schemes.SelectedValue = (int)festive;
                        group.Checked = step == 2;
                        InventoryMasterProductTests.Field<ComboBox>(form, "cbProductGroup").SelectedValue = beverages;
                        InventoryMasterProductTests.Field<TextBox>(form, "txtGroupPrice").Text = "40";
                        code.Text = barcode("TEA");
                        // The barcode is looked up with Return only in the item passes; the group
                        // pass adds by group and group price.
                        if (step < 2) Call(form, "txtBarcode_KeyDown", code, new KeyEventArgs(Keys.Return));
                        InventoryMasterProductTests.Field<TextBox>(form, "txtSpecialPrice").Text = "45";
                        Call(form, "btnAdd_Click", null, EventArgs.Empty);
                    }
                    group.Checked = false;
                    Call(form, "btnLoadPriceScheme_Click", null, EventArgs.Empty);
                    var prices = InventoryMasterProductTests.Field<DataGridView>(form, "dgvPriceScheme");
                    // Reloaded from the scheme, the first three rows read TEA 45, COFFEE 40 and an
                    // empty row. The group price reached COFFEE only, and TEA kept the special
                    // price set before it.
                    Assert.Equal("TEA 45|COFFEE 40|", string.Join("|", prices.Rows.Cast<DataGridViewRow>().Take(3)
                        .Select(r => (r.Cells["ProductName"].Value + " " + r.Cells["Price"].Value).Trim())));

                    InventoryMasterProductTests.Field<ComboBox>(form, "cbQtyScheme").SelectedValue = (int)buyTwo;
                    var qtyCode = InventoryMasterProductTests.Field<TextBox>(form, "txtQtyBarcode");
                    qtyCode.Text = barcode("MILO");
                    Call(form, "txtQtyBarcode_KeyDown", qtyCode, new KeyEventArgs(Keys.Return));
                    Call(form, "btnBuyOneGetFree_Click", null, EventArgs.Empty);
                    // The grid is cleared and given five blank rows, so the check below sees only
                    // what the load fills in from the scheme.
                    InventoryMasterProductTests.Field<DataGridView>(form, "dgvBuyOneGet").Rows.Clear();
                    InventoryMasterProductTests.Field<DataGridView>(form, "dgvBuyOneGet").Rows.Add(5);
                    Call(form, "btnLoadQtyScheme_Click", null, EventArgs.Empty);
                    DataGridViewRow line = InventoryMasterProductTests.Field<DataGridView>(form, "dgvBuyOneGet").Rows[0];
                    // MILO with the scheme's quantity limit 2 and free quantity 1.
                    Assert.Equal("MILO 2 1", line.Cells["QPName"].Value + " " + line.Cells["Quantity"].Value + " " + line.Cells["FreeQty"].Value);
                    form.Close();
                });
                // Both refusals must have been shown: the pass without a scheme and the second TEA
                // under festive.
                Assert.Contains(messages, m => m.Contains("Please select Scheme"));
                Assert.Contains(messages, m => m.Contains("Item with scheme already exists"));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // Product price settings (frmProductPriceSettings): two items listed at the standard rate and in a price category;
        // the category's rates entered and saved, saved again changed (the price replaced, not added), and read back.
        [Fact]
        public void CategoryPricesAreSetForItems()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(66);
                int unit = new IxdeNex.Masters.UnitofMeasures { UnitCode = "KG", UnitName = "Kilogram" }.Save();
                int wholesale = new IxdeNex.Masters.PriceCategory { PriceCategoryName = "Wholesale" }.Save();
                // RICE's standard rate is 4 letters × 10 = 40, and DAL's is 3 × 10 = 30.
                foreach (string name in new[] { "RICE", "DAL" })
                    Assert.True(new IxdeNex.Masters.Products { ProductName = name, BasicUnitID = unit, StdSalesPrice = name.Length * 10, BatchCriteria = "FIFO",
                        MfgDate = DateTime.Today, ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true }.SaveProducts() > 0);
                string rates = null;
                FormTests.OnUiThread(() =>
                {
                    // Three fresh forms. The first enters Wholesale at 33 and saves, the second
                    // reads 33, enters 35 and saves, and the third only reads. rates holds what
                    // each form showed before any entry, so it ends with what the third read back.
                    foreach (string rate in new[] { "33", "35", null })
                    {
                        var form = new JalroNia.Inventory.Masters.frmProductPriceSettings();
                        form.Show();
                        // Ticks the second price category, which must be Wholesale, since the rows
                        // edited and expected are the Wholesale ones.
                        InventoryMasterProductTests.Field<CheckedListBox>(form, "chkListBox").SetItemChecked(1, true);
                        Call(form, "btnLoadItems_Click", null, EventArgs.Empty);
                        var grid = InventoryMasterProductTests.Field<DataGridView>(form, "dgvPriceSettings");
                        rates = string.Join("|", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Product"].Value + " " + r.Cells["PriceCategory"].Value
                            + " " + ZenbeVia.General.Val(r.Cells["SalesRate"].Value)));
                        if (rate != null)
                        {
                            // Only Wholesale rows take the new rate; the standard-rate rows keep
                            // each item's own price.
                            foreach (DataGridViewRow row in grid.Rows)
                                if (row.Cells["PriceCategoryID"].Value.ToString() == wholesale.ToString()) row.Cells["SalesRate"].Value = rate;
                            InventoryMasterProductTests.Field<ToolStripButton>(form, "btnSave").PerformClick();
                        }
                        form.Close();
                    }
                });
                // Items in name order, DAL then RICE, each at its standard rate and at Wholesale
                // 35, the later save having replaced 33.
                Assert.Equal("DAL Standard Rate 30|DAL Wholesale 35|RICE Standard Rate 40|RICE Wholesale 35", rates);
                // Two stored prices, one per item for Wholesale: the second save replaced each
                // price rather than adding one beside it.
                Assert.Equal(2, ZenbeVia.DB.ExecuteQuery("SELECT COUNT(*) FROM Master_ProductPrices WHERE BranchID = 66").Tables[0].Rows[0][0]);
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // With Update Std Rate ticked, Save in the product price settings stores nothing and keeps the rates entered on the screen.
        [Fact]
        public void PriceSettingsKeepTheRatesWhenNothingIsSaved()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2277);
                int unit = new IxdeNex.Masters.UnitofMeasures { UnitCode = "KG", UnitName = "Kilogram" }.Save();
                Assert.True(new IxdeNex.Masters.Products { ProductName = "SUGAR", BasicUnitID = unit, StdSalesPrice = 40, BatchCriteria = "FIFO",
                    MfgDate = DateTime.Today, ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true }.SaveProducts() > 0);
                int retail = new IxdeNex.Masters.PriceCategory { PriceCategoryName = "Retail" }.Save();
                string rates = null;
                FormTests.OnUiThread(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmProductPriceSettings();
                    form.Show();
                    var categories = InventoryMasterProductTests.Field<CheckedListBox>(form, "chkListBox");
                    // The category is found by its ID among the list's DataRowView items rather
                    // than by position.
                    categories.SetItemChecked(Enumerable.Range(0, categories.Items.Count).Single(k => (int)((DataRowView)categories.Items[k])["ID"] == retail), true);
                    Call(form, "btnLoadItems_Click", null, EventArgs.Empty);
                    var grid = InventoryMasterProductTests.Field<DataGridView>(form, "dgvPriceSettings");
                    foreach (DataGridViewRow row in grid.Rows)
                        if (row.Cells["PriceCategoryID"].Value.ToString() == retail.ToString()) row.Cells["SalesRate"].Value = "42";
                    // With Update Std Rate ticked, Save must store no category price.
                    InventoryMasterProductTests.Field<CheckBox>(form, "chkUpdateStdRate").Checked = true;
                    InventoryMasterProductTests.Field<ToolStripButton>(form, "btnSave").PerformClick();
                    // Read after the save from the same grid, so the entered 42 must still be on
                    // screen next to the standard 40.
                    rates = string.Join("|", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PriceCategory"].Value + " " + ZenbeVia.General.Val(r.Cells["SalesRate"].Value)));
                    form.Close();
                });
                Assert.Equal("Standard Rate 40|Retail 42", rates);
                // No row of Master_ProductPrices may exist for this branch.
                Assert.Equal(0, ZenbeVia.DB.ExecuteQuery("SELECT COUNT(*) FROM Master_ProductPrices WHERE BranchID = 2277").Tables[0].Rows[0][0]);
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // The item master's price editor (frmProductPriceUpdator): Update without an item does nothing; an item's sales
        // price and colour changed for its batches (the minimum price left empty keeps its value), read back in its list.
        [Fact]
        public void ThePriceEditorChangesAnItemsPrices()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(67);
                NewItem("PEN", 0);
                int pencil = NewItem("PENCIL", 0);
                string prices = null;
                var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmProductPriceUpdator();
                    form.Show();
                    InventoryMasterProductTests.Field<TextBox>(form, "txtSalesPrice").Text = "12.5";
                    InventoryMasterProductTests.Field<TextBox>(form, "txtColour").Text = "Red";
                    // With no item chosen, the first Update must change nothing and show no
                    // message.
                    InventoryMasterProductTests.Field<ComboBox>(form, "cbProduct").SelectedIndex = -1;
                    Call(form, "btnUpdate_Click", null, EventArgs.Empty);
                    InventoryMasterProductTests.Field<ComboBox>(form, "cbProduct").SelectedValue = pencil;
                    // With PENCIL chosen, Update writes 12.5 and Red to its batches, and the grid
                    // is then read back.
                    Call(form, "btnUpdate_Click", null, EventArgs.Empty);
                    prices = string.Join("|", InventoryMasterProductTests.Field<DataGridView>(form, "dgvPrices").Rows.Cast<DataGridViewRow>()
                        .Select(r => r.Cells["ProductName"].Value + " " + r.Cells["SalesPrice"].Value + " " + r.Cells["Colour"].Value));
                    form.Close();
                });
                // The single message comes from the second Update; the first gave none.
                Assert.Equal(new[] { "Updated||" }, messages);
                // The list shows PENCIL with the new price and colour.
                Assert.Equal("PENCIL 12.5 Red", prices);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
