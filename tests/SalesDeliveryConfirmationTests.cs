/*
 * Drives the delivery confirmation, warehouse delivery confirmation, delivery report and tender
 * forms on the UI thread against the shared test database. Each test holds DatabaseTests.Gate for
 * its whole run and signs in to its own branch, so its rows stay apart from those of other tests.
 * It seeds employees, products and invoices through helpers of other test classes, then shows a
 * form and reaches its private handlers and controls by reflection. AccountsMasterTests.Answering
 * runs an action and returns the text of any message box it raises, so a refusal can be asserted
 * by its message.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The delivery confirmation (frmDeliveryConfirmation): the invoices printed at the cash counter wait as buttons (party,
    // number); a pressed button is delivered by the employee whose ID is typed in the Delivered By box (Enter) and moves to
    // the delivered list, as the Delivery Entry report shows. With no invoice picked the form refuses with its message.
    public class SalesDeliveryConfirmationTests
    {
        [Fact]
        public void APrintedInvoiceIsDeliveredByTheBranchsEmployee()
        {
            // The gate is taken before switching to the UI thread, so the seeding and the form
            // both run while no other database test does.
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(7451);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Employees (BranchID, EmployeeCode, EmployeeName) VALUES (7451, 'DC1', 'Driver DC')");
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Employees (BranchID, EmployeeCode, EmployeeName) VALUES (7451, 'DC2', 'Helper DC')");
                // MAX(EmployeeID) picks the helper because it was inserted last. The Delivered By
                // box takes this numeric ID, not the employee code.
                string helper = ZenbeVia.DB.ExecuteScalar("SELECT MAX(EmployeeID) FROM Employees").ToString();
                long bread = SalesInvoiceTests.Product("Bread DC");
                foreach (string number in new[] { "7451", "7452" })
                {
                    // Each invoice is saved for party 31 with 2 loaves at 15. Marking it as job
                    // invoice printed through spJobTrackPrintingSave is what puts it on the form's
                    // waiting list.
                    long invoice = SalesInvoiceTests.Save(0, "SAL", number, 31, (bread, 2, 15));
                    object[,] print = { { "@JobDetailsID", 0 }, { "@BranchID", 7451 }, { "@SIMasterID", invoice }, { "@JobInvoicePrinted", true }, { "@ReceiptInvoicePrinted", false } };
                    ZenbeVia.DB.ExecuteQuery_SP("spJobTrackPrintingSave", print);
                }
                using (var form = new JalroNia.Inventory.Transactions.frmDeliveryConfirmation())
                {
                    form.Show();
                    var buttons = SalesReceiptTests.Get<Panel>(form, "pnlVouchers");
                    // A button's text ends with the invoice number after a line break, so taking
                    // the last line gives the numbers in panel order.
                    Assert.Equal(new[] { "7451", "7452" }, buttons.Controls.Cast<Control>().Select(b => b.Text.Split('\n').Last()).ToArray());
                    var keyDown = form.GetType().GetMethod("txtDeliverdBy_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
                    var enter = new object[] { null, new KeyEventArgs(Keys.Return) };
                    // Pressing Enter in Delivered By before any invoice is picked brings up the
                    // Invalid Voucher message.
                    Assert.Contains("Invalid Voucher", AccountsMasterTests.Answering(() => keyDown.Invoke(form, enter)));

                    ((Button)buttons.Controls[1]).PerformClick();
                    // Pressing a button picks its invoice without removing it, so both buttons
                    // stay until the delivery is made.
                    Assert.Equal(2, buttons.Controls.Count);
                    SalesReceiptTests.Get<TextBox>(form, "txtDeliverdBy").Text = helper;
                    keyDown.Invoke(form, enter);
                    // Only invoice 7451 is left. Its button text joins the party and the number
                    // with Environment.NewLine.
                    Assert.Equal("Party 31" + Environment.NewLine + "7451", buttons.Controls.Cast<Control>().Single().Text);
                    var delivered = (System.Data.DataTable)SalesReceiptTests.Get<DataGridView>(form, "dgvLastDeliverdList").DataSource;
                    // The delivered grid shows the second invoice with the employee's name,
                    // although the box was given the ID.
                    Assert.Equal(("7452", "Helper DC"), ((string)delivered.Rows[0]["Voucher_No"], (string)delivered.Rows[0]["DeliveredBy"]));
                    Assert.Equal(1, delivered.Rows.Count);
                }
                // The Delivery Entry report shows the same day: the invoice still to deliver and the one delivered.
                using (var report = new JalroNia.Inventory.Reports.GridviewReports.frmInvoiceDeliveryReport())
                {
                    // Show is pressed with a null sender, which fills both grids of the report.
                    report.GetType().GetMethod("btnShow_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, new object[] { null, EventArgs.Empty });
                    Func<string, string> first = grid => ((System.Data.DataTable)SalesReceiptTests.Get<DataGridView>(report, grid).DataSource).Rows[0]["Voucher_No"].ToString();
                    // The pending grid leads with 7451, which was never delivered, and the
                    // delivered grid with 7452.
                    Assert.Equal(("7451", "7452"), (first("dgvPending"), first("dgvDelivered")));
                }
            });
        }

        // A scanned invoice (its number after EXP, Enter) picks its button; the typed deliverer then delivers it.
        [Fact]
        public void AScannedInvoiceIsPickedByItsNumber()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(7461);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Employees (BranchID, EmployeeCode, EmployeeName) VALUES (7461, 'DC3', 'Rider DC')");
                string rider = ZenbeVia.DB.ExecuteScalar("SELECT MAX(EmployeeID) FROM Employees").ToString();
                // The invoice is saved as EXP7461, while only the digits 7461 are typed below.
                long invoice = SalesInvoiceTests.Save(0, "SAL", "EXP7461", 31, (SalesInvoiceTests.Product("Milk DC"), 1, 20));
                object[,] print = { { "@JobDetailsID", 0 }, { "@BranchID", 7461 }, { "@SIMasterID", invoice }, { "@JobInvoicePrinted", true }, { "@ReceiptInvoicePrinted", false } };
                ZenbeVia.DB.ExecuteQuery_SP("spJobTrackPrintingSave", print);
                using (var form = new JalroNia.Inventory.Transactions.frmDeliveryConfirmation())
                {
                    form.Show();
                    var number = SalesReceiptTests.Get<TextBox>(form, "txtInvoiceNumber");
                    number.Focus();
                    number.Text = "7461";
                    var enter = new object[] { null, new KeyEventArgs(Keys.Return) };
                    // Enter in the invoice number box finds EXP7461 from the typed digits and
                    // picks its button, so no button press is needed.
                    form.GetType().GetMethod("txtInvoiceNumber_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, enter);
                    SalesReceiptTests.Get<TextBox>(form, "txtDeliverdBy").Text = rider;
                    var keyDown = form.GetType().GetMethod("txtDeliverdBy_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
                    // An empty answer means no message box came up during the delivery.
                    Assert.Equal("", AccountsMasterTests.Answering(() => keyDown.Invoke(form, enter)));
                    var delivered = (System.Data.DataTable)SalesReceiptTests.Get<DataGridView>(form, "dgvLastDeliverdList").DataSource;
                    Assert.Equal(("EXP7461", "Rider DC"), ((string)delivered.Rows[0]["Voucher_No"], (string)delivered.Rows[0]["DeliveredBy"]));
                }
            });
        }

        // The warehouse's delivery confirmation (frmWarehouseDeliveryConfirmation) with Datewise ticked lists the day picked:
        // another day's invoices replace the first day's, as many as they are; a number cut short after its series' dash
        // is refused with the form's message.
        [Fact]
        public void TheWarehouseListFollowsTheDayPickedAndRefusesANumberCutShort()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(7476);
                ZenbeVia.Settings.InventorySettings.defaultWareHouse = 1;
                long tea = SalesInvoiceTests.Product("Tea WD");
                SalesInvoiceTests.Save(0, "SAL", "7476", 31, (tea, 1, 10));
                long earlier = SalesInvoiceTests.Save(0, "SAL", "7477", 31, (tea, 2, 10));
                // The second invoice is moved to yesterday in the master table, so each of the two
                // days holds one invoice.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET TransactionDate = '" + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") + "' WHERE InvTransactionMasterID = " + earlier);
                using (var form = new JalroNia.Inventory.Transactions.frmWarehouseDeliveryConfirmation())
                {
                    form.Show();
                    Func<string[]> pending = () => ((System.Data.DataTable)SalesReceiptTests.Get<DataGridView>(form, "dgvNonDelivered").DataSource)
                        .Rows.Cast<System.Data.DataRow>().Select(r => r["ReferenceNo"].ToString()).ToArray();
                    // Ticking Datewise limits the list to the picker's day, where only today's
                    // 7476 is pending.
                    SalesReceiptTests.Get<CheckBox>(form, "chkDatewise").Checked = true;
                    Assert.Equal(new[] { "7476" }, pending());
                    // Moving the picker to yesterday replaces the list: 7476 drops out and only
                    // 7477 is shown.
                    SalesReceiptTests.Get<DateTimePicker>(form, "dtpTransactionDate").Value = DateTime.Today.AddDays(-1);
                    Assert.Equal(new[] { "7477" }, pending());
                }
                // At the main branch, whose user's code is known.
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.Settings.InventorySettings.defaultWareHouse = 1;
                using (var form = new JalroNia.Inventory.Transactions.frmWarehouseDeliveryConfirmation())
                {
                    form.Show();
                    // The number S1-12 is refused by the update with the not-exists message.
                    // Answering catches that message while btnUpdate_Click runs.
                    SalesReceiptTests.Get<TextBox>(form, "txtInvoiceNumber").Text = "S1-12";
                    SalesReceiptTests.Get<TextBox>(form, "txtAuthorizationCode").Text = "admin";
                    Assert.Contains("invoice number does not exists", AccountsMasterTests.Answering(() => StockTests.Call(form, "btnUpdate_Click", null, EventArgs.Empty)));
                }
            });
        }

        // The delivery's tender (frmTender, as frmGoodsDelivery opens it without a bank account): the card amount the
        // delivery already holds stays in the dialog, so the rest paid in cash settles the bill and the card amount is kept.
        [Fact]
        public void TheTenderKeepsTheCardAmountOfTheDelivery()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                // The tender gets the delivery's boxes and party combo by ref and writes the
                // settled amounts back into them. The card box starts at 40 on a bill of 100.
                var discount = new ZenbeVia.Windows.Forms.NumericTextBox { Text = "0" };
                var cash = new ZenbeVia.Windows.Forms.NumericTextBox { Text = "0" };
                var card = new ZenbeVia.Windows.Forms.NumericTextBox { Text = "40" };
                var party = new ZenleTo.AccLedgerCombo();
                using (var tender = new JalroNia.Inventory.Transactions.frmTender("100", ref discount, ref cash, ref card, ref party))
                {
                    tender.Show();
                    // Messages are pumped after Show, before the cash is typed.
                    FormTests.Pump();
                    SalesReceiptTests.Get<TextBox>(tender, "txtCashRcvd").Text = "60";
                    Assert.Equal("", AccountsMasterTests.Answering(() => StockTests.Call(tender, "btnApply_Click", null, EventArgs.Empty)));
                    // 40 on card plus 60 in cash settles the 100, so the card amount stays at 40
                    // and the cash box receives 60.
                    Assert.Equal((40.0, 60.0), (ZenbeVia.General.Val(card.Text), ZenbeVia.General.Val(cash.Text)));
                    // ReturnValue1 holds "SUCCESS" once the applied amounts settle the bill.
                    Assert.Equal("SUCCESS", tender.ReturnValue1);
                }
            });
        }
    }
}
