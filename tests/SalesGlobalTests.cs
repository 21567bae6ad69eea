/*
 * Tests the global order and service invoice screens in two ways. The first calls their private
 * LoadSchemeDiscount and reads SchemeDiscount for products under running and ended schemes. The
 * second goes through Open, which signs in, adds a salesman, turns IS_APP_GLOBAL on, shows the
 * form and hands the test body reflection helpers and the list of messages shown. Lines fills grid
 * cells directly, and Saved counts master rows to show that a refused save wrote nothing. A 50 ms
 * timer clicks the first button of each message box, so a save that asks or warns never waits for
 * a user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The global order and service invoice screens (frmSalesOrderGlobal, frmServiceInvoiceGlobal; their line entry stops
    // on grid names, README) give a line the discount of the scheme its product is put under (frmSchemeSettingsGlobal),
    // while the scheme runs on the day, and none once it has ended.
    public class SalesGlobalTests
    {
        [Fact]
        public void TheGlobalScreensTakeTheRunningSchemesDiscountOnly()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                // Saves a discount scheme running from today plus fromDays to today plus toDays
                // and returns its ID. For example, -1 and 5 give a scheme from yesterday to five
                // days ahead, so it runs today.
                long Scheme(string name, int fromDays, int toDays, double disc) => Convert.ToInt64(new IxdeNex.Masters.Schems
                {
                    SchemeCode = name, SchemeName = name, DateFrom = DateTime.Today.AddDays(fromDays).ToString(),
                    DateTo = DateTime.Today.AddDays(toDays).ToString(), SchemeType = "Discount", DiscPerc = disc
                }.Save());
                long kettle = SalesInvoiceTests.Product("Kettle SG"), toaster = SalesInvoiceTests.Product("Toaster SG");
                // The kettle goes under a scheme that includes today at 12 percent. The toaster
                // goes under one that ended two days ago at 20 percent.
                foreach (var (product, scheme) in new[] { (kettle, Scheme("Diwali SG", -1, 5, 12)), (toaster, Scheme("Summer SG", -30, -2, 20)) })
                    ZenbeVia.DB.ExecuteScalar_SP("SP_AddSchemeProducts", new object[,] { { "@CompanyID", 1 }, { "@ProdGroupID", 0 },
                        { "@SchemeID", scheme }, { "@ItemID", product } });
                // Both screens are built first and then disposed one at a time by the using inside
                // the loop.
                var screens = new System.Windows.Forms.Form[] { new JalroNia.Inventory.Transactions.frmSalesOrderGlobal(ZenbeVia.VoucherTypes.RequestForQuotation,
                        "", ZenbeVia.Controls.BriterelComboBox.Modes.ShowSalesTypeLedgersOnly, ZenbeVia.VoucherTypes.RequestForQuotation,
                        ZenbeVia.Controls.BriterelComboBox.Modes.ShowSalesTypeLedgersOnly),
                    new JalroNia.Inventory.Transactions.frmServiceInvoiceGlobal(ZenbeVia.VoucherTypes.SERVICE_INVOICE, "",
                        ZenbeVia.Controls.BriterelComboBox.Modes.ShowServiceChargesOnly, ZenbeVia.VoucherTypes.SERVICE_INVOICE,
                        ZenbeVia.Controls.BriterelTextBox.Modes.BriterelTextboxMode) };
                foreach (var screen in screens)
                    using (screen)
                    {
                        double Discount(long product)
                        {
                            // After each call the result is read from the SchemeDiscount field.
                            screen.GetType().GetMethod("LoadSchemeDiscount", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { product });
                            return (double)screen.GetType().GetField("SchemeDiscount", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
                        }
                        // The running scheme gives 12 and the ended one gives 0, the same on both
                        // screens.
                        Assert.Equal((12.0, 0.0), (Discount(kettle), Discount(toaster)));
                    }
            });
        }

        // An item under no scheme, taken after one under a running scheme, gets no discount on the global order.
        [Fact]
        public void TheGlobalOrderGivesAnItemWithoutASchemeNoDiscount()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long scheme = Convert.ToInt64(new IxdeNex.Masters.Schems { SchemeCode = "Spring SG", SchemeName = "Spring SG",
                    DateFrom = DateTime.Today.AddDays(-1).ToString(), DateTo = DateTime.Today.AddDays(5).ToString(), SchemeType = "Discount", DiscPerc = 15 }.Save());
                long iron = SalesInvoiceTests.Product("Iron SG"), fan = SalesInvoiceTests.Product("Fan SG");
                ZenbeVia.DB.ExecuteScalar_SP("SP_AddSchemeProducts", new object[,] { { "@CompanyID", 1 }, { "@ProdGroupID", 0 },
                    { "@SchemeID", scheme }, { "@ItemID", iron } });
                using (var screen = new JalroNia.Inventory.Transactions.frmSalesOrderGlobal(ZenbeVia.VoucherTypes.RequestForQuotation,
                    "", ZenbeVia.Controls.BriterelComboBox.Modes.ShowSalesTypeLedgersOnly, ZenbeVia.VoucherTypes.RequestForQuotation,
                    ZenbeVia.Controls.BriterelComboBox.Modes.ShowSalesTypeLedgersOnly))
                {
                    double Discount(long product)
                    {
                        screen.GetType().GetMethod("LoadSchemeDiscount", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { product });
                        return (double)screen.GetType().GetField("SchemeDiscount", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
                    }
                    // The fan is looked up after the iron, so a SchemeDiscount left over from the
                    // iron's 15 would show here. The expected 0 needs the field to be reset.
                    Assert.Equal((15.0, 0.0), (Discount(iron), Discount(fan)));
                }
            });
        }
        // Opened as frmMainGlobal's menu opens it (IS_APP_GLOBAL), with a salesman made and the message boxes answered
        // with their first button (Yes/OK) and recorded; the body gets the form's fields, a method caller and the messages.
        static void Open(Func<Form> open, Action<Form, Func<string, object>, Func<string, object[], object>, List<string>> body)
        {
            // The gate and the UI thread cover everything, including putting the global flag back.
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                // The salesman is saved with every date set to today. The service invoice test
                // later picks the last entry of cbEmployee.
                new ValraTo.Masters.Employees { EmployeeCode = "SG31", EmployeeName = "Salesman SG3", IsActive = true, DOJ = DateTime.Today,
                    DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save();
                var shown = new List<string>();
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // Each box's text is recorded before its first button (Yes or OK) is clicked.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        ((Button[])box.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box))[0].PerformClick();
                    }
                };
                // The earlier IS_APP_GLOBAL value is restored in finally, so later tests see the
                // flag as it was even when the body throws.
                bool global = ZenbeVia.General.IS_APP_GLOBAL;
                ZenbeVia.General.IS_APP_GLOBAL = true;
                try
                {
                    using (var form = open())
                    {
                        // The timer starts before Show, so boxes raised while the form loads are
                        // answered too.
                        timer.Start();
                        form.Show();
                        FormTests.Pump();
                        // The method caller searches DeclaredOnly, so it finds only methods the
                        // form's own class declares, not inherited ones.
                        body(form, name => form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form),
                            (method, args) => form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Invoke(form, args), shown);
                        form.Close();
                    }
                }
                finally { timer.Stop(); ZenbeVia.General.IS_APP_GLOBAL = global; }
            });
        }

        // Two lines put into the grid's own cells (item, batch, unit, quantity, rate), as the screens' item lookups would.
        static void Lines(DataGridView grid, params (string name, int qty, int rate)[] lines)
        {
            // Line r fills grid row r. The grid must already hold at least as many rows as there
            // are lines, or Rows[r] throws.
            for (int r = 0; r < lines.Length; r++)
            {
                long item = SalesInvoiceTests.Product(lines[r].name);
                var c = grid.Rows[r].Cells;
                // PCode, BarCode and ProductID all take the product's ID.
                c["Product"].Value = lines[r].name; c["PCode"].Value = c["BarCode"].Value = c["ProductID"].Value = item;
                c["ProductBatchID"].Value = SalesInvoiceTests.Batch(item); c["UnitID"].Value = 1;
                // A quantity of 0 leaves Qty null, the empty quantity that the service invoice
                // check refuses.
                c["Qty"].Value = lines[r].qty == 0 ? null : (object)lines[r].qty; c["UnitPrice"].Value = lines[r].rate;
            }
        }

        /// <summary>
        /// Counts master rows with this voucher type and number; 0 shows that nothing was saved.
        /// </summary>
        static long Saved(string type, string number) => Convert.ToInt64(ZenbeVia.DB.ExecuteScalar(
            "SELECT COUNT(*) FROM tb_InvTransactionMaster WHERE VoucherType = '" + type + "' AND VoucherNumber = '" + number + "'"));

        // The order (Request For Quotation): it opens on its next number; a save without a party is refused with a message
        // and saves nothing (past it the save's line check names a cell by a hidden string: README).
        [Fact]
        public void TheGlobalOrderRefusesASaveWithoutAParty() =>
            Open(() => new JalroNia.Inventory.Transactions.frmSalesOrderGlobal(ZenbeVia.VoucherTypes.RequestForQuotation, "",
                ZenbeVia.Controls.BriterelComboBox.Modes.ShowSalesTypeLedgersOnly, ZenbeVia.VoucherTypes.RequestForQuotation,
                ZenbeVia.Controls.BriterelComboBox.Modes.ShowSalesTypeLedgersOnly), (form, field, call, shown) =>
            {
                var number = (TextBox)field("txtVrNumber");
                // The form opens on a next number of at least 1 before the test replaces it with
                // its own.
                Assert.True(ZenbeVia.General.Val(number.Text) >= 1);
                number.Text = "6901";
                Lines((DataGridView)field("dgvInventory"), ("Pen SG3", 2, 10), ("Ink SG3", 3, 5));
                var party = (ComboBox)field("cbParty");
                party.SelectedIndex = party.SelectedIndex = -1;   // (a bound combo clears on the second -1)
                // Save is pressed with a null sender, then messages are pumped so the timer can
                // answer any box.
                call("btnSave_Click", new object[] { null, EventArgs.Empty });
                FormTests.Pump();
                // Exactly one message comes up: the refusal for the missing party.
                Assert.Single(shown);
                // No order numbered 6901 exists afterwards, so the refusal stopped the save before
                // anything was written.
                Assert.Equal(0, Saved(ZenbeVia.VoucherTypes.RequestForQuotation, "6901"));
            });

        // The service invoice: a line without a quantity is refused by its check (past it the header joins hidden strings to
        // the numbers it converts: README).
        [Fact]
        public void TheGlobalServiceInvoiceRefusesALineWithoutAQuantity() =>
            Open(() => new JalroNia.Inventory.Transactions.frmServiceInvoiceGlobal(ZenbeVia.VoucherTypes.SERVICE_INVOICE, "",
                ZenbeVia.Controls.BriterelComboBox.Modes.ShowServiceChargesOnly, ZenbeVia.VoucherTypes.SERVICE_INVOICE,
                ZenbeVia.Controls.BriterelTextBox.Modes.BriterelTextboxMode), (form, field, call, shown) =>
            {
                var number = (TextBox)field("txtVrNumber");
                Assert.True(ZenbeVia.General.Val(number.Text) >= 1);
                number.Text = "6951";
                var grid = (DataGridView)field("dgvInventory");
                // The second line has quantity 0, so its Qty cell is null.
                Lines(grid, ("Repair SG3", 1, 100), ("Service SG3", 0, 50));
                ((ComboBox)field("cbParty")).SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                var salesman = (ComboBox)field("cbEmployee");
                // The last employee in the combo is picked, so a salesman is set before saving.
                salesman.SelectedIndex = salesman.Items.Count - 1;
                call("btnSave_Click", new object[] { null, EventArgs.Empty });
                FormTests.Pump();
                // Row numbers in the message start at 1, so grid row index 1 is reported as Row:
                // 2.
                Assert.Equal(new[] { "Please enter quantity in Row: 2" }, shown);
            });
    }
}
