/*
 * Drives the service transaction form through one job's whole invoice cycle on the shared test
 * database, with a timer answering every message box and recording its text. The job card is saved
 * on the order tab, and the same job number is then entered on the invoice tab. There an invoice
 * without closing remarks is refused and one with them is posted. Ledger balances read straight
 * from the accounts show whether a voucher exists. Settings the form reads are changed first and
 * put back in the finally block.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // A service job closed with its invoice on frmServiceTransaction's invoice tab: refused without closing remarks, then
    // saved with its accounts voucher (the customer debited, the default service account credited), loaded back as
    // invoiced, and its invoice deleted (the voucher goes, the job is open to invoice again).
    public class SalesServiceCloseTests
    {
        [Fact]
        public void AJobIsClosedWithItsInvoicePostedLoadedBackAndItsInvoiceDeleted()
        {
            // Holding the shared gate keeps other database tests from running while this one
            // inserts rows and changes global settings.
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                // The period bounds and user type code are kept here and restored in the finally
                // block, so later tests see them as they were.
                var (from, to, type) = (ZenbeVia.General.FINANCIALPERIODFROM, ZenbeVia.General.FINANCIALPERIODTO, ZenbeVia.General.USERTYPECODE);
                // A period from yesterday to tomorrow keeps today's dates inside the financial
                // period.
                ZenbeVia.General.FINANCIALPERIODFROM = DateTime.Today.AddDays(-1);
                ZenbeVia.General.FINANCIALPERIODTO = DateTime.Today.AddDays(1);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName, ItemType) VALUES (1, 'Fix SVX', 'Fix SVX', 'SERVICE')");
                // MAX(ProductID) picks the product inserted by the line before, since the gate
                // keeps other inserts from coming in between.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductBatch (ProductID, BranchID, UnitID, StdSalesPrice) SELECT MAX(ProductID), 1, 1, 250 FROM Master_Products");
                // Creates a ledger under a fresh code and returns what Save returns, which is used
                // below as the ledger's ID for the party and for the balance checks.
                long Ledger(string name)
                {
                    var l = new CydaVo.Masters.AccountLedgers { LedgerName = name, AccGroupID = 12, AliasName = name, remarks = "", IsActive = true };
                    l.LedgerCode = l.GetNextLedgerCode().ToString();
                    return l.Save();
                }
                long income = Ledger("Service Income SVX"), client = Ledger("Client SVX");
                new CydaVo.Masters.Parties { PartyName = "Client SVX", DisplayName = "Client SVX", LedgerID = client, PartyType = "Customer", PartyCategoryID = 1,
                    PartyCode = "", IsActive = true, StartDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), CreditAmount = -1, CitySub = "New" }.Save();
                long service = ZenbeVia.Settings.AccountsSettings.DefaultServiceAccount;
                // With a fresh income ledger as the service account, its balance holds only this
                // test's credit.
                ZenbeVia.Settings.AccountsSettings.DefaultServiceAccount = income;   // the application settings' service account
                var form = new JalroNia.Inventory.Transactions.frmServiceTransaction();
                var shown = new System.Collections.Generic.List<string>();
                var timer = new Timer { Interval = 50 };   // each message answered with its first button (OK, Yes)
                timer.Tick += (s, e) =>
                {
                    // The matching boxes are copied with ToList because clicking a button closes
                    // the box and changes Application.OpenForms during the loop. A modal box runs
                    // its own message loop, so this timer still ticks while the form's handler
                    // waits on it.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        ((Button[])box.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box))[0].PerformClick();
                    }
                };
                timer.Start();
                try
                {
                    form.Show();
                    FormTests.Pump();
                    // Finds a control by name anywhere inside the form's nested containers and
                    // casts the first match; a name that is missing throws.
                    T C<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];
                    // Selects the item whose displayed text equals the given text; First throws if
                    // no item matches.
                    void Pick(string combo, string text) { var c = C<ComboBox>(combo); c.SelectedIndex = Enumerable.Range(0, c.Items.Count).First(i => c.GetItemText(c.Items[i]) == text); }
                    // Calls a private event handler by name, with a null sender.
                    void Run(string handler, EventArgs e) => form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e });
                    // The job number is read before the save, which moves the box on to the next
                    // number.
                    string job = C<TextBox>("txtJobNo").Text;
                    C<CheckBox>("chkOrderPrint").Checked = C<CheckBox>("chkPrint").Checked = false;
                    C<ComboBox>("cbService").Text = "Fix SVX";
                    Pick("cbCustomers", "Client SVX");
                    (C<TextBox>("txtSerialNo").Text, C<TextBox>("txtComplaints").Text, C<TextBox>("txtMobile").Text) = ("SN-SVX", "Dead", "5550199");
                    C<Button>("btnSaveOrder").PerformClick();

                    C<TextBox>("txtJobNoinvoice").Text = job;
                    Run("txtJobNoinvoice_KeyDown", new KeyEventArgs(Keys.Enter));
                    Assert.Equal("Client SVX", C<ComboBox>("cbInvoiceCustomers").Text);
                    C<TextBox>("txtInvoiceUnitRate").Text = "300";
                    C<TextBox>("txtInvoiceRemarks").Text = "Board replaced";
                    // With no closing remarks the save shows only the refusal. The client's
                    // balance still at 0 shows that no voucher was posted.
                    Run("btnSaveInvoice_Click", EventArgs.Empty);
                    Assert.Equal(new[] { "Please Select the Closing Remarks" }, shown);
                    Assert.Equal(0.0, new CydaVo.Masters.AccountLedgers().GetLedgerBalance(client));
                    C<ComboBox>("cbClosingRemarks").Text = "Repaired";
                    Run("btnSaveInvoice_Click", EventArgs.Empty);
                    // A rate of 300 debits the client's ledger to a balance of 300 and credits the
                    // service account, whose balance reads -300.
                    Assert.Equal((300.0, -300.0), (new CydaVo.Masters.AccountLedgers().GetLedgerBalance(client), new CydaVo.Masters.AccountLedgers().GetLedgerBalance(income)));

                    C<TextBox>("txtJobNoinvoice").Text = job;   // loaded back: invoiced, with its amount and remarks
                    Run("txtJobNoinvoice_KeyDown", new KeyEventArgs(Keys.Enter));
                    Assert.Equal(("300", "Board replaced", "Repaired"), (C<TextBox>("txtInvoiceUnitRate").Text, C<TextBox>("txtInvoiceRemarks").Text, C<ComboBox>("cbClosingRemarks").Text));
                    // The timer answers the delete's confirmation with Yes. The client's balance
                    // back at 0 shows the voucher was removed.
                    Run("btnDeleteInvoice_Click", EventArgs.Empty);   // confirmed
                    Assert.Equal(0.0, new CydaVo.Masters.AccountLedgers().GetLedgerBalance(client));
                    C<TextBox>("txtJobNoinvoice").Text = job;
                    Run("txtJobNoinvoice_KeyDown", new KeyEventArgs(Keys.Enter));
                    // Once the invoice is deleted, the invoice tab offers the rate stored on the
                    // job, so the box is compared with that stored value formatted as a double.
                    Assert.Equal(Convert.ToDouble(ZenbeVia.DB.ExecuteScalar("SELECT UnitRate FROM tb_InvServiceTransactions WHERE SerialNo = 'SN-SVX'")).ToString(),
                        C<TextBox>("txtInvoiceUnitRate").Text);   // not invoiced: the job's own rate suggested again
                }
                finally
                {
                    // The timer stops before the form closes, and the settings are restored here
                    // even when an assertion above fails.
                    timer.Stop();
                    form.Close();
                    ZenbeVia.Settings.AccountsSettings.DefaultServiceAccount = service;
                    (ZenbeVia.General.FINANCIALPERIODFROM, ZenbeVia.General.FINANCIALPERIODTO, ZenbeVia.General.USERTYPECODE) = (from, to, type);
                }
            });
        }
    }
}
