/*
 * Checks the scheme lookups the POS screen makes as an item is added, run against the shared
 * database while holding DatabaseTests.Gate. The first test saves a running and an ended price
 * scheme and attaches special prices and a buy-and-get-free line to two new batches. It then asks
 * the same database functions and procedures the screen calls, with its parameter names and
 * today's date, for the special price, the free quantity and the scheme discount. The second test
 * seeds gift slabs for a branch of its own, checks which slab a bill total falls into, and drives
 * the offer dialog through reflection.
 */
using System;
using System.Linq;
using Xunit;

namespace JalroNia.Tests
{
    // The schemes frmPOSGlobal applies as an item is added (LoadSpecialSchemePrice, LoadQtyDiscountScheme), with the
    // values the screen passes, on schemes saved through the scheme master's model and its price and quantity lines.
    public class PosSchemeTests
    {
        [Fact]
        public void AnItemTakesTheSpecialPriceAndFreeQuantityOfARunningSchemeAndNoneOfAnEndedOne()
        {
            // Every database test takes this lock, so the rows and sign-in this test creates
            // cannot change under it before the asserts run.
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);   // the item lookup lists the signed-in branch's items
                DateTime day = DateTime.Today;   // the software date the login sets
                // Both schemes start three days back and differ only in DateTo. The running one
                // ends three days ahead and so covers today, while the ended one stopped
                // yesterday. Save returns the new scheme's id, which the price and quantity lines
                // use as SchemeID.
                long Scheme(string name, DateTime to) => new IxdeNex.Masters.Schems
                {
                    SchemeCode = name, SchemeName = name, SchemeType = "Price", DateFrom = day.AddDays(-3).ToString("yyyy-MM-dd"),
                    DateTo = to.ToString("yyyy-MM-dd"), DiscPerc = 10
                }.Save();
                long running = Scheme("POSSchemeT run", day.AddDays(3)), ended = Scheme("POSSchemeT end", day.AddDays(-1));
                long soap = SalesInvoiceTests.Product("Soap POSSchemeT"), rice = SalesInvoiceTests.Product("Rice POSSchemeT");
                // Adds a branch-1 batch in unit 1 with a standard sales price of 20 and returns
                // MAX(ProductBatchID). That is the new row only because the lock keeps other tests
                // from inserting in between.
                long Batch(long product) => Convert.ToInt64(ZenbeVia.DB.ExecuteScalar(
                    "INSERT INTO Master_ProductBatch (ProductID, BranchID, UnitID, StdSalesPrice) VALUES (" + product + ", 1, 1, 20); SELECT MAX(ProductBatchID) FROM Master_ProductBatch"));
                long soapB = Batch(soap), riceB = Batch(rice);
                // Under the running scheme soap gets a special price of 15; under the ended scheme
                // rice gets 9.
                object[,] P(long scheme, long batch, double price) => new object[,] { { "@BranchID", 1 }, { "@SchemeID", scheme }, { "@ProductBatchID", batch }, { "@SellingPrice", price }, { "@UnitID", 1 } };
                ZenbeVia.DB.ExecuteQuery_SP("Sp_ProductBatchSetSplPrice", P(running, soapB, 15));
                ZenbeVia.DB.ExecuteQuery_SP("Sp_ProductBatchSetSplPrice", P(ended, riceB, 9));
                // Rice under the running scheme: buying 3 earns 1 free, and the free item is the
                // soap batch.
                ZenbeVia.DB.ExecuteQuery_SP("Sp_QtyDiscountSet", new object[,] { { "@BranchID", 1 }, { "@SchemeID", running }, { "@ProductBatchID", riceB }, { "@Quantity", 3 }, { "@FreeQuantity", 1 }, { "@FreeItemBatchID", soapB }, { "@UnitID", 1 } });

                // The parameter names carry no @, as the screen passes them; the effective date is
                // today.
                double Price(long batch) => Convert.ToDouble(ZenbeVia.DB.ExecuteScalar("select dbo.GetSpecialSchemePrice(@TransactionBranchID,@ptProductBatchID,@ptUnitID,@ptEffectiveDate) as Rate",
                    new object[,] { { "TransactionBranchID", 1 }, { "ptProductBatchID", batch }, { "ptUnitID", 1 }, { "ptEffectiveDate", day } }).ToString());
                Assert.Equal(15, Price(soapB));
                // Rice's special price of 9 belongs to the ended scheme, so the lookup gives 0,
                // neither 9 nor the batch's standard price of 20.
                Assert.Equal(0, Price(riceB));

                System.Data.DataTable Free(long batch) => ZenbeVia.DB.ExecuteQuery_SP("SPGetQtyDiscountScheme",
                    new object[,] { { "TransactionBranchID", 1 }, { "ptProductBatchID", batch }, { "ptUnitID", 1 }, { "ptEffectiveDate", day } }).Tables[0];
                var row = Free(riceB).Rows[0];
                Assert.Equal("3 1", row["FreeQtyLimit"] + " " + row["FreeQty"]);
                // The free batch must come back typed as long, because a plain cast from object
                // only unboxes to the exact stored type.
                Assert.Equal(soapB, (long)row["FREEBATCHID"]);   // the screen unboxes both as long
                Assert.Equal(riceB, (long)row["ProductID"]);
                // Soap is only the free item of rice's line and has no quantity scheme of its own,
                // so its lookup returns no rows.
                Assert.Empty(Free(soapB).Rows);

