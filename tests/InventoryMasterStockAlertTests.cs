/*
 * Drives inventory master screens end to end against the shared database. The first test saves
 * three items with stock limits and buys them in one purchase. It then has the main window count
 * the items outside their limits, clicks both counts and reads the list windows they open. The
 * second test enters a kit's raw materials through the kit window, saves, and reopens the kit to
 * read its lines back. Both tests hold DatabaseTests.Gate, sign in to their own branch and put the
 * global branch back to 1 at the end.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // Inventory > Masters > Products: the stock alerts, through the main window that opens them, and a kit's items, through
    // the window that the item master opens for a kit.
    public class InventoryMasterStockAlertTests
    {
        /// <summary>
        /// Saves an active FIFO product dated today with the given stock minimum and maximum and
        /// its raw-material and finished-good flags, and returns the ProductID that the save fills
        /// in. The test fails at once if SaveProducts returns zero or less. Other test classes
        /// reuse this helper.
        /// </summary>
        internal static long Item(string name, double min, double max, bool raw = false, bool finished = false)
        {
            var item = new IxdeNex.Masters.Products { ProductName = name, BatchCriteria = "FIFO", MfgDate = DateTime.Today,
                ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true, StockMin = min, StockMax = max,
                isRawMaterial = raw, IsFinishedGood = finished };
            Assert.True(item.SaveProducts() > 0);
            return item.ProductID;
        }

        // Item Stock Alert (frmMain's LoadMinAndMaxStockReminder, on with System/Minmax.txt): the panel counts the items
        // below their minimum and above their maximum after a purchase; its labels open the list of each.
        [Fact]
        public void TheStockAlertListsTheItemsBelowTheirMinimumAndAboveTheirMaximum()
        {
            // The gate keeps this test from running alongside any other database test, because it
            // signs in and also changes the global user type and branch.
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(2201);
                string userType = ZenbeVia.General.USERTYPECODE, flag = Path.Combine(Application.StartupPath, "System", "Minmax.txt");
                // RICE has limits 10 to 50 and 4 are bought, so it is below its minimum. OIL has
                // limits 5 to 20 and 30 are bought, so it is above its maximum. SALT has limits 2
                // to 8 and 5 are bought, so it is within them. Each count should therefore be 1.
                long rice = Item("RICE", 10, 50), oil = Item("OIL", 5, 20), salt = Item("SALT", 2, 8);
                SalesInvoiceTests.Save(0, "PUR", "2201", 1, (rice, 4, 1), (oil, 30, 1), (salt, 5, 1));
                var main = new JalroNia.frmMain("admin");
                try
                {
                    main.Show();
                    FormTests.Pump();
                    // These globals are changed after the window has been shown and pumped. The
                    // finally block puts the user type back, and the branch is set back to the
                    // default of 1.
                    ZenbeVia.General.USERTYPECODE = "ADM";
                    ZenbeVia.General.BRANCHID = 2201;
                    Directory.CreateDirectory(Path.GetDirectoryName(flag));
                    // An empty file is enough because the reminder only looks for the file. It is
                    // deleted in the finally block so that later tests never find it.
                    File.WriteAllText(flag, "");
                    StockTests.Call(main, "LoadMinAndMaxStockReminder");
                    Assert.Equal(("1", "1"), (((Control)StockTests.Field(main, "lblMinStock")).Text, ((Control)StockTests.Field(main, "lblMaxStock")).Text));
                    // Each label click opens its list as an MDI child of the main window. Pumping
                    // lets both windows finish loading before their grids are read.
                    StockTests.Call(main, "lblMinStock_Click", null, EventArgs.Empty);
                    StockTests.Call(main, "lblMaxStock_Click", null, EventArgs.Empty);
                    FormTests.Pump();
                    // Each list is rendered as name:stock:column 5, skipping rows with no product.
                    // Column 5 holds the distance from the limit: RICE gives 10 − 4 = 6 short, and
                    // OIL gives 30 − 20 = 10 over.
                    var lists = main.MdiChildren.OfType<JalroNia.Inventory.Reports.GridviewReports.frmMinimumAndMaximumStockList>()
                        .Select(f => ((DataGridView)StockTests.Field(f, "dgvReport")).DataSource as DataTable)
                        .Select(t => string.Join(",", t.Rows.Cast<DataRow>().Where(r => r["Products"] != DBNull.Value)
                            .Select(r => r["Products"] + ":" + Convert.ToDouble(r["Stock"]) + ":" + Convert.ToDouble(r[5])))).ToArray();
                    Assert.Equal(new[] { "RICE:4:6", "OIL:30:10" }, lists);
                }
                finally
                {
                    File.Delete(flag);
                    ZenbeVia.General.USERTYPECODE = userType;
                    main.Hide();
                    // The window is only hidden, not closed. Suppressing its finalizer means no
                    // finalizer runs for it later on the finalizer thread.
                    GC.SuppressFinalize(main);
                    ZenbeVia.General.BRANCHID = 1;
                }
            });
        }

        // A kit (frmKitBillofMaterials, as frmItems.showkitRawMaterials opens it for a saved kit): refused with no
        // quantity; two raw materials picked by name and batch are saved, and the kit reopens with them.
        [Fact]
        public void AKitIsSavedWithItsItemsAndReopensWithThem()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2202);
                // The unit gives the kit window's unit box a value to select.
                int unit = new IxdeNex.Masters.UnitofMeasures { UnitCode = "SET", UnitName = "Set" }.Save();
                // The kit is a finished good, and the two raw materials are the items picked by
                // name in its grid. None of the three uses stock limits.
                long kit = Item("TEA KIT", 0, 0, finished: true);
                Item("TEA LEAVES", 0, 0, raw: true);
                Item("SUGAR CUBES", 0, 0, raw: true);
                string lines = "";
                // Builds a fresh kit window for the saved kit and returns its raw-material grid.
                // It is used once to enter the lines and once more after the save to read them
                // back.
                Func<DataGridView> open = () =>
                {
                    var form = new JalroNia.Inventory.Masters.frmKitBillofMaterials(kit, "", unit, false);
                    form.Show();
                    // The window selects the kit it is given, which is the list's first item and so already selected: its stored
                    // lines load once the user picks it again.
                    InventoryMasterProductTests.Field<ComboBox>(form, "cbProducts").SelectedIndex = -1;
                    InventoryMasterProductTests.Field<ComboBox>(form, "cbProducts").SelectedValue = (int)kit;
                    InventoryMasterProductTests.Field<ComboBox>(form, "cbUnit").SelectedValue = unit;
                    return InventoryMasterProductTests.Field<DataGridView>(form, "dgvRM");
                };
                var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    DataGridView grid = open();
                    var form = grid.FindForm();
                    var text = InventoryMasterProductTests.Field<TextBox>(form, "txtRmData");
                    // Saving with quantity 0 must raise "Enter Valid Quantity", which is checked
                    // after the run. The quantity is then set to 1 for the real save.
                    InventoryMasterProductTests.Field<TextBox>(form, "txtQty").Text = "0";
                    StockTests.Call(form, "BtnSave_Click", null, EventArgs.Empty);
                    InventoryMasterProductTests.Field<TextBox>(form, "txtQty").Text = "1";
                    // For each row, the current cell moves to the name column and the name is
                    // typed. Enter picks the item and shows its batch grid, and Enter on the first
                    // batch row puts that batch on the line.
                    foreach (var (row, name) in new[] { (0, "TEA LEAVES"), (1, "SUGAR CUBES") })
                    {
                        grid.CurrentCell = grid.Rows[row].Cells["RmItemName"];
                        text.Text = name;
                        StockTests.Call(form, "TxtRmData_KeyDown", null, new KeyEventArgs(Keys.Return));
                        var batches = InventoryMasterProductTests.Field<DataGridView>(form, "dgvRMPBatch");
                        batches.CurrentCell = batches.Rows[0].Cells["PBID"];
                        StockTests.Call(form, "DgvRMPBatch_KeyDown", null, new KeyEventArgs(Keys.Return));
                    }
                    StockTests.Call(form, "BtnSave_Click", null, EventArgs.Empty);
                    grid = open();
                    // Reads three rows: the two saved lines and the grid's trailing new row. The
                    // new row has no name, a quantity of 0 and no batch, which gives ":0".
                    lines = string.Join("|", Enumerable.Range(0, 3).Select(i =>
                        grid.Rows[i].Cells["RmItemName"].Value + ":" + ZenbeVia.General.Val(grid.Rows[i].Cells["RmQty"].Value)
                        + (ZenbeVia.General.Val(grid.Rows[i].Cells["RmBatchID"].Value) > 0 ? ":batch" : "")));
                    grid.FindForm().Close();
                });
                Assert.Contains(messages, m => m.Contains("Enter Valid Quantity"));
                Assert.Equal("TEA LEAVES:1:batch|SUGAR CUBES:1:batch|:0", lines);
                // The branch is set back to the default for the tests that follow.
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
