/*
 * Drives a product's bill of materials three ways against the shared test database: through the
 * BillofMaterials model directly, through the BOM report dialog, and through the bill-of-materials
 * window. Each test signs in to its own branch number, so its rows stay apart from those of other
 * tests, and it holds DatabaseTests.Gate for its whole run. Products and units are created first,
 * because every bill line points at a product ID and a unit ID. Each test sets BRANCHID back to 1
 * at the end for whatever runs next.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Transaction;
using Xunit;

namespace JalroNia.Tests
{
    // A product's bill of materials through IxdeNex.Transaction.BillofMaterials as frmBillofMaterials saves and loads it,
    // what the production's "Load From BOM" reads, and the BOM report (frmBOMReport from its dialog).
    public class HRBillOfMaterialsTests
    {
        /// <summary>
        /// Saves a product with every date set to today and FIFO batching, asserts that the save
        /// reported success, and returns the ID the save assigned; type "KIT / COMBO" makes the
        /// product a kit, and the report only lists kits with Kit Product ticked.
        /// </summary>
        static int Item(string code, string name, int unit, string type = "")
        {
            var item = new IxdeNex.Masters.Products { ProductCode = code, ProductName = name, BasicUnitID = unit, ItemType = type, BatchCriteria = "FIFO", MfgDate = DateTime.Today, ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true };
            Assert.True(item.SaveProducts() > 0);
            return (int)item.ProductID;
        }

        /// <summary>
        /// A bomID of 0 creates a new bill, while an existing ID saves over that bill. The
        /// &amp;&amp; short-circuits, so a refused master (id 0 or less) writes no lines and the
        /// helper returns false. Each line is costed at a rate of 2, so 5 flour gives Total 10.
        /// </summary>
        static bool Save(int bomID, int product, double qty, int unit, params (int Product, double Qty)[] materials)
        {
            int id = new BillofMaterials { BomMasterID = bomID, BomName = "F1", ProductID = product, Qty = qty, Remarks = "" }.SaveMaster();
            return id > 0 && materials.All(m => new BillofMaterials { BomMasterID = id, ProductID = m.Product, Qty = m.Qty, UnitID = unit, PURate = 2, Total = 2 * m.Qty, MaterialStatus = "10" }.SaveDetails() > 0);
        }

        [Fact]
        public void ABillIsSavedReloadedEditedAndReportedForItsProduct()
        {
            // The tests share one database, so they run one at a time under this lock.
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2705);
                int kg = new IxdeNex.Masters.UnitofMeasures { UnitCode = "KGB", UnitName = "Kg" }.Save();
                int bread = Item("BR", "BREAD", kg), flour = Item("FL", "FLOUR", kg), yeast = Item("YE", "YEAST", kg);

                // 10 breads from 5 flour and 1 yeast; a second bill for bread is refused.
                Assert.True(Save(0, bread, 10, kg, (flour, 5), (yeast, 1)));
                // The bread already has a bill, so SaveMaster refuses a second one and Save
                // returns false without writing any lines.
                Assert.False(Save(0, bread, 1, kg, (flour, 1)));
                var bom = new BillofMaterials { ProductID = bread };
                DataRow master = bom.LoadBillofMaster().Tables[0].Rows[0];
                Assert.Equal(10.0, Convert.ToDouble(master["Qty"]));
                // The detail queries select by BomMasterID, so the ID read back from the master
                // row must be set on the model before the lines are loaded.
                bom.BomMasterID = Convert.ToInt32(master["BomMasterID"]);
                Assert.Equal(new[] { "FLOUR", "YEAST" }, bom.LoadBillofDetails().Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["ProductName"]));

                // Saved again (the form's edit), the lines are replaced, not added.
                Assert.True(Save(bom.BomMasterID, bread, 20, kg, (flour, 9)));
                // After the edit, flour 9 has replaced flour 5 and the yeast line is gone, so one
                // row is left. The quantity comes back in inv_StockProduct_Qty, and the bill's new
                // 20 comes back as ManufactureQty.
                DataTable lines = bom.LoadBillofDetailsByProductID(false).Tables[0];
                Assert.Equal("FLOUR", lines.Rows.Cast<DataRow>().Single()["ProductName"]);
                Assert.Equal(9.0, Convert.ToDouble(lines.Rows[0]["inv_StockProduct_Qty"]));
                Assert.Equal(20.0, Convert.ToDouble(bom.SelectFinishedProductQuantity(bread).Tables[0].Rows[0]["ManufactureQty"]));


                // Delete reports one bill removed, and afterwards the product has no master row.
                Assert.Equal(1, bom.Delete());
                Assert.Empty(bom.LoadBillofMaster().Tables[0].Rows);
                // SignIn switched the branch, so it is put back to 1 for the tests that run after
                // this one.
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // Manufacture > Report > BOM Report: the bills of the branch's products (not kits) with their materials, all of them
        // or one product's, as its dialog opens it; a kit's bill only with Kit Product ticked.
        [Fact]
        public void TheBomReportListsEachProductsMaterials()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2722);
                int kg = new IxdeNex.Masters.UnitofMeasures { UnitCode = "KGR", UnitName = "Kgr" }.Save();
                int bun = Item("BNR", "BUN R", kg), cake = Item("CKR", "CAKE R", kg), box = Item("BXR", "BOX R", kg, "KIT / COMBO");
                int flour = Item("FLR", "FLOUR R", kg), sugar = Item("SGR", "SUGAR R", kg);
                Assert.True(Save(0, bun, 10, kg, (flour, 5), (sugar, 1)));
                Assert.True(Save(0, cake, 2, kg, (flour, 1.5)));
                Assert.True(Save(0, box, 1, kg, (bun, 4), (cake, 1)));
                // Opens the dialog without a main window, ticks Kit Product and, when a product
                // name is given, selects it by its exact text. It then presses Show, takes the
                // frmBOMReport that opens, and returns each row of its grid's DataTable as the
                // row's cells joined by "|".
                string[] Report(bool kit, string product)
                {
                    string[] rows = null;
                    InventoryReportStockTests.WithoutMainWindow(() =>
                    {
                        var dialog = new JalroNia.Production.Reports.frmBOMReportDialog();
                        dialog.Show();
                        dialog.ckbKitProduct.Checked = kit;
                        dialog.ckbProducts.Checked = product != null;
                        if (product != null)
                            dialog.cbProducts.SelectedIndex = dialog.cbProducts.FindStringExact(product);
                        InventoryMasterProductTests.Field<System.Windows.Forms.Button>(dialog, "btnShow").PerformClick();
                        var report = InventoryReportStockTests.Opened<JalroNia.Production.Reports.frmBOMReport>();
                        // Each report row has five cells. A header row carries "code - name - bill
                        // name" followed by four empty cells. A material row starts with an empty
                        // cell, then gives the material name, the quantity with four decimals and
                        // the unit name.
                        rows = ((DataTable)InventoryMasterProductTests.Field<System.Windows.Forms.DataGridView>(report, "dgvReport").DataSource).Rows
                            .Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
                        report.Close();
                    });
                    return rows;
                }
                // With kits left out and no product chosen, the report shows bun (flour 5, sugar
                // 1) and cake (flour 1.5) but not the box, which is a kit.
                Assert.Equal(new[] { "BNR - BUN R - F1||||", "|FLOUR R|5.0000|Kgr|", "|SUGAR R|1.0000|Kgr|", "CKR - CAKE R - F1||||", "|FLOUR R|1.5000|Kgr|" }, Report(false, null));
                Assert.Equal(new[] { "CKR - CAKE R - F1||||", "|FLOUR R|1.5000|Kgr|" }, Report(false, "CAKE R"));
                // With Kit Product ticked, only the box's bill appears, and its materials are the
                // other two products.
                Assert.Equal(new[] { "BXR - BOX R - F1||||", "|BUN R|4.0000|Kgr|", "|CAKE R|1.0000|Kgr|" }, Report(true, null));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // Manufacture > Bill of Materials through its window: a product without materials is not saved; two products' bills
        // are saved with their materials and shown again when the product is chosen.
        [Fact]
        public void BillsAreSavedAndReloadedThroughTheWindow()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2725);
                new IxdeNex.Masters.UnitofMeasures { UnitCode = "KGW", UnitName = "Kgw" }.Save();
                foreach (var (name, raw) in new[] { ("ROLL W", false), ("PIE W", false), ("MAIDA W", true), ("SALT W", true) })
                    InventoryMasterStockAlertTests.Item(name, 0, 0, raw, !raw);
                // Any message box is closed as it appears and its text is collected, so the saves
                // can be checked afterwards.
                var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    using (var form = new JalroNia.Production.frmBillofMaterials())
                    {
                        form.Show();
                        T Field<T>(string name) => InventoryMasterProductTests.Field<T>(form, name);
                        void Pick(string combo, string text) => Field<ComboBox>(combo).SelectedIndex = Field<ComboBox>(combo).FindStringExact(text);
                        // Selects the product and fires the selection handler, which loads any
                        // bill the product already has. It then fills in the bill name and a
                        // quantity of 10, adds each material line with unit Kgw, presses Save, and
                        // pumps messages so the save finishes.
                        void Bill(string product, params (string material, string qty)[] lines)
                        {
                            Pick("cbProduct", product);
                            SystemUserTests.Click(form, "cbProduct_SelectionChangeCommitted");
                            Field<TextBox>("txtBomName").Text = "F " + product;
                            Field<TextBox>("txtQty").Text = "10";
                            foreach (var (material, qty) in lines)
                            {
                                Pick("cbMaterial", material);
                                Pick("cbMaterialUnit", "Kgw");
                                Field<TextBox>("txtMaterialQty").Text = qty;
                                SystemUserTests.Click(form, "btnAddMaterial_Click");
                            }
                            SystemUserTests.Click(form, "btnSave_Click");
                            FormTests.Pump();
                        }
                        Bill("PIE W");   // no materials: not saved
                        Bill("ROLL W", ("MAIDA W", "5"), ("SALT W", "0.5"));
                        Bill("PIE W", ("MAIDA W", "2"));
                        // Choosing ROLL W again must reload the saved name and both lines. Empty
                        // new rows at the foot of the grid are skipped, and Val makes the quantity
                        // 5 whether the cell holds "5" or "5.0000".
                        Pick("cbProduct", "ROLL W");
                        SystemUserTests.Click(form, "cbProduct_SelectionChangeCommitted");
                        Assert.Equal("F ROLL W", Field<TextBox>("txtBomName").Text);
                        Assert.Equal(new[] { "MAIDA W|5|Kgw", "SALT W|0.5|Kgw" }, Field<DataGridView>("dgvMaterials").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                            .Select(r => r.Cells["ProductName"].Value + "|" + ZenbeVia.General.Val(r.Cells["Qty"].Value) + "|" + r.Cells["Unit"].Value));
                        form.Close();
                    }
                });
                // Only the part before the first "|" of each message is compared. The bill without
                // materials shows no "Saved", so there are exactly two.
                Assert.Equal(new[] { "Saved", "Saved" }, messages.Select(m => m.Split('|')[0]));
                // Counting rows by branch confirms that the refused bill wrote no master row.
                Assert.Equal(2, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM BillofMaterialsMaster WHERE BranchID = 2725")));
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
