/*
 * Exercises the stock side of the program end to end: vouchers are written through the
 * InventoryTransactionMaster and InventoryTransactionsDetails models or through the real WinForms
 * screens, and the results are read back with SQL and stored procedures. Every test holds
 * DatabaseTests.Gate, because the tests share the database and the static ZenbeVia.General state
 * (BRANCHID, USERID, USERTYPECODE, settings), and each restores what it changes. Tests that open
 * forms run inside FormTests.OnUiThread. They reach private controls and handlers through Field
 * and Call, and dismiss message boxes with Answered or PurchaseTests.Said. Each test calls SignIn
 * first and finds the rows it just inserted with MAX of the identity column.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxdeNex.Transaction;
using Xunit;

namespace JalroNia.Tests
{
    // The stock side's jobs through the models and forms the program joins them with: branch transfers waiting in the
    // main window's approval panel, and the item load request.
    public class StockTests
    {
        // A form's own controls and handlers, from the form class that declares them.
        static Type Declaring(object o, string name)
        {
            // Starts at the runtime type and climbs base types until one declares the name itself.
            // Reflection does not return private members inherited from a base class, so a control
            // declared on a base form is only found on that base type. If no type declares the
            // name, t becomes null after object and the loop throws NullReferenceException.
            Type t = o.GetType();
            while (t.GetMember(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Length == 0)
                t = t.BaseType;
            return t;
        }

        /// <summary>
        /// Reads an instance field of any visibility from the type that declares it. A control name
        /// that is a property or method gives a null FieldInfo here, so the read fails.
        /// </summary>
        internal static object Field(object o, string name) =>
            Declaring(o, name).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Invokes a declared instance handler with the arguments given, usually a null sender and
        /// the event args. GetMethod throws AmbiguousMatchException if the declaring type overloads
        /// the name. Any exception raised inside the handler arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        internal static void Call(object o, string name, params object[] args) =>
            Declaring(o, name).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Invoke(o, args);

        // A voucher head as the transfer screens fill it (frmBranchTransfer.SaveInvTranMaster_CurrentBranch).
        internal static long SaveMaster(string type, string number, long toBranch, double total)
        {
            // The head belongs to whatever ZenbeVia.General.BRANCHID holds at the time of the
            // call, so a test switches that value first to save in another branch. RefBranchID
            // names the other end of the transfer, and both ids are narrowed to int for the model.
            var m = new InventoryTransactionMaster
            {
                VoucherType = type, VoucherForm = "", VoucherPrefix = "", VoucherNumber = number, BranchID = ZenbeVia.General.BRANCHID,
                RefBranchID = (int)toBranch, FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID,
                TransactionDate = DateTime.Today, GrandTotal = total, StockUpdate = true
            };
            // Every date the head carries is set to today, so none is left at DateTime's default.
            m.OrderDate = m.QuotationDate = m.DueDate = m.DeliveryDate = m.PurchaseInvoiceDate = m.DespatchDate = DateTime.Today;
            // Returns the new InvTransactionMasterID; the tests treat a value above zero as a
            // successful save.
            return m.SaveMaster();
        }

        [Fact]
        public void ABranchTransferOutWaitsInTheMainWindowsPanelUntilItIsAccepted()
        {
            // The lock covers the whole UI-thread run, so no other database test inserts rows
            // between this test's inserts and its MAX lookups.
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                // Signs in to branch 1, which is the sending, main branch in this test.
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Branch (CompanyID, BranchCode, BranchName) VALUES (1, 'ST2', 'Stock Town')");
                // MAX(BranchID) is the branch just inserted, because the Gate keeps other tests
                // from inserting in between.
                long town = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(BranchID) FROM Branch"));
                string from = ZenbeVia.DB.ExecuteScalar("SELECT BranchName FROM Branch WHERE BranchID = 1").ToString();
                // A transfer out of branch 1 toward the new branch, with number 7101 and total
                // 250. The number is what the panel rows are filtered on later.
                long bto = SaveMaster("BTO", "7101", town, 250);
                Assert.True(bto > 0);
                // Its line takes the stock out of the sending branch; the transfer in that the receiving branch saves
                // brings it in there. A branch that keeps the main branch's stock is refused as either end.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (1, 'BT', 'Oil BT')");
                long oil = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(ProductID) FROM Master_Products"));
                // Five units at 50 go out on the BTO head, using a batch that
                // SalesInvoiceTests.Batch provides for the new product.
                var line = new InventoryTransactionsDetails { InvTransactionMasterID = bto, VoucherType = "BTO", StockUpdate = true, ProductID = oil, ProductBatchID = SalesInvoiceTests.Batch(oil), Quantity = 5, UnitPrice = 50, UnitID = 1 };
                Assert.True(line.SaveDetails() > 0);
                // The same details object is reused for the receiving side. Only BRANCHID is
                // switched, so that SaveMaster files the BTI head under the town, and the line's
                // head, type and branch are then repointed.
                ZenbeVia.General.BRANCHID = town;
                line.InvTransactionMasterID = SaveMaster("BTI", "7101", 1, 250);
                line.VoucherType = "BTI"; line.BranchID = town;
                Assert.True(line.SaveDetails() > 0);
                // Branch 1 is restored before the main window reads pending transfers for the
                // signed-in branch.
                ZenbeVia.General.BRANCHID = 1;
                Func<long, double> stock = branch => Convert.ToDouble(ZenbeVia.DB.ExecuteScalar(
                    "SELECT SUM(StockIn - StockOut) FROM tb_InvTransactionDetails WHERE ProductID = " + oil + " AND BranchID = " + branch));
                // Worked sums: branch 1 has only the BTO line, StockOut 5, giving 0 - 5 = -5. The
                // town has only the BTI line, StockIn 5, giving +5.
                Assert.Equal((-5.0, 5.0), (stock(1), stock(town)));
                // BranchChkCommonInventory reports IsCommonInventory as text. After the town is
                // flagged UseMainBranchInventory, branch 1 reads "False" and the town reads
                // "True".
                Func<long, string> common = branch => ZenbeVia.DB.ExecuteQuery_SP("BranchChkCommonInventory", new object[,] { { "@BranchId", branch } }).Tables[0].Rows[0]["IsCommonInventory"].ToString();
                ZenbeVia.DB.ExecuteNonQuery("UPDATE Branch SET UseMainBranchInventory = 1 WHERE BranchID = " + town);
                Assert.Equal(("False", "True"), (common(1), common(town)));

                var main = new JalroNia.frmMain("admin");
                // The window is shown and pumped so its Load work has run before its private
                // controls are read.
                main.Show();
                FormTests.Pump();
                // Each call sets the panel visible, refreshes it and keeps only rows numbered
                // 7101, so rows left by other tests do not count. When the grid has no DataTable
                // source, the `as` and `?.` give an empty array instead of throwing.
                Func<DataRow[]> pending = () =>
                {
                    ((Control)Field(main, "pnlBTO")).Visible = true;
                    Call(main, "ShowPendingBTOAndOtherTrans");
                    var rows = (((DataGridView)Field(main, "dgvPendingBTO")).DataSource as DataTable)?.Rows.Cast<DataRow>();
                    return (rows ?? Enumerable.Empty<DataRow>()).Where(r => r["BTO No"].ToString() == "7101").ToArray();
                };
                // Exactly one pending row is expected for this transfer.
                DataRow row = pending().Single();
                // The "Ho Branch" columns carry the sender (branch 1 and its name), BranchID
                // carries the receiver, and Amount carries the head's 250.
                Assert.Equal((1L, from, town, 250.0), (Convert.ToInt64(row["Ho Branch ID"]), row["Ho Branch Name"].ToString(),
                    Convert.ToInt64(row["BranchID"]), Convert.ToDouble(row["Amount"])));
                // The pending button appears while something waits in the panel.
                Assert.True(((Control)Field(main, "btnPendingBTO")).Visible);
                // The global main window lists it too, tagged as its double-click reads it.
                var global = new JalroNia.frmMainGlobal("admin", true);
                // The global window is built with "admin" and true and then pumped, the same way
                // as the main window.
                global.Show();
                FormTests.Pump();
                ((Control)Field(global, "pnlBTO")).Visible = true;
                Call(global, "ShowPendingBTOAndOtherTrans");
                var grid = (DataGridView)Field(global, "dgvPendingBTO");
                DataRow shown = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Single(r => r["VchNo"].ToString() == "7101");
                // The grid's Tag "BTO" is what its double-click reads to decide which voucher kind
                // to open. From_Branch and Branch give sender and receiver by name.
                Assert.Equal(("BTO", from, "Stock Town"), (grid.Tag.ToString(), shown["From_Branch"].ToString(), shown["Branch"].ToString()));
                global.Hide();
                GC.SuppressFinalize(global);

                // Accepted in the receiving branch (frmBranchTransfer's approve menu): it leaves the panel, and the
                // approval label names who accepted it.
                ZenbeVia.General.USERID = 1;
                // USERID is set first so the acceptance is recorded against user 1. The lookup
                // below then names that user as "admin". An empty reason is passed because the
                // action is an acceptance.
                Assert.True(new InventoryTransactionMaster().AcceptOrRejectTransactions(bto, "Accept", ""));
                // Once accepted, the voucher no longer passes the panel's pending filter.
                Assert.Empty(pending());
                // The first row of the approval lookup carries the status text and the name of the
                // accepting user.
                DataRow by = new InventoryTransactionMaster().SelectApproveRejectTransactionUsers(bto).Tables[0].Rows[0];
                Assert.Equal(("Accept", "admin"), (by["StatusText"].ToString(), by["UserName"].ToString()));
                main.Hide();
                GC.SuppressFinalize(main);
            });
        }
    
        [Fact]
        public void ABranchTransferOutIsRefusedWithoutABranchThenSavedOnItsScreenWithItsItemsLeavingStock()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                // Branch 1 is the sender; a new branch is inserted as the only valid receiver.
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Branch (CompanyID, BranchCode, BranchName) VALUES (1, 'ST4', 'Outlet Town')");
                long town = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(BranchID) FROM Branch"));
                // An employee and a stock warehouse are inserted so the form's salesman and
                // warehouse combos have entries to choose.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Employees (BranchID, EmployeeCode, EmployeeName) VALUES (1, 'BTE', 'Transfer Clerk BT')");
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO WareHouses (BranchID, WarehouseName, IsStockWarehouse) VALUES (1, 'Store BT', 1)");
                // As the menus open it for a transfer out; its lines filled in the grid's own cells, as its product pick would.
                var form = new JalroNia.Inventory.Transactions.frmBranchTransfer("BTO", "", "", "BTO", "Branch Transfer Out");
                form.Show();
                FormTests.Pump();
                var grid = (DataGridView)Field(form, "dgvInventory");
                var items = new long[2];
                for (int i = 0; i < 2; i++)
                {
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (1, 'BT" + i + "', 'Tile BT" + i + "')");
                    items[i] = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(ProductID) FROM Master_Products"));
                    // The grid already has rows 0 and 1 when it opens, so cells are filled in
                    // place instead of adding rows.
                    var row = grid.Rows[i];
                    row.Cells["ProductID"].Value = items[i];
                    row.Cells["ProductBatchID"].Value = SalesInvoiceTests.Batch(items[i]);
                    row.Cells["Product"].Value = "Tile BT" + i;
                    row.Cells["UnitID"].Value = 1;
                    row.Cells["Qty"].Value = 3 + i;
                    row.Cells["UnitPrice"].Value = 10;
                    row.Cells["VatPerc"].Value = 10;
                    // The handler works on the current cell's row, so the Qty cell is made current
                    // before the validation handler runs.
                    grid.CurrentCell = row.Cells["Qty"];
                    Call(form, "dgvInventory_CellValidated_1", null, null);   // the line worked out as its cell is left
                }
                // Worked totals with 10% VAT: row 0 is 3 × 10 = 30 + 3 = 33, and row 1 is 4 × 10 =
                // 40 + 4 = 44. Val parses the formatted cell text.
                Assert.Equal(new[] { 33.0, 44.0 }, new[] { 0, 1 }.Select(i => ZenbeVia.General.Val(grid.Rows[i].Cells["Total"].FormattedValue)));
                var salesman = (ComboBox)Field(form, "cbSalesMan");
                // The last entry is picked so a salesman is selected.
                salesman.SelectedIndex = salesman.Items.Count - 1;
                var number = (Control)Field(form, "txtVrNumber");
                // The number the form proposes is kept, because the save is expected to store it
                // and move the box on.
                string vno = number.Text;
                // Only BTO heads aimed at this test's new branch are read, so other tests'
                // transfers do not interfere.
                Func<DataRow[]> saved = () => ZenbeVia.DB.ExecuteQuery("SELECT * FROM tb_InvTransactionMaster WHERE VoucherType = 'BTO' AND RefBranchID = " + town).Tables[0].Rows.Cast<DataRow>().ToArray();
                Action save = () => Call(form, "btnSave_Click", null, EventArgs.Empty);
                // Said returns the message texts shown. With no branch chosen, the save shows a
                // message and writes nothing.
                Assert.NotEmpty(PurchaseTests.Said(save));   // no branch to send to
                Assert.Empty(saved());
                ((ComboBox)Field(form, "cbBranch")).SelectedValue = (int)town;
                PurchaseTests.Said(save);
                // A single head shows the second save wrote exactly once.
                DataRow head = saved().Single();
                // Saved in the signed-in year (it joined "51" before the year's id) under the number shown; the next is
                // proposed (its postings' voucher joined "1" before the number, which the numbering then went on from).
                Assert.Equal((vno, ZenbeVia.General.FINANCIALYEARID, 77.0), (head["VoucherNumber"].ToString(), Convert.ToInt64(head["FinancialYearID"]), Convert.ToDouble(head["GrandTotal"])));
                // After the save the number box proposes vno + 1.
                Assert.Equal((Convert.ToInt64(vno) + 1).ToString(), number.Text);
                // Lines are ordered by detail id so they come back in grid order. Each line's
                // StockOut equals its quantity, 3 and 4.
                var lines = ZenbeVia.DB.ExecuteQuery("SELECT ProductID, StockOut FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = " + head["InvTransactionMasterID"] + " ORDER BY InvTransDetailID")
                    .Tables[0].Rows.Cast<DataRow>().Select(r => (Convert.ToInt64(r[0]), Convert.ToDouble(r[1])));
                Assert.Equal(new[] { (items[0], 3.0), (items[1], 4.0) }, lines.ToArray());
                var byNumber = new InventoryTransactionMaster { VoucherNumber = vno, VoucherPrefix = "", VoucherType = "BTO", VoucherForm = "" };
                // A lookup by type and number with empty prefix and form must return the same head
                // id.
                Assert.Equal(head["InvTransactionMasterID"], byNumber.LoadInvTransactionMasterByVouchNo(false, 0).Tables[0].Rows[0]["InvTransactionMasterID"]);
                // Its number typed back in and Enter: the voucher loads, to be edited (its lines' procedure lacks columns the
                // grid reads, so only the first line's name shows, and the box that says so is closed).
                number.Text = vno;
                // Said closes any message box the load raises, so KeyUp returns.
                PurchaseTests.Said(() => Call(form, "txtVrNumber_KeyUp", null, new KeyEventArgs(Keys.Enter)));
                // Loading puts the voucher in edit mode: row 0 shows the first product's name and
                // Edit is enabled.
                Assert.Equal(("Tile BT0", true), (grid.Rows[0].Cells["Product"].FormattedValue.ToString(), ((ToolStripItem)Field(form, "btnEdit")).Enabled));
                form.Close();
            });
        }

        [Fact]
        public void ABranchTransferOutWithWarehousesMaintainedTakesItsItemsFromTheWarehouseChosen()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                // The settings window's "Maintain warehouse" box, ticked and saved.
                string was = ZenbeVia.DB.ExecuteScalar("SELECT MAX(SettingsValue) FROM Settings WHERE SettingsName = 'INVENTORY_MAINTAINWAREHOUSE'")?.ToString();
                ZenbeVia.DB.ExecuteNonQuery(string.IsNullOrEmpty(was) ? "INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, 'INVENTORY_MAINTAINWAREHOUSE', 'True')"
                    : "UPDATE Settings SET SettingsValue = 'True' WHERE SettingsName = 'INVENTORY_MAINTAINWAREHOUSE'");
                // The finally block puts the setting back and reloads it even if an assertion
                // fails, so later tests see the old value.
                try
                {
                    // Settings are cached, so they are reloaded before the flag is read.
                    ZenbeVia.Settings.LoadAllSettings();
                    Assert.True(ZenbeVia.Settings.InventorySettings.MaintainWarehouse);
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Branch (CompanyID, BranchCode, BranchName) VALUES (1, 'SW7', 'Warehouse Town')");
                    long town = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(BranchID) FROM Branch"));
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Employees (BranchID, EmployeeCode, EmployeeName) VALUES (1, 'BWE', 'Store Clerk BW')");
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO WareHouses (BranchID, WarehouseName, IsStockWarehouse) VALUES (1, 'Store WT', 1)");
                    long store = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(WarehouseID) FROM WareHouses"));
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (1, 'BW0', 'Brick BW0')");
                    long brick = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(ProductID) FROM Master_Products"));
                    var form = new JalroNia.Inventory.Transactions.frmBranchTransfer("BTO", "", "", "BTO", "Branch Transfer Out");
                    form.Show();
                    FormTests.Pump();
                    var warehouse = (ComboBox)Field(form, "cbWarehouse");
                    warehouse.SelectedValue = (int)store;
                    // Confirms the combo actually holds the new warehouse. A value it does not
                    // contain would leave SelectedValue null.
                    Assert.Equal(store.ToString(), warehouse.SelectedValue?.ToString());
                    var grid = (DataGridView)Field(form, "dgvInventory");
                    var row = grid.Rows[0];
                    row.Cells["ProductID"].Value = brick;
                    row.Cells["ProductBatchID"].Value = SalesInvoiceTests.Batch(brick);
                    row.Cells["Product"].Value = "Brick BW0";
                    row.Cells["UnitID"].Value = 1;
                    row.Cells["Qty"].Value = 6;
                    row.Cells["UnitPrice"].Value = 10;
                    grid.CurrentCell = row.Cells["Qty"];
                    Call(form, "dgvInventory_CellValidated_1", null, null);
                    var salesman = (ComboBox)Field(form, "cbSalesMan");
                    salesman.SelectedIndex = salesman.Items.Count - 1;
                    ((ComboBox)Field(form, "cbBranch")).SelectedValue = (int)town;
                    // The save's message boxes are closed through Said.
                    PurchaseTests.Said(() => Call(form, "btnSave_Click", null, EventArgs.Empty));
                    // The voucher and its line leave the warehouse chosen (a "1" put before its id sent the line elsewhere: 1 -> 11).
                    DataRow head = ZenbeVia.DB.ExecuteQuery("SELECT * FROM tb_InvTransactionMaster WHERE VoucherType = 'BTO' AND RefBranchID = " + town).Tables[0].Rows.Cast<DataRow>().Single();
                    var line = ZenbeVia.DB.ExecuteQuery("SELECT WareHouseID, StockOut FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = " + head["InvTransactionMasterID"])
                        .Tables[0].Rows.Cast<DataRow>().Single();
                    // Both the head's FromWarehouseID and the line's WareHouseID must equal the
                    // chosen warehouse, with StockOut 6.
                    Assert.Equal((store, store, 6.0), (Convert.ToInt64(head["FromWarehouseID"]), Convert.ToInt64(line["WareHouseID"]), Convert.ToDouble(line["StockOut"])));
                    form.Close();
                }
                finally
                {
                    // If the row was absent before, it is deleted; otherwise the old value is
                    // written back. The reload that follows refreshes the cache.
                    ZenbeVia.DB.ExecuteNonQuery(string.IsNullOrEmpty(was) ? "DELETE FROM Settings WHERE SettingsName = 'INVENTORY_MAINTAINWAREHOUSE'"
                        : "UPDATE Settings SET SettingsValue = '" + was + "' WHERE SettingsName = 'INVENTORY_MAINTAINWAREHOUSE'");
                    ZenbeVia.Settings.LoadAllSettings();
                }
            });
        }

        [Fact]
        public void ABranchTransferInWaitingInThePanelIsApprovedFromItOrRejectedWithAReason()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                // The flag is switched back off before the test ends.
                ZenbeVia.Settings.MainSettings.ShowBTINotification = true;   // the settings window's choice that this test exercises
                var main = new JalroNia.frmMain("admin");
                main.Show();
                FormTests.Pump();
                // The receiving branch's transfer in, from the main branch.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Branch (CompanyID, BranchCode, BranchName) VALUES (1, 'ST3', 'Intake Town')");
                // The town becomes the signed-in branch, because the panel lists transfers in for
                // the current branch.
                long town = ZenbeVia.General.BRANCHID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(BranchID) FROM Branch"));
                // A transfer into the town from branch 1 numbered 7104, total 300.
                long bti = SaveMaster("BTI", "7104", 1, 300);
                // Party name and remarks are set so the opened voucher can be checked by its text
                // boxes.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET PartyName = 'Main Branch', Remarks = 'two cartons' WHERE InvTransactionMasterID = " + bti);
                ((Control)Field(main, "pnlBTO")).Visible = true;
                ((TabControl)Field(main, "tabNotificationForApproval")).SelectedTab = (TabPage)Field(main, "tabNonApprovedBTI");
                // The BTI tab is selected before the refresh, so the BTI grid is the one filled.
                Call(main, "ShowPendingBTOAndOtherTrans");
                FormTests.Pump();
                var grid = (DataGridView)Field(main, "dgvPendingBTI");
                // The row for 7104 is made current, because the double-click below is passed its
                // coordinates.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["colBTid"].Value.ToString() == "7104").Cells["colBTid"];

                // Its double-click shows the voucher (frmBranchTransfer in accept mode); Approve, confirmed, accepts it.
                string shown = "";
                // Every message box text seen is collected in order. The last one is the approval
                // result.
                var messages = new System.Collections.Generic.List<string>();
                // With System.Windows.Forms imported and System.Threading not imported, this is
                // the Forms timer. It ticks on the UI thread while the modal dialogs opened by the
                // double-click pump messages.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (a, b) =>
                {
                    // The open forms are copied to a list first, because clicking and closing
                    // change the collection during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            // The MessageBoxForm's private text and button fields are read by
                            // reflection. The first button is clicked, which answers the box and
                            // confirms the approval.
                            messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            ((Button[])f.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f))[0].PerformClick();
                        }
                        else if (f is JalroNia.Inventory.Transactions.frmBranchTransfer t && t.Visible && shown == "")
                        {
                            // The `shown == ""` guard means the voucher's number, party and
                            // remarks are captured only once.
                            shown = ((Control)Field(t, "txtVrNumber")).Text + " " + ((Control)Field(t, "txtPartyName")).Text + ", " + ((Control)Field(t, "txtRemarks")).Text;
                            // Approve is posted with BeginInvoke so it runs after this tick
                            // returns. Its confirmation box is then answered by a later tick.
                            t.BeginInvoke((Action)(() => Call(t, "mnuApprove_Click", null, EventArgs.Empty)));
                        }
                };
                timer.Start();
                // The double-click blocks until the modal chain ends, so the timer is stopped only
                // after everything has closed.
                Call(main, "dgvPendingBTI_CellDoubleClick", null, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex));
                timer.Stop();
                Assert.Equal("7104 Main Branch, two cartons", shown);
                Assert.Equal("Voucher Approved Successfully !", messages.Last());
                Assert.Equal("Accept", ZenbeVia.DB.ExecuteScalar("SELECT ApprovalStatus FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = " + bti));
                // After approval the refreshed grid no longer has the row.
                Assert.Empty(((DataTable)grid.DataSource).Rows);

                // Rejected instead (frmRejectTransactions, which its Reject shows): refused without a reason, then kept with
                // it among the branch's rejected transfers.
                long other = SaveMaster("BTI", "7105", 1, 90);
                // The rejection form takes the voucher id and its type.
                var reject = new JalroNia.Inventory.Transactions.frmRejectTransactions(other, "BTI");
                reject.Show();
                // Rejecting with an empty reason is refused with the prompt.
                Assert.Contains("Please enter the reason for rejection", PurchaseTests.Said(() => Call(reject, "btnReject_Click", null, EventArgs.Empty)));
                ((Control)Field(reject, "txtReason")).Text = "two cartons short";
                Call(reject, "btnReject_Click", null, EventArgs.Empty);
                // The notification procedure for the town returns this rejection, with its number
                // in colBTid and the reason typed.
                DataRow rejected = ZenbeVia.DB.ExecuteQuery_SP("_sps_RejectedBTIForNotification", new object[,] { { "@BranchID", town } }).Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal(("7105", "two cartons short"), (rejected["colBTid"].ToString(), rejected["Reason"].ToString()));
                // The signed-in branch is restored for the tests that follow.
                ZenbeVia.General.BRANCHID = 1;
                ZenbeVia.Settings.MainSettings.ShowBTINotification = false;
                main.Hide();
                GC.SuppressFinalize(main);
            });
        }

        // Runs a step that ends in a message box (General.ShowMessageBox) and closes the box as its OK would.
        internal static void Answered(Action step)
        {
            // A thread-pool timer fires after 500 ms and then every 500 ms while the step runs. It
            // posts Close to each modal form through BeginInvoke, so the close runs on that form's
            // UI thread. Disposing the timer when the step returns stops the polling.
            using (new System.Threading.Timer(_ =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    f.BeginInvoke((Action)f.Close);
            }, null, 500, 500))
                step();
        }

        [Fact]
        public void AnItemLoadRequestIsSavedWithTheQuantitiesAskedAndReadBackForItsDispatch()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO WareHouses (BranchID, WarehouseName, IsStockWarehouse) VALUES (1, 'Van Store', 1)");
                long van = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(WarehouseID) FROM WareHouses"));
                // Two products, each with one batch priced 12 and 40. The request's rates are read
                // from those batches later.
                foreach (var (name, price) in new[] { ("Soap IL", 12.0), ("Rice IL", 40.0) })
                {
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (1, '" + name + "', '" + name + "')");
                    // INSERT ... SELECT MAX(ProductID) attaches the batch to the product inserted
                    // just before.
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductBatch (ProductID, BranchID, UnitID, StdSalesPrice) SELECT MAX(ProductID), 1, 1, " + price + " FROM Master_Products");
                }
                var form = new JalroNia.Inventory.Transactions.frmVANItemLoadRequest();
                form.Show();
                FormTests.Pump();
                ((ComboBox)Field(form, "cbWarehouse")).SelectedValue = (int)van;
                // A number of its own, to find the request by.
                string number = ((Control)Field(form, "txtVrNumber")).Text = "7103";
                // Load fills the items grid, which is bound to a DataTable.
                Call(form, "btnLoad_Click", null, EventArgs.Empty);
                var items = (DataTable)((DataGridView)Field(form, "dgvItems")).DataSource;
                Func<string, DataRow> item = name => items.Rows.Cast<DataRow>().Single(r => r["Product"].ToString() == name);

                // Nothing asked for: the form says so and saves nothing.
                Answered(() => Call(form, "btnSave_Click", null, EventArgs.Empty));
                Assert.Empty(ZenbeVia.DB.ExecuteQuery("SELECT * FROM tb_InvTransactionMaster WHERE VoucherType = 'StockTransferIn' AND VoucherNumber = '" + number + "'").Tables[0].Rows);

                // Quantities are written into the bound DataTable rows, which is where the save
                // reads them.
                item("Soap IL")["Quantity"] = 6;
                item("Rice IL")["Quantity"] = 2;
                Answered(() => Call(form, "btnSave_Click", null, EventArgs.Empty));
                // The request is stored as a StockTransferIn head under the number typed.
                long id = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT InvTransactionMasterID FROM tb_InvTransactionMaster WHERE VoucherType = 'StockTransferIn' AND VoucherNumber = '" + number + "'"));
                form.Close();

                // The dispatch against it (frmsSalesToDamage, frmStockTransaction) reads its lines, and the reference
                // number check finds it still pending; it moved no stock.
                var lines = new InventoryTransactionMaster().LoadItemLoadRequestDetails(id).Tables[0].Rows.Cast<DataRow>()
                    .Select(r => (r["Product"].ToString(), Convert.ToDouble(r["Quantity"]), Convert.ToDouble(r["ItemRate"]), Convert.ToInt64(r["FromGoDownID"])));
                // Ordering by the bool `rate < 20` descending puts soap (12) before rice (40),
                // whatever order the procedure returns. Both lines come from the van warehouse.
                Assert.Equal(new[] { ("Soap IL", 6.0, 12.0, van), ("Rice IL", 2.0, 40.0, van) }, lines.OrderByDescending(l => l.Item3 < 20).ToArray());
                // The ILR info procedure is keyed by reference number, branch and company; company
                // is passed as text.
                object[,] refNo = { { "@REFNO", number }, { "@BRANCHID", 1 }, { "@COMPANYID", "1" } };
                Assert.Equal("Pending", ZenbeVia.DB.ExecuteQuery_SP("spGETILRINFO", refNo).Tables[0].Rows[0]["STATUS"].ToString());
                // No line of the request has a non-zero StockIn or StockOut.
                Assert.Equal(0, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = " + id + " AND (StockIn <> 0 OR StockOut <> 0)")));
                // The stock transfer that loads the van issues it.
                long transfer = SaveMaster("STJ", "7102", 0, 0);
                // Linking the transfer to the request in branch 1 turns the request's status to
                // Issued.
                new InventoryTransactionMaster().InsertConvertedILRSTTransactions(1, transfer, id);
                Assert.Equal("Issued", ZenbeVia.DB.ExecuteQuery_SP("spGETILRINFO", refNo).Tables[0].Rows[0]["STATUS"].ToString());
            });
        }
    
        // A stock journal as frmOpeningStock, frmStockTransaction and frmStockAdjusters save it: the head with the
        // warehouse, one line a product batch in that warehouse.
        static long Journal(string type, string number, long warehouse, params (long batch, double qty, double rate)[] lines)
        {
            // Journals are always saved in branch 1. GrandTotal is the sum of quantity × rate over
            // the lines.
            var m = new InventoryTransactionMaster
            {
                VoucherType = type, VoucherForm = "", VoucherPrefix = "", VoucherNumber = number, BranchID = 1,
                FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID, TransactionDate = DateTime.Today,
                FromWarehouseID = warehouse, GrandTotal = lines.Sum(l => l.qty * l.rate), StockUpdate = true
            };
            m.OrderDate = m.QuotationDate = m.DueDate = m.DeliveryDate = m.PurchaseInvoiceDate = m.DespatchDate = DateTime.Today;
            long id = m.SaveMaster();
            // One details object is reused: each loop pass overwrites batch, product, quantity and
            // values before SaveDetails inserts another line.
            var d = new InventoryTransactionsDetails { InvTransactionMasterID = id, VoucherType = type, StockUpdate = true, WareHouseID = warehouse };
            foreach (var l in lines)
            {
                // Opening stock voucher type OAS runs the availability procedure before each line,
                // as the opening stock screen does.
                if (type == "OAS")   // frmOpeningStock.ResetProductQuantity, before each line
                    ZenbeVia.DB.ExecuteScalar_SP("CheckProductAailability", new object[,] { { "@BatchID", l.batch }, { "@BranchID", 1 } });
                d.ProductBatchID = l.batch;
                // ProductID is read from the batch so the line agrees with its batch.
                d.ProductID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT ProductID FROM Master_ProductBatch WHERE ProductBatchID = " + l.batch));
                d.Quantity = l.qty; d.UnitPrice = l.rate; d.UnitID = 1;
                // With no tax or discount, gross, net and amount all equal quantity × rate.
                d.GrossValue = d.NetValue = d.NetAmount = l.qty * l.rate;
                Assert.True(d.SaveDetails() > 0);
            }
            return id;
        }

        /// <summary>
        /// The net quantity of a batch in one warehouse. The join keeps only lines whose product
        /// matches the batch's product, and ISNULL turns no rows into 0.
        /// </summary>
        static double Stock(long batch, long warehouse) => Convert.ToDouble(ZenbeVia.DB.ExecuteScalar(
            "SELECT ISNULL(SUM(D.StockIn - D.StockOut), 0) FROM tb_InvTransactionDetails D INNER JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID" +
            " AND B.ProductID = D.ProductID WHERE D.ProductBatchID = " + batch + " AND D.WareHouseID = " + warehouse));

        [Fact]
        public void OpeningStockDamageExcessShortageAndACountsAdjustmentMoveTheWarehousesStock()
        {
            // Only the lock is taken here, because no form opens.
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO WareHouses (BranchID, WarehouseName, IsStockWarehouse) VALUES (1, 'Back Store', 1)");
                long store = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(WarehouseID) FROM WareHouses"));
                var batch = new long[2];
                foreach (var (i, name) in new[] { (0, "Soap SJ"), (1, "Rice SJ") })
                {
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (1, '" + name + "', '" + name + "')");
                    // The item master keeps an opening quantity of 5 on the batch until the opening stock voucher enters it.
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductBatch (ProductID, BranchID, UnitID, OpeningStock) SELECT MAX(ProductID), 1, 1, 5 FROM Master_Products");
                    batch[i] = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(ProductBatchID) FROM Master_ProductBatch"));
                }
                // Opening stock: soap 20 at 3 and rice 10 at 30.
                long opening = Journal("OAS", "801", store, (batch[0], 20, 3), (batch[1], 10, 30));
                // Only voucher lines count, so the master's 5 is not added: soap 20, rice 10.
                Assert.Equal((20.0, 10.0), (Stock(batch[0], store), Stock(batch[1], store)));
                // Entering the opening voucher clears both batches' OpeningStock, so their sum is
                // 0.
                Assert.Equal(0.0, Convert.ToDouble(ZenbeVia.DB.ExecuteScalar("SELECT SUM(OpeningStock) FROM Master_ProductBatch WHERE ProductBatchID IN (" + batch[0] + ", " + batch[1] + ")")));
                // With SetAvgPurchaseCostWithStdPurRate the batches take the rate they came in at.
                ZenbeVia.DB.ExecuteScalar_SP("SP_SetAvgPurchaseCost", new object[,] { { "@BranchID", 1 }, { "@ID", opening }, { "@LedgerID", 0 } });
                Assert.Equal(3.0, Convert.ToDouble(ZenbeVia.DB.ExecuteScalar("SELECT StdPurchasePrice FROM Master_ProductBatch WHERE ProductBatchID = " + batch[0])));

                Journal("205", "802", store, (batch[0], 2, 3));     // damage
                Journal("2016", "803", store, (batch[1], 1, 30));   // excess
                Journal("312", "804", store, (batch[1], 3, 30));    // shortage
                // Worked: soap 20 - 2 = 18, rice 10 + 1 - 3 = 8.
                Assert.Equal((18.0, 8.0), (Stock(batch[0], store), Stock(batch[1], store)));

                // A stock count entered: one soap more than the book, two rice fewer. It moves no stock; the stock
                // adjustment screen loads it beside the book stock, and saves the differences as excess and shortage.
                Journal(ZenbeVia.ProgramControl.SALE_STOCKCOUNT_VOUCHERTYPE, "807", store, (batch[0], 19, 3), (batch[1], 6, 30));
                Assert.Equal((18.0, 8.0), (Stock(batch[0], store), Stock(batch[1], store)));
                var count = new InventoryTransactionMaster { VoucherNumber = "807", VoucherPrefix = "", VoucherForm = "", VoucherType = ZenbeVia.ProgramControl.SALE_STOCKCOUNT_VOUCHERTYPE };
                // For each line, GrossTotalBC carries the book stock and AverageQty the counted
                // quantity.
                var counted = count.LoadInvTransDetailsByVoucherNumber_StockCount_Adjustment((int)store).Tables[0].Rows.Cast<DataRow>()
                    .Select(r => (r["ProductName"].ToString(), Convert.ToDouble(r["GrossTotalBC"]), Convert.ToDouble(r["AverageQty"])));
                Assert.Equal(new[] { ("Soap SJ", 18.0, 19.0), ("Rice SJ", 8.0, 6.0) }, counted.ToArray());
                // Excess 19 - 18 = 1 soap, then shortage 8 - 6 = 2 rice, bring the book to the
                // count.
                Journal("StSE", "805", store, (batch[0], 1, 3));
                Journal("StSS", "806", store, (batch[1], 2, 30));
                Assert.Equal((19.0, 6.0), (Stock(batch[0], store), Stock(batch[1], store)));
                object[,] period = { { "@BranchID", 1 }, { "@WarehouseID", store }, { "@DateFrom", DateTime.Today }, { "@DateTo", DateTime.Today } };
                var report = ZenbeVia.DB.ExecuteQuery_SP("spReport_StockAdjustment", period).Tables[0].Rows.Cast<DataRow>()
                    .Select(r => (r["Product"].ToString(), Convert.ToDouble(r["Excess"]), Convert.ToDouble(r["Shortage"]), Convert.ToDouble(r["Value"])));
                // The value is the signed difference at the rate: soap +1 × 3 = 3, rice -2 × 30 =
                // -60.
                Assert.Equal(new[] { ("Soap SJ", 1.0, 0.0, 3.0), ("Rice SJ", 0.0, 2.0, -60.0) }, report.ToArray());
            }
        }

        [Fact]
        public void ItemsUnderTheirMinimumAtAShelfAreListedForTheShowroomThenVerifiedWithTheQuantityChanged()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                // The user type is switched per screen below and restored at the end.
                string userType = ZenbeVia.General.USERTYPECODE;
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO WareHouses (BranchID, WarehouseName, IsStockWarehouse) VALUES (1, 'Showroom SA', 1)");
                long showroom = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(WarehouseID) FROM WareHouses"));
                var batch = new long[2];
                foreach (var (i, name) in new[] { (0, "Milk SA"), (1, "Salt SA") })
                {
                    // Both products have minimum 10 and maximum 30.
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName, StockMin, StockMax) VALUES (1, '" + name + "', '" + name + "', 10, 30)");
                    // Location 'Shelf SA' is the shelf the alert form is opened for.
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductBatch (ProductID, BranchID, UnitID, Location) SELECT MAX(ProductID), 1, 1, 'Shelf SA' FROM Master_Products");
                    batch[i] = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(ProductBatchID) FROM Master_ProductBatch"));
                }
                // Milk at 4 is under its minimum of 10; salt at 12 is not.
                Journal("OAS", "811", showroom, (batch[0], 4, 1), (batch[1], 12, 1));   // milk is under its minimum, salt is not
                // Each open repoints `listed` at the newest form's grid, so a read after an open
                // sees that form.
                Func<DataRow[]> listed = null;
                Func<string, JalroNia.Inventory.Transactions.frmStockAlertItemDetails> open = type =>
                {
                    // The user type is set before the form is constructed, because the constructor
                    // fills the list for the signed-in user type.
                    ZenbeVia.General.USERTYPECODE = type;
                    var form = new JalroNia.Inventory.Transactions.frmStockAlertItemDetails("Shelf SA", (int)showroom, new JalroNia.Inventory.Transactions.frmStockAlert_Group());
                    listed = () => (((DataGridView)Field(form, "dgvAlertItems")).DataSource as DataTable)?.Rows.Cast<DataRow>().ToArray() ?? new DataRow[0];
                    return form;
                };
                // The stock clerk's list: milk, 26 to bring it to its maximum; added to the alert list it leaves the list.
                var clerk = open("3");
                DataRow milk = listed().Single();
                // The suggested quantity is maximum minus stock, 30 - 4 = 26, shown beside the
                // showroom stock of 4.
                Assert.Equal(("Milk SA", 26.0, 4.0), (milk["ProductName"].ToString(), Convert.ToDouble(milk["Qty"]), Convert.ToDouble(milk["ShowroomStock"])));
                // After the clerk adds milk to the alert list, a fresh clerk's list no longer
                // shows it.
                Call(clerk, "btnAddToAlertList_Click", null, EventArgs.Empty);
                open("3");
                Assert.Empty(listed());
                // The verifier sees it, sends 20 instead, and it is verified.
                var verifier = open("5");
                // The verifier changes the bound row's quantity from 26 to 20 before verifying.
                listed().Single()["Qty"] = 20;
                Call(verifier, "btnVerified_Click", null, EventArgs.Empty);
                open("5");
                Assert.Empty(listed());
                // The verified alert line keeps the 20 the verifier entered.
                Assert.Equal(20.0, Convert.ToDouble(ZenbeVia.DB.ExecuteScalar("SELECT A.Qty FROM StockAlertDetails A INNER JOIN StockAlertMaster M ON M.AlertMasterID = A.MasterID WHERE M.VerifiedDate IS NOT NULL AND A.ProductBatchID = " + batch[0])));
                ZenbeVia.General.USERTYPECODE = userType;
            });
        }
        [Fact]
        public void AStockTransferToABranchWaitsForItsPurchaseThereAndIsDeletedWithTheVoucherMadeFromIt()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Branch (CompanyID, BranchCode, BranchName) VALUES (1, 'ST3', 'Transfer Town')");
                long town = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(BranchID) FROM Branch"));
                // A SAL head from branch 1 with the town as its reference branch stands for the
                // transfer.
                long sent = SaveMaster("SAL", "8601", town, 90);
                // A fresh parameter array is built for each procedure call.
                Func<object[,]> ids = () => new object[,] { { "@BranchID", town }, { "@InvTransMasterID", sent } };
                // The transfer counts as listed while its id appears as UKeycode in the town's
                // pending list.
                Func<bool> listed = () => ZenbeVia.DB.ExecuteQuery_SP("SP_PI_SEL_GET_PEND_BT_TRANSFERID_1", new object[,] { { "@BranchID", town } })
                    .Tables[0].Rows.Cast<DataRow>().Any(r => Convert.ToInt64(r["UKeycode"]) == sent);
                // Waiting in the receiving branch's purchase list (frmMainGlobal's PI tab), still free to set to a purchase.
                Assert.True(listed());
                // While unconverted, the check returns 1.
                Assert.Equal(1, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_Pur_CheckConvertPendingPI", ids())));
                // The purchase made there takes it in (frmPurchaseInvoicesGlobal.SetChange): it leaves the list, once.
                object[,] taken = { { "BranchID", town }, { "INTRANSIDS", sent } };
                // The first synchronise takes the transfer in and returns 1. A repeat returns 0,
                // so it is taken only once.
                Assert.Equal(1, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_InventoryChangeAndDespatchSynchronise_BT", taken)));
                Assert.Equal(0, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_InventoryChangeAndDespatchSynchronise_BT", taken)));
                Assert.False(listed());
                // Once taken, the check returns 0.
                Assert.Equal(0, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_Pur_CheckConvertPendingPI", ids())));

                // Another transfer, with the receiving branch's voucher made from it: deleting the transfer deletes both.
                long other = SaveMaster("SAL", "8602", town, 40);
                // The mirror head is built directly because it needs RefInvTransactionMasterID
                // pointing at the transfer. It is saved in the town's branch, then branch 1 is
                // restored.
                ZenbeVia.General.BRANCHID = town;
                var made = new InventoryTransactionMaster { VoucherType = "BTI", VoucherForm = "", VoucherPrefix = "", VoucherNumber = "8602", BranchID = town,
                    RefInvTransactionMasterID = other, FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID, TransactionDate = DateTime.Today, StockUpdate = true };
                made.OrderDate = made.QuotationDate = made.DueDate = made.DeliveryDate = made.PurchaseInvoiceDate = made.DespatchDate = DateTime.Today;
                long mirror = made.SaveMaster();
                ZenbeVia.General.BRANCHID = 1;
                // Deleting the transfer through DeleteForSI_BT also marks the voucher made from
                // it.
                Assert.True(new InventoryTransactionMaster { InvTransactionMasterID = other }.DeleteForSI_BT());
                // Both heads stay in the table with Status 'D'.
                Assert.Equal(2, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM tb_InvTransactionMaster WHERE Status = 'D' AND InvTransactionMasterID IN (" + other + ", " + mirror + ")")));
            }
        }
        [Fact]
        public void AGodownTransferInTransitIsRefusedBetweenOneGodownAndSavedWithItsItemsBetweenTwo()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO WareHouses (BranchID, WarehouseName, IsStockWarehouse) VALUES (1, 'Godown GT1', 1)");
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO WareHouses (BranchID, WarehouseName, IsStockWarehouse) VALUES (1, 'Godown GT2', 1)");
                // MAX gives GT2. GT1 is taken as second - 1, relying on the two identities being
                // consecutive under the Gate.
                int second = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT MAX(WarehouseID) FROM WareHouses"));
                // As frmMainGlobal opens it (Godown Stock Transfer Transit).
                var form = new JalroNia.Inventory.Transactions.frmTempStockTransfer("700", "", "7305", "STOCK TRANSFER TO BRANCH");
                form.Show();
                FormTests.Pump();
                var from = (ComboBox)Field(form, "cbFromGoDown");
                var to = (ComboBox)Field(form, "cbToGoDown");
                // Both godowns are set to GT1, so the first save is refused.
                from.SelectedValue = second - 1;
                to.SelectedValue = second - 1;
                var grid = (DataGridView)Field(form, "dgvInventory");
                var items = new[] { ("Bolt GT", 30.0), ("Nut GT", 12.0) };
                for (int i = 0; i < items.Length; i++)
                {
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (1, 'GT" + i + "', '" + items[i].Item1 + "')");
                    long item = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(ProductID) FROM Master_Products"));
                    var row = grid.Rows[i];
                    row.Cells["ProductID"].Value = item;
                    row.Cells["ProductBatchID"].Value = SalesInvoiceTests.Batch(item);
                    row.Cells["BarCode"].Value = "GT" + i;
                    row.Cells["ProductDescription"].Value = items[i].Item1;
                    row.Cells["UnitID"].Value = 1;
                    // Bolt 30 and nut 12, each at a unit price of 4.
                    row.Cells["Qty"].Value = items[i].Item2;
                    row.Cells["UnitPrice"].Value = 4;
                }
                // Counts transfer heads of type 700 that end at GT2.
                Func<int> saved = () => Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM tb_InvTransactionMaster WHERE VoucherType = '700' AND ToWarehouseID = " + second));
                Answered(() => Call(form, "btnSave_Click", null, EventArgs.Empty));   // one godown as both ends: refused
                Assert.Equal(0, saved());
                to.SelectedValue = second;
                // With GT2 as the destination, the save writes one head.
                Answered(() => Call(form, "btnSave_Click", null, EventArgs.Empty));
                Assert.Equal(1, saved());
                var lines = ZenbeVia.DB.ExecuteQuery("SELECT D.ProductDescription, D.Quantity, M.FromWarehouseID FROM tb_InvTransactionDetails D JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID WHERE M.VoucherType = '700' AND M.ToWarehouseID = " + second + " ORDER BY D.InvTransDetailID")
                    .Tables[0].Rows.Cast<DataRow>().Select(r => (r[0].ToString(), Convert.ToDouble(r[1]), Convert.ToInt32(r[2])));
                // Lines come back in grid order with their descriptions, their quantities and GT1
                // as the head's source godown.
                Assert.Equal(new[] { ("Bolt GT", 30.0, second - 1), ("Nut GT", 12.0, second - 1) }, lines.ToArray());
                form.Close();
            });
        }
}
}
