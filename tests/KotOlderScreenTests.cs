/*
 * Calls the stored procedures that the older touch screen and frmTouchSalesGlobal load their lists
 * with, through Sp, Item and Insert, and checks the rows against data inserted here. The first
 * test builds groups, items, sitting tables, a category price and one open dine-in order on branch
 * 2616. It then reads the item lists, the table list, the price lookup, the merge and
 * pending-order panels, the split seats and the day's order number. The second test builds a
 * running scheme and an ended scheme on branch 1, each with a discount and a special price, and
 * checks that only the running one returns values. BRANCHID is set to 2616 only around the model
 * calls and put back to 1 after them.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using static JalroNia.Tests.KotTests;

namespace JalroNia.Tests
{
    // The older KOT touch screen (GarteFen.Transactions.frmTouchSales, opened by the KOT login outside the global
    // version; Mono cannot load it): its lists as its loaders ask for them (LoadAllProductList, LoadProductList by group,
    // LoadProductListByCode, LoadSittingTableList, the price category's price and discount) and read them. Branch 2616.
    public class KotOlderScreenTests
    {
        const int Branch = 2616;

        [Fact]
        public void TheOlderScreenListsItsItemsByGroupAndCodeItsTablesAndACategorysPrice()
        {
            lock (DatabaseTests.Gate)
            {
                // Connects without signing in; the procedures below are given the branch as an
                // argument.
                DatabaseTests.Connect();
                long soups = Insert("INSERT INTO Master_ProductGroups (BranchID, GroupName) VALUES (" + Branch + ", 'Soups O')", "Master_ProductGroups", "ProductGroupID");
                long juices = Insert("INSERT INTO Master_ProductGroups (BranchID, GroupName) VALUES (" + Branch + ", 'Juices O')", "Master_ProductGroups", "ProductGroupID");
                long clear = Item("Clear Soup", soups, 80, Branch), corn = Item("Corn Soup", soups, 90, Branch), mango = Item("Mango Juice", juices, 60, Branch);
                long cornProduct = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT ProductID FROM Master_ProductBatch WHERE ProductBatchID = " + corn));
                object[,] finished = { { "@ProductBatchID", cornProduct }, { "@BranchID", Branch }, { "@TDate", DateTime.Today } };
                ZenbeVia.DB.ExecuteScalar_SP("Pos_SaveDailyFinishedStock", finished);   // sold out today

                DataTable all = Sp("sp_Load_Product_List_Touch1", "@BRANCHID", Branch, "@SearchValue", "");
                // Corn shows DisableAvailableForSale 1 because of the finished-stock row, and the
                // others show 0; Rate is each item's price as made by Item.
                Assert.Equal(new[] { "Clear Soup|80|0", "Corn Soup|90|1", "Mango Juice|60|0" },
                    all.Rows.Cast<DataRow>().Select(r => r["Name"] + "|" + Convert.ToInt32(r["Rate"]) + "|" + r["DisableAvailableForSale"]));
                // An item's details by its Code, as the screen finds them (GetProductDetails by batch).
                var byCode = new DataView(all) { RowFilter = "PRODUCTBATCHID=" + Convert.ToInt32(all.Rows[2]["CODE"]) }.ToTable();
                // Row 2 of the full list is Mango Juice; filtering on its Code gives one row with
                // its name, product and group.
                Assert.Equal(("Mango Juice", mango, juices), (byCode.Rows[0]["productname"].ToString(), Convert.ToInt64(byCode.Rows[0]["ProductsMasterID"]), Convert.ToInt64(byCode.Rows[0]["xGroup"])));
                // Only the Soups group's two items come back for its group ID.
                Assert.Equal(new[] { "Clear Soup", "Corn Soup" }, Sp("sp_Load_ProductList_By_GroupId", "@BRANCHID", Branch, "@PRODUCTGROUPID", soups, "@SearchValue", "")
                    .Rows.Cast<DataRow>().Select(r => r["Name"]));
                // The code search takes "K" followed by the product ID and returns Clear Soup's
                // batch in Code; an unknown code returns no rows.
                Assert.Equal(clear, Convert.ToInt64(Sp("poss_SearchProductListByCode", "@BRANCHID", Branch, "@SearchValue", "K" + ZenbeVia.DB.ExecuteScalar("SELECT ProductID FROM Master_ProductBatch WHERE ProductBatchID = " + clear)).Rows[0]["Code"]));
                Assert.Empty(Sp("poss_SearchProductListByCode", "@BRANCHID", Branch, "@SearchValue", "NOSUCH").Rows);

                // Two tables in price categories 1 and 2; filtering the table list on category 2
                // leaves O2 alone.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO SittingTables (BranchID, TableNo, PriceCategoryID, NoofSeats) VALUES (" + Branch + ", 'O1', 1, 4)");
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO SittingTables (BranchID, TableNo, PriceCategoryID, NoofSeats) VALUES (" + Branch + ", 'O2', 2, 2)");
                var tables = new DataView(Sp("sp_Load_SittingTable", "@BRANCHID", Branch)) { RowFilter = "PRICECATEGORYID = 2" }.ToTable();
                Assert.Equal("O2", tables.Rows.Cast<DataRow>().Single()["tablename"]);
                // Mango gets a category-2 price of 55. Clear Soup has none, so the same lookup for
                // it returns no rows.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductPrices (BranchID, ProductBatchID, PriceCategoryID, UnitID, SalesPrice) VALUES (" + Branch + ", " + mango + ", 2, 1, 55)");
                Assert.Equal(55.0, Convert.ToDouble(Sp("sp_GetProductPriceCategory_PriceByBatchID", "@BRANCHID", Branch, "@PARAMODE", mango, "@PARACATEGORYID", 2, "@UNITID", 1).Rows[0]["SaleRate"]));
                Assert.Empty(Sp("sp_GetProductPriceCategory_PriceByBatchID", "@BRANCHID", Branch, "@PARAMODE", clear, "@PARACATEGORYID", 2, "@UNITID", 1).Rows);

                // The merge panel (btnShowItemToMerge): the open order on seat A of table O1 and its lines, none on seats C to D.
                int table = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT TableID FROM SittingTables WHERE TableNo = 'O1' AND BranchID = " + Branch));
                // An open dine-in order, number 1, on seat A of table O1, with two lines: 2 × 80 =
                // 160 of Clear Soup and 1 × 90 = 90 of Corn Soup.
                var m = new IxdeNex.Transaction.InventoryTransactionMaster { VoucherType = "Sales Order", VoucherForm = "", VoucherPrefix = "", VoucherNumber = "1",
                    TransactionDate = DateTime.Today, TableID = table, SeatNumber = "A", InOut = "Dine In", LedgerID = 1, PartyName = "Cash", GrandTotal = 250,
                    IsInvoiced = false, ActiveStatus = true, FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID, DeviceCode = "KOT1" };
                // The master is saved with BRANCHID set to the test's branch, and BRANCHID goes
                // back to 1 once the lines are written.
                ZenbeVia.General.BRANCHID = Branch;
                m.OrderDate = m.QuotationDate = m.DueDate = m.DeliveryDate = m.PurchaseInvoiceDate = m.DespatchDate = DateTime.Today;
                long order = m.SaveMaster();
                // One details object is reused for both lines; each line's product ID is looked up
                // from its batch.
                var d = new IxdeNex.Transaction.InventoryTransactionsDetails { InvTransactionMasterID = order, VoucherType = m.VoucherType, BranchID = Branch };
                foreach (var (batch, qty, rate) in new[] { (clear, 2.0, 80.0), (corn, 1.0, 90.0) })
                {
                    d.ProductBatchID = batch; d.ProductID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT ProductID FROM Master_ProductBatch WHERE ProductBatchID = " + batch));
                    d.Quantity = qty; d.UnitPrice = rate; d.UnitID = 1; d.GrossValue = d.NetValue = d.NetAmount = qty * rate;
                    Assert.True(d.SaveDetails() > 0);
                }
                ZenbeVia.General.BRANCHID = 1;
                // Merge arguments: the branch, the table ID passed under the name
                // _InvTransactionMasterID, and the seats merged from and to. Merging from A lists
                // the order and its lines; merging from C lists none.
                object[] Merge(string from, string to) => new object[] { "_BranchID", Branch, "_InvTransactionMasterID", table, "_TableFrom", from, "_TableTo", to, "_empty", "" };
                Assert.Equal(order, Convert.ToInt64(Sp("SelectTableFromSeatTransDetailsForMergeTableFrom", Merge("A", "B")).Rows.Cast<DataRow>().Single()["InvTransactionMasterID"]));
                Assert.Equal(new[] { "Clear Soup|2|160", "Corn Soup|1|90" }, Sp("SelectTableFromSeatTransDetailsForMergeTableTo", Merge("A", "B")).Rows.Cast<DataRow>()
                    .Select(r => r["StockName"] + "|" + Convert.ToDouble(r["Quantity"]) + "|" + Convert.ToDouble(r["Amount"])));
                Assert.Empty(Sp("SelectTableFromSeatTransDetailsForMergeTableFrom", Merge("C", "D")).Rows);
                // The pending-order panel of the table's seat A: its order and lines (LoadPendingOrderItemsByTableAndSeat).
                object[] Pending(string seat) => new object[] { "@BranchID", Branch, "@TableID", table, "@seat", seat, "@Date", "", "@BillNumber", "" };
                Assert.Equal(order, Convert.ToInt64(Sp("SP_ITMNM_SelectMasterIDByTableSeat", Pending("A")).Rows.Cast<DataRow>().Single()["InvTransactionMasterID"]));
                Assert.Equal(new[] { "Clear Soup|160", "Corn Soup|90" }, Sp("SP_ITMNM_SelectItemsForKOT", Pending("A")).Rows.Cast<DataRow>()
                    .Select(r => r["ItemShortDescription"] + "|" + Convert.ToDouble(r["ITMNM_SalesTotal"])));
                Assert.Empty(Sp("SP_ITMNM_SelectItemsForKOT", Pending("B")).Rows);
                // The split panel's seats of the table, the order's numbers read back, the day's next order number.
                ZenbeVia.General.BRANCHID = Branch;
                var model = new IxdeNex.Transaction.InventoryTransactionMaster();
                // Seat A is the only seat of the table with an order.
                Assert.Equal("A", model.SelectSeatsForSplitMerge(table).Tables[0].Rows.Cast<DataRow>().Single()["FK_BS_SeatNo"]);
                Assert.Equal("1", model.SelectVoucherDetailsUsingInvMasterID(order).Tables[0].Rows[0]["OrderNo"]);
                long daily = 0;
                // The daily number comes back through the ref argument. One Sales Order exists
                // today on this branch, so the next number is 2.
                ZenbeVia.General.GetLastDailyVoucherNumber("", "Sales Order", DateTime.Today, ref daily);
                Assert.Equal(2, daily);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    
        // frmTouchSalesGlobal adding an item (LoadSchemeDiscount by the item's product, LoadSpecialSchemePrice by its batch
        // and unit): the running scheme's discount and special price, nothing from a scheme that has ended.
        [Fact]
        public void AKotItemTakesItsRunningSchemesDiscountAndSpecialPrice()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                DateTime day = DateTime.Today;
                // Saves a price scheme with a 12% discount, running from three days ago to the
                // given end date, and returns its ID.
                long Scheme(string name, DateTime to) => new IxdeNex.Masters.Schems { SchemeCode = name, SchemeName = name, SchemeType = "Price",
                    DateFrom = day.AddDays(-3).ToString("yyyy-MM-dd"), DateTo = to.ToString("yyyy-MM-dd"), DiscPerc = 12 }.Save();
                ZenbeVia.General.BRANCHID = 1;   // the scheme master saves for the signed-in branch
                // The running scheme ends in two days; the ended one ended yesterday.
                long running = Scheme("KOTSchemeO run", day.AddDays(2)), ended = Scheme("KOTSchemeO end", day.AddDays(-1));
                long group = Insert("INSERT INTO Master_ProductGroups (BranchID, GroupName) VALUES (1, 'Desserts O')", "Master_ProductGroups", "ProductGroupID");
                long kulfi = Item("Kulfi O", group, 70, 1), halwa = Item("Halwa O", group, 50, 1);
                long Product(long batch) => Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT ProductID FROM Master_ProductBatch WHERE ProductBatchID = " + batch));
                // Kulfi is linked to the running scheme and Halwa to the ended one, each by
                // product ID. Each batch then gets a special price under its scheme: 60 and 40.
                ZenbeVia.DB.ExecuteQuery_SP("PRO_SCHEMEINSERT_FORPRODUCTS", new object[,] { { "@BRANCHID", 1 }, { "@SCHEMEID", running }, { "@PRODUCTID", Product(kulfi) } });
                ZenbeVia.DB.ExecuteQuery_SP("PRO_SCHEMEINSERT_FORPRODUCTS", new object[,] { { "@BRANCHID", 1 }, { "@SCHEMEID", ended }, { "@PRODUCTID", Product(halwa) } });
                foreach (var (scheme, batch, price) in new[] { (running, kulfi, 60.0), (ended, halwa, 40.0) })
                    ZenbeVia.DB.ExecuteQuery_SP("Sp_ProductBatchSetSplPrice", new object[,] { { "@BranchID", 1 }, { "@SchemeID", scheme }, { "@ProductBatchID", batch }, { "@SellingPrice", price }, { "@UnitID", 1 } });
                // Disc takes the first PDISPERC row, or 0 when there is none; Price reads PPRICE
                // for price category 1.
                double Disc(long batch) => ZenbeVia.General.Val(Sp("sp_GetProductSchemeDis", "BRANCHID", 1, "PPRODUCTID", Product(batch), "PDATE", day).Rows.Cast<DataRow>().Select(r => r["PDISPERC"].ToString()).FirstOrDefault() ?? "0");
                double Price(long batch) => Convert.ToDouble(Sp("sp_GetSpecialSchemePrice", "BRANCHID", 1, "PPRODUCTBATCHID", batch, "PRICAGID", 1, "PDATE", day).Rows[0]["PPRICE"]);
                Assert.Equal((12.0, 60.0), (Disc(kulfi), Price(kulfi)));
                // Halwa's scheme ended yesterday, so both its discount and its special price come
                // back 0, even though a price of 40 was set.
                Assert.Equal((0.0, 0.0), (Disc(halwa), Price(halwa)));
                // The older screen's own (frmTouchSales): the running scheme of the item's group, a batch's special price,
                // a new note of the group (a repeat refused).
                Assert.Equal(12.0, Convert.ToDouble(Sp("pspOSAKNdOKSG", "@BranchID", 1, "@PID", group, "@Date", day).Rows[0]["DiscPer"]));
                // Older reads SchemePrice for a batch in unit 1 on today's date: 60 for Kulfi and
                // 0 for Halwa.
                double Older(long batch) => Convert.ToDouble(Sp("pspDxpfqJpxKlwJrfJojnEWRhBb", "@BranchID", 1, "@ProductBatchID", batch, "@UnitID", 1, "@Date", day).Rows[0]["SchemePrice"]);
                Assert.Equal((60.0, 0.0), (Older(kulfi), Older(halwa)));
                // The same note is inserted twice, left to right: the first call returns above
                // zero and the repeat returns 0.
                object[,] note = { { "@BranchID", 1 }, { "@ProductGroupID", group }, { "@Description", "No nuts" } };
                Assert.Equal((true, 0), (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("pspBLEtYjPPONY", note)) > 0, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("pspBLEtYjPPONY", note))));
            }
        }
    }
}