                // The scheme an item is put under (frmSchemeSettings): the scanned row's SchemeHeaderId gives its discount
                // while the scheme runs (LoadSchemeDiscount), none once it has ended.
                double Discount(long product, long scheme)
                {
                    // Places the product under the scheme; the item lookup below then reports that
                    // scheme as the row's SchemeHeaderId.
                    ZenbeVia.DB.ExecuteQuery_SP("PRO_SCHEMEINSERT_FORPRODUCTS", new object[,] { { "@BRANCHID", 1 }, { "@SCHEMEID", scheme }, { "@PRODUCTID", product } });
                    // The item list is loaded as the POS screen loads it and filtered to this
                    // product's row. Its SchemeHeaderId is passed to the discount function as
                    // ptProductBatchID.
                    var dv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode("", "", 1, "Sales POS", false).DefaultView;
                    dv.RowFilter = "ProductId=" + product;
                    return ZenbeVia.General.Val(ZenbeVia.DB.ExecuteScalar("select dbo.GetSaleSchemeDiscount(@TransactionBranchID,@ptProductBatchID,@ptDate) as Discount",
                        new object[,] { { "TransactionBranchID", 1 }, { "ptProductBatchID", Convert.ToInt64(dv.ToTable().Rows[0]["SchemeHeaderId"]) }, { "ptDate", day } }).ToString());
                }
                // The running scheme yields its DiscPerc of 10; the ended one yields 0.
                Assert.Equal((10.0, 0.0), (Discount(soap, running), Discount(rice, ended)));
            }
        }

        // frmPOSGlobal.checkGiftOnBilling: the gift slab that holds the bill's total, with the values the screen passes, on
        // slabs as the gift tab of frmSpecialPriceSchemeGlobal saves them; a total outside every slab earns none.
        [Fact]
        public void ABillEarnsTheGiftOfTheSlabThatHoldsItsTotal()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                // The inserts below write 926 literally, so this constant and the SQL must stay
                // equal.
                const int branch = 926;   // a branch of this test's own
                // Two slabs: a total from 500 to 999 earns one of batch 71 at price 0, and a total
                // from 1000 to 5000 earns two of batch 72 at price 5.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO GiftOnBillData (BranchID, RangeFrom, RangeTo, ProductBatchID, Qty, Price) VALUES (926, 500, 999, 71, 1, 0)");
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO GiftOnBillData (BranchID, RangeFrom, RangeTo, ProductBatchID, Qty, Price) VALUES (926, 1000, 5000, 72, 2, 5)");
                System.Data.DataTable Gift(double total) => ZenbeVia.DB.ExecuteQuery_SP("usp_GetGiftOnBilling",
                    new object[,] { { "@BranchID", branch }, { "@BillAmt", total } }).Tables[0];
                // 1200 lies only in the second slab. 500 shows the lower bound counts, and 499.5
                // lies below every slab.
                var row = Gift(1200).Rows[0];
                Assert.Equal("2 5 72", row["Qty"] + " " + row["Rate"] + " " + row["GiftProductID"]);
                Assert.Equal("71", Gift(500).Rows[0]["GiftProductID"].ToString());
                Assert.Empty(Gift(499.5).Rows);
                // btnGift_Click: the offers the total may take, one picked in the offer dialog.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO GiftOnBillData (BranchID, RangeFrom, RangeTo, ProductBatchID, Qty, Price) VALUES (926, 800, 1500, 73, 1, 0)");
                // Once the 800–1500 slab exists, a total of 1200 falls in two slabs, and both come
                // back in the order 73, 72.
                var offers = ZenbeVia.DB.ExecuteQuery_SP("hp_sp_get_MultipleOfferCheck", new object[,] { { "@BranchID", branch }, { "@BillAmount", 1200.0 } });
                Assert.Equal(new object[] { 73, 72 }, offers.Tables[0].Select().Select(r => r["ProductBatchID"]).ToArray());
                FormTests.OnUiThread(() =>
                {
                    using (var dialog = new PelneTo.frmMultiOfferShowDialog(offers))
                    {
                        dialog.Show();
                        FormTests.Pump();
                        // The grid and the select button are private fields of the dialog, so they
                        // are reached by reflection.
                        var grid = (System.Windows.Forms.DataGridView)typeof(PelneTo.frmMultiOfferShowDialog).GetField("dgvOffers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog);
                        // The second row holds batch 72. Making it current before clicking select
                        // decides which offer the dialog returns.
                        grid.CurrentCell = grid.Rows[1].Cells[0];
                        ((System.Windows.Forms.Button)typeof(PelneTo.frmMultiOfferShowDialog).GetField("btnSelect", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog)).PerformClick();
                        Assert.Equal(72, dialog.SelectedProductCard.ProductBatchID);
                    }
                });
            }
        }
    }
}
