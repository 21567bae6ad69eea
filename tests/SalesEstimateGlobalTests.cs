using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The sales estimate of frmMainGlobal's menu (frmSalesEstimateGlobal "SE"): two lines (the item chosen with its batch,
    // quantity and rate typed into the grid's editor; each line worked out, the grand total their sum), a save refused
    // without a party, then saved for the cash party with its lines and accounts voucher, and reopened by its number.
    public class SalesEstimateGlobalTests
    {
        [Fact]
        public void AGlobalEstimateTakesTwoLinesRefusesASaveWithoutAPartyAndIsSaved()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long cash = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                long pen = SalesInvoiceTests.Product("Pen SEG"), ink = SalesInvoiceTests.Product("Ink SEG");
                SalesInvoiceTests.Batch(pen); SalesInvoiceTests.Batch(ink);
                ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_ProductBatch SET MannualBarcode = 'SEG' + CAST(ProductID AS NVARCHAR(20)) WHERE ProductID IN (" + pen + ", " + ink + ")");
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
                bool global = ZenbeVia.General.IS_APP_GLOBAL;
                ZenbeVia.General.IS_APP_GLOBAL = true;   // as frmMainGlobal sets it
                try
                {
                    using (var form = new JalroNia.Inventory.Transactions.frmSalesEstimateGlobal("SE", "", "", "SE", ""))
                    {
                        timer.Start();
                        try
                        {
                            form.Show();
                            FormTests.Pump();
                            T Field<T>(string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                            void Call(string method, params object[] args) => form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
                            var grid = Field<DataGridView>("dgvInventory");
                            var editor = Field<TextBox>("txtData");
                            // Typed into a cell: the cell entered shows the grid's editor (txtData), whose text goes into the cell.
                            void Type(DataGridViewCell cell, string text) { grid.CurrentCell = cell; editor.Text = text; }
                            // A new voucher (New): its cash and card boxes start at 0 (the written designer's hidden-string texts are not set).
                            Call("btnNew_Click", null, EventArgs.Empty);
                            Field<TextBox>("txtVrNumber").Text = "6801";
                            var list = Field<DataGridView>("dgvProduct");
                            var batches = Field<DataGridView>("dgvProductBatches");
                            foreach (var (row, product, name, qty, rate) in new[] { (0, pen, "Pen SEG", "2", "10"), (1, ink, "Ink SEG", "3", "5") })
                            {
                                var cells = grid.Rows[row].Cells;
                                // The item's name typed: the product list shows it; chosen (Enter), its batches; a batch chosen,
                                // its barcode goes into the line.
                                Type(cells["Product"], name);
                                list.CurrentCell = list.Rows[0].Cells["ProductName"];
                                Call("dgvProduct_KeyDown", list, new KeyEventArgs(Keys.Enter));
                                batches.CurrentCell = batches.Rows[0].Cells["Barcode"];
                                Call("dgvProductBatches_KeyDown", batches, new KeyEventArgs(Keys.Enter));
                                Assert.Equal((name, "SEG" + product), (cells["Product"].Value, cells["BarCode"].Value));
                                // The product lookup stops before it fills the rest of the line (README): set as it would.
                                cells["ProductID"].Value = product; cells["ProductBatchID"].Value = SalesInvoiceTests.Batch(product); cells["UnitID"].Value = 1;
                                Type(cells["Qty"], qty);
                                Type(cells["Rate"], rate);
                            }
                            Assert.Equal((20.0, 35.0), (Convert.ToDouble(grid.Rows[0].Cells["NetAmount"].Value), Convert.ToDouble(Field<Label>("lblGrandTotal").Text)));
                            var party = Field<ComboBox>("cbParty");
                            party.SelectedIndex = party.SelectedIndex = -1;   // (a bound combo clears on the second -1)
                            Call("btnSave_Click", null, EventArgs.Empty);
                            Assert.Contains("Please Select the Party... ", shown);
                            party.SelectedValue = cash;
                            Call("btnSave_Click", null, EventArgs.Empty);
                            var head = ZenbeVia.DB.ExecuteQuery("SELECT InvTransactionMasterID, LedgerID, GrandTotal FROM tb_InvTransactionMaster WHERE VoucherType = 'SE' AND VoucherNumber = '6801'").Tables[0].Rows;
                            Assert.Equal((cash, 35.0), (Convert.ToInt64(head[0]["LedgerID"]), Convert.ToDouble(head[0]["GrandTotal"])));
                            var lines = ZenbeVia.DB.ExecuteQuery("SELECT ProductID, Quantity, NetAmount FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = " + head[0]["InvTransactionMasterID"] + " ORDER BY InvTransDetailID").Tables[0].Rows.Cast<System.Data.DataRow>();
                            Assert.Equal(new[] { (pen, 2.0, 20.0), (ink, 3.0, 15.0) }, lines.Select(r => (Convert.ToInt64(r["ProductID"]), Convert.ToDouble(r["Quantity"]), Convert.ToDouble(r["NetAmount"]))));
                            // Its accounts voucher: the sales account credited, the party debited.
                            var postings = ZenbeVia.DB.ExecuteQuery("SELECT D.LedgerID, D.Debit, D.Credit FROM tAccTransactionDetails D JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID WHERE M.InvTransactionID = " + head[0]["InvTransactionMasterID"] + " AND M.VoucherType = 'SE' ORDER BY D.Credit DESC").Tables[0].Rows.Cast<System.Data.DataRow>();
                            Assert.Equal(new[] { (ZenbeVia.Settings.InventorySettings.defaultSalesAccount, 0.0, 35.0), (cash, 35.0, 0.0) }, postings.Select(r => (Convert.ToInt64(r["LedgerID"]), Convert.ToDouble(r["Debit"]), Convert.ToDouble(r["Credit"]))));
                            // Reopened by its number (Enter in the number box): its first line's item, quantity and rate come back
                            // (the load stops at that line's Net cell: README).
                            Field<TextBox>("txtVrNumber").Text = "6801";
                            Call("txtVrNumber_KeyUp", null, new KeyEventArgs(Keys.Enter));
                            Assert.Equal(("Pen SEG", "2", 10.0), (grid.Rows[0].Cells["Product"].Value, grid.Rows[0].Cells["Qty"].Value, Convert.ToDouble(grid.Rows[0].Cells["Rate"].Value)));
                        }
                        finally { timer.Stop(); form.Close(); }
                    }
                }
                finally { ZenbeVia.General.IS_APP_GLOBAL = global; }
            });
        }

        // A line with a tax percentage (typed into the grid's TaxPercentage cell) and a rate without tax: its tax goes on
        // top of the amount (1 at 100 with 18 percent: taxable 100, net 118).
        [Fact]
        public void AGlobalEstimateLineAddsItsTaxToTheAmount()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                bool global = ZenbeVia.General.IS_APP_GLOBAL;
                ZenbeVia.General.IS_APP_GLOBAL = true;   // as frmMainGlobal sets it
                try
                {
                    using (var form = new JalroNia.Inventory.Transactions.frmSalesEstimateGlobal("SE", "", "", "SE", ""))
                    {
                        try
                        {
                            form.Show();
                            FormTests.Pump();
                            T Field<T>(string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                            form.GetType().GetMethod("btnNew_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                            var grid = Field<DataGridView>("dgvInventory");
                            var editor = Field<TextBox>("txtData");
                            var cells = grid.Rows[0].Cells;
                            cells["Product"].Value = "Pen SEG";
                            cells["TaxPercentage"].Value = "18";
                            grid.CurrentCell = cells["Qty"]; editor.Text = "1";
                            grid.CurrentCell = cells["Rate"]; editor.Text = "100";
                            Assert.Equal((100.0, 118.0), (Convert.ToDouble(cells["PreTaxAmount"].Value), Convert.ToDouble(cells["NetAmount"].Value)));
                        }
                        finally { form.Close(); }
                    }
                }
                finally { ZenbeVia.General.IS_APP_GLOBAL = global; }
            });
        }

        // At a sales counter that keeps shifts (24-hour mode off), a shift whose business date is later than the software
        // date brings the prompt to move the software date to the shift's date on a save.
        [Fact]
        public void AGlobalEstimateOnAShiftOfALaterDayOffersToMoveTheDate()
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
                bool global = ZenbeVia.General.IS_APP_GLOBAL, minimum = ZenbeVia.Settings.AccountsSettings.AllowMinimumShiftDuration,
                    day24 = ZenbeVia.Settings.AccountsSettings.Enable24Hours;
                DateTime software = ZenbeVia.General.SoftwareDate;
                ZenbeVia.General.IS_APP_GLOBAL = true;   // as frmMainGlobal sets it
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO CounterShift (BranchID, CounterID, ShiftID, DateBs, UserID) VALUES (" + ZenbeVia.General.BRANCHID + ", "
                    + ZenbeVia.General.COUNTERID + ", 1, '" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd") + "', " + ZenbeVia.General.USERID + ")");
                try
                {
                    ZenbeVia.General.COUNTERSHIFTID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(CounterShiftID) FROM CounterShift"));
                    ZenbeVia.Settings.AccountsSettings.AllowSalesCounter = true;   // the settings window's choices
                    ZenbeVia.Settings.AccountsSettings.AllowMinimumShiftDuration = ZenbeVia.Settings.AccountsSettings.Enable24Hours = false;
                    ZenbeVia.General.SoftwareDate = DateTime.Today;
                    using (var form = new JalroNia.Inventory.Transactions.frmSalesEstimateGlobal("SE", "", "", "SE", ""))
                    {
                        timer.Start();
                        try
                        {
                            form.Show();
                            FormTests.Pump();
                            void Call(string method, params object[] args) => form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
                            Call("btnNew_Click", null, EventArgs.Empty);
                            var party = (ComboBox)form.GetType().GetField("cbParty", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                            party.SelectedIndex = party.SelectedIndex = -1;   // (a bound combo clears on the second -1)
                            Call("btnSave_Click", null, EventArgs.Empty);
                            Assert.Contains(shown, m => m.StartsWith("This Day Open Shift was created on"));
                            Assert.Equal(DateTime.Today.AddDays(1), ZenbeVia.General.SoftwareDate);   // answered Yes
                        }
                        finally { timer.Stop(); form.Close(); }
                    }
                }
                finally
                {
                    ZenbeVia.General.IS_APP_GLOBAL = global; ZenbeVia.Settings.AccountsSettings.AllowMinimumShiftDuration = minimum; ZenbeVia.Settings.AccountsSettings.Enable24Hours = day24;
                    ZenbeVia.Settings.AccountsSettings.AllowSalesCounter = false; ZenbeVia.General.COUNTERSHIFTID = 0; ZenbeVia.General.SoftwareDate = software;
                    ZenbeVia.DB.ExecuteNonQuery("DELETE FROM CounterShift WHERE DateBs = '" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd") + "'");
                }
            });
        }
    }
}
