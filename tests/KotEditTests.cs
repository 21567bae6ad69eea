using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarteFen.Transactions;
using IxdeNex.Transaction;
using Xunit;

namespace JalroNia.Tests
{
    // The KOT order lookup's edit window (frmEditVoucherGlobal, opened on a table and seat), its bill print data and the
    // touch screens' split and merge panels, on orders saved as frmTouchSalesGlobal saves them. Branch 2602 is this file's own.
    public class KotEditTests
    {
        const int Branch = 2602;

        static long Insert(string sql, string table, string id)
        {
            ZenbeVia.DB.ExecuteNonQuery(sql);
            return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(" + id + ") FROM " + table));
        }

        static long Order(int table, string number, params (long product, double qty, double rate)[] lines) => Order(table, "1", number, lines);

        static long Order(int table, string seat, string number, params (long product, double qty, double rate)[] lines)
        {
            var m = new InventoryTransactionMaster
            {
                VoucherType = "Sales Order", VoucherForm = "", VoucherPrefix = "", VoucherNumber = number, TransactionDate = DateTime.Today,
                TableID = table, SeatNumber = seat, InOut = "Dine In", LedgerID = 1, PartyName = "Cash", GrandTotal = lines.Sum(l => l.qty * l.rate),
                IsInvoiced = false, ActiveStatus = true, FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID
            };
            m.OrderDate = m.QuotationDate = m.DueDate = m.DeliveryDate = m.PurchaseInvoiceDate = m.DespatchDate = DateTime.Today;
            long order = m.SaveMaster();
            var d = new InventoryTransactionsDetails { InvTransactionMasterID = order, VoucherType = m.VoucherType, BranchID = Branch };
            foreach (var l in lines)
            {
                d.ProductID = l.product; d.ProductBatchID = 0; d.Quantity = l.qty; d.UnitPrice = l.rate; d.UnitID = 1;
                d.GrossValue = d.NetValue = d.NetAmount = l.qty * l.rate;
                Assert.True(d.SaveDetails() > 0);
            }
            return order;
        }

        [Fact]
        public void TheEditAndSplitPanelsListTheTablesOpenOrdersTheirKitchensAndTheBillCountsItsReprints()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(Branch);
                int table = (int)Insert("INSERT INTO SittingTables (BranchID, TableNo, PriceCategoryID, NoofSeats) VALUES (" + Branch + ", 'E1', 1, 4)", "SittingTables", "TableID");
                long hot = Insert("INSERT INTO INVKitchens (KitchenName, BranchID, PrinterName) VALUES ('Hot E', " + Branch + ", 'P1')", "INVKitchens", "KitchenID");
                long cold = Insert("INSERT INTO INVKitchens (KitchenName, BranchID, PrinterName) VALUES ('Cold E', " + Branch + ", 'P2')", "INVKitchens", "KitchenID");
                long soups = Insert("INSERT INTO Master_ProductGroups (BranchID, GroupName, KitchenID) VALUES (" + Branch + ", 'Soups E', " + hot + ")", "Master_ProductGroups", "ProductGroupID");
                long salads = Insert("INSERT INTO Master_ProductGroups (BranchID, GroupName, KitchenID) VALUES (" + Branch + ", 'Salads E', " + cold + ")", "Master_ProductGroups", "ProductGroupID");
                Func<string, long, long> item = (name, group) => Insert("INSERT INTO Master_Products (BranchID, ProductCode, ProductName, ProductGroupID) VALUES (" + Branch + ", '" + name + "', '" + name + "', " + group + ")", "Master_Products", "ProductID");
                long soup = item("Tomato Soup", soups), greek = item("Greek Salad", salads);
                long first = Order(table, "31", (soup, 2, 90), (greek, 1, 150));
                long second = Order(table, "32", (soup, 1, 90));

