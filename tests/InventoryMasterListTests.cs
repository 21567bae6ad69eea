/*
 * Drives the master list window (frmMasterViewAdvanced) once per menu code on a UI thread. Each
 * test signs in under its own branch, saves the records a list must show and opens the list. It
 * then reaches the list's private grid, view, Action field and handlers by reflection, through the
 * InventoryMasterProductTests and StockTests helpers. A WinForms timer on the list's thread deals
 * with the forms the list opens, either recording and closing them or reading and saving the one
 * opened. All three tests hold DatabaseTests.Gate, clear GeneralClass.frmMdi while they run, and
 * put back the saved window and branch 1 at the end.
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
    // The Inventory > Masters menus of both main windows open each master's list (frmMasterViewAdvanced) with their own
    // codes, which the list switches on: it shows the branch's records, Edit opens the master's form on the one chosen
    // and Delete, answered yes, removes it.
    public class InventoryMasterListTests
    {
        [Fact]
        public void TheMenusOpenEachMastersListToEditAndDelete()
        {
            // All these tests take DatabaseTests.Gate, so the records saved here, the global
            // branch and the main-window setting are not changed by another test midway.
            lock (DatabaseTests.Gate)
            {
                // Signs in under branch 71, whose records the lists show;
                // ZenbeVia.General.BRANCHID is set back to 1 at the end.
                InventoryMasterProductTests.SignIn(71);
                // The lists make the main window their forms' MDI parent: none here (an earlier test's would be on its ended thread).
                var mdi = JalroNia.GeneralClass.frmMdi;
                JalroNia.GeneralClass.frmMdi = null;
                // Each master is saved through its own class and must return a positive number, so
                // a missing record fails here rather than in the list checks.
                Assert.True(new IxdeNex.Masters.Products { ProductName = "LISTED ITEM", BatchCriteria = "FIFO", MfgDate = DateTime.Today,
                    ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true }.SaveProducts() > 0);
                // The route's number is kept for the salesman route saved below, which links it.
                int route = new IxdeNex.Masters.SalesRoutes { RouteName = "Hill road" }.save();
                var warehouse = new IxdeNex.Masters.Warehouse { WarehouseName = "Back store" };
                Assert.True(warehouse.Save() > 0);
                // Assert.All calls each save in order and needs every one to return more than
                // zero; the shelf and the salesman route read warehouse.WarehouseID and route,
                // both already set by then.
                Assert.All(new Func<long>[] {
                    () => new IxdeNex.Masters.ProductGroup { GroupName = "Listed group", IsEditable = true, IsDeletable = true }.Save(),
                    () => new IxdeNex.Masters.ProductCategory { ProductCategoryName = "Listed category" }.Save(),
                    () => new IxdeNex.Masters.Brands { BrandName = "Listed brand" }.Save(),
                    () => new IxdeNex.Masters.PriceCategory { PriceCategoryName = "Listed price level" }.Save(),
                    () => new IxdeNex.Masters.UnitofMeasures { UnitCode = "BOX", UnitName = "Box" }.Save(),
                    () => new IxdeNex.Masters.Vehicles { VehicleName = "Van", VehicleNumber = "KL 71" }.Save(),
                    () => new IxdeNex.Masters.TaxCategory { TaxCategoryName = "VAT 7", SVatPerc = 7 }.Save(),
                    () => new IxdeNex.Masters.TaxConfig { TaxName = "Cess", Rate = 1 }.Save(),
                    () => new IxdeNex.Masters.Schems { SchemeName = "Listed scheme", SchemeCode = "LS", SchemeType = "Discount", DateFrom = "01/01/2026",
                        DateTo = "01/01/2027", DiscPerc = 5 }.Save(),
                    () => new IxdeNex.Masters.GroupCategory { GroupCategoryName = "Listed grouping" }.Save(),
                    () => new IxdeNex.Masters.Sections { SectionName = "Listed lot" }.Save(),
                    () => new IxdeNex.Masters.Kitchens { KitchenName = "Grill", PrinterName = "KOT" }.Save(),
                    () => new IxdeNex.Masters.SittingTables { TableNo = "T71", NoofSeats = 4, PriceCategoryID = 1 }.Save(),
                    () => new IxdeNex.Masters.Shelf { ShelfName = "Top shelf", WarehouseID = warehouse.WarehouseID }.Save(),
                    () => new IxdeNex.Masters.SalesmanRote { SalesRouteID = route, SalesManID = 1, SalesDay = "Monday" }.Save(),
                    () => new IxdeNex.Masters.GSTCategory { TaxCategoryName = "GST 18", SIGSTPerc = 18 }.Save(),
                    () => new IxdeNex.Masters.TCSCategory { TCSCategoryName = "TCS 1", TCSCategoryPerc = 1 }.Save() }, save => Assert.True(save() > 0));
                // Menu code, the column and record the list shows, the master's form that Edit opens.
                var lists = new[] {
                    ("Product", "ProductName", "LISTED ITEM", "frmItems"), ("ProductGroup", "GroupName", "Listed group", "frmProductGroup"),
                    ("ProductCategory", "ProductCategoryName", "Listed category", "frmProductCategory"),
                    ("Brand", "BrandName", "Listed brand", "frmBrands"), ("PriceCategory", "PriceCategoryName", "Listed price level", "frmPriceCategory"),
                    ("UnitofMeasure", "UnitName", "Box", "frmUnitofMeasureGlobal"), ("Vehicle", "VehicleNumber", "KL 71", "frmVehicle"),
                    ("WareHouse", "WarehouseName", "Back store", "frmWarehouse"), ("TaxCategory", "TaxCategoryName", "VAT 7", "TaxCategory"),
                    ("TaxType", "TaxName", "Cess", "frmTaxConfig"), ("Route", "RouteName", "Hill road", "frmSalesManRoute"),
                    ("SalesRoute", "RouteName", "Hill road", "frmSalesRoute"),
                    ("Schemes", "SchemeName", "Listed scheme", "frmSchemes"),
                    ("Grouping Categories", "GroupCategoryName", "Listed grouping", "frmGroupCategory"),
                    ("Sections", "SectionName", "Listed lot", "frmSections"), ("KTL_INVENTORY", "KitchenName", "Grill", "frmKitchens"),
                    ("TBL_INVENTORY", "TableNo", "T71", "frmSittingTables"), ("InShelf", "ShelfName", "Top shelf", "frmShelf"),
                    ("GST", "TaxCategoryName", "GST 18", "frmGSTCategory"),
                    ("COVIDCHARGES", "TCSCategoryName", "TCS 1", "frmTCSCategory") };
                // One pass per menu code: Edit always, then Delete for the deletable ones, checked
                // from the list's own grid. 'Route' and 'SalesRoute' both look for 'Hill road',
                // and the deletable 'Route' pass runs first, so its delete must leave the row the
                // 'SalesRoute' list shows.
                foreach (var (code, column, name, form) in lists)
                {
                    // Type names of the forms the timer closed during this pass, in order; the
                    // first must be the master's form.
                    var opened = new List<string>();
                    // (A shelf, a warehouse or a price level is kept while a batch or a price names it, and other tests' batches and
                    // prices name such numbers of their own.)
                    bool deletable = code != "Product" && code != "Schemes" && code != "InShelf" && code != "WareHouse" && code != "PriceCategory", deleted = false;
                    // Runs the list on a UI thread and returns the texts of the message boxes
                    // closed meanwhile, which are appended to the failure messages below.
                    var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                    {
                        var list = new JalroNia.Inventory.Masters.frmMasterViewAdvanced(code, "", 1000, 650);
                        list.Show();
                        FormTests.Pump();
                        // Read afresh on each call, so the row search and the final check see the
                        // table bound to the grid at that moment, not the one bound when the list
                        // opened.
                        Func<DataTable> rows = () => (DataTable)InventoryMasterProductTests.Field<DevExpress.XtraGrid.GridControl>(list, "gdMaster").DataSource;
                        var view = InventoryMasterProductTests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "dgvMaster");
                        var owner = System.Threading.Thread.CurrentThread;
                        var timer = new Timer { Interval = 100 };
                        // Every 100 ms on the list's thread, each other open form, such as the
                        // master's form that Edit opened, is recorded and closed so it does not
                        // stay up over the list.
                        timer.Tick += (s, e) =>
                        {
                            // A tick on any other thread stops the timer and does nothing more.
                            if (System.Threading.Thread.CurrentThread != owner) { timer.Stop(); return; }
                            // InvokeRequired leaves out forms owned by other threads, the list
                            // itself stays open and message boxes are left to the helper; ToList
                            // copies the set first because closing a form changes
                            // Application.OpenForms during the loop.
                            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f != list && !f.GetType().Name.Contains("MessageBox")).ToList())
                            { opened.Add(f.GetType().Name); f.Close(); }
                        };
                        timer.Start();
                        try
                        {
                            // Action 1 is Edit and 2 is Delete; Edit runs first because after
                            // Delete there would be no record to edit.
                            foreach (int action in deletable ? new[] { 1, 2 } : new[] { 1 })
                            {
                                // Focuses the grid row whose column holds the record's name; when
                                // none does, FirstOrDefault gives null and the exception names the
                                // menu code and the missing record.
                                view.FocusedRowHandle = rows().Rows.IndexOf(rows().Rows.Cast<DataRow>().FirstOrDefault(r => r[column].ToString() == name)
                                    ?? throw new Exception(code + " lists no " + name));
                                // The private Action field tells PerformActions which action to
                                // take.
                                list.GetType().GetField("Action", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(list, action);
                                list.GetType().GetMethod("PerformActions", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { false, 0L });
                                // Pumps messages up to five times until the timer has closed a
                                // form. In the Delete pass opened already holds the edit form, so
                                // nothing is pumped and the delete must be complete when
                                // PerformActions returns.
                                for (int i = 0; i < 5 && opened.Count == 0; i++) FormTests.Pump();
                            }
                            // True only when no row of the list still carries the name.
                            deleted = rows().Rows.Cast<DataRow>().All(r => r[column].ToString() != name);
                        }
                        finally
                        {
                            // Stopped and disposed in finally, so a failed row search does not
                            // leave the timer ticking on the thread.
                            timer.Stop();
                            timer.Dispose();
                            list.Close();
                        }
                    }, true);
                    // Only the first form opened counts, so Edit must open the master's own form
                    // before any other; every name seen and the message texts go into the failure
                    // text.
                    Assert.True(opened.FirstOrDefault() == form, code + " opened " + string.Join(",", opened) + string.Join("/", messages));
                    // Deletable codes must have lost their record and the others must have kept
                    // it.
                    Assert.True(deleted == deletable, code + (deletable ? " not deleted" : " deleted") + string.Join("/", messages));
                }
                // Puts back the main window saved before the test and the default branch.
                JalroNia.GeneralClass.frmMdi = mdi;
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // Edit on the product groups' list opens a group under its own parent, and the group saved as it is keeps that parent.
        [Fact]
        public void AProductGroupEditedFromTheListKeepsItsParent()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2275);
                var mdi = JalroNia.GeneralClass.frmMdi;
                JalroNia.GeneralClass.frmMdi = null;
                long spices = new IxdeNex.Masters.ProductGroup { GroupName = "Spices", IsEditable = true, IsDeletable = true }.Save();
                // Chillies is saved under Spices, whose number is both the parent the edit form
                // must show and the parent that must survive the save.
                long chillies = new IxdeNex.Masters.ProductGroup { GroupName = "Chillies", ParentGroupID = spices, IsEditable = true, IsDeletable = true }.Save();
                object shown = null;
                InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    var list = new JalroNia.Inventory.Masters.frmMasterViewAdvanced("ProductGroup", "", 1000, 650);
                    list.Show();
                    FormTests.Pump();
                    var rows = (DataTable)InventoryMasterProductTests.Field<DevExpress.XtraGrid.GridControl>(list, "gdMaster").DataSource;
                    // Single fails if the list shows Chillies more than once or not at all.
                    InventoryMasterProductTests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "dgvMaster").FocusedRowHandle =
                        rows.Rows.IndexOf(rows.Rows.Cast<DataRow>().Single(r => r["GroupName"].ToString() == "Chillies"));
                    var owner = System.Threading.Thread.CurrentThread;
                    var timer = new Timer { Interval = 100 };
                    // These ticks must run while btnEdit_Click is still on the stack. The first
                    // tick on this thread that finds a frmProductGroup stops the timer, records
                    // its parent combo's value and saves the form unchanged.
                    timer.Tick += (s, e) =>
                    {
                        var form = Application.OpenForms.OfType<JalroNia.Inventory.Masters.frmProductGroup>().FirstOrDefault();
                        if (System.Threading.Thread.CurrentThread != owner || form == null) return;
                        timer.Stop();
                        shown = InventoryMasterProductTests.Field<ComboBox>(form, "cmbPRGroup").SelectedValue;
                        StockTests.Call(form, "btnSave_Click", null, EventArgs.Empty);
                    };
                    timer.Start();
                    // Edit opens the form for the focused row; the timer is stopped as soon as the
                    // call returns, so the read and the save must have happened by then.
                    StockTests.Call(list, "btnEdit_Click", null, EventArgs.Empty);
                    timer.Stop();
                    timer.Dispose();
                    list.Close();
                }, true);
                // The form showed Spices as the parent, and the Master_ProductGroups row still
                // names Spices after the save.
                Assert.Equal(spices, Convert.ToInt64(shown));
                Assert.Equal(spices, Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT ParentGroupID FROM Master_ProductGroups WHERE ProductGroupID = " + chillies).Tables[0].Rows[0][0]));
                JalroNia.GeneralClass.frmMdi = mdi;
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // A list's layout saved with a caption outside ASCII (a Tamil caption) opens again with that caption.
        [Fact]
        public void AListsSavedLayoutKeepsATamilCaption()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2276);
                var mdi = JalroNia.GeneralClass.frmMdi;
                JalroNia.GeneralClass.frmMdi = null;
                string shown = null;
                // Two passes on fresh lists. The first gives the BrandName column a Tamil caption
                // and saves the layout; the second only opens the list, so shown ends with the
                // caption the stored layout restored.
                foreach (bool save in new[] { true, false })
                    InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                    {
                        var list = new JalroNia.Inventory.Masters.frmMasterViewAdvanced("Brand", "", 1000, 650);
                        list.Show();
                        var column = InventoryMasterProductTests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "dgvMaster").Columns["BrandName"];
                        if (save) { column.Caption = "பிராண்ட்"; list.SaveLayout(); }
                        shown = column.Caption;
                        list.Close();
                    });
                // Fails if the caption was lost or altered on its way through the stored layout.
                Assert.Equal("பிராண்ட்", shown);
                JalroNia.GeneralClass.frmMdi = mdi;
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
