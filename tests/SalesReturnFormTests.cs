using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The service return (frmServiceReturn) and the goods delivery return (frmDeliveryReturn) open as the main windows'
    // menus open them, on the template's price category 1 and the next voucher number; the delivery return refuses a
    // save without a party and saves two lines, worked out from their quantity, rate and tax (the voucher's total their
    // sum), with their goods back in stock. The service return's lines stop on its
    // grid (README).
    public class SalesReturnFormTests
    {
        static void Open(Func<Form> make, Action<Form, Func<string, object>> job)
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                Exception failed = null;
                System.Threading.ThreadExceptionEventHandler onError = (s, e) => failed = e.Exception;
                Application.ThreadException += onError;
                try
                {
                    using (var form = make())
                    {
                        form.Show();
                        FormTests.Pump();
                        Assert.Null(failed);
                        job(form, name => form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.Close();
                    }
                }
                finally { Application.ThreadException -= onError; }
            });
        }

        [Fact]
        public void TheServiceReturnOpensOnPriceCategoryOne() =>
            Open(() => new JalroNia.Inventory.Transactions.frmServiceReturn("InServiceRet", "", "", "New", "SRN"), (form, field) =>
            {
                Assert.Equal(1, Convert.ToInt32(((ComboBox)field("cbPriceCategory")).SelectedValue));
                Assert.True(ZenbeVia.General.Val(((Control)field("txtVrNumber")).Text) >= 1);
            });

        [Fact]
        public void TheDeliveryReturnRefusesASaveWithoutPartyAndBringsBackTheGoodsOfTwoLines() =>
            Open(() =>
            {
                new ValraTo.Masters.Employees { EmployeeCode = "DRF1", EmployeeName = "Salesman DRF", IsActive = true, DOJ = DateTime.Today,
                    DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save();
                return new JalroNia.Inventory.Transactions.frmDeliveryReturn("GoodsDeliveryReturn", "", "", "New", "NormalSave");
            }, (form, field) =>
            {
                Assert.Equal(1, Convert.ToInt32(((ComboBox)field("cbPriceCategory")).SelectedValue));
                Assert.True(ZenbeVia.General.Val(((Control)field("txtVrNumber")).Text) >= 1);
                object before = ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM tb_InvTransactionMaster WHERE VoucherType = 'GoodsDeliveryReturn'");
                // A bound box cleared from a later item first lands on its first one (as on .NET): cleared twice.
                ((ComboBox)field("cbParty")).SelectedIndex = -1; ((ComboBox)field("cbParty")).SelectedIndex = -1;
                Assert.Equal(new[] { "Enter a Valid Party" }, Answering(() => form.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty })));
                Assert.Equal(before, ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM tb_InvTransactionMaster WHERE VoucherType = 'GoodsDeliveryReturn'"));
                // With the party and a salesman (made in the employee master) two lines are saved and their goods come back.
                var party = (ComboBox)field("cbParty");
                party.SelectedIndex = Enumerable.Range(0, party.Items.Count).First(i => party.GetItemText(party.Items[i]) == "Cash");
                var salesman = (ComboBox)field("cbSalesMan");
                salesman.SelectedIndex = salesman.Items.Count - 1;
                string number = ((Control)field("txtVrNumber")).Text;
                long pen = SalesInvoiceTests.Product("Pen DRF"), ink = SalesInvoiceTests.Product("Ink DRF");
                var grid = (ZenbeVia.Windows.Forms.DataGridView)field("dgvInventory");
                foreach (var (row, product, name, qty, rate, tax) in new[] { (0, pen, "Pen DRF", 2.0, 10.0, 0.0), (1, ink, "Ink DRF", 3.0, 5.0, 20.0) })
                {
                    grid.ShowAutoSummary = false;   // Mono raises CellValueChanged on every value set (its handler recalculates while the summary is on)
                    var cells = grid.Rows[row].Cells;
                    cells["ItemCode"].Value = cells["PCode"].Value = product.ToString(); cells["Product"].Value = name;
                    cells["colProductID"].Value = cells["ProductID"].Value = product; cells["ProductBatchID"].Value = SalesInvoiceTests.Batch(product);
                    cells["colunitid"].Value = 1; cells["colQuantity"].Value = qty; cells["colRate"].Value = rate; cells["colVatper"].Value = tax;
                    grid.CurrentCell = cells["colRate"];
                    form.GetType().GetMethod("CalculateRowAmount").Invoke(form, new object[] { -1 });   // as the cell's validation does
                }
                // The lines are worked out into the cells the save reads, and the total follows them.
                Assert.Equal(new[] { 20.0, 20, 15, 18 }, new[] { (0, "colNetvalue"), (0, "colNetAmount"), (1, "colNetvalue"), (1, "colNetAmount") }
                    .Select(c => ZenbeVia.General.Val(grid.Rows[c.Item1].Cells[c.Item2].FormattedValue.ToString())).ToArray());
                Assert.Equal(38.0, ZenbeVia.General.Val(((Control)field("lblGrandTotal")).Text));
                Answering(() => form.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty }));
                var head = ZenbeVia.DB.ExecuteQuery("SELECT GrandTotal, VatAmount FROM tb_InvTransactionMaster WHERE VoucherType = 'GoodsDeliveryReturn' AND VoucherNumber = '" + number + "'").Tables[0];
                Assert.Equal((38.0, 3.0), (Convert.ToDouble(head.Rows[0]["GrandTotal"]), Convert.ToDouble(head.Rows[0]["VatAmount"])));
                Assert.Equal((2.0, 3.0), (SalesInvoiceTests.Stock(pen), SalesInvoiceTests.Stock(ink)));
            });

        // With KSA e-invoicing chosen in the settings (set here for that branch alone), a delivery return's line makes its
        // total, and a bill discount takes its tax share off the tax shown (the discount was read with "Tax Amount" glued
        // before it and threw, and its tax from columns the lines never fill).
        [Fact]
        public void TheDeliveryReturnTotalsItsLineUnderKsaEInvoicing() =>
            Open(() =>
            {
                ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice = true;
                return new JalroNia.Inventory.Transactions.frmDeliveryReturn("GoodsDeliveryReturn", "", "", "New", "NormalSave");
            }, (form, field) =>
            {
                long pen = SalesInvoiceTests.Product("Pen DRK");
                var grid = (ZenbeVia.Windows.Forms.DataGridView)field("dgvInventory");
                grid.ShowAutoSummary = false;   // as in the test above
                var cells = grid.Rows[0].Cells;
                cells["ItemCode"].Value = cells["PCode"].Value = pen.ToString(); cells["Product"].Value = "Pen DRK";
                cells["colProductID"].Value = cells["ProductID"].Value = pen; cells["ProductBatchID"].Value = SalesInvoiceTests.Batch(pen);
                cells["colunitid"].Value = 1; cells["colQuantity"].Value = 2.0; cells["colRate"].Value = 100.0; cells["colVatper"].Value = 15.0;
                grid.CurrentCell = cells["colRate"];
                form.GetType().GetMethod("CalculateRowAmount").Invoke(form, new object[] { -1 });   // as the cell's validation does
                Assert.Equal(230.0, ZenbeVia.General.Val(((Control)field("lblGrandTotal")).Text));
                ((Control)field("txtBillDiscount")).Text = "23";   // 3 of it is tax at 15%
                Assert.Equal((27.0, 207.0), (ZenbeVia.General.Val(((Control)field("lblTotTax")).Text), ZenbeVia.General.Val(((Control)field("lblGrandTotal")).Text)));
                // Cleared with New (Yes), the window then closes without asking.
                Answering(() => form.GetType().GetMethod("btnNew_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty }));
            });

        // The sales return of frmMain's Sales menu (frmSalesReturns "SLR") opens on its next number and price category 1 (its
        // opening stopped on the salesman box's empty value) and takes an item line in its grid's cells, which it refuses
        // to save without an amount.
        [Fact]
        public void TheSalesReturnOpensAndRefusesALineWithoutAmount() =>
            Open(() =>
            {
                new ValraTo.Masters.Employees { EmployeeCode = "SRF1", EmployeeName = "Salesman SRF", IsActive = true, DOJ = DateTime.Today,
                    DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save();
                return new JalroNia.Inventory.Transactions.frmSalesReturns("SLR", "", "", "New", "SR");
            }, (form, field) =>
            {
                Assert.Equal(1, Convert.ToInt32(((ComboBox)field("cbPriceCategory")).SelectedValue));
                Assert.True(ZenbeVia.General.Val(((Control)field("txtVrNumber")).Text) >= 1);
                long pen = SalesInvoiceTests.Product("Pen SRF");
                var salesman = (ComboBox)field("cbEmployee");
                salesman.SelectedIndex = salesman.Items.Count - 1;   // a salesman made in the employee master (else it returns without a word)
                var cells = ((DataGridView)field("dgvInventory")).Rows[0].Cells;
                cells["ProductCode"].Value = cells["ProductID"].Value = pen; cells["Product"].Value = "Pen SRF"; cells["ProductBatchID"].Value = SalesInvoiceTests.Batch(pen);
                cells["UnitID"].Value = 1; cells["Quantity"].Value = cells["qty"].Value = 2;
                Assert.Contains("Amount and Product Field Should Not Be Empty  At Line 1", Answering(() => form.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty })));
                Assert.Equal(0.0, SalesInvoiceTests.Stock(pen));
            });

        // A return's lines are worked out, as the grid's cell edit does, into the cells that its checks and save read (its
        // calculation named them otherwise: qty, Total, Amt, TotAmt), and the grid takes no endless recalculation; their
        // sum is the grand total, and the return is saved against the sales return ledger the user made (a Sales Account
        // ledger: the box lists the credit note ledgers), its goods back in stock.
        [Fact]
        public void TheSalesReturnWorksOutItsLinesAndSavesThemAgainstItsReturnLedger() =>
            Open(() =>
            {
                new ValraTo.Masters.Employees { EmployeeCode = "SR61", EmployeeName = "Salesman SR6", IsActive = true, DOJ = DateTime.Today,
                    DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save();
                var ledger = new CydaVo.Masters.AccountLedgers { LedgerName = "Returns SR6", AccGroupID = 5, AliasName = "Returns SR6", remarks = "", IsActive = true };
                ledger.LedgerCode = ledger.GetNextLedgerCode().ToString();
                ledger.Save();
                return new JalroNia.Inventory.Transactions.frmSalesReturns("SLR", "", "", "New", "SR");
            }, (form, field) =>
            {
                long pen = SalesInvoiceTests.Product("Pen SR5"), ink = SalesInvoiceTests.Product("Ink SR5");
                var grid = (DataGridView)field("dgvInventory");
                foreach (var (row, product, qty, rate) in new[] { (0, pen, 2.0, 10.0), (1, ink, 3.0, 4.0) })
                {
                    var cells = grid.Rows[row].Cells;
                    cells["ProductID"].Value = product; cells["ProductBatchID"].Value = SalesInvoiceTests.Batch(product);
                    cells["UnitID"].Value = 1; cells["Quantity"].Value = qty; cells["UnitPrice"].Value = rate;
                    grid.CurrentCell = cells["UnitPrice"];
                    form.GetType().GetMethod("CalculateRowAmount", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                }
                Assert.Equal(new[] { 20.0, 20, 20, 12, 12, 12 }, new[] { 0, 1 }.SelectMany(r => new[] { "Gross", "NetValue", "NetAmount" }
                    .Select(c => ZenbeVia.General.Val(grid.Rows[r].Cells[c].FormattedValue.ToString()))).ToArray());
                Assert.Equal(32.0, ZenbeVia.General.Val(((Control)field("lblGrandTotal")).Text));
                ComboBox Pick(string box, string text)
                {
                    var combo = (ComboBox)field(box);
                    combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count).First(i => combo.GetItemText(combo.Items[i]).Contains(text));
                    return combo;
                }
                Pick("cbParty", "Cash"); Pick("cbEmployee", "Salesman SR6");
                long returns = Convert.ToInt64(Pick("cbDebitLedger", "Returns SR6").SelectedValue);
                ((Control)field("txtVrNumber")).Text = "6611";
                // A cash return, its accounts posted apart (DoNotPostAccountsForEachCashSales): the return ledger's debit is the
                // sum of the grid's first visible column, which Mono's GetFirstColumn(Visible) does not find (README).
                ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales = true;
                try { Answering(() => form.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty })); }
                finally { ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales = false; }
                var head = ZenbeVia.DB.ExecuteQuery("SELECT GrandTotal, InventoryLedgerID FROM tb_InvTransactionMaster WHERE VoucherType = 'SLR' AND VoucherNumber = '6611'").Tables[0];
                Assert.Equal((32.0, returns), (Convert.ToDouble(head.Rows[0]["GrandTotal"]), Convert.ToInt64(head.Rows[0]["InventoryLedgerID"])));
                Assert.Equal((2.0, 3.0), (SalesInvoiceTests.Stock(pen), SalesInvoiceTests.Stock(ink)));
            });

        // A return whose cash paid box the user leaves empty (nothing paid back) is saved, the empty box read as nothing
        // paid (its save stopped on converting the empty text).
        [Fact]
        public void TheSalesReturnIsSavedWithItsCashPaidBoxLeftEmpty() =>
            Open(() =>
            {
                new ValraTo.Masters.Employees { EmployeeCode = "SRC1", EmployeeName = "Salesman SRC", IsActive = true, DOJ = DateTime.Today,
                    DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save();
                return new JalroNia.Inventory.Transactions.frmSalesReturns("SLR", "", "", "New", "SR");
            }, (form, field) =>
            {
                long pen = SalesInvoiceTests.Product("Pen SRC");
                var grid = (DataGridView)field("dgvInventory");
                var cells = grid.Rows[0].Cells;
                cells["ProductID"].Value = pen; cells["ProductBatchID"].Value = SalesInvoiceTests.Batch(pen);
                cells["UnitID"].Value = 1; cells["Quantity"].Value = 2; cells["UnitPrice"].Value = 10;
                grid.CurrentCell = cells["UnitPrice"];
                form.GetType().GetMethod("CalculateRowAmount", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                var party = (ComboBox)field("cbParty");
                party.SelectedIndex = Enumerable.Range(0, party.Items.Count).First(i => party.GetItemText(party.Items[i]) == "Cash");
                var salesman = (ComboBox)field("cbEmployee");
                salesman.SelectedIndex = Enumerable.Range(0, salesman.Items.Count).First(i => salesman.GetItemText(salesman.Items[i]).Contains("Salesman SRC"));
                ((Control)field("txtVrNumber")).Text = "6621";
                ((Control)field("txtCashPaid")).Text = "";
                ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales = true;
                try { Answering(() => form.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty })); }
                finally { ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales = false; }
                Assert.Equal(20.0, Convert.ToDouble(ZenbeVia.DB.ExecuteScalar("SELECT GrandTotal FROM tb_InvTransactionMaster WHERE VoucherType = 'SLR' AND VoucherNumber = '6621'")));
                Assert.Equal(2.0, SalesInvoiceTests.Stock(pen));
            });

        // Runs a step that may show message boxes: each is read and answered with its first button.
        static List<string> Answering(Action step)
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    ((Button[])f.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f))[0].PerformClick();
                }
            };
            timer.Start();
            try { step(); } finally { timer.Stop(); }
            return shown;
        }
    }
}
