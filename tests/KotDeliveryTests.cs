/*
 * Exercises the KOT app's delivery and take-away handling on orders written straight through the
 * transaction model. It covers the delivery-man assignment window, the take-away lists, the
 * pending-order window with its lookup by mobile, and the order lookup's service buttons. Order
 * makes each order from a voucher type, number, service and party, and the service text is what
 * sorts it into the delivery, take-away or dine-in lists. Each test signs in to a branch of its
 * own so the lists hold only its orders, and sets branch 1 back before leaving the database gate.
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
    // The KOT app's delivery list (frmDeliveryEmployeeAssignment: assign a delivery man, take him back) and take-away list
    // (frmTakeAwaySettlement), on the day's orders and bills saved as frmTouchSalesGlobal saves them. Branch 2605 is this
    // file's own.
    public class KotDeliveryTests
    {
        const int Branch = 2605;

        /// <summary>
        /// Writes one master row dated today under the signed-in branch and returns its new ID. A
        /// type of "SI" marks the row invoiced, and any other type leaves it open; the service goes
        /// into InOut.
        /// </summary>
        static long Order(string type, string number, string service, string party, double total)
        {
            var m = new InventoryTransactionMaster
            {
                VoucherType = type, VoucherForm = "", VoucherPrefix = "", VoucherNumber = number, TransactionDate = DateTime.Today,
                InOut = service, SeatNumber = "", LedgerID = 1, PartyName = party, GrandTotal = total, IsInvoiced = type == "SI",
                ActiveStatus = true, FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID
            };
            m.OrderDate = m.QuotationDate = m.DueDate = m.DeliveryDate = m.PurchaseInvoiceDate = m.DespatchDate = DateTime.Today;
            return m.SaveMaster();
        }

        /// <summary>
        /// Returns the formatted values of one column and drops the blanks, so that empty rows in a
        /// grid are not counted.
        /// </summary>
        static string[] Listed(DataGridView grid, string column) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].FormattedValue.ToString()).Where(v => v != "").ToArray();

        [Fact]
        public void DeliveryOrdersAreAssignedToADeliveryManAndTakenBackAndTakeAwaysListedApart()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(Branch);
                // A delivery man for this branch; his ID is taken as the highest EmployeeID
                // straight after the insert.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Employees (BranchID, EmployeeCode, EmployeeName) VALUES (" + Branch + ", 'DR', 'Rider Ravi')");
                long rider = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(EmployeeID) FROM Employees"));
                // D1 is an open delivery order and D2 a billed one; both are expected on the
                // delivery list. The dine-in D3 is not.
                long d1 = Order("SO", "D1", "DELIVERY", "Anil", 240), d2 = Order("SI", "D2", "DELIVERY", "Bina", 130);
                Order("SO", "D3", "IN", "Table", 90);
                // T1 is a take-away (OUT); only the take-away lists further down show it.
                long t1 = Order("SO", "T1", "OUT", "Chitra", 75);

                FormTests.OnUiThread(() =>
                {
                    var form = new frmDeliveryEmployeeAssignment();
                    form.Show();
                    FormTests.Pump();
                    var free = (DataGridView)form.Controls.Find("dgvNonAssigned", true)[0];
                    var taken = (DataGridView)form.Controls.Find("dgvAssigned", true)[0];
                    Assert.Equal(new[] { "D1", "D2" }, Listed(free, "Bill No."));
                    var man = (ComboBox)form.Controls.Find("cbDeliveryMan", true)[0];
                    // The long ID is cast to int before it is selected. If the rider is missing,
                    // the assert reports how many items the combo has.
                    man.SelectedValue = (int)rider;
                    FormTests.Pump();
                    Assert.True(man.SelectedIndex >= 0, "the rider is not in the combo: " + man.Items.Count);
                    // A click anywhere on a row ticks it (the tick columns are read-only).
                    Action<string, DataGridView> click = (handler, grid) => typeof(frmDeliveryEmployeeAssignment).GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(1, 0) });
                    click("dgvNonAssigned_CellClick", free);
                    ((Button)form.Controls.Find("btnSetAssigned", true)[0]).PerformClick();
                    // Assigning moves D1 across and stores the rider's ID on its master row. The
                    // two grids name the column differently: "Bill No." and "Bill No".
                    Assert.Equal(new[] { "D2" }, Listed(free, "Bill No."));
                    Assert.Equal(new[] { "D1" }, Listed(taken, "Bill No"));
                    Assert.Equal(rider, Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT DeliveryManID FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = " + d1)));
                    click("dgvAssigned_CellClick", taken);
                    ((Button)form.Controls.Find("btnResetAssigned", true)[0]).PerformClick();
                    // Resetting returns D1 to the unassigned list and leaves the assigned grid
                    // with no bill numbers.
                    Assert.Equal(new[] { "D1", "D2" }, Listed(free, "Bill No."));
                    Assert.Empty(Listed(taken, "Bill No"));
                    form.Dispose();
                });

                // The take-away list: the take-away order alone; with a delivery man it moves to the second list, and a bill
                // settled through him (KOTInvoiced) leaves both.
                var model = new InventoryTransactionMaster();
                // Table 0 of the result holds take-away orders with no delivery man and table 1
                // those with one, as the asserts show; each is reduced to master IDs.
                Func<int, long[]> takeAway = n => model.SelectTakeAwayOrderList().Tables[n].Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["invtransactionmasterid"])).ToArray();
                Assert.Equal(new[] { t1 }, takeAway(0));
                Assert.Empty(takeAway(1));
                // Setting a delivery man moves T1 from table 0 to table 1; marking it KOT-invoiced
                // then removes it from both.
                Assert.True(model.UpdateDeliveryManofOrder(t1, (int)rider));
                Assert.Empty(takeAway(0));
                Assert.Equal(new[] { t1 }, takeAway(1));
                Assert.True(model.UpdateKOTInvoiced(t1));
                Assert.Empty(takeAway(1));
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    

        // The pending delivery and take-away orders (frmPendingOrder, opened by the touch screen with its order-number,
        // remarks, service and token boxes): Apply hands the chosen order's number back; a customer's open orders by mobile.
        [Fact]
        public void PendingDeliveryAndTakeAwayOrdersAreListedAndTheChosenOneHandedBack()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2606);
                // P1 (delivery) and P2 (take-away) are expected as pending; the dine-in P3 and the
                // billed P4 are not.
                long p1 = Order("SO", "P1", "DELIVERY", "Dev", 180);
                Order("SO", "P2", "OUT", "Esha", 60);
                Order("SO", "P3", "IN", "Table", 90);
                Order("SI", "P4", "DELIVERY", "Billed", 50);
                // The mobile is written into Address4, and frmPreviousOrders below finds P1 by it.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET Address4 = '9812300001' WHERE InvTransactionMasterID = " + p1);
                FormTests.OnUiThread(() =>
                {
                    var pending = new frmPendingOrder();
                    string[] listed = null;
                    // The grid is read and Apply pressed inside the Shown handler, because the
                    // asserts after LoadMe expect both to be done by the time it returns.
                    pending.Shown += (s, e) =>
                    {
                        var grid = (DataGridView)pending.Controls.Find("dgvItems", true)[0];
                        listed = Listed(grid, "Order No");
                        grid.CurrentCell = grid.Rows[1].Cells["Order No"];
                        ((Button)pending.Controls.Find("btnApply", true)[0]).PerformClick();
                    };
                    // LoadMe takes the touch screen's boxes by ref; the chosen order's number is
                    // written into order, so row 1 comes back as "P2".
                    ZenbeVia.Windows.Forms.TouchTextBox order = new ZenbeVia.Windows.Forms.TouchTextBox(), remarks = new ZenbeVia.Windows.Forms.TouchTextBox(), token = new ZenbeVia.Windows.Forms.TouchTextBox();
                    var service = new ZenbeVia.Windows.Forms.ComboBox();
                    pending.LoadMe(ref order, ref remarks, ref service, ref token);
                    Assert.Equal(new[] { "P1", "P2" }, listed);
                    Assert.Equal("P2", order.Text);
                    // No owning screen is given; the mobile written onto P1 picks out its open
                    // orders.
                    var previous = new frmPreviousOrders(null, "9812300001");
                    var orders = (DataGridView)previous.Controls.Find("dgvOrders", true)[0];
                    previous.Show();
                    FormTests.Pump();
                    Assert.Equal(new[] { "P1" }, Listed(orders, "Order No"));
                    previous.Dispose();
                });
                // An order of an earlier day stays pending until the window's reset closes the earlier days' orders.
                long old = Order("SO", "P0", "DELIVERY", "Old", 40);
                // Order always dates today, so P0 is back-dated by SQL to two days ago after it is
                // saved.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET TransactionDate = '" + DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd") + "' WHERE InvTransactionMasterID = " + old);
                var model = new InventoryTransactionMaster();
                // Reads the model's pending delivery and take-away order numbers; before the
                // reset, P0 is listed first.
                Func<string[]> pendingNow = () => model.LoadPendingOrderDeliveryAndOUt().Tables[0].Rows.Cast<DataRow>().Select(r => r["Order No"].ToString()).ToArray();
                Assert.Equal(new[] { "P0", "P1", "P2" }, pendingNow());
                // Closing the orders of days before today leaves only today's P1 and P2.
                Assert.True(model.UpdateTableToAutoInvoiceOfPreviousDateOrder(DateTime.Today));
                Assert.Equal(new[] { "P1", "P2" }, pendingNow());
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    

        // The order lookup's take-away and delivery buttons (frmOrderLookupGlobal): one tile an open order of the service.
        [Fact]
        public void TheOrderLookupListsTheOpenTakeAwayAndDeliveryOrdersApart()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2611);
                // Four services: DELIVERY, OUT, PARCEL and IN. Take-away is expected to show both
                // OUT and PARCEL, Delivery only DELIVERY, and neither shows the dine-in L4.
                Order("SO", "L1", "DELIVERY", "Gita", 120);
                Order("SO", "L2", "OUT", "Hari", 60);
                Order("SO", "L3", "PARCEL", "Indu", 45);
                Order("SO", "L4", "IN", "Table", 90);
                FormTests.OnUiThread(() =>
                {
                    var lookup = new frmOrderLookupGlobal();
                    lookup.Show();
                    FormTests.Pump();
                    Func<string, string[]> tiles = handler =>
                    {
                        // Each button handler is private and is invoked by reflection with a null
                        // sender; the tiles it leaves in pnlTables are read as order number and
                        // party.
                        typeof(frmOrderLookupGlobal).GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(lookup, new object[] { null, EventArgs.Empty });
                        return lookup.Controls.Find("pnlTables", true)[0].Controls.OfType<TouchSittingTables>().Select(t => t.OrderNumber + "|" + t.PartyName).ToArray();
                    };
                    Assert.Equal(new[] { "L2|Hari", "L3|Indu" }, tiles("btnTakeway_Click"));
                    Assert.Equal(new[] { "L1|Gita" }, tiles("btnDelivery_Click"));
                    lookup.Dispose();
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
