/*
 * Sets up an item with a basic unit, a second unit worth 10 of it, batch prices and stock from a
 * return and a sale. It then opens the product information window for the batch in the second unit
 * and compares its private labels with the figures these steps give.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The product information window (frmProductInfo) that the sales grids open for a line's batch and unit: the item,
    // its basic unit, the batch's stock and prices, and the chosen unit's prices.
    public class SalesProductInfoTests
    {
        [Fact]
        public void TheProductInfoShowsTheBatchStockAndTheChosenUnitsPrices()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long soap = SalesInvoiceTests.Product("Soap PI");
                long batch = SalesInvoiceTests.Batch(soap);
                // Inserts a unit and returns the highest UnitID in the same command.
                int Unit(string name) => Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("INSERT INTO Master_Units (BranchID, UnitCode, UnitName) VALUES (1, '" + name + "', '" + name + "'); SELECT MAX(UnitID) FROM Master_Units"));
                int piece = Unit("Pc PI"), box = Unit("Box PI");
                ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_Products SET BasicUnitID = " + piece + " WHERE ProductID = " + soap);
                ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_ProductBatch SET StdSalesPrice = 12, StdPurchasePrice = 8, MfgDate = '2026-01-05', ExpiryDate = '2027-01-05' WHERE ProductBatchID = " + batch);
                // The box unit is 10 pieces on this batch.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductUnits (BranchID, ProductBatchID, UnitID, MultiFactor) VALUES (1, " + batch + ", " + box + ", 10)");
                // The return brings 7 in and the sale takes 3 out, leaving 7 − 3 = 4 in stock.
                SalesInvoiceTests.Save(0, "SLR", "921", 91, (soap, 7, 12));   // 7 come back
                SalesInvoiceTests.Save(0, "SAL", "921", 91, (soap, 3, 12));   // 3 go out

                using (var info = new JalroNia.Inventory.Transactions.frmProductInfo(batch, box, "Box PI", 0))
                {
                    string Shown(string label) => ((Label)info.GetType().GetField(label, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(info)).Text;
                    // Stock shows with two decimals ("4.00") and the sales price as the batch's
                    // 12.
                    Assert.Equal(("Soap PI", "Pc PI", "4.00", "12"), (Shown("lbldspProductName"), Shown("lbldspBasicUnit"), Shown("lbldspStock"), Shown("lblDspSalesPrice")));
                    Assert.Equal("Box PI x 10 Pc PI", Shown("lblMultiFactorDetails"));
                    // The box's prices are the batch prices times 10: 12 × 10 = 120 and 8 × 10 =
                    // 80.
                    Assert.Equal(("120", "80"), (Shown("lblOtherUnitSPrice"), Shown("lblOtherUnitPPrice")));
                }
            });
        }
    }
}