                // The window shows a message when an order's lines fail to load (its item grid, written new, lacks the
                // loader's columns); the test answers it.
                FormTests.OnUiThread(() => AccountsMasterTests.Answering(() =>
                {
                    var button = new TouchSittingTables { TableID = table, TokenNumber = "", EatType = "Dine In" };
                    var edit = new frmEditVoucherGlobal(button, "1");
                    var masters = (DataGridView)edit.Controls.Find("dgvMasters", true)[0];
                    Func<string[]> listed = () => masters.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["VoucherNumber"].FormattedValue.ToString()).Where(v => v != "").ToArray();
                    Assert.Equal(new[] { "31", "32" }, listed());
                    Assert.Equal(("E1", "330", "Dine In"), (masters.Rows[0].Cells["TableNo"].FormattedValue.ToString(), masters.Rows[0].Cells["Total"].FormattedValue.ToString(), masters.Rows[0].Cells["Inout"].FormattedValue.ToString()));
                    // The search box keeps the orders that hold an item of that name; a name on none leaves the list empty.
                    var search = edit.Controls.Find("txtSearch", true)[0];
                    search.Text = "Greek";
                    Assert.Equal(new[] { "31" }, listed());
                    search.Text = "Pizza";
                    Assert.Empty(listed());
                    edit.Dispose();
                }));

