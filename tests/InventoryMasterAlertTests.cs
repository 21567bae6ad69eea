/*
 * Drives several inventory master forms by invoking their private handlers on the UI thread, then
 * checks the grid the form reloads or reads the database directly. Each test signs in on its own
 * branch number so its items, groups and parties stay apart from other tests' data, holds
 * DatabaseTests.Gate for the whole run, and sets BRANCHID back to 1 at the end. Message boxes
 * raised along the way are closed and collected, with yes passed where a confirmation has to go
 * ahead. The tests then assert on the message text to show which refusals and successes happened.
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
    // Inventory > Masters: the item notes of a group (Restaurant Tables), the substitute items (Products) and the master
    // merge (More) and a customer's eye-test readings (the shortcut box), through their forms as the menus open them.
    public class InventoryMasterAlertTests
    {
        /// <summary>
        /// Invokes a private instance handler by name with exactly the arguments given.
        /// </summary>
        static void Call(Form form, string handler, params object[] args) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);

        /// <summary>
        /// Saves an active FIFO item dated today and returns the batch id that the save set, not
        /// the product id.
        /// </summary>
        static long NewItem(string name)
        {
            var item = new IxdeNex.Masters.Products { ProductName = name, BatchCriteria = "FIFO", MfgDate = DateTime.Today,
                ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true };
            Assert.True(item.SaveProducts() > 0);
            return item.ProductBatchID;
        }

        // Two notes of a group saved (a blank line between them skipped), then replaced by one: the group reloads what
        // was saved last, with its heads.
        [Fact]
        public void ProductDescriptionsAreSavedForAGroup()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(61);
                int group = new IxdeNex.Masters.ProductGroup { GroupName = "Curries" }.Save();
                FormTests.OnUiThread(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmProductDescription();
                    form.Show();
                    var groups = InventoryMasterProductTests.Field<ComboBox>(form, "cbProductGroup");
                    var grid = InventoryMasterProductTests.Field<DataGridView>(form, "dgvProductDescriptions");
                    // Two rounds: first three notes with a blank one in the middle, then a single
                    // note that must replace them.
                    foreach (string[] notes in new[] { new[] { "Less spicy", "", "Extra gravy" }, new[] { "No onion" } })
                    {
                        groups.SelectedValue = group;
                        for (int i = 0; i < notes.Length; i++)
                        {
                            grid.Rows[i].Cells["Description"].Value = notes[i];
                            grid.Rows[i].Cells["DescriptionHead"].Value = "Taste";
                        }
                        // Rows past the current notes are cleared, so the one-note round does not
                        // keep the earlier third note.
                        for (int i = notes.Length; i < 3; i++) grid.Rows[i].Cells["Description"].Value = null;
                        Call(form, "btnAdd_Click", null, EventArgs.Empty);
                    }
                    groups.SelectedValue = group;
                    // The selection event is raised by hand so that the group's saved notes are
                    // reloaded.
                    Call(form, "cbProductGroup_SelectedIndexChanged", null, EventArgs.Empty);
                    // Serial 1, the note, its head and an empty second row: only the last save
                    // survives, and the serial restarts at 1.
                    Assert.Equal("1|No onion|Taste|", grid.Rows[0].Cells["SI"].Value + "|" + grid.Rows[0].Cells["Description"].Value + "|"
                        + grid.Rows[0].Cells["DescriptionHead"].Value + "|" + grid.Rows[1].Cells["Description"].Value);
                    form.Close();
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // Two substitutes of a master item chosen through the item and batch search; an Add before a substitute is chosen
        // is refused, the same one twice is added once; a substitute removed; the master reloads the rest.
        [Fact]
        public void SubstituteItemsAreLinkedToAMasterItem()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(62);
                // SUGAR's batch id is kept to read its substitutes at the end.
                long master = NewItem("SUGAR");
                NewItem("JAGGERY");
                NewItem("HONEY");
                var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmSubstituteItems();
                    form.Show();
                    var masters = InventoryMasterProductTests.Field<DataGridView>(form, "dgvMasterItems");
                    int row = masters.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["PRODUCTNAME"].Value == "SUGAR").Index;
                    Call(form, "dgvMasterItems_CellClick", null, new DataGridViewCellEventArgs(0, row));
                    // Add before any substitute is picked gives the "First select Sub Item"
                    // message asserted after the form closes.
                    Call(form, "btnAddd_Click", null, EventArgs.Empty);
                    // HONEY appears twice so that the repeated add can be shown to leave the third
                    // grid row empty.
                    foreach (string name in new[] { "JAGGERY", "HONEY", "HONEY" })
                    {
                        InventoryMasterProductTests.Field<TextBox>(form, "txtsearchNameOrCode").Text = name;
                        var products = InventoryMasterProductTests.Field<DataGridView>(form, "dgvProduct");
                        products.CurrentCell = products.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ProductName"].Value == name).Cells["Code"];
                        // Return in the product grid and then in the batch grid picks the item
                        // whose Code cell is current.
                        Call(form, "dgvProduct_KeyDown", null, new KeyEventArgs(Keys.Return));
                        Call(form, "dgvProductBatch_KeyDown", null, new KeyEventArgs(Keys.Return));
                        Call(form, "btnAddd_Click", null, EventArgs.Empty);
                    }
                    var subs = InventoryMasterProductTests.Field<DataGridView>(form, "dgvSubstituteItems");
                    Assert.Equal("JAGGERY|HONEY|", subs.Rows[0].Cells["SubProduct"].Value + "|" + subs.Rows[1].Cells["SubProduct"].Value + "|"
                        + subs.Rows[2].Cells["SubProduct"].Value);
                    // JAGGERY as a master of its own with HONEY: after SUGAR's two, its one shows alone.
                    Action<string> master = name => Call(form, "dgvMasterItems_CellClick", null, new DataGridViewCellEventArgs(0,
                        masters.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["PRODUCTNAME"].Value == name).Index));
                    master("JAGGERY");
                    InventoryMasterProductTests.Field<TextBox>(form, "txtsearchNameOrCode").Text = "HONEY";
                    var found = InventoryMasterProductTests.Field<DataGridView>(form, "dgvProduct");
                    found.CurrentCell = found.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ProductName"].Value == "HONEY").Cells["Code"];
                    Call(form, "dgvProduct_KeyDown", null, new KeyEventArgs(Keys.Return));
                    Call(form, "dgvProductBatch_KeyDown", null, new KeyEventArgs(Keys.Return));
                    Call(form, "btnAddd_Click", null, EventArgs.Empty);
                    // Moving to SUGAR and back to JAGGERY reloads JAGGERY's list, which must hold
                    // only HONEY.
                    master("SUGAR");
                    master("JAGGERY");
                    Assert.Equal("HONEY|", subs.Rows[0].Cells["SubProduct"].Value + "|" + subs.Rows[1].Cells["SubProduct"].Value);
                    master("SUGAR");
                    // The delete column on SUGAR's first row removes JAGGERY and leaves HONEY.
                    Call(form, "dgvSubstituteItems_CellContentClick", null, new DataGridViewCellEventArgs(subs.Columns["dgvDelete"].Index, 0));
                    form.Close();
                });
                Assert.Contains(messages, m => m.Contains("First select Sub Item"));
                Assert.Equal(new[] { "HONEY" }, ZenbeVia.DB.ExecuteQuery_SP("SUB_PRODUCT_SELECT_BY_MAINID", new object[,] { { "@BranchID", 62 },
                    { "@MAINPRODUCTBATCHID", master } }).Tables[0].Rows.Cast<DataRow>().Select(r => r["ProductName"].ToString()));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // An item merged into another (frmMasterMerge): refused for the same item twice; then its batch passes to the item
        // kept and it goes. Two categories merged: the first one's item passes to the second, and the first goes.
        [Fact]
        public void AnItemIsMergedIntoAnother()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(65);
                int[] categories = { new IxdeNex.Masters.ProductCategory { ProductCategoryName = "Salts" }.Save(),
                    new IxdeNex.Masters.ProductCategory { ProductCategoryName = "Salt" }.Save() };
                NewItem("SALT 1KG");
                NewItem("SALT 1 KG");
                // Every item of the branch is moved into the first category, so the category merge
                // has an item to carry over.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_Products SET ProductCategoryID = " + categories[0] + " WHERE BranchID = 65");
                Func<DataRow[]> items = () => ZenbeVia.DB.ExecuteQuery_SP("spSales_Products_LoadToDropdown2", new object[,] { { "@BRANCHID", 65 },
                    { "@SearchByCode", false } }).Tables[0].Rows.Cast<DataRow>().ToArray();
                DataRow[] before = items();
                var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmMasterMerge();
                    form.Show();
                    var from = InventoryMasterProductTests.Field<DevExpress.XtraEditors.LookUpEdit>(form, "combProduct1");
                    var to = InventoryMasterProductTests.Field<DevExpress.XtraEditors.LookUpEdit>(form, "combProduct2");
                    // The same item on both sides gives the "Same" refusal.
                    from.EditValue = to.EditValue = before[1]["ProductID"];
                    InventoryMasterProductTests.Field<Button>(form, "btnMerge").PerformClick();
                    // Then the second listed item is merged into the first, SALT 1 KG, which is
                    // the one kept.
                    to.EditValue = before[0]["ProductID"];
                    InventoryMasterProductTests.Field<Button>(form, "btnMerge").PerformClick();
                    // Switches the form to categories; the next Merge moves combCategory1 into
                    // combCategory2.
                    InventoryMasterProductTests.Field<Button>(form, "btnCategory").PerformClick();
                    InventoryMasterProductTests.Field<ComboBox>(form, "combCategory1").SelectedValue = categories[0];
                    InventoryMasterProductTests.Field<ComboBox>(form, "combCategory2").SelectedValue = categories[1];
                    InventoryMasterProductTests.Field<Button>(form, "btnMerge").PerformClick();
                    form.Close();
                }, yes: true);
                Assert.Contains(messages, m => m.Contains("Both Products are Same!!"));
                Assert.Equal(2, messages.Count(m => m.Contains("Succesfully Merged")));
                Assert.Equal("SALT 1 KG", items().Single()["ProductName"]);
                Assert.Equal(categories[1], Convert.ToInt32(ZenbeVia.DB.ExecuteQuery("SELECT ProductCategoryID FROM Master_Products WHERE BranchID = 65").Tables[0].Rows[0][0]));
                Assert.DoesNotContain(new IxdeNex.Masters.ProductCategory().LoadProductCategory().Tables[0].Rows.Cast<DataRow>(),
                    r => r["ProductCategoryName"].ToString() == "Salts");
                // The kept item now has two batches, its own and the one it took over.
                Assert.Equal(2, ZenbeVia.DB.ExecuteQuery_SP("Sp_P_T_POS_GetProductBatchSearchDetails", new object[,] { { "@ProductID", before[0]["ProductID"] },
                    { "@BranchID", 65 } }).Tables[0].Rows.Count);
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // An item's auto barcode changed (frmChangeBarcode, from the item master): refused when the new one is another
        // item's; then the item is found by the new one.
        [Fact]
        public void AnItemsBarcodeIsChanged()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(68);
                NewItem("INK");
                NewItem("NIB");
                // The items are ordered by name, so codes[0] is INK's barcode and codes[1] is
                // NIB's.
                string[] codes = new IxdeNex.Masters.Products().SelectProductsForListForItemSearch(0).Tables[0].Rows.Cast<DataRow>()
                    .OrderBy(r => r["ProductName"]).Select(r => r["BarCode"].ToString()).ToArray();
                var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmChangeBarcode();
                    form.Show();
                    // First NIB's barcode, which is refused because it is taken, and then a free
                    // code, which is accepted.
                    foreach (string code in new[] { codes[1], "880001" })
                    {
                        InventoryMasterProductTests.Field<TextBox>(form, "txtPrevBarcode").Text = codes[0];
                        InventoryMasterProductTests.Field<TextBox>(form, "txtNewBarcode").Text = code;
                        Call(form, "btnUpdate_Click", null, EventArgs.Empty);
                    }
                    form.Close();
                }, yes: true);
                Assert.Contains(messages, m => m.Contains("Barcode Updation Failed"));
                Assert.Contains(messages, m => m.Contains("Barcode Updation Successfully"));
                Assert.Equal("INK", ZenbeVia.DB.ExecuteQuery_SP("POS_Get_ProductName_by_Barcode", new object[,] { { "@P_BranchID", 68 },
                    { "@P_Barcode", "880001" } }).Tables[0].Rows[0]["ProductName"]);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    

        // A customer's eye-test readings (frmOptics_details, as the ledger list opens it for a party): two readings and the
        // remarks saved, reopened, one changed and saved again (written over, not added); another customer's stay apart.
        [Fact]
        public void ACustomersEyeTestReadingsAreKept()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2212);
                var seen = new List<string>();
                // Opens the form for a party and records each row's type and both SPH values, plus
                // the remarks, as one string. When an edit is given, it applies the edit and
                // saves.
                Action<int, Action<DataGridView>> open = (party, edit) => InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    var form = new JalroNia.Inventory.Masters.frmOptics_details(party, "Ann");
                    form.Show();
                    var grid = InventoryMasterProductTests.Field<DataGridView>(form, "dgvGridDetails");
                    seen.Add(string.Join("|", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CType"].Value + " " + r.Cells["RE_SPH"].Value
                        + " " + r.Cells["LE_SPH"].Value)) + " " + InventoryMasterProductTests.Field<TextBox>(form, "txtRemarks").Text);
                    if (edit != null) { edit(grid); Call(form, "btnSave_Click", null, EventArgs.Empty); }
                    form.Close();
                });
                // The first open sees blank readings; the edit fills the SGL and NEA rows and sets
                // the remarks.
                open(22121, grid =>
                {
                    grid.Rows[0].Cells["RE_SPH"].Value = "-1.25"; grid.Rows[0].Cells["LE_SPH"].Value = "-1.00";
                    grid.Rows[2].Cells["RE_SPH"].Value = "+2.00";
                    InventoryMasterProductTests.Field<TextBox>(grid.FindForm(), "txtRemarks").Text = "Reading glasses";
                });
                // The second open sees the saved values and changes only the NEA row's right SPH.
                open(22121, grid => grid.Rows[2].Cells["RE_SPH"].Value = "+2.25");
                open(22121, null);
                // Another party's form shows the three blank rows.
                open(22122, null);
                // Blank values leave double spaces inside each recorded string.
                Assert.Equal(new[] { "SGL  |DIS  |NEA   ", "SGL -1.25 -1.00|DIS  |NEA +2.00  Reading glasses", "SGL -1.25 -1.00|DIS  |NEA +2.25  Reading glasses",
                    "SGL  |DIS  |NEA   " }, seen);
                // Three rows for the party after two saves, so the second save wrote over the
                // first.
                Assert.Equal(3, ZenbeVia.DB.ExecuteQuery("SELECT COUNT(*) FROM INVOptic_Details WHERE PartyID = 22121").Tables[0].Rows[0][0]);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
