using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxdeNex.Transaction;
using Xunit;

namespace JalroNia.Tests
{
    // The sales estimate of frmMain's menu (frmSalesEstimates1 "SE"): two lines, each item picked by key entry (its name
    // typed, chosen from the list and its batch), worked out as their tax-inclusive rate is entered (the grand total their
    // sum), a save refused without a party, then saved for a customer: the voucher and its lines, and its accounts voucher
    // (the customer debited with the grand total, its header's debit total).
    public class SalesEstimateFormTests
    {
        [Fact]
        public void AnEstimateTakesTwoLinesRefusesASaveWithoutAPartyAndIsSavedWithItsPosting()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long pen = SalesInvoiceTests.Product("Pen SEF"), ink = SalesInvoiceTests.Product("Ink SEF");
                SalesInvoiceTests.Batch(pen); SalesInvoiceTests.Batch(ink);
                // Items numbered as the item master numbers them, with a basic unit.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_Products SET ProductCode = CAST(ProductID AS NVARCHAR(20)), BasicUnitID = 1 WHERE ProductID IN (" + pen + ", " + ink + ")");
                long Ledger(string name)
                {
                    var l = new CydaVo.Masters.AccountLedgers { LedgerName = name, AccGroupID = 12, AliasName = name, remarks = "", IsActive = true };
                    l.LedgerCode = l.GetNextLedgerCode().ToString();
                    return l.Save();
                }
                long buyer = Ledger("Buyer SEF"), sales = Ledger("Sales SEF");
                long salesAccount = ZenbeVia.Settings.InventorySettings.defaultSalesAccount;
                ZenbeVia.Settings.InventorySettings.defaultSalesAccount = sales;   // the application settings' sales account
                new CydaVo.Masters.Parties { PartyName = "Buyer SEF", DisplayName = "Buyer SEF", LedgerID = buyer, PartyType = "Customer", PartyCategoryID = 1,
                    PartyCode = "", IsActive = true, StartDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), CreditAmount = -1, CitySub = "New" }.Save();
                var shown = new List<string>();
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        ((Button[])box.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box))[0].PerformClick();
                    }
                };
                using (var form = new JalroNia.Inventory.Transactions.frmSalesEstimates1("SE", "", "", "SEST", "SE"))
                {
                    timer.Start();
                    try
                    {
                        form.Show();
                        FormTests.Pump();
                        T Field<T>(string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        void Call(string method, params object[] args) => form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
                        var grid = Field<DataGridView>("dgvInventory");
                        string number = Field<TextBox>("txtVrNumber").Text = "951";
                        Field<ComboBox>("cbParty").SelectedIndex = Field<ComboBox>("cbParty").SelectedIndex = -1;   // (a bound combo clears on the second -1)
                        var editor = Field<TextBox>("txtData");
                        var batches = Field<DataGridView>("dgvProductBatches");
                        foreach (var (row, product, name, qty, rate) in new[] { (0, pen, "Pen SEF", 2.0, 10.0), (1, ink, "Ink SEF", 3.0, 5.0) })
                        {
                            // Mono raises CellValueChanged on every value set, and the grid's handler recalculates the line while
                            // the summary is on (without end): a user's typing is stood in for with the summary off.
                            ((ZenbeVia.Windows.Forms.DataGridView)grid).ShowAutoSummary = false;
                            var cells = grid.Rows[row].Cells;
                            // The item's name typed in its search cell lists it; chosen (Enter), its batches; a batch chosen (Enter),
                            // the product lookup fills the line.
                            grid.CurrentCell = cells["Barcodes"];
                            editor.Text = name;
                            Call("txtData_KeyDown", editor, new KeyEventArgs(Keys.Return));
                            Call("dgvProductBatches_KeyDown", batches, new KeyEventArgs(Keys.Return));
                            Assert.Equal((name, product.ToString(), "1"), (cells["dgvProduct"].Value, cells["ProductID"].Value?.ToString(), cells["Unit"].Value?.ToString()));
                            cells["Qty"].Value = qty; cells["NetAmount"].Value = rate;   // the rate with its tax typed in
                            grid.CurrentCell = cells["NetAmount"];
                            Call("CalculateRowAmount");
                        }
                        Assert.Equal((20.0, 35.0), (Convert.ToDouble(grid.Rows[0].Cells["NetAmount"].Value), Convert.ToDouble(Field<Label>("lblGrandTotal").Text)));
                        Call("btnSave_Click", null, EventArgs.Empty);
                        Assert.Contains("Pls Select Party LEdger!!!", shown);
                        var open = new InventoryTransactionMaster { VoucherType = "SE", VoucherForm = "", VoucherPrefix = "", VoucherNumber = number };
                        Assert.Empty(open.LoadInvTransactionMasterByVouchNo().Tables[0].Rows);

                        var party = Field<ComboBox>("cbParty");
                        party.SelectedIndex = Enumerable.Range(0, party.Items.Count).First(i => party.GetItemText(party.Items[i]) == "Buyer SEF");
                        Call("btnSave_Click", null, EventArgs.Empty);
                        System.Data.DataRow head = open.LoadInvTransactionMasterByVouchNo().Tables[0].Rows[0];
                        Assert.Equal(35.0, Convert.ToDouble(head["GrandTotal"]));
                        open.InvTransactionMasterID = Convert.ToInt64(head["InventoryTransactionMasterID"]);
                        Assert.Equal(new[] { (pen, 2.0), (ink, 3.0) }, ZenbeVia.DB.ExecuteQuery("SELECT ProductID, Quantity FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = "
                            + open.InvTransactionMasterID + " ORDER BY InvTransDetailID").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => (Convert.ToInt64(r["ProductID"]), Convert.ToDouble(r["Quantity"]))));
                        // Its accounts voucher: the header's debit total is the grand total, the customer debited, the sales account credited.
                        Assert.Equal(35.0, Convert.ToDouble(ZenbeVia.DB.ExecuteScalar("SELECT TotalDebit FROM tAccTransactionMaster WHERE VoucherType = 'SE' AND InvTransactionID = " + open.InvTransactionMasterID)));
                        Assert.Equal((35.0, -35.0), (new CydaVo.Masters.AccountLedgers().GetLedgerBalance(buyer), new CydaVo.Masters.AccountLedgers().GetLedgerBalance(sales)));
                    }
                    finally { timer.Stop(); form.Close(); ZenbeVia.Settings.InventorySettings.defaultSalesAccount = salesAccount; }
                }
            });
        }

        // An item whose code is not its id (the item master's own code), picked by key entry: the line takes the item's id.
        [Fact]
        public void AnEstimateLinePickedByNameTakesTheItemsIdNotItsCode()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long bag = SalesInvoiceTests.Product("Bag SEC");
                SalesInvoiceTests.Batch(bag);
                ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_Products SET BasicUnitID = 1 WHERE ProductID = " + bag);
                using (var form = new JalroNia.Inventory.Transactions.frmSalesEstimates1("SE", "", "", "SEST", "SE"))
                {
                    try
                    {
                        form.Show();
                        FormTests.Pump();
                        T Field<T>(string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        void Call(string method, params object[] args) => form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
                        var grid = Field<DataGridView>("dgvInventory");
                        var editor = Field<TextBox>("txtData");
                        ((ZenbeVia.Windows.Forms.DataGridView)grid).ShowAutoSummary = false;   // (as above: Mono's CellValueChanged)
                        var cells = grid.Rows[0].Cells;
                        grid.CurrentCell = cells["Barcodes"];
                        editor.Text = "Bag SEC";
                        Call("txtData_KeyDown", editor, new KeyEventArgs(Keys.Return));
                        Call("dgvProductBatches_KeyDown", Field<DataGridView>("dgvProductBatches"), new KeyEventArgs(Keys.Return));
                        Assert.Equal(("Bag SEC", bag.ToString()), (cells["dgvProduct"].Value, cells["ProductID"].Value?.ToString()));
                    }
                    finally { form.Close(); }
                }
            });
        }
    }
}
