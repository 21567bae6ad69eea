using System;
using System.Data;
using System.Linq;
using Xunit;

namespace JalroNia.Tests
{
    // What the transaction lines look up from the item masters (IxdeNex.Masters.Products, as the sales and POS screens
    // call it): an item's prices by price category and unit, and the gift a bill earns under the gift on billing slabs.
    public class InventoryMasterPriceLookupTests
    {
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
        // of twelve at twelve times the piece).
        [Fact]
        public void TheSalesLineTakesTheItemsPriceOfItsCategoryAndUnit()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2203);
                bool multiRate = ZenbeVia.Settings.InventorySettings.AllowMultiRate;
                ZenbeVia.Settings.InventorySettings.AllowMultiRate = true;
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
