using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // What the transaction lines look up from the item masters (IxdeNex.Masters.Products, as the sales and POS screens
    // call it): an item's prices by price category and unit, and the gift a bill earns under the gift on billing slabs.
    public class InventoryMasterPriceLookupTests
    {
        static void Call(Form form, string handler, params object[] args) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);

        static long NewBatch(string name, double price)
        {
            var item = new IxdeNex.Masters.Products { ProductName = name, StdSalesPrice = price, StdPurchasePrice = price * 0.7, MRP = price * 1.2,
                BatchCriteria = "FIFO", MfgDate = DateTime.Today, ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true };
            Assert.True(item.SaveProducts() > 0);
            return Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT ProductBatchID FROM Master_ProductBatch WHERE ProductID = " + item.ProductID)
                .Tables[0].Rows[0][0]);
        }

        // A category that prices the item gives its price (and its MRP and minimum price); a category with a margin adds it
        // to the unit's price; a category with neither, or one that does not price the item, gives the unit's price (a box
        // of twelve at twelve times the piece). The line also takes the party's last rate and the stock left in a store.
        [Fact]
        public void TheSalesLineTakesTheItemsPriceOfItsCategoryAndUnit()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2203);
                bool multiRate = ZenbeVia.Settings.InventorySettings.AllowMultiRate;
                ZenbeVia.Settings.InventorySettings.AllowMultiRate = true;   // the settings window's choice that this test exercises
                int pcs = new IxdeNex.Masters.UnitofMeasures { UnitCode = "PC", UnitName = "Piece" }.Save();
                int box = new IxdeNex.Masters.UnitofMeasures { UnitCode = "BX", UnitName = "Box" }.Save();
                long soap = NewBatch("SOAP", 10), oil = NewBatch("OIL", 50);
                ZenbeVia.DB.ExecuteQuery("INSERT INTO Master_ProductUnits (BranchID, ProductBatchID, UnitID, MultiFactor) VALUES (2203, " + soap + ", " + box + ", 12)");
                int wholesale = new IxdeNex.Masters.PriceCategory { PriceCategoryName = "Wholesale" }.Save();
                int premium = new IxdeNex.Masters.PriceCategory { PriceCategoryName = "Premium", MarginPerc = 10 }.Save();
                Assert.True(new IxdeNex.Masters.ProductPrices { ProductBatchID = soap, PriceCategoryID = wholesale, UnitID = pcs, SalesPrice = 9, MRP = 11,
                    MSP = 8 }.Save() > 0);
                var products = new IxdeNex.Masters.Products();
                Assert.Equal(new[] { 9.0, 132, 120, 55, 50 }, new[] { (soap, wholesale, pcs), (soap, premium, box), (soap, 999, box), (oil, premium, pcs),
                    (oil, wholesale, pcs) }.Select(l => products.GetProductPriceCategorySalesPrice(l.Item1, l.Item2, l.Item3)));
                Assert.Equal("11 8 0 12 12 7", string.Join(" ", products.GetProductPriceCategoryMRP(soap, wholesale, pcs),
                    products.GetProductPriceCategoryMSPSalePrice(soap, wholesale, pcs), products.GetProductPriceCategoryMRP(oil, wholesale, pcs),
                    products.GetMultiFactorValue(soap, box), products.GetProductStdMSP(soap), products.GetProductStdPurchasePrice(soap)));
                // A sale of three pieces to a party at 9.5: the party's last rate, and the stock left in the store.
                ZenbeVia.DB.ExecuteQuery("INSERT INTO tb_InvTransactionMaster (BranchID, VoucherType, VoucherNumber, TransactionDate, LedgerID) VALUES (2203, 'SAL', '1', "
                    + "GETDATE(), 77); INSERT INTO tb_InvTransactionDetails (BranchID, InvTransactionMasterID, ProductBatchID, UnitID, UnitPrice, StockOut, WareHouseID) "
                    + "SELECT 2203, MAX(InvTransactionMasterID), " + soap + ", " + pcs + ", 9.5, 3, 1 FROM tb_InvTransactionMaster");
                Assert.Equal("9.5 0 -3", products.GetPartyLastSalesRate(soap.ToString(), "77", pcs.ToString()) + " "
                    + products.GetPartyLastSalesRate(soap.ToString(), "78", pcs.ToString()) + " " + products.GetProductWarehouseStockdetails(soap.ToString(), "1"));
                ZenbeVia.Settings.InventorySettings.AllowMultiRate = multiRate;
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // The global edition's product price settings (frmProductPriceSettingsGlobal): a load without criteria refused; a
        // group's two items listed in a price category and one priced, which the sales line then takes; the standard rate
        // (category 1) saved for the other becomes its own sales price.
        [Fact]
        public void TheGlobalPriceSettingsPriceAGroupsItems()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2205);
                bool global = ZenbeVia.General.IS_APP_GLOBAL, multiRate = ZenbeVia.Settings.InventorySettings.AllowMultiRate;
                ZenbeVia.General.IS_APP_GLOBAL = true;
                int litre = new IxdeNex.Masters.UnitofMeasures { UnitCode = "LT", UnitName = "Litre" }.Save();
                int oils = new IxdeNex.Masters.ProductGroup { GroupName = "Oils" }.Save();
                var batches = new[] { ("SUNFLOWER", 100.0), ("OLIVE", 300.0) }.Select(i => new IxdeNex.Masters.Products { ProductName = i.Item1,
                    ProductGroupID = oils, BasicUnitID = litre, StdSalesPrice = i.Item2, StdPurchasePrice = i.Item2 / 2, MRP = i.Item2 * 2,
                    BatchCriteria = "FIFO", MfgDate = DateTime.Today, ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true })
                    .Select(p => { Assert.True(p.SaveProducts() > 0); return p.ProductBatchID; }).ToArray();
                int hotel = new IxdeNex.Masters.PriceCategory { PriceCategoryName = "Hotel" }.Save();
                var lists = new System.Collections.Generic.List<string>();
                var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    foreach (var (category, item, rate) in new[] { (hotel, "", ""), (hotel, "SUNFLOWER", "90"), (1, "OLIVE", "280"), (hotel, null, null) })
                    {
                        var form = new JalroNia.Inventory.Masters.frmProductPriceSettingsGlobal();
                        form.Show();
                        var group = InventoryMasterProductTests.Field<CheckBox>(form, "chkProductGp");
                        group.Checked = item != "";
                        InventoryMasterProductTests.Field<ComboBox>(form, "cbProductGp").SelectedValue = oils;
                        var categories = InventoryMasterProductTests.Field<CheckedListBox>(form, "chkListBox");
                        categories.SetItemChecked(Enumerable.Range(0, categories.Items.Count).Single(k => (int)((DataRowView)categories.Items[k])["Sno"] == category), true);
                        Call(form, "btnLoadItems_Click", null, EventArgs.Empty);
                        var grid = InventoryMasterProductTests.Field<DataGridView>(form, "dgvPriceSettings");
                        lists.Add(string.Join("|", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Product"].Value + " " + r.Cells["SalesRate"].Value)));
                        foreach (DataGridViewRow row in grid.Rows)
                            if ((string)row.Cells["Product"].Value == item) row.Cells["SalesRate"].Value = rate;
                        if (item != null) InventoryMasterProductTests.Field<ToolStripButton>(form, "btnSave").PerformClick();
                        form.Close();
                    }
                }, yes: true);
                Assert.Contains(messages, m => m.Contains("Please choose any one of the criteria"));
                Assert.Equal(new[] { "", "OLIVE 300|SUNFLOWER 100", "OLIVE 300|SUNFLOWER 100", "OLIVE 300|SUNFLOWER 90" }, lists);
                ZenbeVia.Settings.InventorySettings.AllowMultiRate = true;
                Assert.Equal(new[] { 90.0, 280 }, new[] { (batches[0], hotel), (batches[1], 1) }.Select(l =>
                    new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(l.Item1, l.Item2, litre)));
                Assert.Equal(280.0, new IxdeNex.Masters.Products().GetProductStdSalesPrice(batches[1]));
                ZenbeVia.General.IS_APP_GLOBAL = global;
                ZenbeVia.Settings.InventorySettings.AllowMultiRate = multiRate;
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // Two gift slabs saved as the gift tab of the special price schemes saves them (one changed under its id); a bill's
        // amount finds its slab as the POS does, and the gift's line is looked up by its batch.
        [Fact]
        public void ABillEarnsTheGiftOfItsSlab()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2204);
                long pen = NewBatch("GIFT PEN", 20), mug = NewBatch("GIFT MUG", 80);
                Func<long, double, double, long, long> save = (id, from, to, batch) => Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("Save_GiftOnBillData",
                    new object[,] { { "@BranchID", 2204 }, { "@GiftBillingID", id }, { "@RangeFrom", from }, { "@RangeTo", to },
                        { "@ProductBatchID", batch }, { "@Qty", 1 }, { "@CashCouponValue", 0 }, { "@Price", 0 } }));
                long small = save(0, 100, 499, pen), large = save(0, 500, 900, pen);
                Assert.True(small > 0 && large > small);
                Assert.Equal(large, save(large, 500, 5000, mug));
                Func<double, long> gift = amount => Convert.ToInt64(ZenbeVia.DB.ExecuteQuery_SP("usp_GetGiftOnBilling",
                    new object[,] { { "@BranchID", 2204 }, { "@BillAmt", amount } }).Tables[0].Rows[0]["GiftProductID"]);
                Assert.Equal(new[] { pen, mug }, new[] { 250.0, 1200.0 }.Select(gift));
                DataTable line = new IxdeNex.Masters.Products().GetFreeProductsForSalesTransactionsByCode(mug, 1);
                Assert.Equal("GIFT MUG 80", line.Rows[0]["ProductName"] + " " + Convert.ToDouble(line.Rows[0]["Rate"]));
                Assert.Equal(0, new IxdeNex.Masters.Products().GetFreeProductsForSalesTransactionsByCode(pen + mug, 1).Rows.Count);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
