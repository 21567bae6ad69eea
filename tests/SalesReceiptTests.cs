using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The cash counter's tender (frmCashCounterTender): an invoice number entered lists the party's invoices still to be
    // collected; the ticked ones make the received amount, Save posts the receipt to the party and prints it (the
    // default), and the tendered invoices are no longer listed.
    public class SalesReceiptTests
    {
        internal static T Get<T>(Form f, string name) => (T)f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f);
        static void Call(Form f, string method, params object[] args) =>
            f.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, args);

        static void Enter(Form form, string number)
        {
            Get<TextBox>(form, "txtInvoiceNumber").Text = number;
            Call(form, "txtVoucherNumber_KeyDown", null, new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void ATenderReceivesThePartysInvoicesAndTheyLeaveTheList()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Ledgers (LedgerID, LedgerName, AccGroupID) VALUES (7401, 'Customer CT', 400102)");
                long soap = SalesInvoiceTests.Product("Soap CT");
                SalesInvoiceTests.Save(0, "SAL", "7411", 7401, (soap, 2, 15));
                SalesInvoiceTests.Save(0, "SAL", "7412", 7401, (soap, 1, 15));
                SalesInvoiceTests.Save(0, "SAL", "7413", 31, (soap, 1, 15));   // another party's
                double before = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(7401);
                using (var form = new JalroNia.Inventory.Transactions.frmCashCounterTender())
                {
                    form.Show();
                    FormTests.Pump();
                    Enter(form, "7411");
                    var grid = Get<DataGridView>(form, "dgvInvoices");
                    Assert.Equal(new[] { ("7411", 30.0), ("7412", 15.0) }, grid.Rows.Cast<DataGridViewRow>()
                        .Select(r => (r.Cells["VoucherNumber"].Value.ToString(), Convert.ToDouble(r.Cells["TRANSAMOUNT"].Value))).OrderBy(x => x.Item1));
                    foreach (DataGridViewRow r in grid.Rows) r.Cells[0].Value = true;   // a tick adds the row's amount
                    Assert.Equal(45.0, Convert.ToDouble(Get<TextBox>(form, "txtCashReceived").Text));
                    string saved = AccountsMasterTests.Answering(() => Call(form, "btnSave_Click", null, EventArgs.Empty));
                    Assert.Equal("", saved);

                    Assert.Equal(45.0, Convert.ToDouble(ZenbeVia.DB.ExecuteScalar(
                        "SELECT MAX(TotalCredit) FROM tAccTransactionMaster WHERE VoucherType = 'VT_CASHCOUNTER_TENDER'")));
                    Assert.Equal(before - 45, new CydaVo.Masters.AccountLedgers().GetLedgerBalance(7401), 3);
                    // Tendered: the number finds nothing more to collect.
                    string shown = AccountsMasterTests.Answering(() => Enter(form, "7411"));
                    Assert.Contains("Invalid Invoice Number", shown);
                }
            });
        }
        // A party with one invoice to collect: the number entered lists it ticked, its amount is the received amount once, and
        // the party's balance after the receipt is shown (the list's by-hand refresh threw before the balances were shown).
        [Fact]
        public void ATendersOnlyInvoiceIsTickedAndTheBalancesShown()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Ledgers (LedgerID, LedgerName, AccGroupID) VALUES (7402, 'Customer CT1', 400102)");
                SalesInvoiceTests.Save(0, "SAL", "7414", 7402, (SalesInvoiceTests.Product("Soap CT1"), 2, 15));
                double balance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(7402);
                using (var form = new JalroNia.Inventory.Transactions.frmCashCounterTender())
                {
                    form.Show();
                    FormTests.Pump();
                    Enter(form, "7414");
                    Assert.Equal(true, Get<DataGridView>(form, "dgvInvoices").Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
                    Assert.Equal(30.0, Convert.ToDouble(Get<TextBox>(form, "txtCashReceived").Text));
                    Assert.Equal(Math.Abs(balance - 30) + (balance - 30 < 0 ? " Dr" : " Cr"), Get<Label>(form, "lblOldBalane").Text);
                }
            });
        }
        // The sales receipt (frmSalesReceipt) shows the day's bills still to collect (sales) and to pay back (returns)
        // as buttons; a bill paid at the sale is not among them. The bills picked make the receipt's totals, and a bill pressed
        // again leaves it.
        [Fact]
        public void TheSalesReceiptListsTheDaysBillsToCollect()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long tea = SalesInvoiceTests.Product("Tea SR");
                long due = SalesInvoiceTests.Save(0, "SAL", "7421", 31, (tea, 2, 15));
                long paid = SalesInvoiceTests.Save(0, "SAL", "7422", 31, (tea, 1, 15));
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET CashReceived = 15 WHERE InvTransactionMasterID = " + paid);
                SalesInvoiceTests.Save(0, "SLR", "7423", 31, (tea, 1, 15));
                using (var form = new JalroNia.Inventory.Transactions.frmSalesReceipt())
                {
                    // Read as Load leaves it: on the first message loop one of the form's grids throws in Mono's paint
                    // (DataGridView.RefreshScrollBars), and Mono's exit on that closes the window.
                    form.Show();
                    var sales = Get<Panel>(form, "pnlSalesView").Controls.Cast<Control>().ToDictionary(b => b.Tag.ToString(), b => b.Text);
                    Assert.Equal("7421" + Environment.NewLine + "30.00", sales[due.ToString()]);   // the bill's number, its amount
                    Assert.False(sales.ContainsKey(paid.ToString()));
                    var ret = Get<Panel>(form, "pnlReturn").Controls.Cast<Control>().Single(b => b.Text == "7423" + Environment.NewLine + "15.00");
                    // The bill and the return picked: the receipt's sales, returns and what is left to collect.
                    var bill = Get<Panel>(form, "pnlSalesView").Controls.Cast<Control>().Single(b => b.Tag.ToString() == due.ToString());
                    Call(form, "ActiveButton_Click", bill, EventArgs.Empty);
                    Call(form, "ActiveButton_Click", ret, EventArgs.Empty);
                    Assert.Equal(2, Get<DataGridView>(form, "dgvSelectedVouchers").Rows.Count);
                    Assert.Equal(new[] { 30.0, 15.0, 15.0 }, new[] { "txtNetTotal", "txtReturnAmount", "txtGrandTotal" }.Select(n => Convert.ToDouble(Get<TextBox>(form, n).Text)));
                    Assert.Equal("Party 31", Get<TextBox>(form, "txtParty").Text);
                    // Pressed again, the bill leaves the receipt.
                    Call(form, "ActiveButton_Click", bill, EventArgs.Empty);
                    Assert.Equal("7423", Get<DataGridView>(form, "dgvSelectedVouchers").Rows.Cast<DataGridViewRow>().Single().Cells["SalesNumber"].Value);
                }
            });
        }
        // With the all-branches box ticked, the sales receipt's second sales and returns panels list the other branches'
        // bills of the day (they listed this branch's bills a second time).
        [Fact]
        public void TheSalesReceiptsAllBranchesPanelsListTheOtherBranchesBills()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long jam = SalesInvoiceTests.Product("Jam SR");
                long here = SalesInvoiceTests.Save(0, "SAL", "7424", 31, (jam, 1, 15));
                long there = SalesInvoiceTests.Save(0, "SAL", "7425", 31, (jam, 2, 15));
                long back = SalesInvoiceTests.Save(0, "SLR", "7426", 31, (jam, 1, 15));
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET BranchID = 2 WHERE InvTransactionMasterID IN (" + there + ", " + back + ")");
                using (var form = new JalroNia.Inventory.Transactions.frmSalesReceipt())
                {
                    form.Show();
                    Get<CheckBox>(form, "chkAllBranches").Checked = true;
                    Func<string, string[]> tags = panel => Get<Panel>(form, panel).Controls.Cast<Control>().Select(b => b.Tag.ToString()).ToArray();
                    Assert.Contains(here.ToString(), tags("pnlSalesView"));
                    Assert.Contains(there.ToString(), tags("pnlSalesViewOtherBranch"));
                    Assert.DoesNotContain(here.ToString(), tags("pnlSalesViewOtherBranch"));
                    Assert.Contains(back.ToString(), tags("pnlReturnOtherBranch"));
                }
            });
        }
        // The sales receipt's return amount box emptied with the keypad's Clear and stepped into again: it stays empty
        // for typing (its handler read the empty box as a number and threw).
        [Fact]
        public void TheSalesReceiptsReturnAmountCanBeEnteredAgainOnceCleared()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                using (var form = new JalroNia.Inventory.Transactions.frmSalesReceipt())
                {
                    form.Show();
                    Call(form, "txtReturnAmount_Enter", null, EventArgs.Empty);
                    Call(form, "btnKeypadClear_Click", null, EventArgs.Empty);
                    Call(form, "txtReturnAmount_Enter", null, EventArgs.Empty);
                    Assert.Equal("", Get<TextBox>(form, "txtReturnAmount").Text);
                }
            });
        }
        // The warehouse's delivery confirmation (frmWarehouseDeliveryConfirmation) lists the day's invoices going out of
        // its warehouse as not delivered; a number that is not among them is refused with the form's message, and one among
        // them is delivered.
        [Fact]
        public void TheWarehouseListsTheInvoicesToDeliver()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.Settings.InventorySettings.defaultWareHouse = 1;   // the default warehouse a user chooses in the settings window: the list is of its invoices
                long rice = SalesInvoiceTests.Product("Rice WD");
                SalesInvoiceTests.Save(0, "SAL", "7431", 31, (rice, 2, 15));
                SalesInvoiceTests.Save(0, "SAL", "7432", 32, (rice, 1, 15));
                using (var form = new JalroNia.Inventory.Transactions.frmWarehouseDeliveryConfirmation())
                {
                    form.Show();
                    Call(form, "btnRefresh_Click", null, EventArgs.Empty);
                    var pending = ((System.Data.DataTable)Get<DataGridView>(form, "dgvNonDelivered").DataSource).Rows.Cast<System.Data.DataRow>()
                        .Select(r => r["ReferenceNo"].ToString()).ToList();
                    Assert.Contains("7431", pending);
                    Assert.Contains("7432", pending);
                    Get<TextBox>(form, "txtInvoiceNumber").Text = "7499";
                    Get<TextBox>(form, "txtAuthorizationCode").Text = "admin";
                    Assert.Contains("invoice number does not exists", AccountsMasterTests.Answering(() => Call(form, "btnUpdate_Click", null, EventArgs.Empty)));
                    // A number among them, with the code, is delivered: it moves to the delivered list.
                    Get<TextBox>(form, "txtInvoiceNumber").Text = "7431";
                    Get<TextBox>(form, "txtAuthorizationCode").Text = "admin";
                    Assert.Equal("", AccountsMasterTests.Answering(() => Call(form, "btnUpdate_Click", null, EventArgs.Empty)));
                    Func<string, System.Collections.Generic.List<string>> numbers = grid => ((System.Data.DataTable)Get<DataGridView>(form, grid).DataSource)
                        .Rows.Cast<System.Data.DataRow>().Select(r => r["ReferenceNo"].ToString()).ToList();
                    Assert.Contains("7431", numbers("dgvDelivered"));
                    Assert.DoesNotContain("7431", numbers("dgvNonDelivered"));
                }
            });
        }
        // The main window's Cash Tender screen (frmSalesReceiptsGarrirel) opens on the day's credit invoices, one button
        // each with what is still to collect; the invoices of one party pressed make the receipt's totals, another party's
        // is refused. Its Cash choice lists the invoices not sold on credit.
        [Fact]
        public void TheCashTenderScreenListsTheDaysCreditInvoices()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long oil = SalesInvoiceTests.Product("Oil GT");
                long credit = SalesInvoiceTests.Save(0, "SAL", "7441", 31, (oil, 2, 15));
                long second = SalesInvoiceTests.Save(0, "SAL", "7442", 31, (oil, 1, 15));
                long other = SalesInvoiceTests.Save(0, "SAL", "7443", 32, (oil, 1, 15));
                using (var form = new JalroNia.Inventory.Transactions.frmSalesReceiptsGarrirel())
                {
                    Func<long, Control> button = id => Get<Panel>(form, "pnlVouchers").Controls.Cast<Control>().Single(b => b.Tag.ToString() == id.ToString());
                    Assert.StartsWith("7441" + Environment.NewLine + "30.00" + Environment.NewLine + "Party 31", button(credit).Text);
                    Assert.Contains("Bal Amt: 30", button(credit).Text);
                    // Two of the party's invoices pressed make the receipt; another party's is refused.
                    Call(form, "ActiveButton_Click", button(credit), EventArgs.Empty);
                    Call(form, "ActiveButton_Click", button(second), EventArgs.Empty);
                    Assert.Contains("two different types of vouchers", AccountsMasterTests.Answering(() => Call(form, "ActiveButton_Click", button(other), EventArgs.Empty)));
                    Assert.Equal(new[] { "7441", "7442" }, Get<DataGridView>(form, "dgvSelectedVouchers").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cInvoiceNo"].Value.ToString()));
                    Assert.Equal(new[] { 45.0, 45.0 }, new[] { "txtNetTotal", "txtGrandTotal" }.Select(n => Convert.ToDouble(Get<TextBox>(form, n).Text)));
                    Assert.Equal("Party 31", Get<TextBox>(form, "txtParty").Text);
                    // The Cash choice lists the invoices not sold on credit.
                    ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET CashOrCredit = 'CASH' WHERE InvTransactionMasterID = " + other);
                    Get<RadioButton>(form, "rbCash").Checked = true;
                    var cash = Get<Panel>(form, "pnlVouchers").Controls.Cast<Control>().Select(b => b.Tag.ToString()).ToList();
                    Assert.Contains(other.ToString(), cash);
                    Assert.DoesNotContain(credit.ToString(), cash);
                }
            });
        }

        // On the Cash Tender screen a customer's name typed and entered picks that customer's invoices into the receipt.
        [Fact]
        public void TheCashTenderScreenPicksTheInvoicesOfANameEntered()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Ledgers (LedgerID, LedgerName, AccGroupID) VALUES (7481, 'Party 7481', 400102)");
                SalesInvoiceTests.Save(0, "SAL", "7481", 7481, (SalesInvoiceTests.Product("Salt GN"), 2, 15));
                using (var form = new JalroNia.Inventory.Transactions.frmSalesReceiptsGarrirel())
                {
                    Call(form, "txtCustomerName_Enter", null, EventArgs.Empty);
                    Get<TextBox>(form, "txtCustomerName").Text = "party 7481";
                    Call(form, "txtCustomerName_KeyPress", null, new KeyPressEventArgs('\r'));
                    Assert.Equal(new[] { "7481" }, Get<DataGridView>(form, "dgvSelectedVouchers").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cInvoiceNo"].Value.ToString()));
                }
            });
        }

        // A receipt opened for editing (frmEditSalesReceipt, as the collection report's double click opens it): the user
        // steps into the bill discount (its 0.00 is cleared for typing), on to the return amount and back again.
        [Fact]
        public void TheEditedReceiptsDiscountCanBeEnteredAgainOnceCleared()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                using (var form = new JalroNia.Inventory.Transactions.frmEditSalesReceipt { SalesReceiptMasterID = 1, TransactionDate = DateTime.Today })
                {
                    form.Show();
                    Call(form, "txtBillDisc_Enter", null, EventArgs.Empty);
                    Call(form, "txtReturnAmount_Enter", null, EventArgs.Empty);
                    Call(form, "txtBillDisc_Enter", null, EventArgs.Empty);
                    Assert.Equal("", Get<TextBox>(form, "txtBillDisc").Text);
                }
            });
        }

        // The edited receipt's discount percentage: the user steps into it (its 0 is cleared for typing) and types a decimal
        // point first, as for ".5"; the box makes it "0" and the point lands after the 0: "0.". No error is thrown.
        [Fact]
        public void TheEditedReceiptsPercentageTakesADecimalPointFirst()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                using (var form = new JalroNia.Inventory.Transactions.frmEditSalesReceipt { SalesReceiptMasterID = 1, TransactionDate = DateTime.Today })
                {
                    form.Show();
                    Call(form, "txtBillDiscPerc_Enter", null, EventArgs.Empty);
                    var perc = Get<ZenbeVia.Windows.Forms.NumericTextBox>(form, "txtBillDiscPerc");
                    var key = new KeyPressEventArgs('.');
                    perc.IsNumeric(perc, key);
                    if (!key.Handled) perc.SelectedText = ".";
                    Assert.Equal("0.", perc.Text);
                    Assert.Equal("0.00", Get<TextBox>(form, "txtBillDisc").Text);
                }
            });
        }
    }
}
