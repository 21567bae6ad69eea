using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxdeNex.Transaction;
using Xunit;

namespace JalroNia.Tests
{
    // The sales invoice as frmMain's Sales menu opens it (frmSalesInvoices "SAL"): it opens with its item grid and its
    // party list on the form, takes two item lines in the grid's named cells (the line figures and the grand total worked
    // out as the quantity and rate are entered), refuses to save them without a party, fills a customer's address, mobile
    // and credit days as the customer is chosen, and saves the lines as a cash sale
    // (the cash sales posted to accounts apart, DoNotPostAccountsForEachCashSales) with its salesman: the voucher with
    // its total and lines, the stock going out; a sales return's amount taken into it is kept against it; reopened by its number, edited and saved again.
    public class SalesInvoiceFormTests
    {
        [Fact]
        public void TheInvoiceTakesItemLinesRefusesASaveWithoutAPartySavesACashSaleAndIsReopenedAndEdited()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long pen = SalesInvoiceTests.Product("Pen SIF"), ink = SalesInvoiceTests.Product("Ink SIF");
                // The form selects the first price category as it opens: the user has made one in the master.
                if (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM Master_PriceCategories WHERE BranchID = 1")) == 0)
                    new IxdeNex.Masters.PriceCategory { PriceCategoryName = "Retail", ShortName = "R", Remarks = "" }.Save();
                new ValraTo.Masters.Employees { EmployeeCode = "SIF1", EmployeeName = "Salesman SIF", IsActive = true, DOJ = DateTime.Today,
                    DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save();
                var ledger = new CydaVo.Masters.AccountLedgers { LedgerName = "Buyer SIF", AccGroupID = 12, AliasName = "Buyer SIF", remarks = "", IsActive = true };
                ledger.LedgerCode = ledger.GetNextLedgerCode().ToString();
                new CydaVo.Masters.Parties { PartyName = "Buyer SIF", DisplayName = "Buyer SIF", LedgerID = ledger.Save(), PartyType = "Customer", PartyCategoryID = 1,
                    PartyCode = "", IsActive = true, StartDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), CreditAmount = -1, CitySub = "New",
                    Address1 = "5 Mill Road", MobilePhone = "5550101", CreditDays = 30 }.Save();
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
                using (var form = new JalroNia.Inventory.Transactions.frmSalesInvoices("SAL", "", "", "New", "SI"))
                {
                    timer.Start();
                    try
                    {
                        form.Show();
                        FormTests.Pump();
                        T Field<T>(string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        void Click(string handler) => form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                        var grid = Field<DataGridView>("dgvInventory");
                        Assert.Same(form, grid.FindForm());
                        Assert.True(Field<ComboBox>("cbParty").Items.Count > 0);

                        Click("btnNew_Click");
                        // The new invoice selects its cash account; a bound box cleared from a later item first lands on its first one (as on .NET).
                        Field<ComboBox>("cbParty").SelectedIndex = -1; Field<ComboBox>("cbParty").SelectedIndex = -1;
                        string number = Field<TextBox>("txtVrNumber").Text = "961";
                        foreach (var (row, product, qty, rate) in new[] { (0, pen, 2.0, 10.0), (1, ink, 3.0, 5.0) })
                        {
                            var cells = grid.Rows[row].Cells;
                            cells["PCode"].Value = cells["BarCode"].Value = cells["ProductCode"].Value = product.ToString();
                            cells["ProductID"].Value = product; cells["ProductBatchID"].Value = SalesInvoiceTests.Batch(product); cells["UnitID"].Value = 1;
                            cells["DiscPerc"].Value = 0; cells["Qty"].Value = qty; cells["UnitPrice"].Value = rate;
                            grid.CurrentCell = cells["Qty"];
                            form.CalculateRowAmount(row);
                        }
                        Assert.Equal((20.0, 35.0), (Convert.ToDouble(grid.Rows[0].Cells["Total"].Value), Convert.ToDouble(Field<Label>("lblGrandTotal").Text)));
                        Click("btnSave_Click");
                        Assert.Equal(new[] { "Party is not Assigned." }, shown);
                        var open = new InventoryTransactionMaster { VoucherType = "SAL", VoucherForm = "", VoucherPrefix = "", VoucherNumber = number };
                        Assert.Equal(0, open.LoadInvTransactionMasterByVouchNo().Tables[0].Rows.Count);

                        var party = Field<ComboBox>("cbParty");
                        party.SelectedIndex = Enumerable.Range(0, party.Items.Count).First(i => party.GetItemText(party.Items[i]) == "Buyer SIF");   // a customer: its details come in
                        Assert.Equal(("5 Mill Road", "5550101", "30"), (Field<TextBox>("txtAddress").Text, Field<TextBox>("txtMobileNo").Text, Field<TextBox>("txtDueDays").Text));
                        party.SelectedIndex = Enumerable.Range(0, party.Items.Count).First(i => party.GetItemText(party.Items[i]) == "Cash");   // the template's cash ledger
                        string cash = party.Text;
                        var salesman = Field<ComboBox>("cbSalesMan");
                        salesman.SelectedIndex = Enumerable.Range(0, salesman.Items.Count).First(i => salesman.GetItemText(salesman.Items[i]).Contains("Salesman SIF"));
                        // Cash sales posted apart, the settings window's choice this test exercises: with each one posted, the
                        // party's accounts line sums a grid column named by a hidden string and the sale is not saved (README).
                        ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales = true;
                        shown.Clear();
                        Click("btnSave_Click");   // the lines name no warehouse: the user goes on
                        Assert.All(shown, m => Assert.StartsWith("Warehouse not selected", m));
                        System.Data.DataRow head = open.LoadInvTransactionMasterByVouchNo().Tables[0].Rows[0];
                        Assert.Equal((cash, 35.0), (head["LedgerName"].ToString(), Convert.ToDouble(head["GrandTotal"])));
                        open.InvTransactionMasterID = Convert.ToInt64(head["InventoryTransactionMasterID"]);
                        // A sales return's amount taken into the sale, as the screen records it after its commit (its SR box).
                        long nib = SalesInvoiceTests.Product("Nib SIF"), ret = SalesInvoiceTests.Save(0, "SLR", "962", 1, (nib, 1, 5));
                        open.UpdateInvTransactionMasterIsInvoiced("SLR", 962, true, "", "");
                        open.InsertSRAmountDetails("SLR", 962, "", "", open.InvTransactionMasterID);
                        Assert.Equal("5", open.GetSRAmountDetails(open.InvTransactionMasterID).Tables[0].Rows[0]["SRAmountWords"].ToString());
                        Assert.True(Convert.ToBoolean(ZenbeVia.DB.ExecuteScalar("SELECT IsInvoiced FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = " + ret)));
                        Assert.Equal(new[] { 2.0, 3.0 }, open.LoadInvTransactionDetailsInvTransactionMasterID().Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDouble(r["Qty"])));
                        Assert.Equal((-2.0, -3.0), (SalesInvoiceTests.Stock(pen), SalesInvoiceTests.Stock(ink)));

                        // Reopened by its number (Enter in the number box; the item master gives each batch an auto barcode): its
                        // lines and total come back; edited, the ink's quantity raised to 4, it is saved again with its stock.
                        ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_ProductBatch SET AutoBarcode = ProductBatchID + 9600 WHERE ProductID IN (" + pen + ", " + ink + ")");
                        Click("btnNew_Click");
                        Field<TextBox>("txtVrNumber").Text = number;
                        form.GetType().GetMethod("txtVrNumber_KeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, new KeyEventArgs(Keys.Enter) });
                        Assert.Equal(("Ink SIF", 15.0, 35.0), (grid.Rows[1].Cells["Product"].Value, Convert.ToDouble(grid.Rows[1].Cells["Total"].Value), Convert.ToDouble(Field<Label>("lblGrandTotal").Text)));
                        Click("btnEdit_Click");
                        // Mono raises CellValueChanged on every value set, unchanged or not, and the grid's handler recalculates
                        // the line while the summary is on: a user's typing is stood in for with the summary off.
                        ((ZenbeVia.Windows.Forms.DataGridView)grid).ShowAutoSummary = false;
                        grid.Rows[1].Cells["Qty"].Value = 4.0;
                        grid.CurrentCell = grid.Rows[1].Cells["Qty"];
                        form.CalculateRowAmount(1);
                        // Mono's combo finds no item by a value given as text, as the load gives the party and salesman: chosen again.
                        party.SelectedIndex = Enumerable.Range(0, party.Items.Count).First(i => party.GetItemText(party.Items[i]) == "Cash");
                        salesman.SelectedIndex = Enumerable.Range(0, salesman.Items.Count).First(i => salesman.GetItemText(salesman.Items[i]).Contains("Salesman SIF"));
                        Click("btnSave_Click");
                        Assert.Equal(new[] { 2.0, 4.0 }, open.LoadInvTransactionDetailsInvTransactionMasterID().Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDouble(r["Qty"])));
                        Assert.Equal((-2.0, -4.0, 40.0), (SalesInvoiceTests.Stock(pen), SalesInvoiceTests.Stock(ink), Convert.ToDouble(open.LoadInvTransactionMasterByVouchNo().Tables[0].Rows[0]["GrandTotal"])));
                    }
                    finally { form.Close(); timer.Stop(); ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales = false; }
                }
            });
        }
        // A discount amount typed on a line with a discount percent gives the line total it is that percent of (10% of the
        // line is 2: the line is 20); on a line with no percent the line total is left as it was.
        [Fact]
        public void ADiscountAmountWithItsPercentGivesTheLineTotal()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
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
                timer.Start();
                using (var form = new JalroNia.Inventory.Transactions.frmSalesInvoices("SAL", "", "", "New", "SI"))
                try
                {
                    form.Show();
                    FormTests.Pump();
                    var grid = (DataGridView)form.GetType().GetField("dgvInventory", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    form.GetType().GetMethod("btnNew_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    ((ZenbeVia.Windows.Forms.DataGridView)grid).ShowAutoSummary = false;
                    foreach (var (row, percent) in new[] { (0, 10.0), (1, 0.0) })
                    {
                        var cells = grid.Rows[row].Cells;
                        cells["Qty"].Value = 2.0; cells["UnitPrice"].Value = 10.0; cells["fDiscPer"].Value = percent; cells["fToDiscAmt"].Value = 2.0;
                        grid.CurrentCell = cells["fToDiscAmt"];
                        form.GetType().GetMethod("dgvInventory_CellLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { grid, null });
                    }
                    Assert.Empty(shown);
                    Assert.Equal(20.0, Convert.ToDouble(grid.Rows[0].Cells["fLineTotal"].Value));
                    Assert.Equal("", Convert.ToString(grid.Rows[1].Cells["fLineTotal"].Value));
                }
                finally { form.Close(); timer.Stop(); }
            });
        }
    }
}