                // The older touch screen's split panel (btnShowItemToSplit): the table's open orders and their lines, by seat.
                Func<string, object[,]> split = seat => new object[,] { { "@BranchID", Branch }, { "@MargedTableNo", table }, { "@SeatNo", seat }, { "@Dummy", "" }, { "@Dummay1", "" } };
                Assert.Equal(new[] { first, second }, ZenbeVia.DB.ExecuteQuery_SP("KOT_SelMasterTables", split("1")).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["InvTransactionMasterID"])));
                Assert.Equal(new[] { "Tomato Soup|2", "Greek Salad|1", "Tomato Soup|1" }, ZenbeVia.DB.ExecuteQuery_SP("ITE_SelInventoryTransMaster", split("1")).Tables[0].Rows.Cast<DataRow>().Select(r => r["ProductName"] + "|" + Convert.ToDouble(r["Qty"])));
                Assert.Empty(ZenbeVia.DB.ExecuteQuery_SP("ITE_SelInventoryTransMaster", split("2")).Tables[0].Rows);

                // Its kitchen-wise KOT print: one print a kitchen of the order (id, then name).
                DataTable kitchens = ZenbeVia.DB.ExecuteQuery_SP("PROC_KOT_ORDER_DISTINCT_GET", new object[,] { { "BRANCHID", Branch }, { "InvTransactionMasterID", first } }).Tables[0];
                Assert.Equal(new[] { (hot, "Hot E"), (cold, "Cold E") }, kitchens.Rows.Cast<DataRow>().Select(r => (Convert.ToInt64(r[0]), r[1].ToString())));
                // The order lookups' kitchen-wise print (one print a kitchen) and a KOT queued for the print service or the touch
                // screen's own kitchen printing.
                Assert.Equal(new[] { hot, cold }, ZenbeVia.DB.ExecuteQuery_SP("SP_GetPrinterAssigning", new object[,] { { "BranchID", Branch }, { "InvTransactionMasterID", first } }).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["PrintCounter"])));
                Assert.True(ZenbeVia.DB.ExecuteNonQuery_SP("SP_KitchenPrint_Main_SD_KOT", new object[,] { { "BranchID", Branch }, { "InvTransactionMasterID", second }, { "VoucherType", "SOKOT" }, { "Login", "" } }));
                Assert.Contains(ZenbeVia.DB.ExecuteQuery_SP("USP_FoodKitchenPrint", new object[,] { { "@BranchID", Branch } }).Tables[0].Rows.Cast<DataRow>(), r => Convert.ToInt64(r["InvTransactionMasterID"]) == second);
                Assert.Equal(new[] { hot, cold }, ZenbeVia.DB.ExecuteQuery_SP("PrintKitchenKOT", new object[,] { { "@Branch_Id", Branch }, { "@InventoryTransaction_Id", first } }).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["Terminal_Id"])));

                // The bill's print data: its lines, and no reprint until one is logged (the window asks a supervisor past one).
                object[,] bill = { { "InvTransactionMasterID", first }, { "BranchID", Branch } };
                DataTable rows = ZenbeVia.DB.ExecuteQuery_SP("RPT_KOT_GENERIC_DATA_BILL", bill).Tables[0];
                Assert.Equal(new[] { "Tomato Soup", "Greek Salad" }, rows.Rows.Cast<DataRow>().Select(r => r["ProductName"].ToString()));
                Assert.Equal(0, Convert.ToInt32(rows.Rows[0]["BillCount"]));
                for (int i = 0; i < 2; i++)
                    ZenbeVia.DB.ExecuteNonQuery_SP("F_NEW_RePrint_Authorisation", new object[,] { { "InvTransactionMasterID", first }, { "BranchID", Branch }, { "CreatedUserID", 1 }, { "CreatedMachine", "T" }, { "ReasonForModification", "copy" } });
                Assert.Equal(2, Convert.ToInt32(ZenbeVia.DB.ExecuteQuery_SP("RPT_KOT_GENERIC_DATA_BILL", bill).Tables[0].Rows[0]["BillCount"]));
                Assert.Equal(0, Convert.ToInt32(ZenbeVia.DB.ExecuteQuery_SP("RPT_KOT_GENERIC_DATA_BILL", new object[,] { { "InvTransactionMasterID", second }, { "BranchID", Branch } }).Tables[0].Rows[0]["BillCount"]));

                // The order lookup (F3): the table's tile, then its seat 1: the seat's orders; their lines as the window loads them
                // (its item grid, written new, lacks the dgvtxt* columns that loader fills, so they are read from the model).
                FormTests.OnUiThread(() =>
                {
                    var lookup = new frmOrderLookupGlobal();
                    lookup.Show();
                    FormTests.Pump();
                    var tile = lookup.Controls.Find("pnlTables", true)[0].Controls.OfType<TouchSittingTables>().First(t => t.TableNumber == "E1");
                    // The tiles and seat buttons take no PerformClick here (not selectable in this layout): their handlers, as a click runs them.
                    Action<string, object> click = (handler, sender) => typeof(frmOrderLookupGlobal).GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(lookup, new object[] { sender, EventArgs.Empty });
                    click("btnTable1_Click", tile);
                    Assert.Equal("31 / 32", lookup.Controls.Find("lblOrderNo", true)[0].Text);   // its one occupied seat loads at once
                    var seat = (Button)lookup.Controls.Find("btnSeatA", true)[0];
                    Assert.True(seat.Enabled && !((Button)lookup.Controls.Find("btnSeatB", true)[0]).Enabled);   // seat 1 occupied, seat 2 free
                    click("btnSeatF_Click", seat);
                    Assert.Equal("31 / 32", lookup.Controls.Find("lblOrderNo", true)[0].Text);
                    lookup.Dispose();
                });

                var seatLines = new InventoryTransactionMaster { TableNumber = "E1", SeatNumber = "1", TransactionDate = DateTime.Today }.LoadInvTransactionDetailsByTableAndSeatGlobal();
                Assert.Equal(new[] { "Tomato Soup|2|180", "Greek Salad|1|150", "Tomato Soup|1|90" }, seatLines.Tables[1].Rows.Cast<DataRow>().Select(r => r["ProductName"] + "|" + Convert.ToDouble(r["Qty"]) + "|" + Convert.ToDouble(r["Amount"])));
                Assert.Equal(0L, Convert.ToInt64(seatLines.Tables[2].Rows[0]["InvTransactionMasterID"]));   // no bill saved for the table yet

                // The merge panel of the table's seats 1 and 2: their orders (MType) and lines; the merge closes the orders it
                // replaces, so the table has none open after it.
                long third = Order(table, "2", "33", (greek, 2, 150));
                object[,] merge = { { "BRANCHID", Branch }, { "TABLEID", table }, { "SEATFROM", "1" }, { "SEATTO", "2" }, { "PARAMETER", "" } };
                var sources = ZenbeVia.DB.ExecuteQuery_SP("Billing_SPU_SelectTablesMergeMasterIDs", merge).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["MType"])).ToArray();
                Assert.Equal(new[] { first, second, third }, sources);
                Assert.Equal(new[] { "Tomato Soup|2", "Greek Salad|1", "Tomato Soup|1", "Greek Salad|2" }, ZenbeVia.DB.ExecuteQuery_SP("Billing_SPU_MergedItemDetails", merge).Tables[0].Rows.Cast<DataRow>().Select(r => r["Particulars"] + "|" + Convert.ToDouble(r["Qty"])));
                foreach (long source in sources) Assert.True(new InventoryTransactionMaster().InActivateSplit_Merge(source, 1));
                Assert.Empty(ZenbeVia.DB.ExecuteQuery_SP("Billing_SPU_SelectTablesMergeMasterIDs", merge).Tables[0].Rows);
                Assert.Empty(ZenbeVia.DB.ExecuteQuery_SP("KOT_SelMasterTables", split("1")).Tables[0].Rows);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
