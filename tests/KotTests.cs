/*
 * Sets up the KOT app's data for branch 2601 and walks one order from start to finish. The data
 * are waiters (one resigned), a table, two kitchens with printers, product groups bound to them
 * and three priced items. The test saves a dine-in order of three lines, queues it for the kitchen
 * print service, reads it as printed and reprints it. It then finds it through the table, split,
 * merge and pending-order lookups, adds a delivery order with a charge, and finally settles
 * through frmSettlement. Each step reads ids produced by an earlier one, so the steps must run in
 * this order. The helpers Insert, Item and Sp are internal static and are also used by other test
 * classes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarteFen.Transactions;
using IxdeNex.Transaction;
using Xunit;

namespace JalroNia.Tests
{
    // The KOT app's data as frmTouchSalesGlobal joins it (Mono cannot load the touch screen: its procedures and models are
    // driven with the values it passes) and its waiter dialog as the screen opens it. Branch 2601 is the tests' own.
    public class KotTests
    {
        /// <summary>
        /// This is the branch every row in this class is written to. The surrounding comment calls
        /// it the tests' own.
        /// </summary>
        const int Branch = 2601;

        /// <summary>
        /// Runs the insert, then returns the largest value of the id column. That value is the new
        /// row's id only while ids grow and no other insert happens in between; the gate held by
        /// the callers in this class provides that.
        /// </summary>
        internal static long Insert(string sql, string table, string id)
        {
            ZenbeVia.DB.ExecuteNonQuery(sql);
            return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(" + id + ") FROM " + table));
        }

        /// <summary>
        /// Adds a product and one batch for it, and returns the batch id, not the product id. The
        /// product code is the first four characters of the name, so "Kebab" gets "Keba", and a
        /// name shorter than four characters makes Substring throw. The barcode is "K" followed by
        /// the product id, and the price is used for both StdSalesPrice and MRP.
        /// </summary>
        internal static long Item(string name, long group, double price, int branch = Branch)
        {
            long product = Insert("INSERT INTO Master_Products (BranchID, ProductCode, ProductName, ProductGroupID) VALUES (" + branch + ", '" + name.Substring(0, 4) + "', '" + name + "', " + group + ")", "Master_Products", "ProductID");
            return Insert("INSERT INTO Master_ProductBatch (ProductID, BranchID, BarCode, UnitID, StdSalesPrice, MRP) VALUES (" + product + ", " + branch + ", 'K" + product + "', 1, " + price + ", " + price + ")", "Master_ProductBatch", "ProductBatchID");
        }

        internal static DataTable Sp(string name, params object[] args)
        {
            var p = new object[args.Length / 2, 2];
            for (int i = 0; i < args.Length / 2; i++) { p[i, 0] = args[2 * i]; p[i, 1] = args[2 * i + 1]; }
            return ZenbeVia.DB.ExecuteQuery_SP(name, p).Tables[0];
        }

        [Fact]
        public void AWaiterTakesATableAndAKotOfTwoGroupsIsSavedAndQueuedForItsKitchens()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(Branch);
                foreach (var name in new[] { "Anu", "Biju" })
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Employees (BranchID, EmployeeCode, EmployeeName) VALUES (" + Branch + ", '" + name + "', '" + name + "')");
                // The resigned employee ("Old") must not appear among the waiter buttons checked
                // just below.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Employees (BranchID, EmployeeCode, EmployeeName, IsResign) VALUES (" + Branch + ", 'Old', 'Old', 1)");
                FormTests.OnUiThread(() =>
                {
                    var list = new frmWaiterList();
                    // Find searches nested controls (true) and the first match is taken. Only the
                    // TouchSittingTables buttons inside pnlWaiters are compared.
                    var buttons = list.Controls.Find("pnlWaiters", true)[0].Controls.OfType<TouchSittingTables>().ToArray();
                    Assert.Equal(new[] { "Anu", "Biju" }, buttons.Select(b => b.Text));
                    list.Dispose();
                });
                // Row 1 is the second waiter, Biju; the order lookup near the end expects that
                // name on table T1.
                long waiter = Convert.ToInt64(Sp("pos_GetWaiter", "@BRANCHID", Branch).Rows[1]["employeeid"]);

                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO SittingTables (BranchID, TableNo, PriceCategoryID, NoofSeats) VALUES (" + Branch + ", 'T1', 1, 4)");
                // The list returns the new table as TableName, and later its PK_BS_TableID is used
                // as the order's TableID.
                DataTable tables = Sp("spGetSittingTableList", "@In_BranchId", Branch);
                Assert.Equal("T1", tables.Rows[0]["TableName"]);
                long grillK = Insert("INSERT INTO INVKitchens (KitchenName, BranchID, PrinterName) VALUES ('Grill K', " + Branch + ", 'P1')", "INVKitchens", "KitchenID");
                long barK = Insert("INSERT INTO INVKitchens (KitchenName, BranchID, PrinterName) VALUES ('Bar K', " + Branch + ", 'P2')", "INVKitchens", "KitchenID");
                // Each group is bound to its own kitchen, so Grill items print at P1 and Drinks
                // items at P2.
                long grill = Insert("INSERT INTO Master_ProductGroups (BranchID, GroupName, KitchenID) VALUES (" + Branch + ", 'Grill', " + grillK + ")", "Master_ProductGroups", "ProductGroupID");
                long drinks = Insert("INSERT INTO Master_ProductGroups (BranchID, GroupName, KitchenID) VALUES (" + Branch + ", 'Drinks', " + barK + ")", "Master_ProductGroups", "ProductGroupID");
                // These three values are batch ids, because that is what Item returns.
                long kebab = Item("Kebab", grill, 120), tikka = Item("Tikka", grill, 150), lime = Item("Lime Soda", drinks, 40);
                // The groups come back in name order: Drinks before Grill, even though Grill was
                // added first.
                Assert.Equal(new[] { "Drinks", "Grill" }, Sp("pos_GetProductGroupsAndCategory", "@BRANCHID", Branch).Rows.Cast<DataRow>().Select(r => r["GroupName"]));
                // An empty search name lists every item in the grill group, and the price shown is
                // the batch's StdSalesPrice (Kebab at 120).
                DataTable items = Sp("spGetPOSProductList", "@BranchId", Branch, "@ProductGroupId", grill, "@SearchName", "");
                Assert.Equal(new[] { "Kebab", "Tikka" }, items.Rows.Cast<DataRow>().Select(r => r["Product Name"]));
                Assert.Equal(120.0, Convert.ToDouble(items.Rows[0]["SalePrice"]));
                Assert.Empty(Sp("spGetPOSProductListByProCode", "@BranchId", Branch, "@P_BarCode", "NOSUCH").Rows);   // a wrong code

                // An item note added to the grill group once (a repeat is refused), offered with its items; the happy-hour price.
                object[,] note = { { "BRANCH", Branch }, { "GROUP", grill }, { "DESCRIPTION", "Less spicy" } };
                // The first add returns a positive value; the same note added again to the same
                // group returns 0.
                Assert.True(Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("sp_PosAddNewDescription", note)) > 0);
                Assert.Equal(0, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("sp_PosAddNewDescription", note)));
                Assert.Equal(grill, Convert.ToInt64(Sp("spGetPOSProductDescription", "@BranchId", Branch).Rows[0]["ProductGroupID"]));
                // This adds a price of 35 for Lime Soda under price category 2; the procedure
                // below returns it in place of the batch's 40.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductPrices (BranchID, ProductBatchID, PriceCategoryID, UnitID, SalesPrice) VALUES (" + Branch + ", " + lime + ", 2, 1, 35)");
                Assert.Equal(35.0, Convert.ToDouble(Sp("spGetProductPkPriceSalesPrice", "@BranchId", Branch, "@ProductBatchId", lime, "@PriceCategoryID", 2, "@UnitId", 1).Rows[0]["SalesPrice"]));

                // frmTouchSalesGlobal.SaveInvTranMaster / SaveInvTransDetails of an order for table T1, seat 1.
                var m = new InventoryTransactionMaster
                {
                    VoucherType = "Sales Order", VoucherForm = "", VoucherPrefix = "", VoucherNumber = "1", TransactionDate = DateTime.Today,
                    TableID = Convert.ToInt32(tables.Rows[0]["PK_BS_TableID"]), SeatNumber = "1", InOut = "Dine In", EmployeeID = waiter,
                    SalesManID = waiter, LedgerID = 1, PartyName = "Cash", GrandTotal = 430, IsInvoiced = false, ActiveStatus = true,
                    FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID, DeviceCode = "KOT1"
                };
                // All six date fields are set to today through one chained assignment before the
                // master is saved.
                m.OrderDate = m.QuotationDate = m.DueDate = m.DeliveryDate = m.PurchaseInvoiceDate = m.DespatchDate = DateTime.Today;
                long order = m.SaveMaster();
                Assert.True(order > 0);
                // A single details object is reused for all three lines: each pass overwrites its
                // product, quantity and amounts and then saves again.
                var d = new InventoryTransactionsDetails { InvTransactionMasterID = order, VoucherType = m.VoucherType, BranchID = Branch };
                // The line values are 2 × 120 = 240, 1 × 150 = 150 and 1 × 40 = 40, which total
                // the GrandTotal of 430 set on the master.
                foreach (var (batch, qty, rate) in new[] { (kebab, 2.0, 120.0), (tikka, 1.0, 150.0), (lime, 1.0, 40.0) })
                {
                    // ProductID is read from the batch because Item handed back only the batch id.
                    d.ProductBatchID = batch; d.ProductID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT ProductID FROM Master_ProductBatch WHERE ProductBatchID = " + batch));
                    d.Quantity = qty; d.UnitPrice = rate; d.UnitID = 1; d.GrossValue = d.NetValue = d.NetAmount = qty * rate;
                    Assert.True(d.SaveDetails() > 0);
                }
                // Saved with PrintKOTFromOrder: queued for the print service, one ticket a kitchen.
                Assert.True(ZenbeVia.DB.ExecuteNonQuery_SP("InsertKitchenPrint", new object[,] { { "BranchId", Branch }, { "InvTransMasterID", order }, { "VoucherType", "KOT" }, { "FormType", "" } }));
                // The print service of the branch finds it once: KitchenPrint marks it printed.
                Func<bool> waiting = () => Sp("spr_TransactionMaster_GetPrintServiceKitchenMessage", "@prm_BranchId", Branch).Rows.Cast<DataRow>().Any(r => Convert.ToInt64(r["InvTransactionMasterId"]) == order);
                // Before the order is marked, the branch's print-service query must include it.
                Assert.True(waiting());
                // The order's id is passed as @VOUCHERTYPEMASTERID; after this call the order
                // drops out of the print-service query.
                ZenbeVia.DB.ExecuteNonQuery_SP("SP_UPDATEVOUCHERONLINE", new object[,] { { "@BRANCHID", Branch }, { "@VOUCHERTYPEMASTERID", order } });
                Assert.False(waiting());
                DataTable tickets = Sp("INVTRANSSIKITCHEN", "BranchID", Branch, "InvTransMasterID", order);
                // There is one ticket per printer. P1 carries 2 items, which is the kebab and
                // tikka lines (a count of lines, not the quantity of 3), and P2 carries the lime
                // line.
                Assert.Equal(new[] { ("P1", 2), ("P2", 1) }, tickets.Rows.Cast<DataRow>().Select(r => (r["PrinterName"].ToString(), Convert.ToInt32(r["Items"]))));

                // A reprint of the KOT (btnPrint with a reason) is logged and counted.
                ZenbeVia.DB.ExecuteNonQuery_SP("SPRePrintLogInsert", new object[,] { { "TransmasterID", order }, { "Branchid", Branch }, { "UserID", 1 }, { "HostName", "T" }, { "Remarks", "torn" } });
                Assert.Equal("torn", Sp("SPRptRePrintSelectByID", "TransMasterID", order, "BranchId", Branch).Rows[0]["Remarks"]);
                // After one logged reprint, the order's print count reads 1.
                Assert.Equal(1, Convert.ToInt32(Sp("CheckPrintCountinOrder", "@InvTransactionMasterID", order, "@BranchID", Branch).Rows[0][0]));

                // The table view draws T1 occupied; the split and merge screens find it by its number.
                var tableModel = new InventoryTransactionMaster();
                // The first merge row holds T1's TableID in its PK_BS_Vouchers_BT_VoucherNumber
                // column.
                Assert.Equal(tables.Rows[0]["PK_BS_TableID"].ToString(), tableModel.LoadTablesToMerge().Tables[0].Rows[0]["PK_BS_Vouchers_BT_VoucherNumber"].ToString());
                Assert.Equal(Convert.ToInt32(tables.Rows[0]["PK_BS_TableID"]), tableModel.SelectTableIdByTableNo("T1"));

                // The table's pending orders (the pending-order panel): the order and its three items.
                var table = new object[] { "BranchID", Branch, "TableID", tables.Rows[0]["PK_BS_TableID"], "Seat", "1", "ItemName", "", "TransMasterID", "" };
                Assert.Equal(order, Convert.ToInt64(Sp("SPInvTransactionMasterSelectByTableAndSeat", table).Rows[0]["InvTransMasterID"]));
                // The amounts come back in the order the lines were saved: 240, 150, 40.
                Assert.Equal(new[] { 240.0, 150.0, 40.0 }, Sp("SPInvTransactionDetailsSelectByTableAndSeat", table).Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["Amount"])));

                // A delivery order to a customer's mobile with its charge: the next delivery to that number takes the charge again.
                var delivery = new InventoryTransactionMaster
                {
                    VoucherType = "Sales Order", VoucherForm = "", VoucherPrefix = "", VoucherNumber = "2", TransactionDate = DateTime.Today,
                    InOut = "Home Delivery", TableID = 0, SeatNumber = "1", Address4 = "9990001", AdjustmentAmount = 15, LedgerID = 1, PartyName = "Ravi", GrandTotal = 55, IsInvoiced = false,
                    FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID
                };
                delivery.OrderDate = delivery.QuotationDate = delivery.DueDate = delivery.DeliveryDate = delivery.PurchaseInvoiceDate = delivery.DespatchDate = DateTime.Today;
                Assert.True(delivery.SaveMaster() > 0);
                // The 15 charged on mobile 9990001 is returned for that number, while an unused
                // number returns 0.
                Assert.Equal((15.0, 0.0), (ZenbeVia.General.GetLastChargedDeliveryCharge("9990001"), ZenbeVia.General.GetLastChargedDeliveryCharge("9990002")));

                // The order lookup lists both with their table, waiter and service.
                var looked = new InventoryTransactionMaster().SelectOrderedAndPrintedTables(DateTime.Today).Tables[0].Rows.Cast<DataRow>();
                // The delivery order has no table or waiter, so those two parts come out empty
                // around its service name.
                Assert.Equal(new[] { "T1|Biju|Dine In", "||Home Delivery" }, looked.Select(r => r["Table_Number"] + "|" + r["Waiter_Name"] + "|" + r["In_Out"]));

                // The settlement (F9): the order waits in frmSettlement's list; choosing it hands its number to the screen.
                ZenbeVia.General.SoftwareDate = DateTime.Today;
                var screen = new Screen();
                FormTests.OnUiThread(() =>
                {
                    var settle = new frmSettlement(screen);
                    var grid = (DataGridView)settle.Controls.Find("dgvBills", true)[0];
                    settle.Show();
                    FormTests.Pump();
                    // Both open orders, numbers 1 and 2, are listed; the settle click below acts
                    // on the first row.
                    Assert.Equal(new[] { "1", "2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["VoucherNumber"].FormattedValue.ToString()));
                    ((Button)settle.Controls.Find("btnSettle", true)[0]).PerformClick();
                });
                // Settling the first row writes order 1's number and voucher type into the fields
                // of the Screen passed to frmSettlement.
                Assert.Equal(("1", "Sales Order"), (screen.SI_VoucherNuber, screen.SI_VoucherType));
                // This sets the branch back to 1 for the tests that follow.
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // What frmSettlement sets on the touch screen that opens it.
        public class Screen : Form
        {
            /// <summary>
            /// These are the two fields frmSettlement writes to; SI_VoucherNuber keeps the spelling
            /// the form uses.
            /// </summary>
            public string SI_VoucherNuber = "", SI_VoucherType = "";
        }
    }
}
