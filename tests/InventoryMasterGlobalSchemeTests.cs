/*
 * Drives the global edition's special scheme form on a UI thread: its private boxes and combos are
 * set through InventoryMasterProductTests.Field, and its private handlers are fired through Call.
 * The tests then check the message boxes it raised and the lines it keeps. Each test holds
 * DatabaseTests.Gate and signs in to its own branch. Items and schemes are saved through the
 * masters first, and each item is typed in by the BarCode the item search lists for it.
 * IS_APP_GLOBAL and BRANCHID are put back in finally.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // Inventory > Masters > Scheme Settings > Special Scheme of the global edition (frmSpecialPriceSchemeGlobal), through its form
    // as frmMainGlobal opens it.
    public class InventoryMasterGlobalSchemeTests
    {
        /// <summary>
        /// Finds the handler among the form's non-public instance methods and invokes it with the
        /// given sender and event arguments. A misspelt name makes GetMethod return null, so Invoke
        /// throws a NullReferenceException.
        /// </summary>
        static void Call(Form form, string handler, params object[] args) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);

        // Special prices typed in by item code under a price scheme: refused before a scheme is chosen, two saved, the first
        // refused a second time, one removed by its code; the scheme's list reloads what is left.
        [Fact]
        public void SpecialPricesAreSetAndRemovedByItemCode()
        {
            // Both tests change statics such as IS_APP_GLOBAL and BRANCHID, so the gate keeps them
            // from running alongside any other test that takes it.
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2911);
                // Kept so the finally block restores the edition flag even when an assertion
                // fails.
                bool global = ZenbeVia.General.IS_APP_GLOBAL;
                try
                {
                    ZenbeVia.General.IS_APP_GLOBAL = true;
                    foreach (string name in new[] { "SUGAR INVM", "SALT INVM" })
                        Assert.True(new IxdeNex.Masters.Products { ProductName = name, StdSalesPrice = 50, BatchCriteria = "FIFO", MfgDate = DateTime.Today,
                            ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true }.SaveProducts() > 0);
                    // Single throws if the name is listed zero times or more than once in the
                    // branch, so each item name is saved only once per test.
                    Func<string, string> code = name => new IxdeNex.Masters.Products().SelectProductsForListForItemSearch(0).Tables[0].Rows
                        .Cast<DataRow>().Single(r => (string)r["ProductName"] == name)["BarCode"].ToString();
                    // The returned id is cast to int below, because the combo's SelectedValue is
                    // compared against int keys.
                    long scheme = new IxdeNex.Masters.Schems { SchemeCode = "W9", SchemeName = "Weekend INVM", DateFrom = "2026-01-01", DateTo = "2099-12-31" }.Save();
                    string saved = null, reloaded = null;
                    // yes: true answers each box with its first button instead of closing it.
                    var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                    {
                        // The main window is open behind it (its constructor's box, below, is closed only while a window is open).
                        var main = new Form();
                        // The message box closer stops its timer once the thread has no form open,
                        // so this window keeps it running while the scheme form opens and closes.
                        main.Show();
                        var form = new JalroNia.Inventory.Masters.frmSpecialPriceSchemeGlobal();
                        form.Show();
                        var box = InventoryMasterProductTests.Field<TextBox>(form, "txtBarcode");
                        var grid = InventoryMasterProductTests.Field<DataGridView>(form, "dgvPriceScheme");
                        // Take(3) reads the first three rows. A blank third row trims to an empty
                        // string, so the expected strings end in "|".
                        Func<string> lines = () => string.Join("|", grid.Rows.Cast<DataGridViewRow>().Take(3)
                            .Select(r => (r.Cells["ProductName"].Value + " " + r.Cells["Price"].Value).Trim()));
                        // The scheme combo is set only at the end of each pass. Pass one's add
                        // therefore comes before any scheme and is refused. Passes two and three
                        // save SUGAR at 45 and SALT at 12. Pass four, SUGAR again at 44, is
                        // refused, which gives the second message checked below.
                        foreach (var (item, price) in new[] { ("SUGAR INVM", "45"), ("SUGAR INVM", "45"), ("SALT INVM", "12"), ("SUGAR INVM", "44") })
                        {
                            box.Text = code(item);
                            // Return in the code box looks the item up before the add takes its
                            // price.
                            Call(form, "txtBarcode_KeyDown", box, new KeyEventArgs(Keys.Return));
                            InventoryMasterProductTests.Field<TextBox>(form, "txtSpecialPrice").Text = price;
                            Call(form, "btnAdd_Click", null, EventArgs.Empty);
                            InventoryMasterProductTests.Field<ComboBox>(form, "cbScheme").SelectedValue = (int)scheme;
                        }
                        saved = lines();
                        var remove = InventoryMasterProductTests.Field<TextBox>(form, "txtRemoveSPrice");
                        remove.Text = code("SALT INVM");
                        // Return in the remove box takes the item's line off under its code. The
                        // reload then lists only what the scheme still holds: SUGAR at 45 and
                        // blank rows.
                        Call(form, "txtRemoveSPrice_KeyDown", remove, new KeyEventArgs(Keys.Return));
                        Call(form, "btnLoadPriceScheme_Click", null, EventArgs.Empty);
                        reloaded = lines();
                        form.Close();
                        main.Close();
                    }, yes: true);
                    // Besides these, the multi-FOC tab's item combos look their first item up as the window opens, by SQL given
                    // for tables no part keeps ("Cannot find table 0").
                    var own = messages.Where(m => !m.Contains("Cannot find table 0")).ToList();
                    // The message includes every text, filtered ones too, so a failure shows what
                    // the form actually raised.
                    Assert.True(own.Count == 2, string.Join(" / ", messages));
                    Assert.Contains("Select Scheme Name", own[0]);
                    Assert.Contains("delete Row 2", own[1]);
                    Assert.Equal("SUGAR INVM 45|SALT INVM 12|", saved);
                    Assert.Equal("SUGAR INVM 45||", reloaded);
                }
                finally
                {
                    ZenbeVia.General.IS_APP_GLOBAL = global;
                    // Sign-in set the branch to 2911. It goes back to 1 for the next test.
                    ZenbeVia.General.BRANCHID = 1;
                }
            }
        }

        // Buy-and-get-free lines of a quantity scheme typed in by item code: refused before a scheme is chosen, the scheme's
        // quantities filled in when it is, two items saved, the first refused a second time. The tab's grid names its columns
        // by hidden strings (it stays empty): the lines are read back as the main edition's window lists them.
        [Fact]
        public void FreeQuantitiesAreSetUnderAQuantityScheme()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2912);
                bool global = ZenbeVia.General.IS_APP_GLOBAL;
                try
                {
                    ZenbeVia.General.IS_APP_GLOBAL = true;
                    foreach (string name in new[] { "BREAD INVM", "MILK INVM" })
                        Assert.True(new IxdeNex.Masters.Products { ProductName = name, StdSalesPrice = 20, BatchCriteria = "FIFO", MfgDate = DateTime.Today,
                            ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true }.SaveProducts() > 0);
                    Func<string, string> code = name => new IxdeNex.Masters.Products().SelectProductsForListForItemSearch(0).Tables[0].Rows
                        .Cast<DataRow>().Single(r => (string)r["ProductName"] == name)["BarCode"].ToString();
                    // QtyLimit 2 and FreeQty 1 are what the form copies into its quantity boxes
                    // once this scheme is chosen, giving "2 1".
                    long scheme = new IxdeNex.Masters.Schems { SchemeCode = "Q9", SchemeName = "Two plus one INVM", DateFrom = "2026-01-01", DateTo = "2099-12-31",
                        QtyLimit = 2, FreeQty = 1 }.Save();
                    string filled = null;
                    var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                    {
                        var main = new Form();
                        main.Show();
                        var form = new JalroNia.Inventory.Masters.frmSpecialPriceSchemeGlobal();
                        form.Show();
                        var box = InventoryMasterProductTests.Field<TextBox>(form, "txtQtyBarcode");
                        // Pass one clicks before a scheme is chosen and is refused with "Please
                        // Select Qty Scheme". The scheme is then selected and its quantities read.
                        // BREAD and MILK are saved on passes two and three. BREAD on pass four is
                        // refused with "Already Item Linked".
                        foreach (string item in new[] { "BREAD INVM", "BREAD INVM", "MILK INVM", "BREAD INVM" })
                        {
                            box.Text = code(item);
                            Call(form, "txtQtyBarcode_KeyDown", box, new KeyEventArgs(Keys.Return));
                            Call(form, "btnBuyOneGetFree_Click", null, EventArgs.Empty);
                            var schemes = InventoryMasterProductTests.Field<ComboBox>(form, "cbQtyScheme");
                            // The combo is set only once, on the first pass, and the filled boxes
                            // are read right after that selection.
                            if (schemes.SelectedIndex < 0)
                            {
                                schemes.SelectedValue = (int)scheme;
                                filled = InventoryMasterProductTests.Field<TextBox>(form, "txtQty").Text + " " + InventoryMasterProductTests.Field<TextBox>(form, "txtFreeQty").Text;
                            }
                        }
                        form.Close();
                        main.Close();
                    });
                    var own = messages.Where(m => !m.Contains("Cannot find table 0")).ToList();
                    Assert.True(own.Count == 2, string.Join(" / ", messages));
                    Assert.Contains("Please Select Qty Scheme", own[0]);
                    Assert.Contains("Already Item Linked", own[1]);
                    Assert.Equal("2 1", filled);
                    // The tab's grid stays empty, so the saved lines are read from the procedure
                    // the main edition lists them by, for this branch and scheme.
                    var lines = ZenbeVia.DB.ExecuteQuery_SP("Sp_QtyDiscountSelSchemeByID", new object[,] { { "@BranchID", 2912 }, { "@SchemeID", (int)scheme } }).Tables[0];
                    Assert.Equal(new[] { "BREAD INVM 2 1", "MILK INVM 2 1" }, lines.Rows.Cast<DataRow>().Select(r => r["Name"] + " " + r["Quantity"] + " " + r["FreeQty"]));
                }
                finally
                {
                    ZenbeVia.General.IS_APP_GLOBAL = global;
                    ZenbeVia.General.BRANCHID = 1;
                }
            }
        }
    }
}
